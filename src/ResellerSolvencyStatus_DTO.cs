/*
 * Serializes a read-only snapshot of a reseller's commercial and solvency figures under fixed
 * camelCase JSON names. The figures cover liability and cap amounts, advisory per-GB prices,
 * ratios, timestamps, bond state and hub stock. The class computes nothing: headroom, the ratios
 * and the cap-reached flag are stored exactly as given, so the producer must keep them consistent
 * with one another.
 */
using System.Text.Json.Serialization;

namespace selvedex.gc.dto;

/// <summary>
/// Reseller Portal — Read-Only Commercial &amp; Solvency Status
/// This strictly safe DTO exposes ONLY commercial and aggregate liability metrics.
/// </summary>
public sealed class ResellerSolvencyStatus_DTO
{
    /// <summary>
    /// Money fields use decimal, so amounts keep exact base-10 values and avoid binary
    /// floating-point rounding.
    /// </summary>
    [JsonPropertyName("totalPrepaidLiability")]
    public decimal TotalPrepaidLiability { get; set; }

    [JsonPropertyName("solvencyCapAmount")]
    public decimal SolvencyCapAmount { get; set; }

    [JsonPropertyName("headroomAmount")]
    public decimal HeadroomAmount { get; set; }

    [JsonPropertyName("currency")]
    public string Currency { get; set; } = string.Empty;

    [JsonPropertyName("availableTrafficMB")]
    public long AvailableTrafficMB { get; set; }

    [JsonPropertyName("floorPricePerGB")]
    public decimal FloorPricePerGB { get; set; }

    [JsonPropertyName("advisoryP25PricePerGB")]
    public decimal AdvisoryP25PricePerGB { get; set; }

    [JsonPropertyName("advisoryP50PricePerGB")]
    public decimal AdvisoryP50PricePerGB { get; set; }

    [JsonPropertyName("advisoryMaxPricePerGB")]
    public decimal AdvisoryMaxPricePerGB { get; set; }

    /// <summary>
    /// The ratios are also decimal, and nothing in this class fixes their scale or range.
    /// </summary>
    [JsonPropertyName("capUsageRatio")]
    public decimal CapUsageRatio { get; set; }

    [JsonPropertyName("headroomRatio")]
    public decimal HeadroomRatio { get; set; }

    /// <summary>
    /// Using decimal rather than int lets a fractional count of remaining days pass through.
    /// </summary>
    [JsonPropertyName("remainingPlanDays")]
    public decimal RemainingPlanDays { get; set; }

    [JsonPropertyName("snapshotAgeSeconds")]
    public long SnapshotAgeSeconds { get; set; }

    /// <summary>
    /// System.Text.Json writes a DateTime in ISO 8601 form and adds a trailing Z only when its Kind
    /// is Utc.
    /// </summary>
    [JsonPropertyName("planExpiresAtUtc")]
    public DateTime PlanExpiresAtUtc { get; set; }

    [JsonPropertyName("snapshotAtUtc")]
    public DateTime SnapshotAtUtc { get; set; }

    [JsonPropertyName("isCapReached")]
    public bool IsCapReached { get; set; }

    [JsonPropertyName("totalSystemRefunds")]
    public int TotalSystemRefunds { get; set; }

    [JsonPropertyName("totalDormancyBreakageEvents")]
    public int TotalDormancyBreakageEvents { get; set; }
    // ── Bond / Custodial Status ───────────────────────────────────────────────

    [JsonPropertyName("bondAmount")]
    public decimal BondAmount { get; set; }

    [JsonPropertyName("isBonded")]
    public bool IsBonded { get; set; }

    // ── Hub-Level State & Stock ──────────────────────────────────────────────

    [JsonPropertyName("isEvergreen")]
    public bool IsEvergreen { get; set; }

    [JsonPropertyName("reservedTrafficMB")]
    public long ReservedTrafficMB { get; set; }

    [JsonPropertyName("backingTrafficMB")]
    public long BackingTrafficMB { get; set; }
}
