namespace selvedex.gc.dto
{
    /// <summary>
    /// Trust tier classification for resellers in the wholesale marketplace.
    /// </summary>
    public enum ResellerTier
    {
        /// <summary>
        /// Standard reseller.
        /// </summary>
        Bronze = 0,

        /// <summary>
        /// Business-verified reseller.
        /// </summary>
        Silver = 1,

        /// <summary>
        /// Premium reseller.
        /// </summary>
        Gold = 2,

        /// <summary>
        /// Top-tier reseller.
        /// </summary>
        Platinum = 3
    }
}
