namespace Reg_ContentDescriptionRecord
{
	/// <summary>
	/// All discounts must assign a payment type.  Most types are only relevant to subscription.
	/// </summary>
	/// <remarks>
	/// As it appears, without access to the game, most of these values are just a guess.
	/// </remarks>
	public enum SubBillingType : short
	{
		/// <summary>
		/// Internal to Steam.
		/// </summary>
		/// <remarks>Sets payment to "Internal to Steam"</remarks>
		NoCost			= 0,

		/// <summary>
		/// Common type for subscriptions.
		/// </summary>
		/// <remarks>Sets payment to "Bill me once"</remarks>
		BillOnceOnly		= 1,

		/// <summary>
		/// Possible for future subscriptions
		/// </summary>
		/// <remarks>Sets payment to BillMonthly.  Untested, but likely sets payment to "Bill me monthly".</remarks>
		BillMonthly		= 2,

		/// <summary>
		/// Apparently used for pre-release entitlements.
		/// </summary>
		ProofOfPrepurchaseOnly		= 3,
	}
}
