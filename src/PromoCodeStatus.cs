namespace selvedex.gc.dto
{
    /// <summary>
    /// Lifecycle state of a promo code. Surfaced in list and detail responses.
    /// </summary>
    public enum PromoCodeStatus
    {
        /// <summary>Code can be redeemed, still within validity window (if any).</summary>
        Active = 0,

        /// <summary>Admin paused the code. Can be resumed via <c>ResumePromoCode</c>.</summary>
        Paused = 1,

        /// <summary>Validity window has closed; code is no longer redeemable.</summary>
        Expired = 2,

        /// <summary>Usage cap was reached before expiry; no further redemptions.</summary>
        FullyRedeemed = 3,

        /// <summary>Admin cancelled the code permanently.</summary>
        Cancelled = 4
    }
}
