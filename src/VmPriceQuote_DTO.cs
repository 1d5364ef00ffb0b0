/*
 * Price quote for a virtual machine SKU and tier in a region, tied to a lock id, with a final
 * price, a currency defaulting to USD, and expiry and price-lock times.
 */
using System.Text.Json.Serialization;

namespace selvedex.gc.dto;

public sealed class VmPriceQuote_DTO
{
    [JsonPropertyName("lockId")] public Guid LockId { get; set; }
    [JsonPropertyName("skuId")] public string SkuId { get; set; } = string.Empty;
    /// <summary>
    /// Tier is written and read as its enum name, not its number, and defaults to Standard.
    /// </summary>
    [JsonPropertyName("tier")][JsonConverter(typeof(JsonStringEnumConverter))] public VmSizeTier_DTO Tier { get; set; } = VmSizeTier_DTO.Standard;
    [JsonPropertyName("region")] public string Region { get; set; } = string.Empty;
    [JsonPropertyName("finalPriceUsd")] public decimal FinalPriceUsd { get; set; }
    [JsonPropertyName("currency")] public string Currency { get; set; } = "USD";
    [JsonPropertyName("expiresAtUtc")] public DateTime ExpiresAtUtc { get; set; }
    [JsonPropertyName("priceLockedUntilUtc")] public DateTime? PriceLockedUntilUtc { get; set; }
}
