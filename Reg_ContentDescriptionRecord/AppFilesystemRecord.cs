using System;
using System.Diagnostics;

using Steam.Blob;

namespace Reg_ContentDescriptionRecord
{
	/// <summary>
	/// Integer - (key) filesystem index
	/// Integer - AppId of the filesystem
	/// String - Mount name
	/// Boolean - Is optional
	/// </summary>
	public sealed class AppFilesystemRecord
	{
		#region Private Members
		int m_Index;
		int m_AppId;
		string m_MountName;
		bool m_IsOptional;
		#endregion

		#region Constructor
		/// <summary>
		/// A filesystem that an application mounts.
		/// </summary>
		/// <param name="node">BlobNode that is the container for a Filesystem Blob</param>
		/// <exception cref="ArgumentNullException">node is null</exception>
		/// <exception cref="ArgumentException">BlobNode.Child is null, meaning this is not a blob container</exception>
		/// <exception cref="Exception">parsing error occurred</exception>
		public AppFilesystemRecord(BlobNode node)
		{
			if (node == null) { throw new ArgumentNullException("node"); }
			if (node.Child == null) { throw new ArgumentException(Properties.Resources.AppFilesystemRecord_NoBlobContainer, "node"); }

			Blob blob = node.Child;
			if (blob.Count == 0) { throw new Exception(Properties.Resources.AppFilesystemRecord_NoChildren); }

			// Parse Index
			try { m_Index = BitConverter.ToInt32(node.Key, 0); }
			catch (Exception e) { Trace.TraceError("Filesystem index could not be parsed:\r\n{0}", e.ToString()); throw new Exception(Properties.Resources.AppFilesystemRecord_TempIndexCouldNotBeParsed, e); };

			// parse sub-blobs
			foreach (BlobNode child in blob)
			{
				int id;
				try { id = BitConverter.ToInt32(child.Key, 0); }
				catch (Exception e) { Trace.TraceError("Filesystem ({0}): blob id could not be parsed:\r\n{1}", m_Index, e.ToString()); continue; }

				switch (id)
				{
					case 1:
						try { m_AppId = BitConverter.ToInt32(child.Data, 0); }
						catch (Exception e) { Trace.TraceError("Filesystem ({0}): AppId field could not be parsed:\r\n{1}", m_Index, e.ToString()); }
						break;
					case 2:
						try { m_MountName = ContentDescriptionRecord.GetString(child.Data); }
						catch (Exception e) { Trace.TraceError("Filesystem ({0}): MountName field could not be parsed:\r\n{1}", m_Index, e.ToString()); }
						break;
					case 3:
						try { m_IsOptional = child.Data[0] != 0; }
						catch (Exception e) { Trace.TraceError("Filesystem ({0}): IsOptional field could not be parsed:\r\n{1}", m_Index, e.ToString()); }
						break;
					default:
						ContentDescriptionRecord.TraceUnknownField("Filesystem (" + m_Index + ")", id, child);
						break;
				}
			}
		}
		#endregion

		#region Properties
		/// <summary>
		/// AppId of the application whose files the filesystem holds
		/// </summary>
		public int AppId { get { return m_AppId; } }

		/// <summary>
		/// Name the filesystem is mounted under
		/// </summary>
		public string MountName { get { return m_MountName; } }

		public bool IsOptional { get { return m_IsOptional; } }
		#endregion

		/// <summary>
		/// ToString override.
		/// </summary>
		/// <returns>String containing the index and mount name of the filesystem</returns>
		[System.Diagnostics.DebuggerStepThrough]
		public override string ToString()
		{
			return string.Format("[{0}] {1}", m_Index, m_MountName);
		}
	}
}
