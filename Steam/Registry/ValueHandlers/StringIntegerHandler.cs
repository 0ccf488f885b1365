/*
 * Keeps an unsigned number in a String value as decimal text.
 */
using System;

namespace Steam.Registry.ValueHandlers
{
    [ValueHandler(BaseRegistryValueType.String, "String Integer")]
    public class StringIntegerHandler : BaseValueHandler<UInt32>
    {
        #region Constructor

        public StringIntegerHandler(RegistryValue value) :
            base(value, BaseRegistryValueType.String)
        { }

        #endregion

        #region Read and Save implementation

        public override UInt32 Read()
        {
            UInt32 data = 0;
            // Text that fails to parse, such as "-1", "abc" or null, reads as 0 because TryParse
            // sets the out value to zero on failure.
            UInt32.TryParse((string)value.RawData, out data);
            return data;
        }

        public override void Save(UInt32 data)
        {
            value.RawData = data.ToString();
        }

        #endregion
    }
}
