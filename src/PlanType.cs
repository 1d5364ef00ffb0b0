namespace selvedex.gc.dto;

/// <summary>
/// Subscription plan types defining data limits and features.
/// </summary>
public enum PlanType
{
    /// <summary>Free tier with 6GB data limit</summary>
    Free = 0,

    /// <summary>Entry-level paid plan with 25GB data and no auto-renewal</summary>
    Gigify = 1,

    /// <summary>Premium plan with 180GB data quota </summary>
    Premium = 2,

    /// <summary>Flexible plan with 90GB data spread over 90 days</summary>
    Flex = 3,

    /// <summary>Plan with no day limit; its traffic is loyalty-based</summary>
    Unlimited = 4
}
