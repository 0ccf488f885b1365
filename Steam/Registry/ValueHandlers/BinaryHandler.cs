/*
 * Exposes a Binary value's byte array as it is. ToString shows the bytes as dash-separated hex
 * pairs, so {1, 171} gives "01-AB".
 */
using System;

namespace Steam.Registry.ValueHandlers
{
	/// <summary>
	/// Handler for a byte array.
	/// </summary>
	[ValueHandler(BaseRegistryValueType.Binary, "Binary")]
	public sealed class BinaryHandler : BaseValueHandler<byte[]>
	{
		public BinaryHandler(RegistryValue value) : base(value, BaseRegistryValueType.Binary) { }

		public override byte[] Read()
		{
			return (byte[])value.RawData;
		}

		public override void Save(byte[] data)
		{
			value.RawData = data;
		}

		public override string ToString()
		{
			return BitConverter.ToString((byte[])value.RawData);
		}
	}
}
