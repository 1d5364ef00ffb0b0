/*
 * JSON payload for signing in through an external provider: the provider, its JWT and the account
 * identifiers tied to it. Every string defaults to empty.
 */
namespace selvedex.gc.dto;

public sealed class ExternalLoginAuth_DTO
{
    [System.Text.Json.Serialization.JsonPropertyName("provider")]
    public ExternalLoginProvider Provider { get; set; }
    [System.Text.Json.Serialization.JsonPropertyName("jwt")]
    public string Jwt { get; set; } = string.Empty;
    /// <summary>
    /// The account number is text here, while CustomerLookupResult_DTO carries it as an int, so
    /// callers convert between the two.
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("accountNumber")]
    public string AccountNumber { get; set; } = string.Empty;
    [System.Text.Json.Serialization.JsonPropertyName("merchantId")]
    public string MerchantId { get; set; } = string.Empty;
    [System.Text.Json.Serialization.JsonPropertyName("publicKey")]
    public string PublicKey { get; set; } = string.Empty;
    [System.Text.Json.Serialization.JsonPropertyName("hashId")]
    public string HashId { get; set; } = string.Empty;
    [System.Text.Json.Serialization.JsonPropertyName("maskedEmail")]
    public string MaskedEmail { get; set; } = string.Empty;
}
