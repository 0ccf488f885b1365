/*
 * Shows a DWORD value as an IPv4 address. The number's lowest byte is the first octet, and Save
 * rebuilds the number from the address bytes.
 */
using System;
using System.Net;

namespace Steam.Registry.ValueHandlers
{
	/// <summary>
	/// Handler for a <see cref="System.Net.IPAddress"/>.
	/// </summary>
	[ValueHandler(BaseRegistryValueType.DWORD, "IP Address")]
	public sealed class IPAddressHandler : BaseValueHandler<IPAddress>
	{
		public IPAddressHandler(RegistryValue value) : base(value, BaseRegistryValueType.DWORD) { }

		public override IPAddress Read()
		{
			return new IPAddress((UInt32)value.RawData);
		}

		public override void Save(IPAddress data)
		{
			byte[] bytes = data.GetAddressBytes();
			// Only 4-byte addresses are accepted, so IPv6 addresses throw.
			if (bytes.Length != 4)
				throw new Exception();
			value.RawData = BitConverter.ToUInt32(bytes, 0);
		}
	}
}
