namespace selvedex.gc.dto;

/// <summary>
/// Values are explicit and the trailing note asks that new gateways be appended, keeping existing
/// numbers stable.
/// </summary>
public enum Gateway
{
    IzyCO = 0,
    GoogleBilling = 1,
    isbank = 2,
    TelegramStar = 3,
}
/*
 * It's important to not changing the order of enums.
 * add new gateway types to the end of the enum.
 */
