/*
 * Builds one subscription's record from a blob node whose key holds the SubscriptionId and whose
 * child blob holds one node per field, each keyed by a 4-byte field id. The constructor rejects a
 * null, leaf or empty node, reads the id from the key, then walks the fields once in stored order.
 * Scalars are converted in place, and the app id list and discounts go through
 * ContentDescriptionRecord.GetRecords. A scalar field that fails to parse is traced and left at
 * its default, and the properties return only what the constructor stored.
 */
using System;
using System.Diagnostics;

using Steam.Blob;

namespace Reg_ContentDescriptionRecord
{
	/// <summary>
	/// Integer - SubscriptionId (this is a key)
	/// One field per node, keyed by field id: name, billing, costs, the applications it holds,
	/// discounts and flags of one subscription.
	/// </summary>
	public sealed class Subscription
	{
		#region Private Members
		/// <summary>
		/// Scalars keep 0, false or null when their field is absent or unparseable, so a zero cost
		/// and a missing cost look the same to callers.
		/// </summary>
		int m_SubscriptionId;
		string m_Name;
		/// <summary>
		/// Filled from a 2-byte field; a number that has no SubBillingType name is kept as that raw
		/// number.
		/// </summary>
		SubBillingType m_BillingType;
		int m_CostInCents;
		/// <summary>
		/// Both arrays start empty, so a subscription without field 6 or 10 yields an empty set
		/// rather than null; Beta Pack in the tests has no discounts.
		/// </summary>
		int[] m_AppIds = new int[0];
		int m_RunAppId;
		int m_RunLaunchOption;
		SubDiscount[] m_Discounts = new SubDiscount[0];
		bool m_IsPreorder;
		bool m_RequiresShippingAddress;
		int m_DomesticCostInCents;
		int m_InternationalCostInCents;
		int m_RequiredKeyType;
		bool m_IsCyberCafe;
		int m_GameCode;
		string m_GameCodeDescription;
		bool m_IsDisabled;
		bool m_RequiresCD;
		int m_TerritoryCode;
		bool m_IsSteam3Subscription;
		#endregion

