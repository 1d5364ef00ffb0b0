namespace selvedex.gc.dto;

/// <summary>
/// How often a recurring purchase renews; Unspecified for one-off purchases.
/// </summary>
public enum BillingCycle
{
    Unspecified = 0,
    Monthly,
    Yearly
}
