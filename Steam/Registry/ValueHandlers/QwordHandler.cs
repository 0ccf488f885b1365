/*
 * Shows a Binary value as a 64-bit unsigned number taken from its first 8 bytes. The IFormattable
 * overloads format that decoded number.
 */
using System;
using System.Text;

namespace Steam.Registry.ValueHandlers
{
	/// <summary>
	/// Handler for 64-bit values (QWORD)
	/// </summary>
	[ValueHandler(BaseRegistryValueType.Binary, "QWORD")]
	public sealed class QwordHandler : BaseValueHandler<UInt64>, IFormattable
	{
		public QwordHandler(RegistryValue value) : base(value, BaseRegistryValueType.Binary) { }

		public override UInt64 Read()
		{
			// Data shorter than 8 bytes makes BitConverter throw, and any further bytes are
			// ignored. Save always replaces the data with exactly 8 bytes.
			return BitConverter.ToUInt64((byte[])value.RawData, 0);
		}
		public override void Save(ulong data)
		{
			value.RawData = BitConverter.GetBytes(data);
		}

		public string ToString(IFormatProvider provider)
		{
			return Read().ToString(provider);
		}

		public string ToString(string format)
		{
			return Read().ToString(format);
		}

		public string ToString(string format, IFormatProvider provider)
		{
			return Read().ToString(format, provider);
		}
	}
}
