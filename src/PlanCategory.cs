namespace selvedex.gc.dto
{
    /// <summary>
    /// Values are explicit; stored categories depend on these numbers staying fixed.
    /// </summary>
    public enum PlanCategory
    {
        /// <summary>
        /// Retail plans for general consumers
        /// </summary>
        Retail = 0,

        /// <summary>
        /// Wholesale plans for resellers
        /// </summary>
        Wholesale = 1,

        /// <summary>
        /// Reseller exclusive plans (only visible to resellers)
        /// </summary>
        ResellerExclusive = 2,

        /// <summary>
        /// Promotional plans for discounts and special offers
        /// </summary>
        Promotional = 3
    }
}