		#region Constructor
		/// <summary>
		/// A subscription record.
		/// </summary>
		/// <param name="node">BlobNode that is the container for a Subscription Blob</param>
		/// <exception cref="ArgumentNullException">node is null</exception>
		/// <exception cref="ArgumentException">BlobNode.Child is null, meaning this is not a blob container</exception>
		/// <exception cref="Exception">parsing error occurred</exception>
		public Subscription(BlobNode node)
		{
			// These guards run first: a null node, a leaf with data instead of a child blob, or a
			// container with no fields throws rather than yielding an empty record.
			if (node == null) { throw new ArgumentNullException("node"); }
			if (node.Child == null) { throw new ArgumentException(Properties.Resources.Subscription_NoBlobContainer, "node"); }

			Blob blob = node.Child;
			if (blob.Count == 0) { throw new Exception(Properties.Resources.Subscription_NoChildren); }

			// Parse SubscriptionId
			try { m_SubscriptionId = BitConverter.ToInt32(node.Key, 0); }
			catch (Exception e) { Trace.TraceError("SubscriptionId could not be parsed:\r\n{0}", e.ToString()); throw new Exception(Properties.Resources.Subscription_SubscriptionIdCouldNotBeParsed, e); };

			// parse sub-blobs
			foreach (BlobNode child in blob)
			{
				// BitConverter reads the first 4 key bytes in the machine's byte order; a shorter
				// key throws, and only that field is skipped.
				int id;
				try { id = BitConverter.ToInt32(child.Key, 0); }
				catch (Exception e) { Trace.TraceError("Subscription ({0}): blob id could not be parsed:\r\n{1}", m_SubscriptionId, e.ToString()); continue; }

				switch (id)
				{
					case 1:
						// Field 1 repeats the id and is only compared: on a mismatch the key's
						// value stays in SubscriptionId and the mismatch is traced.
						try { if (BitConverter.ToInt32(child.Data, 0) != m_SubscriptionId) { Trace.TraceError("Subscription ({0}): {1}", m_SubscriptionId, Properties.Resources.Subscription_SubscriptionIdMismatch); } }
						catch (Exception e) { Trace.TraceError("Subscription ({0}): SubscriptionId field could not be parsed:\r\n{1}", m_SubscriptionId, e.ToString()); }
						break;
					case 2:
						try { m_Name = ContentDescriptionRecord.GetString(child.Data); }
						catch (Exception e) { Trace.TraceError("Subscription ({0}): Name field could not be parsed:\r\n{1}", m_SubscriptionId, e.ToString()); }
						break;
					case 3:
						// Unlike the 4-byte fields, this reads an Int16 from the first 2 bytes;
						// the tests store (short)1 for BillOnceOnly and (short)0 for NoCost.
						try { m_BillingType = (SubBillingType)BitConverter.ToInt16(child.Data, 0); }
						catch (Exception e) { Trace.TraceError("Subscription ({0}): BillingType field could not be parsed:\r\n{1}", m_SubscriptionId, e.ToString()); }
						break;
					case 4:
						// Cents as a signed int: 1999 stands for 19.99 and is shown as "$19.99" in
						// the viewer test.
						try { m_CostInCents = BitConverter.ToInt32(child.Data, 0); }
						catch (Exception e) { Trace.TraceError("Subscription ({0}): CostInCents field could not be parsed:\r\n{1}", m_SubscriptionId, e.ToString()); }
						break;
					case 6:
						// Each entry carries its app id in its key and its data is ignored, so
						// entries keyed 220 and 10 give {220, 10} in stored order.
						m_AppIds = ContentDescriptionRecord.GetRecords(child, n => BitConverter.ToInt32(n.Key, 0), "Subscription (" + m_SubscriptionId + "): AppIds");
						break;
					case 7:
						try { m_RunAppId = BitConverter.ToInt32(child.Data, 0); }
						catch (Exception e) { Trace.TraceError("Subscription ({0}): RunAppId field could not be parsed:\r\n{1}", m_SubscriptionId, e.ToString()); }
						break;
					case 8:
						try { m_RunLaunchOption = BitConverter.ToInt32(child.Data, 0); }
						catch (Exception e) { Trace.TraceError("Subscription ({0}): RunLaunchOption field could not be parsed:\r\n{1}", m_SubscriptionId, e.ToString()); }
						break;
					case 10:
						// Discounts are built by SubDiscount's constructor through GetRecords; a
						// repeated field 10 replaces the earlier array.
						m_Discounts = ContentDescriptionRecord.GetRecords(child, n => new SubDiscount(n), "Subscription (" + m_SubscriptionId + "): Discounts");
						break;
					case 11:
						// Any nonzero first byte means true; empty data throws, is traced, and
						// leaves the flag false.
						try { m_IsPreorder = child.Data[0] != 0; }
						catch (Exception e) { Trace.TraceError("Subscription ({0}): IsPreorder field could not be parsed:\r\n{1}", m_SubscriptionId, e.ToString()); }
						break;
					case 12:
						try { m_RequiresShippingAddress = child.Data[0] != 0; }
						catch (Exception e) { Trace.TraceError("Subscription ({0}): RequiresShippingAddress field could not be parsed:\r\n{1}", m_SubscriptionId, e.ToString()); }
						break;
					case 13:
						// Stored like CostInCents; the test's 2500 is shown as "$25.00".
						try { m_DomesticCostInCents = BitConverter.ToInt32(child.Data, 0); }
						catch (Exception e) { Trace.TraceError("Subscription ({0}): DomesticCostInCents field could not be parsed:\r\n{1}", m_SubscriptionId, e.ToString()); }
						break;
					case 14:
						try { m_InternationalCostInCents = BitConverter.ToInt32(child.Data, 0); }
						catch (Exception e) { Trace.TraceError("Subscription ({0}): InternationalCostInCents field could not be parsed:\r\n{1}", m_SubscriptionId, e.ToString()); }
						break;
					case 15:
						try { m_RequiredKeyType = BitConverter.ToInt32(child.Data, 0); }
						catch (Exception e) { Trace.TraceError("Subscription ({0}): RequiredKeyType field could not be parsed:\r\n{1}", m_SubscriptionId, e.ToString()); }
						break;
					case 16:
						try { m_IsCyberCafe = child.Data[0] != 0; }
						catch (Exception e) { Trace.TraceError("Subscription ({0}): IsCyberCafe field could not be parsed:\r\n{1}", m_SubscriptionId, e.ToString()); }
						break;
					case 17:
						try { m_GameCode = BitConverter.ToInt32(child.Data, 0); }
						catch (Exception e) { Trace.TraceError("Subscription ({0}): GameCode field could not be parsed:\r\n{1}", m_SubscriptionId, e.ToString()); }
						break;
					case 18:
						try { m_GameCodeDescription = ContentDescriptionRecord.GetString(child.Data); }
						catch (Exception e) { Trace.TraceError("Subscription ({0}): GameCodeDescription field could not be parsed:\r\n{1}", m_SubscriptionId, e.ToString()); }
						break;
					case 19:
						try { m_IsDisabled = child.Data[0] != 0; }
						catch (Exception e) { Trace.TraceError("Subscription ({0}): IsDisabled field could not be parsed:\r\n{1}", m_SubscriptionId, e.ToString()); }
						break;
					case 20:
						try { m_RequiresCD = child.Data[0] != 0; }
						catch (Exception e) { Trace.TraceError("Subscription ({0}): RequiresCD field could not be parsed:\r\n{1}", m_SubscriptionId, e.ToString()); }
						break;
					case 21:
						try { m_TerritoryCode = BitConverter.ToInt32(child.Data, 0); }
						catch (Exception e) { Trace.TraceError("Subscription ({0}): TerritoryCode field could not be parsed:\r\n{1}", m_SubscriptionId, e.ToString()); }
						break;
					case 22:
						try { m_IsSteam3Subscription = child.Data[0] != 0; }
						catch (Exception e) { Trace.TraceError("Subscription ({0}): IsSteam3Subscription field could not be parsed:\r\n{1}", m_SubscriptionId, e.ToString()); }
						break;
					default:
						// Ids without a case, such as 5 and 9, are traced as unknown and otherwise
						// ignored.
						ContentDescriptionRecord.TraceUnknownField("Subscription (" + m_SubscriptionId + ")", id, child);
						break;
				}
			}
		}
		#endregion

