namespace selvedex.gc.dto
{
    /// <summary>
    /// Which sharded list source an admin is browsing. Disambiguates the have-reseller-role case:
    /// - <see cref="Distributor"/> — pure consumption-side profile, no merchant-mode toggle on.
    /// - <see cref="Merchant"/> — pure retail-side profile, merchant mode on.
    /// - <see cref="AnyReseller"/> — union of both.
    /// For non-reseller users the parameter is ignored.
    /// </summary>
    public enum ResellerAudience
    {
        /// <summary>No filter — non-reseller users.</summary>
        None,
        /// <summary>
        /// Admin list source for reseller-role users: merchant mode off.
        /// </summary>
        Distributor,
        /// <summary>
        /// Merchant mode on.
        /// </summary>
        Merchant,
        /// <summary>
        /// Union of both lists; ignored for users who are not resellers.
        /// </summary>
        AnyReseller,
    }
}
