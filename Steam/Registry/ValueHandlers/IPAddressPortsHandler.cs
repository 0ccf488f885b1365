using System;
using System.Net;
using System.IO;

namespace Steam.Registry.ValueHandlers
{
	//	Primitive Binary[] containing 6 bytes per entry.
	//	4 bytes: IPv4 address, in network byte order.
	//	2 bytes: IP port.
	[ValueHandler(BaseRegistryValueType.Binary, "IP Addresses & Ports")]
	public sealed class IPAddressPortsHandler : BaseValueHandler<IPEndPoint[]>
	{
		#region Constructor

        /// <summary>
        /// Six bytes per entry; for example, 18 bytes give 3 endpoints.
        /// </summary>
        public IPAddressPortsHandler(RegistryValue value) :
            base(value, BaseRegistryValueType.Binary)
        { }

		#endregion

		#region Public Methods

		public override IPEndPoint[] Read()
		{
			using(BinaryReader reader = new BinaryReader(
				new MemoryStream((byte[])value.RawData)))
			{
				//	Make an array of IPEndPoints, so we have the
				//	right number of them.
				int count = (int)reader.BaseStream.Length / 6;
				// Trailing bytes that do not fill a whole entry are ignored by the integer
				// division.
				IPEndPoint[] ipEndPoints = new IPEndPoint[count];
				for (int i = 0; i < ipEndPoints.Length; i++)
				{
					//	Read the data.
					uint addr = reader.ReadUInt32();
					// BinaryReader reads little-endian, so the port bytes are taken low byte
					// first.
					ushort port = reader.ReadUInt16();
					//	Conver it into an IPEndPoint.
					ipEndPoints[i] = new IPEndPoint(addr, port);
				}

				//	We are done!
				return ipEndPoints;
			}
		}

		public override void Save(IPEndPoint[] data)
		{

			using (MemoryStream memStream = new MemoryStream())
			{
				// The writer is not disposed, so the stream stays open for ToArray below.
				BinaryWriter writer = new BinaryWriter(memStream);

                for (int i = 0; i < data.Length; i++)
                {
                    // Write 4 bytes of the IP address
                    byte[] addr = data[i].Address.GetAddressBytes();
                    // IPv6 addresses are rejected partway through, after some entries are written;
                    // RawData then stays unchanged.
                    if (addr.Length != 4)
                        throw new InvalidOperationException(
                            "Only IPv4 addresses are allowed!");
                    // The address bytes are written in the order GetAddressBytes returns them.
                    writer.Write(addr);

                    // Write two bytes of port
                    writer.Write((ushort)(data[i].Port));
                }

                // Set the data
                value.RawData = memStream.ToArray();
            }
		}

		//	ToString(), because we're fancy like that.
		public override string ToString()
		{
			IPEndPoint[] data = Read();
			string[] endPoints = new string[data.Length];
			for (int i = 0; i < data.Length; i++)
				endPoints[i] = data[i].ToString();
			return string.Join(", ", endPoints);
		}

		#endregion
	}
}
