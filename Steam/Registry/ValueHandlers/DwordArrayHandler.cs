/*
 * Views a Binary value as consecutive 32-bit unsigned numbers in the machine's byte order. Save
 * packs each number into four bytes, and ToString joins the numbers with commas.
 */
using System;
using System.Text;

namespace Steam.Registry.ValueHandlers
{
	/// <summary>
	/// Handler for a <see cref="System.UInt32"/> array.
	/// </summary>
	[ValueHandler(BaseRegistryValueType.Binary, "DWORD Array")]
	public sealed class DwordArrayHandler : BaseValueHandler<UInt32[]>
	{
		public DwordArrayHandler(RegistryValue value) : base(value, BaseRegistryValueType.Binary) { }

		public override UInt32[] Read()
		{
			byte[] read = (byte[])value.RawData;
			// Bytes beyond a multiple of four are dropped, so 10 bytes give 2 numbers and the last
			// 2 bytes are ignored.
			UInt32[] ret = new UInt32[read.Length / 4];
			for (int i = 0; i < ret.Length; ++i)
				ret[i] = BitConverter.ToUInt32(read, i * 4);
			return ret;
		}

		public override void Save(UInt32[] data)
		{
			byte[] converted = new byte[data.Length * 4];
			for (int i = 0; i < data.Length; ++i)
				Array.Copy(BitConverter.GetBytes(data[i]), 0, converted, i * 4, 4);
			value.RawData = converted;
		}

		public override string ToString()
		{
			UInt32[] read = Read();
			string[] converted = new string[read.Length];
			for (int i = 0; i < read.Length; ++i)
				converted[i] = read[i].ToString();
			return String.Join(", ", converted);
		}
	}
}
