namespace selvedex.gc.dto;

/// <summary>
/// Loyalty program tier levels
/// </summary>
public enum LoyaltyTier
{
    /// <summary>Default tier (0+ points) - Entry level</summary>
    Bronze = 0,

    /// <summary>1,000+ lifetime points - Lower tier benefits</summary>
    Silver = 1000,

    /// <summary>5,000+ lifetime points - Higher tier benefits</summary>
    Gold = 5000,

    /// <summary>10,000+ lifetime points - Premium tier benefits</summary>
    Platinum = 10000
}
