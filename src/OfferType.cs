namespace selvedex.gc.dto;

/// <summary>
/// Types of promotional offers that can be recommended to users
/// </summary>
public enum OfferType
{

    /// <summary>
    /// Percentage or fixed amount discount on a product
    /// </summary>
    Discount,

    /// <summary>
    /// Invitation to upgrade to a higher subscription tier
    /// </summary>
    TierUpgrade,

    /// <summary>
    /// Highlighting specific features user may not be utilizing
    /// </summary>
    FeaturePromotion,

    /// <summary>
    /// Renewal offer for expiring subscription
    /// </summary>
    Renewal,

    /// <summary>
    /// Referral program incentive
    /// </summary>
    Referral,

    /// <summary>
    /// Special offer redeemed using loyalty points
    /// </summary>
    LoyaltyRedemption,

    /// <summary>
    /// Time-limited promotional offer
    /// </summary>
    Seasonal
}
