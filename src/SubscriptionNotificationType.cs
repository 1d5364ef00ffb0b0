/*
 * Explicit values run 0 to 13 without gaps, then jump to 20 for PendingPurchaseCanceled; Unknown
 * at zero is the default.
 */
namespace selvedex.gc.dto;

public enum SubscriptionNotificationType
{
    Unknown = 0,
    Recovered = 1,
    Renewed = 2,
    Canceled = 3,
    Purchased = 4,
    OnHold = 5,
    InGracePeriod = 6,
    Restarted = 7,
    PriceChangeConfirmed = 8,
    Deferred = 9,
    Paused = 10,
    PauseScheduleChanged = 11,
    Revoked = 12,
    Expired = 13,
    PendingPurchaseCanceled = 20,
}