		#region Properties
		/// <summary>
		/// Subscription ID
		/// </summary>
		public int SubscriptionId { get { return m_SubscriptionId; } }

		/// <summary>
		/// Subscription name
		/// </summary>
		/// <remarks>Not localized</remarks>
		public string Name { get { return m_Name; } }

		/// <summary>
		/// How the subscription is paid for
		/// </summary>
		public SubBillingType BillingType { get { return m_BillingType; } }

		/// <summary>
		/// Price in US cents ($1.00 = 100).
		/// </summary>
		public int CostInCents { get { return m_CostInCents; } }

		/// <summary>
		/// Ids of the applications the subscription holds
		/// </summary>
		public int[] AppIds { get { return m_AppIds; } }

		/// <summary>
		/// Field 7 as a raw int; 0 when absent.
		/// </summary>
		public int RunAppId { get { return m_RunAppId; } }

		/// <summary>
		/// Field 8 as a raw int; 0 when absent.
		/// </summary>
		public int RunLaunchOption { get { return m_RunLaunchOption; } }

		/// <summary>
		/// Discounts of the subscription.  This is an empty set if the record holds none.
		/// </summary>
		public SubDiscount[] Discounts { get { return m_Discounts; } }

		public bool IsPreorder { get { return m_IsPreorder; } }

		public bool RequiresShippingAddress { get { return m_RequiresShippingAddress; } }

		public int DomesticCostInCents { get { return m_DomesticCostInCents; } }

		public int InternationalCostInCents { get { return m_InternationalCostInCents; } }

		/// <summary>
		/// Field 15 kept as a raw int, not mapped to any enum.
		/// </summary>
		public int RequiredKeyType { get { return m_RequiredKeyType; } }

		public bool IsCyberCafe { get { return m_IsCyberCafe; } }

		/// <summary>
		/// Field 17 as a raw int; its text form comes separately from field 18.
		/// </summary>
		public int GameCode { get { return m_GameCode; } }

		public string GameCodeDescription { get { return m_GameCodeDescription; } }

		public bool IsDisabled { get { return m_IsDisabled; } }

		public bool RequiresCD { get { return m_RequiresCD; } }

		/// <summary>
		/// Field 21 as a raw int; 0 when absent.
		/// </summary>
		public int TerritoryCode { get { return m_TerritoryCode; } }

		public bool IsSteam3Subscription { get { return m_IsSteam3Subscription; } }
		#endregion

		/// <summary>
		/// ToString override.
		/// </summary>
		/// <returns>String containing the id and name of the subscription</returns>
		[System.Diagnostics.DebuggerStepThrough]
		public override string ToString()
		{
			// A missing name formats as empty text, so a subscription without field 2 prints as
			// "[6] ".
			return string.Format("[{0}] {1}", m_SubscriptionId, m_Name);
		}
	}
}
