/*
 * Stores a byte array in a String value as uppercase hex, two characters per byte, and decodes
 * that text back into bytes on Read.
 */
using System;
using System.Text;

namespace Steam.Registry.ValueHandlers
{
    [ValueHandler(BaseRegistryValueType.String, "Hex String")]
    public class HexStringHandler : BaseValueHandler<byte[]>
    {
        #region Constructor

        public HexStringHandler(RegistryValue value) :
            base(value, BaseRegistryValueType.String)
        { }

        #endregion

        #region Read and Save implementation

        public override byte[] Read()
        {
            // Hexadecimal string, two characters per byte
            string str = (string)value.RawData;
            // Integer division halves the length; with an odd length such as "ABC", the last
            // Substring runs past the end and throws ArgumentOutOfRangeException.
            byte[] rdata = new byte[str.Length / 2];
            for (int i = 0, j = 0; i < str.Length; i += 2, j++)
            {
                // "0AFF" yields {0x0A, 0xFF}; AllowHexSpecifier accepts either letter case but no
                // 0x prefix.
                rdata[j] = byte.Parse(
                    str.Substring(i, 2),
                    System.Globalization.NumberStyles.AllowHexSpecifier);
            }

            return rdata;
        }

        public override void Save(byte[] data)
        {
            // Two hex characters per byte
            StringBuilder sb = new StringBuilder();
            foreach (byte b in data)
            {
                // X2 pads each byte to two uppercase digits, so 0x0A becomes "0A" and the pairing
                // in Read stays aligned.
                sb.Append(b.ToString("X2"));
            }
            value.RawData = sb.ToString();
        }

        #endregion

        #region ToString() override

        // ToString() should return a hex string
        public override string ToString()
        {
            // Display puts dashes between bytes, so the stored "0AFF" shows as 0A-FF.
            return BitConverter.ToString(Read());
        }

        #endregion
    }
}
