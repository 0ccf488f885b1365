/*
 * Builds one application's record from a blob node whose key holds the AppId and whose child blob
 * holds one node per field, each keyed by a 4-byte field id. The constructor is the only writer.
 * It rejects a null, leaf or empty node, reads the AppId from the key, then walks the fields once
 * in stored order. Each scalar goes into its private member, and each list field goes to
 * ContentDescriptionRecord.GetRecords with a factory for its element type. A scalar field that
 * fails to parse is traced and left at its default, so one bad field does not stop the rest; the
 * properties only hand out what the constructor stored.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

using Steam.Blob;

namespace Reg_ContentDescriptionRecord
{
	/// <summary>
	/// Integer - AppId (this is a key)
	/// One field per node, keyed by field id: names, install folders, cache sizes, launch options,
	/// versions, filesystems, user-defined records and flags of one application.
	/// </summary>
	public sealed class Application : IComparable<Application>
	{
		#region Private Members
		/// <summary>
		/// Scalars keep their default (0, false or null) when their field is absent or fails to
		/// parse, so callers cannot tell a stored zero from a missing field.
		/// </summary>
		int m_AppId;
		string m_Name;
		string m_InstallDirName;
		string m_LegacyInstallDirName;
		int m_MinCacheFileSizeMB;
		int m_MaxCacheFileSizeMB;
		/// <summary>
		/// The arrays and the dictionary start empty rather than null, so an application without
		/// fields 6, 10, 12 or 14 still yields an empty set; test app 10 has no field 6 and reports
		/// an empty LaunchOptions.
		/// </summary>
		AppLaunchOptionRecord[] m_LaunchOptions = new AppLaunchOptionRecord[0];
		int m_OnFirstLaunch;
		bool m_IsBandwidthGreedy;
		AppVersionRecord[] m_VersionRecords = new AppVersionRecord[0];
		int m_CurrentVersionId;
		AppFilesystemRecord[] m_FilesystemRecords = new AppFilesystemRecord[0];
		int m_TrickleVersionId;
		/// <summary>
		/// Names are unique here; a repeated name inside field 14 keeps the last value.
		/// </summary>
		Dictionary<string, string> m_UserDefinedRecords = new Dictionary<string, string>();
		string m_BetaVersionPassword;
		int m_BetaVersionId;
		bool m_UseFilesystemDvr;
		bool m_ManifestOnlyApp;
		int m_AppOfManifestOnlyCache;
		#endregion

		#region Constructor
		/// <summary>
		/// An application record.
		/// </summary>
		/// <param name="node">BlobNode that is the container for an Application Blob</param>
		/// <exception cref="ArgumentNullException">node is null</exception>
		/// <exception cref="ArgumentException">BlobNode.Child is null, meaning this is not a blob container</exception>
		/// <exception cref="Exception">parsing error occurred</exception>
		public Application(BlobNode node)
		{
			// These guards run before anything is read, so a null node, a leaf that carries data
			// instead of a child blob, or a container with no fields throws instead of producing
			// an empty record.
			if (node == null) { throw new ArgumentNullException("node"); }
			if (node.Child == null) { throw new ArgumentException(Properties.Resources.Application_NoBlobContainer, "node"); }

			Blob blob = node.Child;
			if (blob.Count == 0) { throw new Exception(Properties.Resources.Application_NoChildren); }

			// Parse AppId
			try { m_AppId = BitConverter.ToInt32(node.Key, 0); }
			catch (Exception e) { Trace.TraceError("AppId could not be parsed:\r\n{0}", e.ToString()); throw new Exception(Properties.Resources.Application_AppIdCouldNotBeParsed, e); };

			// parse sub-blobs
			foreach (BlobNode child in blob)
			{
				// The AppId is already read at this point, so every trace below can name the
				// application. BitConverter reads the first 4 bytes in the machine's byte order
				// and ignores any more; a key shorter than 4 bytes throws, and only that one field
				// is skipped.
				int id;
				try { id = BitConverter.ToInt32(child.Key, 0); }
				catch (Exception e) { Trace.TraceError("Application ({0}): blob id could not be parsed:\r\n{1}", m_AppId, e.ToString()); continue; }

				switch (id)
				{
					case 1:
						// Field 1 repeats the id and is only checked: on a mismatch the value from
						// the node key stays in AppId and the mismatch is traced.
						try { if (BitConverter.ToInt32(child.Data, 0) != m_AppId) { Trace.TraceError("Application ({0}): {1}", m_AppId, Properties.Resources.Application_AppIdMismatch); } }
						catch (Exception e) { Trace.TraceError("Application ({0}): AppId field could not be parsed:\r\n{1}", m_AppId, e.ToString()); }
						break;
					case 2:
						// GetString turns the field bytes into text; the test data stores names
						// NUL-terminated, so "Beta Tool\0" is read back as "Beta Tool".
						try { m_Name = ContentDescriptionRecord.GetString(child.Data); }
						catch (Exception e) { Trace.TraceError("Application ({0}): Name field could not be parsed:\r\n{1}", m_AppId, e.ToString()); }
						break;
					case 3:
						try { m_InstallDirName = ContentDescriptionRecord.GetString(child.Data); }
						catch (Exception e) { Trace.TraceError("Application ({0}): InstallDirName field could not be parsed:\r\n{1}", m_AppId, e.ToString()); }
						break;
					case 4:
						// Only the first 4 bytes count; data shorter than that throws, is traced,
						// and leaves the size at 0.
						try { m_MinCacheFileSizeMB = BitConverter.ToInt32(child.Data, 0); }
						catch (Exception e) { Trace.TraceError("Application ({0}): MinCacheFileSizeMB field could not be parsed:\r\n{1}", m_AppId, e.ToString()); }
						break;
					case 5:
						try { m_MaxCacheFileSizeMB = BitConverter.ToInt32(child.Data, 0); }
						catch (Exception e) { Trace.TraceError("Application ({0}): MaxCacheFileSizeMB field could not be parsed:\r\n{1}", m_AppId, e.ToString()); }
						break;
					case 6:
						// List fields go through GetRecords with a per-element factory and a label
						// that names this application for its traces; the result replaces the
						// empty array, so a repeated field 6 keeps only the last one.
						m_LaunchOptions = ContentDescriptionRecord.GetRecords(child, n => new AppLaunchOptionRecord(n), "Application (" + m_AppId + "): LaunchOptions");
						break;
					case 8:
						try { m_OnFirstLaunch = BitConverter.ToInt32(child.Data, 0); }
						catch (Exception e) { Trace.TraceError("Application ({0}): OnFirstLaunch field could not be parsed:\r\n{1}", m_AppId, e.ToString()); }
						break;
					case 9:
						// Any nonzero first byte means true; empty data throws
						// IndexOutOfRangeException, is traced, and leaves the flag false.
						try { m_IsBandwidthGreedy = child.Data[0] != 0; }
						catch (Exception e) { Trace.TraceError("Application ({0}): IsBandwidthGreedy field could not be parsed:\r\n{1}", m_AppId, e.ToString()); }
						break;
					case 10:
						m_VersionRecords = ContentDescriptionRecord.GetRecords(child, n => new AppVersionRecord(n), "Application (" + m_AppId + "): VersionRecords");
						break;
					case 11:
						try { m_CurrentVersionId = BitConverter.ToInt32(child.Data, 0); }
						catch (Exception e) { Trace.TraceError("Application ({0}): CurrentVersionId field could not be parsed:\r\n{1}", m_AppId, e.ToString()); }
						break;
					case 12:
						m_FilesystemRecords = ContentDescriptionRecord.GetRecords(child, n => new AppFilesystemRecord(n), "Application (" + m_AppId + "): FilesystemRecords");
						break;
					case 13:
						try { m_TrickleVersionId = BitConverter.ToInt32(child.Data, 0); }
						catch (Exception e) { Trace.TraceError("Application ({0}): TrickleVersionId field could not be parsed:\r\n{1}", m_AppId, e.ToString()); }
						break;
					case 14:
						// Field 14 must be a container whose entries are leaves: the key is the
						// name and the data is the value. For example, key "language" with data
						// "english\0" gives language → english.
						if (child.Child == null) { Trace.TraceError("Application ({0}): UserDefinedRecords field is invalid. [No Blob Container]", m_AppId); }
						else
						{
							for (int i = 0; i < child.Child.Count; i++)
							{
								BlobNode record = child.Child[i];
								// An entry that holds a nested blob is skipped, and so is an entry
								// whose key or value fails to convert; the entry index i and the
								// exception are passed as the format arguments.
								if (record.Child != null) { Trace.TraceError(Properties.Resources.AppUserDefinedRecord_HasBlobInsteadOfValue); continue; }

								string key;
								try { key = ContentDescriptionRecord.GetString(record.Key); }
								catch (Exception e) { Trace.TraceError(Properties.Resources.AppUserDefinedRecord_InvalidKey + "\r\n{1}", i, e.ToString()); continue; }

								// The indexer overwrites, so a repeated name keeps the later value
								// instead of throwing as Dictionary.Add would.
								try { m_UserDefinedRecords[key] = ContentDescriptionRecord.GetString(record.Data); }
								catch (Exception e) { Trace.TraceError(Properties.Resources.AppUserDefinedRecord_InvalidValue + "\r\n{1}", i, e.ToString()); }
							}
						}
						break;
					case 15:
						try { m_BetaVersionPassword = ContentDescriptionRecord.GetString(child.Data); }
						catch (Exception e) { Trace.TraceError("Application ({0}): BetaVersionPassword field could not be parsed:\r\n{1}", m_AppId, e.ToString()); }
						break;
					case 16:
						try { m_BetaVersionId = BitConverter.ToInt32(child.Data, 0); }
						catch (Exception e) { Trace.TraceError("Application ({0}): BetaVersionId field could not be parsed:\r\n{1}", m_AppId, e.ToString()); }
						break;
					case 17:
						try { m_LegacyInstallDirName = ContentDescriptionRecord.GetString(child.Data); }
						catch (Exception e) { Trace.TraceError("Application ({0}): LegacyInstallDirName field could not be parsed:\r\n{1}", m_AppId, e.ToString()); }
						break;
					case 19:
						try { m_UseFilesystemDvr = child.Data[0] != 0; }
						catch (Exception e) { Trace.TraceError("Application ({0}): UseFilesystemDvr field could not be parsed:\r\n{1}", m_AppId, e.ToString()); }
						break;
					case 20:
						try { m_ManifestOnlyApp = child.Data[0] != 0; }
						catch (Exception e) { Trace.TraceError("Application ({0}): ManifestOnlyApp field could not be parsed:\r\n{1}", m_AppId, e.ToString()); }
						break;
					case 21:
						try { m_AppOfManifestOnlyCache = BitConverter.ToInt32(child.Data, 0); }
						catch (Exception e) { Trace.TraceError("Application ({0}): AppOfManifestOnlyCache field could not be parsed:\r\n{1}", m_AppId, e.ToString()); }
						break;
					default:
						// Ids without a case, such as 7 and 18, are traced as unknown and
						// otherwise ignored.
						ContentDescriptionRecord.TraceUnknownField("Application (" + m_AppId + ")", id, child);
						break;
				}
			}
		}
		#endregion

		#region Properties
		/// <summary>
		/// Application ID
		/// </summary>
		public int AppId { get { return m_AppId; } }

		/// <summary>
		/// Application name
		/// </summary>
		public string Name { get { return m_Name; } }

		/// <summary>
		/// Name of the folder the application installs into
		/// </summary>
		public string InstallDirName { get { return m_InstallDirName; } }

		/// <summary>
		/// Name of the folder older releases installed into
		/// </summary>
		public string LegacyInstallDirName { get { return m_LegacyInstallDirName; } }

		/// <summary>
		/// Smallest cache file size, in megabytes
		/// </summary>
		public int MinCacheFileSizeMB { get { return m_MinCacheFileSizeMB; } }

		/// <summary>
		/// Largest cache file size, in megabytes
		/// </summary>
		public int MaxCacheFileSizeMB { get { return m_MaxCacheFileSizeMB; } }

		/// <summary>
		/// Launch options in stored order, so that a launch option id indexes this array
		/// </summary>
		public AppLaunchOptionRecord[] LaunchOptions { get { return m_LaunchOptions; } }

		/// <summary>
		/// Field 8 as a raw int; 0 when absent.
		/// </summary>
		public int OnFirstLaunch { get { return m_OnFirstLaunch; } }

		public bool IsBandwidthGreedy { get { return m_IsBandwidthGreedy; } }

		/// <summary>
		/// Versions of the application
		/// </summary>
		public AppVersionRecord[] VersionRecords { get { return m_VersionRecords; } }

		/// <summary>
		/// Field 11 as stored; nothing here checks that a record in VersionRecords carries this id
		/// (the test stores 7 in both).
		/// </summary>
		public int CurrentVersionId { get { return m_CurrentVersionId; } }

		/// <summary>
		/// Filesystems the application mounts
		/// </summary>
		public AppFilesystemRecord[] FilesystemRecords { get { return m_FilesystemRecords; } }

		/// <summary>
		/// Field 13 as a raw int; 0 when absent.
		/// </summary>
		public int TrickleVersionId { get { return m_TrickleVersionId; } }

		/// <summary>
		/// Named values that the application defines
		/// </summary>
		public Dictionary<string, string> UserDefinedRecords { get { return m_UserDefinedRecords; } }

		/// <summary>
		/// Field 15 as text; null when the field is missing.
		/// </summary>
		public string BetaVersionPassword { get { return m_BetaVersionPassword; } }

		public int BetaVersionId { get { return m_BetaVersionId; } }

		public bool UseFilesystemDvr { get { return m_UseFilesystemDvr; } }

		public bool ManifestOnlyApp { get { return m_ManifestOnlyApp; } }

		/// <summary>
		/// Field 21 as a raw int; 0 when the field is missing.
		/// </summary>
		public int AppOfManifestOnlyCache { get { return m_AppOfManifestOnlyCache; } }
		#endregion

		/// <summary>
		/// Orders applications by AppId.
		/// </summary>
		public int CompareTo(Application other)
		{
			// A null other sorts first, and otherwise ids compare as integers, so Array.Sort puts
			// app 10 ahead of app 220 whatever their stored order.
			return other == null ? 1 : m_AppId.CompareTo(other.m_AppId);
		}

		/// <summary>
		/// ToString override.
		/// </summary>
		/// <returns>String containing the id and name of the application</returns>
		[System.Diagnostics.DebuggerStepThrough]
		public override string ToString()
		{
			// A missing name formats as empty text, giving "[220] " instead of "[220] Beta Tool".
			return string.Format("[{0}] {1}", m_AppId, m_Name);
		}
	}
}
