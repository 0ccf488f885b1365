using System;
using System.Diagnostics;

using Steam.Blob;

namespace Reg_ContentDescriptionRecord
{
	/// <summary>
	/// Integer - VersionId (this is a key)
	/// String - Description
	/// Boolean - Is not available
	/// Binary - Launch option ids (one node per id, the id is the key)
	/// String - Depot encryption key
	/// Boolean - Is encryption key available, is rebased, is long version roll
	/// </summary>
	public sealed class AppVersionRecord
	{
		#region Private Members
		int m_VersionId;
		string m_Description;
		bool m_IsNotAvailable;
		uint[] m_LaunchOptionIdRecords = new uint[0];
		string m_DepotEncryptionKey;
		bool m_IsEncryptionKeyAvailable;
		bool m_IsRebased;
		bool m_IsLongVersionRoll;
		#endregion

		#region Constructor
		/// <summary>
		/// A version of an application.
		/// </summary>
		/// <param name="node">BlobNode that is the container for a Version Blob</param>
		/// <exception cref="ArgumentNullException">node is null</exception>
		/// <exception cref="ArgumentException">BlobNode.Child is null, meaning this is not a blob container</exception>
		/// <exception cref="Exception">parsing error occurred</exception>
		public AppVersionRecord(BlobNode node)
		{
			if (node == null) { throw new ArgumentNullException("node"); }
			if (node.Child == null) { throw new ArgumentException(Properties.Resources.AppVersionRecord_NoBlobContainer, "node"); }

			Blob blob = node.Child;
			if (blob.Count == 0) { throw new Exception(Properties.Resources.AppVersionRecord_NoChildren); }

			// Parse VersionId
			try { m_VersionId = BitConverter.ToInt32(node.Key, 0); }
			catch (Exception e) { Trace.TraceError("VersionId could not be parsed:\r\n{0}", e.ToString()); throw new Exception(Properties.Resources.AppVersionRecord_VersionIdCouldNotBeParsed, e); };

			// parse sub-blobs
			foreach (BlobNode child in blob)
			{
				int id;
				try { id = BitConverter.ToInt32(child.Key, 0); }
				catch (Exception e) { Trace.TraceError("Version ({0}): blob id could not be parsed:\r\n{1}", m_VersionId, e.ToString()); continue; }

				switch (id)
				{
					case 1:
						try { m_Description = ContentDescriptionRecord.GetString(child.Data); }
						catch (Exception e) { Trace.TraceError("Version ({0}): Description field could not be parsed:\r\n{1}", m_VersionId, e.ToString()); }
						break;
					case 2:
						try { if (BitConverter.ToInt32(child.Data, 0) != m_VersionId) { Trace.TraceError("Version ({0}): {1}", m_VersionId, Properties.Resources.AppVersionRecord_VersionIdMismatch); } }
						catch (Exception e) { Trace.TraceError("Version ({0}): VersionId field could not be parsed:\r\n{1}", m_VersionId, e.ToString()); }
						break;
					case 3:
						try { m_IsNotAvailable = child.Data[0] != 0; }
						catch (Exception e) { Trace.TraceError("Version ({0}): IsNotAvailable field could not be parsed:\r\n{1}", m_VersionId, e.ToString()); }
						break;
					case 4:
						m_LaunchOptionIdRecords = ContentDescriptionRecord.GetRecords(child, n => BitConverter.ToUInt32(n.Key, 0), "Version (" + m_VersionId + "): LaunchOptionIdRecords");
						break;
					case 5:
						try { m_DepotEncryptionKey = ContentDescriptionRecord.GetString(child.Data); }
						catch (Exception e) { Trace.TraceError("Version ({0}): DepotEncryptionKey field could not be parsed:\r\n{1}", m_VersionId, e.ToString()); }
						break;
					case 6:
						try { m_IsEncryptionKeyAvailable = child.Data[0] != 0; }
						catch (Exception e) { Trace.TraceError("Version ({0}): IsEncryptionKeyAvailable field could not be parsed:\r\n{1}", m_VersionId, e.ToString()); }
						break;
					case 7:
						try { m_IsRebased = child.Data[0] != 0; }
						catch (Exception e) { Trace.TraceError("Version ({0}): IsRebased field could not be parsed:\r\n{1}", m_VersionId, e.ToString()); }
						break;
					case 8:
						try { m_IsLongVersionRoll = child.Data[0] != 0; }
						catch (Exception e) { Trace.TraceError("Version ({0}): IsLongVersionRoll field could not be parsed:\r\n{1}", m_VersionId, e.ToString()); }
						break;
					default:
						ContentDescriptionRecord.TraceUnknownField("Version (" + m_VersionId + ")", id, child);
						break;
				}
			}
		}
		#endregion

		#region Properties
		/// <summary>
		/// Version description
		/// </summary>
		public string Description { get { return m_Description; } }

		/// <summary>
		/// Version ID
		/// </summary>
		public int VersionId { get { return m_VersionId; } }

		public bool IsNotAvailable { get { return m_IsNotAvailable; } }

		/// <summary>
		/// Ids of the application's launch options this version offers
		/// </summary>
		public uint[] LaunchOptionIdRecords { get { return m_LaunchOptionIdRecords; } }

		public string DepotEncryptionKey { get { return m_DepotEncryptionKey; } }

		public bool IsEncryptionKeyAvailable { get { return m_IsEncryptionKeyAvailable; } }

		public bool IsRebased { get { return m_IsRebased; } }

		public bool IsLongVersionRoll { get { return m_IsLongVersionRoll; } }
		#endregion

		/// <summary>
		/// ToString override.
		/// </summary>
		/// <returns>String containing the id and description of the version</returns>
		[System.Diagnostics.DebuggerStepThrough]
		public override string ToString()
		{
			return string.Format("[{0}] {1}", m_VersionId, m_Description);
		}
	}
}
