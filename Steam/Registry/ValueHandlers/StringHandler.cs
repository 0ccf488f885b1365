/*
 * Passes a String value's RawData through unchanged as a string; PathHandler reuses it under a
 * second handler label with identical behavior.
 */
using System;

namespace Steam.Registry.ValueHandlers
{
    [ValueHandler(BaseRegistryValueType.String, "String")]
    public class StringHandler : BaseValueHandler<string>
    {
        #region Constructor

        public StringHandler(RegistryValue value) :
            base(value, BaseRegistryValueType.String)
        { }

        #endregion

        #region Read and Save implementation

        public override string Read()
        {
            return (string)value.RawData;
        }

        public override void Save(string data)
        {
            value.RawData = data;
        }

        #endregion

        #region ToString() override

        public override string ToString()
        {
            // Returns RawData directly, which may be null, whereas the base version would catch
            // that case and return a message.
            return (string)value.RawData;
        }

        #endregion
    }

    [ValueHandler(BaseRegistryValueType.String, "Path")]
    public class PathHandler : StringHandler
    {
        public PathHandler(RegistryValue value)
            : base(value)
        { }
    }
}
