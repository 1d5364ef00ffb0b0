namespace selvedex.gc.dto;

/// <summary>
/// Account-owned periodic service subscription status.
/// </summary>
public enum ServiceSubscriptionStatus
{
    /// <summary>
    /// Zero means no subscription, so a default value is never read as Active.
    /// </summary>
    None = 0,
    Active = 1,
    PastDue = 2,
    CancelAtPeriodEnd = 3,
    Expired = 4
}
