using System;
using System.Diagnostics;

using Steam.Blob;

namespace Reg_ContentDescriptionRecord
{
	/// <summary>
	/// Integer - (key) qualifier id
	/// String - Discount Qualifier friendly name
	/// Integer - Some kind of id.  This is likely a subscription ID.
	/// </summary>
	public sealed class SubDiscountQualifier
	{
		#region Private Members
		int m_QualifierId;
		string m_Name;
		int m_SubscriptionId;
		#endregion

		#region Constructor
		/// <summary>
		/// A subscription discount qualifier.  May be empty.
		/// </summary>
		/// <param name="node">BlobNode that is the container for a Discount Qualifier Blob</param>
		/// <exception cref="ArgumentNullException">node is null</exception>
		/// <exception cref="ArgumentException">BlobNode.Child is null, meaning this is not a blob container</exception>
		/// <exception cref="Exception">parsing error occurred</exception>
		public SubDiscountQualifier(BlobNode node)
		{
			if (node == null) { throw new ArgumentNullException("node"); }
			if (node.Child == null) { throw new ArgumentException(Properties.Resources.SubDiscount_NoBlobContainer, "node"); }

			Blob blob = node.Child;
			// An empty container is rejected before the key is read, so every qualifier has at
			// least one field.
			if(blob.Count == 0) { throw new Exception(Properties.Resources.SubDiscount_NoChildren); }

			// Parse QualifierId
			try { m_QualifierId = BitConverter.ToInt32(node.Key, 0); }
			catch(Exception e) { Trace.TraceError("QualifierId could not be parsed:\r\n{0}", e.ToString()); throw new Exception(Properties.Resources.SubDiscount_DiscountIdCouldNotBeParsed, e); };

			// parse sub-blobs
			foreach (BlobNode child in blob)
			{
				int id;
				// An unreadable field key only skips that field; the remaining fields still parse.
				try { id = BitConverter.ToInt32(child.Key, 0); }
				catch (Exception e) { Trace.TraceError("Discount Qualifier ({0}): blob id could not be parsed:\r\n{1}", m_QualifierId, e.ToString()); continue; }

				// A repeated field id overwrites the earlier value.
				switch (id)
				{
					case 1:
						try { m_Name = ContentDescriptionRecord.GetString(child.Data); }
						catch (Exception e) { Trace.TraceError("Discount Qualifier ({0}): Name field could not be parsed:\r\n{1}", m_QualifierId, e.ToString()); }
						break;
					case 2:
						// Only the first four bytes are used; on failure the subscription id stays
						// zero.
						try { m_SubscriptionId = BitConverter.ToInt32(child.Data, 0); }
						catch (Exception e) { Trace.TraceError("Discount Qualifier ({0}): SubscriptionId? field could not be parsed:\r\n{1}", m_QualifierId, e.ToString()); }
						break;
					default:
						// Unknown fields are logged, with a hex dump when the data is 16 bytes or
						// fewer, and otherwise ignored.
						Trace.TraceInformation("Discount Qualifier ({0}): Unknown blob object {1}: {2}", m_QualifierId, id, child.Child == null ? "Child null, " + (child.Data == null ? "Data null" : "Data Length = " + child.Data.Length + (child.Data.Length <= 16 ? ", Data = " + BitConverter.ToString(child.Data) : null)) : "With child");
						break;
				}
			}
		}
		#endregion

		#region Properties
		/// <summary>
		/// Discount Qualifier ID
		/// </summary>
		public int QualifierId { get { return m_QualifierId; } }

		/// <summary>
		/// Discount short name
		/// </summary>
		/// <remarks>Not localized</remarks>
		public string Name { get { return m_Name; } }

		/// <summary>
		/// Possibly the subscription ID.
		/// </summary>
		public int SubscriptionId { get { return m_SubscriptionId; } }
		#endregion

		/// <summary>
		/// ToString override.
		/// </summary>
		/// <returns>String containing a brief description of the discount qualifier, which is relevant only in debugging</returns>
		[System.Diagnostics.DebuggerStepThrough]
		public override string ToString()
		{
			return string.Format("[{0}] {1}", m_QualifierId, m_Name);
		}
	}
}
