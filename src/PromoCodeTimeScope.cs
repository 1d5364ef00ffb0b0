namespace selvedex.gc.dto
{
    /// <summary>
    /// Time-bound shape of a promo code. Determines which of <c>ValidFrom</c> / <c>ExpiresAt</c> / <c>MaxUsages</c>
    /// are required on creation.
    /// </summary>
    public enum PromoCodeTimeScope
    {
        /// <summary>Valid between explicit <c>ValidFrom</c> and <c>ExpiresAt</c>.</summary>
        FixedDateRange = 0,

        /// <summary>Valid until cancelled by an admin. No expiry, no usage cap.</summary>
        OpenEnded = 1,

        /// <summary>Valid until <c>MaxUsages</c> is reached. Optional <c>ValidFrom</c>; no expiry.</summary>
        UsageCapped = 2
    }
}
