namespace selvedex.gc.dto
{
    /// <summary>
    /// Broad triage bucket for a support ticket — lets admin queues pre-sort intake
    /// without reading every row.
    /// </summary>
    public enum TicketCategory_DTO
    {
        /// <summary>Misc / does not fit a narrower bucket.</summary>
        General,

        /// <summary>Lost access: email change, device change, account lockout.</summary>
        AccountRecovery,

        /// <summary>Billing / payment issues (post-settlement).</summary>
        Billing,

        /// <summary>VPN connection issues: cannot connect, speed complaints, disconnects.</summary>
        Connection,

        /// <summary>Dedicated edge-node management and quota issues.</summary>
        PrivateServer,

        /// <summary>Traffic transfer confirmation or dispute.</summary>
        TrafficTransfer,

        /// <summary>Device linking problems (pairing, unlinking, etc.).</summary>
        DeviceLinking,

        /// <summary>Promo code not applying or expired.</summary>
        PromoCode,

        /// <summary>Subscription state issues (expiry, upgrades, downgrades).</summary>
        Subscription,

        /// <summary>Buyer-initiated dispute about a reseller purchase (non-connection).</summary>
        Dispute,
    }
}
