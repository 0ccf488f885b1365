using System;
using System.Diagnostics;

using Steam.Blob;

namespace Reg_ContentDescriptionRecord
{
	/// <summary>
	/// Integer - DiscountID (this is a key)
	/// String - Discount name
	/// Integer - Discount amount in cents
	/// Binary - Discount qualifier records (one per record, listed as decimal index - key.  First index is 0)
	/// </summary>
	public sealed class SubDiscount
	{
		#region Private Members
		int m_DiscountId;
		string m_Name;
		int m_DiscountInCents;
		SubDiscountQualifier[] m_DiscountQualifiers;
		#endregion

		#region Constructor
		/// <summary>
		/// A subscription discount.  May be empty.
		/// </summary>
		/// <param name="node">BlobNode that is the container for a Discount Blob</param>
		/// <exception cref="ArgumentNullException">node is null</exception>
		/// <exception cref="ArgumentException">BlobNode.Child is null, meaning this is not a blob container</exception>
		/// <exception cref="Exception">parsing error occurred</exception>
		public SubDiscount(BlobNode node)
		{
			if (node == null) { throw new ArgumentNullException("node"); }
			if (node.Child == null) { throw new ArgumentException(Properties.Resources.SubDiscount_NoBlobContainer, "node"); }

			Blob blob = node.Child;
			// An empty container is rejected outright, before the key is read, so a discount
			// always comes from at least one field.
			if(blob.Count == 0) { throw new Exception(Properties.Resources.SubDiscount_NoChildren); }

			// Parse DiscountId
			try { m_DiscountId = BitConverter.ToInt32(node.Key, 0); }
			catch(Exception e) { Trace.TraceError("DiscountId could not be parsed:\r\n{0}", e.ToString()); throw new Exception(Properties.Resources.SubDiscount_DiscountIdCouldNotBeParsed, e); };

			// parse sub-blobs
			foreach (BlobNode child in blob)
			{
				int id;
				// A child whose key is not a readable integer is skipped after logging, and the
				// rest of the fields still parse.
				try { id = BitConverter.ToInt32(child.Key, 0); }
				catch (Exception e) { Trace.TraceError("Discount ({0}): blob id could not be parsed:\r\n{1}", m_DiscountId, e.ToString()); continue; }

				// A field id that appears twice overwrites the earlier value, since each case
				// assigns its field again.
				switch (id)
				{
					case 1:
						try { m_Name = ContentDescriptionRecord.GetString(child.Data); }
						catch (Exception e) { Trace.TraceError("Discount ({0}): Name field could not be parsed:\r\n{1}", m_DiscountId, e.ToString()); }
						break;
					case 2:
						// Only the first four bytes are read, so longer data is accepted and the
						// extra bytes are ignored; a failure leaves the value at zero.
						try { m_DiscountInCents = BitConverter.ToInt32(child.Data, 0); }
						catch (Exception e) { Trace.TraceError("Discount ({0}): DiscountInCents field could not be parsed:\r\n{1}", m_DiscountId, e.ToString()); }
						break;
					case 3:
						if(child.Child == null) { Trace.TraceError("Discount ({0}): AllDiscountQualifiersRecord field is invalid. [No Blob Container]", m_DiscountId); }
						else
						{
							// The array is sized from the child count before parsing, so a
							// qualifier that fails to parse leaves a null slot rather than
							// shortening the array.
							m_DiscountQualifiers = new SubDiscountQualifier[child.Child.Count];
							for (int i = 0; i < child.Child.Count; i++)
							{
								try { m_DiscountQualifiers[i] = new SubDiscountQualifier(child.Child[i]); }
								catch (Exception e) { Trace.TraceError("Discount ({0}): AllDiscountQualifiersRecord[{1}] field parse error:\r\n{2}", m_DiscountId, i, e.ToString()); }
							}
						}
						break;
					default:
						// Short data of up to 16 bytes is dumped in hex to help identify unknown
						// fields; longer data logs only its length.
						Trace.TraceInformation("Discount ({0}): Unknown blob object {1}: {2}", m_DiscountId, id, child.Child == null ? "Child null, " + (child.Data == null ? "Data null" : "Data Length = " + child.Data.Length + (child.Data.Length <= 16 ? ", Data = " + BitConverter.ToString(child.Data) : null)) : "With child");
						break;
				}
			}

			// Qualifiers are never null for callers: a record without field 3, or whose field 3
			// has no container, yields an empty array.
			if(m_DiscountQualifiers == null) { m_DiscountQualifiers = new SubDiscountQualifier[0]; }
		}
		#endregion

		#region Properties
		/// <summary>
		/// Discount ID
		/// </summary>
		/// <remarks>
		/// This is likely a lookup value for numerous other sub-family of subscription registry data
		/// </remarks>
		public int DiscountId { get { return m_DiscountId; } }

		/// <summary>
		/// Discount short name
		/// </summary>
		/// <remarks>Not localized</remarks>
		public string Name { get { return m_Name; } }

		/// <summary>
		/// Actual discount value in US cents ($1.00 = 100).
		/// </summary>
		public int DiscountInCents { get { return m_DiscountInCents; } }

		/// <summary>
		/// List of possible discount requirements.  This is an empty set if the record holds no qualifiers.
		/// </summary>
		public SubDiscountQualifier[] DiscountQualifiers { get { return m_DiscountQualifiers; } }
		#endregion

		/// <summary>
		/// ToString override.
		/// </summary>
		/// <returns>String containing a brief description of the discount, which is relevant only in debugging</returns>
		[System.Diagnostics.DebuggerStepThrough]
		public override string ToString()
		{
			return string.Format("[{0}] {1}", m_DiscountId, m_Name);
		}
	}
}
