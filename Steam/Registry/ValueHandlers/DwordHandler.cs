/*
 * Exposes a DWORD value's RawData as a UInt32 without conversion, and formats it through
 * IFormattable by delegating to the number that Read returns.
 */
using System;

namespace Steam.Registry.ValueHandlers
{
    [ValueHandler(BaseRegistryValueType.DWORD, "DWORD")]
    public sealed class DwordHandler : BaseValueHandler<UInt32>,
        IFormattable
    {
        #region Constructor

        public DwordHandler(RegistryValue value) :
            base(value, BaseRegistryValueType.DWORD)
        { }

        #endregion

        #region Read and Save implementation

        public override UInt32 Read()
        {
            return (UInt32)value.RawData;
        }

        public override void Save(UInt32 data)
        {
            value.RawData = data;
        }
        #endregion

        #region IFormattable interface implementation

        /// <summary>
        /// Each overload reads again, so the text follows the current RawData; with format "X8", a
        /// stored 255 gives 000000FF.
        /// </summary>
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

        #endregion
    }
}
