using System;

namespace Steam.Blob
{
    /// <summary>
    /// The exception thrown when blob deserialization fails because the magic
    /// bytes don't match the ones that blobs must have
    /// </summary>
    public class BlobMagicInvalidException : Exception
    {
        public BlobMagicInvalidException() { }

        public override string Message
        {
            get
            {
                // Shown in decimal, so the message reads 20481, not 0x5001.
                return "Blob magic does not equal " +
                    Blob.Magic.ToString();
            }
        }
    }
}
