/*
 * Carries one traffic transfer between two ids as JSON: the amount, its timestamps and status
 * flags, the receiver's display details, and a note for each step of handling. It holds no
 * behaviour.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace selvedex.gc.dto;

public class TransferTraffic_DTO
{
    [JsonPropertyName("id")]
    public Guid id { get; set; }

    [JsonPropertyName("sender")]
    public Guid Sender { get; set; }

    [JsonPropertyName("receiver")]
    public Guid Receiver { get; set; }

    [JsonPropertyName("issuedAt")]
    public DateTime IssuedAt { get; set; }

    [JsonPropertyName("expiresAtUtc")]
    public DateTime ExpiresAtUtc { get; set; }

    /// <summary>
    /// As a non-nullable DateTime this stays at DateTime.MinValue until assigned, and it is
    /// serialized as that value, not as null.
    /// </summary>
    [JsonPropertyName("transferedAt")]
    public DateTime TransferedAt { get; set; }

    [JsonPropertyName("isTransfered")]
    public bool IsTransfered { get; set; }

    [JsonPropertyName("isExpierd")]
    public bool IsExpierd { get; set; }

    [JsonPropertyName("isCanceled")]
    public bool IsCanceled { get; set; }

    [JsonPropertyName("isClaimed")]
    public bool IsClaimed { get; set; }

    /// <summary>
    /// Like TransferedAt, it holds DateTime.MinValue until it is assigned.
    /// </summary>
    [JsonPropertyName("canceledAt")]
    public DateTime CanceledAt { get; set; }

    [JsonPropertyName("receiverName")]
    public string ReceiverName { get; set; } = string.Empty;

    [JsonPropertyName("receiverImageUrl")]
    public string ReceiverImageUrl { get; set; } = string.Empty;

    [JsonPropertyName("refNumber")]
    public string RefNumber { get; set; } = string.Empty;

    [JsonPropertyName("declaration")]
    public string Declaration { get; set; } = string.Empty;

    [JsonPropertyName("trafficAmount")]
    public long TrafficAmount { get; set; }

    [JsonPropertyName("allowedDayes")]
    public int AllowedDayes { get; set; }

    /// <summary>
    /// Both collections start empty, so a payload that omits these keys still gives non-null
    /// members.
    /// </summary>
    [JsonPropertyName("nodeTags")]
    public Dictionary<string, string> NodeTags { get; set; } = [];

    [JsonPropertyName("allowedCountries")]
    public HashSet<string> AllowedCountries { get; set; } = [];

    [JsonPropertyName("noteForDeclaration")]
    public string NoteForDeclaration { get; set; } = string.Empty;

    [JsonPropertyName("noteForClaiming")]
    public string NoteForClaiming { get; set; } = string.Empty;

    [JsonPropertyName("noteForApproving")]
    public string NoteForApproving { get; set; } = string.Empty;

    [JsonPropertyName("noteForCanceling")]
    public string NoteForCanceling { get; set; } = string.Empty;
}
