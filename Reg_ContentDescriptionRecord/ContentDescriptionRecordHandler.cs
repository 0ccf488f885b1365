using System;
using System.Windows.Forms;
using System.Security.Cryptography;

using Steam.Blob;
using Steam.Registry;
using Steam.Registry.ValueHandlers;

namespace Reg_ContentDescriptionRecord
{
	/// <summary>
	/// Handler for the Content Description Record data blob.
	/// </summary>
	[ValueHandler(BaseRegistryValueType.Binary, "Content Description Record")]
	public sealed class ContentDescriptionRecordHandler : BaseValueHandler<ContentDescriptionRecord>
	{
		#region Constructors
		/// <summary>
		/// Creates a handler for the Content Description Record data blob.
		/// </summary>
		/// <param name="value">Registry value</param>
		public ContentDescriptionRecordHandler(RegistryValue value)
			: base(value, BaseRegistryValueType.Binary)
		{
		}
		#endregion

		#region Implementation
		/// <summary>
		/// Reads the registry value. If the value cannot be read successfully the value returned will be null.
		/// </summary>
		/// <returns>The parsed record, or null</returns>
		public override ContentDescriptionRecord Read()
		{
			// Any parse failure, including a malformed blob, yields null instead of an exception,
			// so callers must check for null.
			try { return new ContentDescriptionRecord(new Blob((byte[])value.RawData)); }
			catch { return null; }
		}
		/// <summary>
		/// Cannot save data.  Builds cannot be from scratch.
		/// </summary>
		/// <param name="data">Ignored</param>
		public override void Save(ContentDescriptionRecord data)
		{
			// Records are read-only; saving always throws.
			throw new NotSupportedException();
		}
		#endregion

		/// <summary>
		/// String representation
		/// </summary>
		/// <returns>A fixed placeholder text</returns>
		public override string ToString()
		{
			return "...";
		}

		/// <summary>
		/// Returns the SHA1 hash of the value
		/// </summary>
		/// <returns>SHA1 hash of the raw data</returns>
		public byte[] GetSHA1Hash()
		{
			// The hash covers the raw bytes as stored, so it does not depend on whether the record
			// parses.
			return SHA1.Create().ComputeHash((byte[])value.RawData);
		}
	}
}
