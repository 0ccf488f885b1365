/*
 * Base for typed views over a RegistryValue: a subclass reads RawData into T and writes T back
 * into RawData. The constructor rejects a value whose BaseType differs from the one the subclass
 * passes.
 */
using System;

namespace Steam.Registry.ValueHandlers
{
    public abstract class BaseValueHandler<T>
    {
        protected RegistryValue value;
        public abstract T Read();
        public abstract void Save(T data);
        protected BaseValueHandler(RegistryValue value, BaseRegistryValueType type)
        {
            this.value = value;
            if (this.value.BaseType != type)
                throw new InvalidOperationException("Given base type handler does not match the value's base type.");
        }

        #region ToString() override

        /// <summary>
        /// Read failures are caught so display never throws; a null from Read also lands here, as a
        /// NullReferenceException message.
        /// </summary>
        public override string ToString()
        {
            string displayString;
            try
            {
                displayString = Read().ToString();
            }
            catch (Exception ex)
            {
                displayString = "Threw an exception of '" + ex.GetType().Name + "'.";
            }
            return displayString;
        }

        #endregion
    }
}
