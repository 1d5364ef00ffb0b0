/*
 * Defines the JSON shapes for trade ledger data: a single ledger entry, a per-currency summary
 * that totals entries, and the per-customer snapshot rows that the summary holds in its Customers
 * list. Every serialized property maps to an explicit camelCase JSON name, and internal customer
 * Guids are kept out of the JSON.
 */
using System.Text.Json.Serialization;

namespace selvedex.gc.dto;

/// <summary>
/// One ledger line; its string fields default to empty, except Currency, which defaults to "USD"
/// when never set.
/// </summary>
public record TradeLedgerEntry_DTO
{
    [JsonPropertyName("id")]
    public Guid Id { get; set; }

    /// <summary>
    /// JsonIgnore takes precedence, so this Guid is never written to or read from JSON, and the
    /// JsonPropertyName above it has no effect on the output.
    /// </summary>
    [JsonPropertyName("customerId")]
    [JsonIgnore]
    public Guid CustomerId { get; set; }

    [JsonPropertyName("customerAccountNumber")]
    public int CustomerAccountNumber { get; set; }

    [JsonPropertyName("customerAlias")]
    public string CustomerAlias { get; set; } = string.Empty;

    [JsonPropertyName("amount")]
    public decimal Amount { get; set; }

    [JsonPropertyName("currency")]
    public string Currency { get; set; } = "USD";

    [JsonPropertyName("entryType")]
    public int EntryType { get; set; }

    [JsonPropertyName("entryTypeName")]
    public string EntryTypeName { get; set; } = string.Empty;

    /// <summary>
    /// Declaration has no initializer, so unlike the other strings on this record it stays null
    /// until assigned.
    /// </summary>
    [JsonPropertyName("declaration")]
    public string Declaration { get; set; }

    [JsonPropertyName("note")]
    public string Note { get; set; } = string.Empty;

    [JsonPropertyName("createdAt")]
    public DateTime CreatedAt { get; set; }

    [JsonPropertyName("isSettled")]
    public bool IsSettled { get; set; }

    /// <summary>
    /// Nullable, so it serializes as JSON null when no value has been set.
    /// </summary>
    [JsonPropertyName("settledAt")]
    public DateTime? SettledAt { get; set; }

    [JsonPropertyName("unifiedCurrency")]
    public string UnifiedCurrency { get; set; } = string.Empty;

    [JsonPropertyName("originalAmount")]
    public decimal OriginalAmount { get; set; }

    [JsonPropertyName("originalCurrency")]
    public string OriginalCurrency { get; set; } = string.Empty;

    [JsonPropertyName("conversionRate")]
    public decimal ConversionRate { get; set; }
}

/// <summary>
/// Totals for one currency; Customers starts as an empty list, so it serializes as [] rather than
/// null when no snapshots are added.
/// </summary>
public record TradeLedgerSummary_DTO
{
    [JsonPropertyName("currency")]
    public string Currency { get; set; } = string.Empty;

    [JsonPropertyName("totalCustomers")]
    public int TotalCustomers { get; set; }

    [JsonPropertyName("totalOutstandingReceivables")]
    public decimal TotalOutstandingReceivables { get; set; }

    [JsonPropertyName("totalPrepaidCredits")]
    public decimal TotalPrepaidCredits { get; set; }

    [JsonPropertyName("totalEntryCount")]
    public int TotalEntryCount { get; set; }

    [JsonPropertyName("totalReceivables")]
    public decimal TotalReceivables { get; set; }

    [JsonPropertyName("totalPaymentsReceived")]
    public decimal TotalPaymentsReceived { get; set; }

    [JsonPropertyName("totalGuaranteeFees")]
    public decimal TotalGuaranteeFees { get; set; }

    [JsonPropertyName("customers")]
    public List<CustomerLedgerSnapshot_DTO> Customers { get; set; } = [];
}

/// <summary>
/// Per-customer row inside the summary; CustomerId is for in-process use only, because JsonIgnore
/// keeps it out of the JSON.
/// </summary>
public record CustomerLedgerSnapshot_DTO
{
    [JsonIgnore]
    public Guid CustomerId { get; set; }

    [JsonPropertyName("customerAccountNumber")]
    public int CustomerAccountNumber { get; set; }

    [JsonPropertyName("alias")]
    public string Alias { get; set; } = string.Empty;

    [JsonPropertyName("balance")]
    public decimal Balance { get; set; }

    [JsonPropertyName("entryCount")]
    public int EntryCount { get; set; }
}
