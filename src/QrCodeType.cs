namespace selvedex.gc.dto;

/// <summary>
/// Universal type discriminator for the HubQR envelope.
/// All HubQR-integrated QRs share this single JSON shape regardless of purpose;
/// the <see cref="QRUniversalEnvelope_DTO.t"/> field selects which payload fields are populated.
/// </summary>
/// <remarks>
/// <para>
/// Value 0 is intentionally reserved as <see cref="Unknown"/> so a missing or unset <c>t</c>
/// field in an incoming QR fails discrimination cleanly rather than mistakenly matching a real type.
/// </para>
/// <para>
/// <b>LOAD-BEARING CONTRACT:</b> Values become byte discriminators in the HubQR wire format.
/// <b>Never reuse, renumber, or remove a value</b> — only ever append new ones.
/// </para>
/// </remarks>
public enum QrCodeType : byte
{
    /// <summary>Reserved — never emitted. Distinguishes "unset" from any real type on parse.</summary>
    Unknown = 0,

    /// <summary>
    /// <c>AUTH_CHALLENGE</c> — displayed by Tv when awaiting login. Phone scans first,
    /// grants access, then Tv scans to retrieve an access key. Tv fingerprint required.
    /// </summary>
    AuthChallenge = 1,

    /// <summary>
    /// <c>TV_PAIRING</c> — reversed flow. Tv generates a 16-char authentication code,
    /// embeds an <c>accesskey</c> field, and displays it. Phone owner scans to redeem after
    /// OTP-confirming identity. Same envelope/fields as <see cref="AuthChallenge"/>; the fields
    /// <c>validationToken</c>, <c>tvFpHash</c>, <c>otpRequired</c>, <c>expiresAt</c>,
    /// and <c>nonce</c> are nullable but present for envelope uniformity.
    /// </summary>
    TvPairing = 2,

    /// <summary>
    /// <c>TrafficTransfer</c> / <c>MultiClaim</c> — sender generates one token, the
    /// merchant or recipient scans it to claim transferred traffic.
    /// </summary>
    TrafficTransfer = 3,

    /// <summary>
    /// <c>Beacon</c> — multi-device linking. Owner generates a short-expiry token, a secondary
    /// device scans it and becomes linked to that plan.
    /// </summary>
    Beacon = 6,

    /// <summary>
    /// <c>PlanLink</c> — deep-link to a specific plan in the catalogue. Scanner does not
    /// become linked to the plan; this is informational/redirect only.
    /// </summary>
    PlanLink = 7,

    /// <summary>
    /// <c>PromoCode</c> — informational display of a time-window promotion.
    /// </summary>
    PromoCode = 8,

    /// <summary>
    /// <c>PlanActivation</c> — universal "give the user access to plan X" invitation. A standalone
    /// QR <c>t</c>-byte that is NOT tied to traffic flow. Onboards a brand-new user or redirects an
    /// authenticated user to the catalog.
    ///
    /// Use cases:
    /// - Retail person onboarding ("scan to start immediately")
    /// - Reseller marketing for purchased traffic
    /// - Cocuk invitation by Super user
    /// - IAP buy (Google Play / Apple App Store) — platform deep link, no token.
    /// </summary>
    PlanActivation = 9,

    /// <summary>
    /// <c>Referral</c> — fixed referral code. Distinct from
    /// <see cref="PromoCode"/>: a promo code is a discount valid for a time window;
    /// a referral code is for attribution and never expires.
    /// </summary>
    Referral = 10,
}
