/*
 * Outcome of looking up a customer, sent as JSON: whether one was found, its identifiers and its
 * plan.
 */
namespace selvedex.gc.dto;

public sealed class CustomerLookupResult_DTO
{
    [System.Text.Json.Serialization.JsonPropertyName("found")]
    public bool Found { get; set; }
    [System.Text.Json.Serialization.JsonPropertyName("accountNumber")]
    public int AccountNumber { get; set; }
    [System.Text.Json.Serialization.JsonPropertyName("maskedId")]
    public string MaskedId { get; set; } = string.Empty;
    [System.Text.Json.Serialization.JsonPropertyName("alias")]
    public string Alias { get; set; } = string.Empty;
    /// <summary>
    /// Guid.Empty, AccountNumber 0 and empty strings are what remains when nothing sets these
    /// fields, so check Found before using them.
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("resolvedId")]
    public Guid ResolvedId { get; set; }
    [System.Text.Json.Serialization.JsonPropertyName("planType")]
    public string? PlanType { get; set; }
    [System.Text.Json.Serialization.JsonPropertyName("isFreePlan")]
    public bool IsFreePlan { get; set; }
}
