/*
 * Views a Binary value as a Blob: Read parses the RawData bytes into a new Blob on each call, and
 * Save stores the Blob's serialized bytes.
 */
using Steam.Blob;

namespace Steam.Registry.ValueHandlers
{
    [ValueHandler(BaseRegistryValueType.Binary, "Blob")]
    public sealed class BlobHandler : BaseValueHandler<Blob.Blob>
    {
        #region Constructors

        public BlobHandler(RegistryValue value) :
            base(value, BaseRegistryValueType.Binary)
        { }

        #endregion

        #region Public Methods

        public override Blob.Blob Read()
        {
            return new Blob.Blob((byte[])value.RawData);
        }

        public override void Save(Blob.Blob data)
        {
            value.RawData = data.Serialize();
        }

        /// <summary>
        /// Returns a fixed placeholder instead of parsing the blob.
        /// </summary>
        public override string ToString()
        {
            return "...";
        }

        #endregion
    }
}
