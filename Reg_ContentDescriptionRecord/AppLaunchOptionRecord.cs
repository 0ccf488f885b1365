using System;
using System.Diagnostics;

using Steam.Blob;

namespace Reg_ContentDescriptionRecord
{
	/// <summary>
	/// Integer - (key) launch option id
	/// String - Description
	/// String - Command line
	/// Integer - Icon index
	/// Boolean - No desktop shortcut, no start menu shortcut, long running unattended
	/// </summary>
	public sealed class AppLaunchOptionRecord
	{
		#region Private Members
		int m_OptionId;
		string m_Description;
		string m_CommandLine;
		int m_IconIndex;
		bool m_NoDesktopShortcut;
		bool m_NoStartMenuShortcut;
		bool m_LongRunningUnattended;
		#endregion

		#region Constructor
		/// <summary>
		/// An application launch option.
		/// </summary>
		/// <param name="node">BlobNode that is the container for a Launch Option Blob</param>
		/// <exception cref="ArgumentNullException">node is null</exception>
		/// <exception cref="ArgumentException">BlobNode.Child is null, meaning this is not a blob container</exception>
		/// <exception cref="Exception">parsing error occurred</exception>
		public AppLaunchOptionRecord(BlobNode node)
		{
			if (node == null) { throw new ArgumentNullException("node"); }
			if (node.Child == null) { throw new ArgumentException(Properties.Resources.AppLaunchOptionRecord_NoBlobContainer, "node"); }

			Blob blob = node.Child;
			if (blob.Count == 0) { throw new Exception(Properties.Resources.AppLaunchOptionRecord_NoChildren); }

			// Parse OptionId
			try { m_OptionId = BitConverter.ToInt32(node.Key, 0); }
			catch (Exception e) { Trace.TraceError("OptionId could not be parsed:\r\n{0}", e.ToString()); throw new Exception(Properties.Resources.AppLaunchOptionRecord_OptionIdCouldNotBeParsed, e); };

			// parse sub-blobs
			foreach (BlobNode child in blob)
			{
				int id;
				try { id = BitConverter.ToInt32(child.Key, 0); }
				catch (Exception e) { Trace.TraceError("Launch Option ({0}): blob id could not be parsed:\r\n{1}", m_OptionId, e.ToString()); continue; }

				switch (id)
				{
					case 1:
						try { m_Description = ContentDescriptionRecord.GetString(child.Data); }
						catch (Exception e) { Trace.TraceError("Launch Option ({0}): Description field could not be parsed:\r\n{1}", m_OptionId, e.ToString()); }
						break;
					case 2:
						try { m_CommandLine = ContentDescriptionRecord.GetString(child.Data); }
						catch (Exception e) { Trace.TraceError("Launch Option ({0}): CommandLine field could not be parsed:\r\n{1}", m_OptionId, e.ToString()); }
						break;
					case 3:
						try { m_IconIndex = BitConverter.ToInt32(child.Data, 0); }
						catch (Exception e) { Trace.TraceError("Launch Option ({0}): IconIndex field could not be parsed:\r\n{1}", m_OptionId, e.ToString()); }
						break;
					case 4:
						try { m_NoDesktopShortcut = child.Data[0] != 0; }
						catch (Exception e) { Trace.TraceError("Launch Option ({0}): NoDesktopShortcut field could not be parsed:\r\n{1}", m_OptionId, e.ToString()); }
						break;
					case 5:
						try { m_NoStartMenuShortcut = child.Data[0] != 0; }
						catch (Exception e) { Trace.TraceError("Launch Option ({0}): NoStartMenuShortcut field could not be parsed:\r\n{1}", m_OptionId, e.ToString()); }
						break;
					case 6:
						try { m_LongRunningUnattended = child.Data[0] != 0; }
						catch (Exception e) { Trace.TraceError("Launch Option ({0}): LongRunningUnattended field could not be parsed:\r\n{1}", m_OptionId, e.ToString()); }
						break;
					default:
						ContentDescriptionRecord.TraceUnknownField("Launch Option (" + m_OptionId + ")", id, child);
						break;
				}
			}
		}
		#endregion

		#region Properties
		/// <summary>
		/// Launch option description
		/// </summary>
		public string Description { get { return m_Description; } }

		/// <summary>
		/// Command line the option starts the application with
		/// </summary>
		public string CommandLine { get { return m_CommandLine; } }

		public int IconIndex { get { return m_IconIndex; } }

		public bool NoDesktopShortcut { get { return m_NoDesktopShortcut; } }

		public bool NoStartMenuShortcut { get { return m_NoStartMenuShortcut; } }

		public bool LongRunningUnattended { get { return m_LongRunningUnattended; } }
		#endregion

		/// <summary>
		/// ToString override.
		/// </summary>
		/// <returns>String containing the id and description of the launch option</returns>
		[System.Diagnostics.DebuggerStepThrough]
		public override string ToString()
		{
			return string.Format("[{0}] {1}", m_OptionId, m_Description);
		}
	}
}
