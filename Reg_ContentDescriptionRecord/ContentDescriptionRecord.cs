using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;

using Steam.Blob;

namespace Reg_ContentDescriptionRecord
{
	/// <summary>
	/// UInt16 - (0) Version number
	/// Binary - (1) Application records (one per application, key is the app id)
	/// Binary - (2) Subscription records (one per subscription, key is the subscription id)
	/// Binary - (3) Time the last existing application or subscription was changed
	/// </summary>
	public sealed class ContentDescriptionRecord
	{
		#region Private Members
		ushort m_VersionNumber;
		Application[] m_ApplicationRecords = new Application[0];
		Subscription[] m_SubscriptionRecords = new Subscription[0];
		byte[] m_LastChangedExistingAppOrSubscriptionTime;
		#endregion

		#region Constructor
		/// <summary>
		/// The whole Content Description Record.
		/// </summary>
		/// <param name="blob">Blob that holds one node per record field</param>
		/// <exception cref="ArgumentNullException">blob is null</exception>
		/// <exception cref="Exception">the blob holds no fields</exception>
		public ContentDescriptionRecord(Blob blob)
		{
			if (blob == null) { throw new ArgumentNullException("blob"); }
			if (blob.Count == 0) { throw new Exception(Properties.Resources.ContentDescriptionRecord_NoChildBlobs); }

			// parse sub-blobs
			foreach (BlobNode child in blob)
			{
				int id;
				try { id = BitConverter.ToInt32(child.Key, 0); }
				catch (Exception e) { Trace.TraceError(Properties.Resources.ContentDescriptionRecord_BlobIdParseError, e.ToString()); continue; }

				switch (id)
				{
					case 0:
						try { m_VersionNumber = BitConverter.ToUInt16(child.Data, 0); }
						catch (Exception e) { Trace.TraceError("{0}:\r\n{1}", Properties.Resources.ContentDescriptionRecord_VersionFieldInvalid, e.ToString()); }
						break;
					case 1:
						m_ApplicationRecords = GetRecords(child, node => new Application(node), "ContentDescriptionRecord: ApplicationRecords");
						break;
					case 2:
						m_SubscriptionRecords = GetRecords(child, node => new Subscription(node), "ContentDescriptionRecord: SubscriptionRecords");
						break;
					case 3:
						m_LastChangedExistingAppOrSubscriptionTime = child.Data;
						break;
					default:
						TraceUnknownField("ContentDescriptionRecord", id, child);
						break;
				}
			}
		}
		#endregion

		#region Properties
		/// <summary>
		/// Version of the record format
		/// </summary>
		public ushort VersionNumber { get { return m_VersionNumber; } }

		/// <summary>
		/// All applications, in stored order.  Applications that could not be parsed are left out.
		/// </summary>
		public Application[] ApplicationRecords { get { return m_ApplicationRecords; } }

		/// <summary>
		/// All subscriptions, in stored order.  Subscriptions that could not be parsed are left out.
		/// </summary>
		public Subscription[] SubscriptionRecords { get { return m_SubscriptionRecords; } }

		/// <summary>
		/// The raw 8 bytes of the time of the last change, or null when the record has none.
		/// </summary>
		public byte[] LastChangedExistingAppOrSubscriptionTime { get { return m_LastChangedExistingAppOrSubscriptionTime; } }
		#endregion

		#region Helpers
		/// <summary>
		/// Reads an ASCII string up to the first NUL, or the whole array when it has none.
		/// </summary>
		public static string GetString(byte[] data)
		{
			int length = Array.IndexOf<byte>(data, 0x00);
			return Encoding.ASCII.GetString(data, 0, length < 0 ? data.Length : length);
		}

		/// <summary>
		/// Parses each node of a field's blob container into a record.  A node that fails to parse
		/// is traced and left out; a field with no container gives an empty array.
		/// </summary>
		internal static T[] GetRecords<T>(BlobNode field, Converter<BlobNode, T> parse, string fieldName)
		{
			List<T> records = new List<T>();
			if (field.Child == null) { Trace.TraceError("{0} field is invalid. [No Blob Container]", fieldName); }
			else
			{
				for (int i = 0; i < field.Child.Count; i++)
				{
					try { records.Add(parse(field.Child[i])); }
					catch (Exception e) { Trace.TraceError("{0}[{1}] field parse error:\r\n{2}", fieldName, i, e.ToString()); }
				}
			}
			return records.ToArray();
		}

		/// <summary>
		/// Traces a field that no member holds, with a hex dump of short data.
		/// </summary>
		internal static void TraceUnknownField(string owner, int id, BlobNode child)
		{
			Trace.TraceInformation("{0}: Unknown blob object {1}: {2}", owner, id, child.Child == null ? "Child null, " + (child.Data == null ? "Data null" : "Data Length = " + child.Data.Length + (child.Data.Length <= 16 ? ", Data = " + BitConverter.ToString(child.Data) : null)) : "With child");
		}
		#endregion
	}
}
