/*
 * Carries one reseller provision order as a JSON record. Each property's wire name is pinned by
 * JsonPropertyName, so renaming a C# property leaves the payload unchanged, while editing an
 * attribute string changes it. Because this is a record, two instances with equal property values
 * compare equal.
 */
using System.Text.Json.Serialization;

namespace selvedex.gc.dto;

/// <summary>
/// Safe B2B read model for a reseller-initiated provision order.
/// Contains only reseller-class fields — beneficiaryRef is the partner's own
/// internal ID, not an Artemis user ID.
/// </summary>
public record ResellerProvisionOrder_DTO
{
    [JsonPropertyName("orderId")]             public Guid OrderId { get; set; }
    [JsonPropertyName("resellerId")]          public Guid ResellerId { get; set; }
    [JsonPropertyName("beneficiaryRef")]      public string BeneficiaryRef { get; set; } = string.Empty;
    [JsonPropertyName("beneficiaryUserId")]   public Guid BeneficiaryUserId { get; set; }
    [JsonPropertyName("beneficiaryAlias")]    public string BeneficiaryAlias { get; set; } = string.Empty;
    /// <summary>
    /// The numeric type code and its display name travel side by side. Nothing in this record keeps
    /// them consistent, so whoever fills it must set both.
    /// </summary>
    [JsonPropertyName("provisionType")]       public int ProvisionType { get; set; }
    [JsonPropertyName("provisionTypeName")]   public string ProvisionTypeName { get; set; } = string.Empty;
    [JsonPropertyName("amountMB")]            public long AmountMB { get; set; }
    [JsonPropertyName("trafficValidDays")]    public int TrafficValidDays { get; set; }
    [JsonPropertyName("planProductId")]       public string PlanProductId { get; set; } = string.Empty;
    [JsonPropertyName("status")]              public int Status { get; set; }
    [JsonPropertyName("statusName")]          public string StatusName { get; set; } = string.Empty;
    [JsonPropertyName("createdAt")]           public DateTime CreatedAt { get; set; }
    /// <summary>
    /// This is nullable, so it serializes as JSON null until a value is set. CreatedAt is not
    /// nullable and defaults to DateTime.MinValue when left unset.
    /// </summary>
    [JsonPropertyName("appliedAt")]           public DateTime? AppliedAt { get; set; }
    [JsonPropertyName("auditNote")]           public string AuditNote { get; set; } = string.Empty;
    [JsonPropertyName("planOrderNumber")]     public string PlanOrderNumber { get; set; } = string.Empty;
    /// <summary>
    /// VoucherExpiryDays defaults to zero and VoucherExpiresAt to null, so an order with no voucher
    /// data set serializes with a zero day count and a null timestamp.
    /// </summary>
    [JsonPropertyName("isAnonymous")]         public bool IsAnonymous { get; set; }
    [JsonPropertyName("voucherExpiryDays")]   public int VoucherExpiryDays { get; set; }
    [JsonPropertyName("voucherExpiresAt")]    public DateTime? VoucherExpiresAt { get; set; }
}
