namespace selvedex.gc.dto
{
    /// <summary>
    /// Lifecycle status of a TV→phone device-linking pairing session, as
    /// reported to a polling TV via <c>TvCheckPairingStatus</c>.
    /// </summary>
    public enum PairingStatus
    {
        /// <summary>No pairing exists for this token, or it was never polled.</summary>
        None = 0,

        /// <summary>Code issued; the owner has not yet confirmed it on a phone.</summary>
        Pending = 1,

        /// <summary>The owner approved the pairing. The AccessKey is in
        /// <c>TvPairingInfo.AccessKey</c> — apply it to the VPN. One-shot:
        /// the AccessKey is cleared from the record after the first successful
        /// poll, and the record is retained for 30 minutes.</summary>
        Completed = 2,

        /// <summary>The code passed its 10-minute expiry unconfirmed.</summary>
        Expired = 3,

        /// <summary>The TV cancelled the pairing explicitly via
        /// <c>TvCancelPairing</c>. One-shot per-token: the cleanup timer removes
        /// this record after 5 minutes, then the next poll returns <c>None</c>.</summary>
        Cancelled = 4,
    }
}
