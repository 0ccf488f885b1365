/*
 * Splits a Binary value into two 32-bit numbers, a length in bytes 0 to 3 and a checksum in bytes
 * 4 to 7. Save always writes exactly 8 bytes.
 */
using System;
using System.Text;

namespace Steam.Registry.ValueHandlers
{
	public struct FileChecksum
	{
		public uint Length;
		public uint Checksum;

		public override string ToString()
		{
			// The checksum is shown as eight uppercase hex digits, so 255 gives "0x000000FF".
			return String.Format("Length: {0}, Checksum: 0x{1:X8}", Length, Checksum);
		}
	}

	[ValueHandler(BaseRegistryValueType.Binary, "Checksum")]
	public sealed class ChecksumHandler : BaseValueHandler<FileChecksum>
	{
		public ChecksumHandler(RegistryValue value) : base(value, BaseRegistryValueType.Binary) { }

		public override FileChecksum Read()
		{
			FileChecksum fc;
			byte[] bytes = (byte[])value.RawData;
			byte[] temp = new byte[4];
			// Data shorter than 8 bytes makes Array.Copy throw; any bytes past the eighth are
			// ignored.
			Array.Copy(bytes, temp, 4);
			fc.Length = BitConverter.ToUInt32(temp, 0);
			Array.Copy(bytes, 4, temp, 0, 4);
			fc.Checksum = BitConverter.ToUInt32(temp, 0);
			return fc;
		}
		public override void Save(FileChecksum data)
		{
			byte[] bytes = new byte[8];
			Array.Copy(BitConverter.GetBytes(data.Length), bytes, 4);
			Array.Copy(BitConverter.GetBytes(data.Checksum), 0, bytes, 4, 4);
			value.RawData = bytes;
		}
	}
}
