namespace selvedex.gc.dto
{
    /// <summary>
    /// Which side of the wholesale market a reseller is operating on.
    /// Independent of UserRole — a single reseller can run as a distributor (buys bulk from others)
    /// or a merchant (sells to retail customers), or both over time.
    /// </summary>
    public enum ResellerMode
    {
        /// <summary>
        /// Buys bulk traffic from merchants and resells it to retail customers.
        /// </summary>
        Distributor = 0,

        /// <summary>
        /// Sells directly to end customers.
        /// </summary>
        Merchant = 1
    }
}
