using System.Text.Json.Serialization;

namespace selvedex.gc.dto;

/// <summary>
/// State machine for subscription lifecycle management.
/// Tracks subscription status from initial purchase through expiry/revocation.
/// </summary>
[JsonConverter(typeof(JsonStringEnumConverter))]
public enum SubscriptionState
{
    /// <summary>No subscription record exists yet</summary>
    NotSubscribed = 0,

    /// <summary>Subscription is active with valid entitlement</summary>
    Active = 1,

    /// <summary>Subscription is active but will not auto-renew at period end</summary>
    ActiveNoRenew = 2,

    /// <summary>Subscription failed to renew, in grace period before suspension</summary>
    InGracePeriod = 3,

    /// <summary>Subscription is paused (e.g., voluntary pause by user)</summary>
    Paused = 4,

    /// <summary>Subscription is on hold due to payment failure</summary>
    OnHold = 5,

    /// <summary>Subscription has expired and is no longer valid</summary>
    Expired = 6,

    /// <summary>Subscription was revoked (refund, violation, etc.)</summary>
    Revoked = 7
}
