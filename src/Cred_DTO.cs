/*
 * Carries account credentials and identifiers as JSON, with explicit camel-case names that must
 * match the other side exactly. The class has no behavior, and its defaults decide what an absent
 * JSON field becomes. Roles becomes a one-element array holding "user"; DCenter, WDomain, WUser,
 * WPass, WProduct and HoodKey become empty strings; MerchantId and DID become null.
 */
using System.Text.Json.Serialization;

namespace selvedex.gc.dto
{
    public class Cred_DTO
    {
        [JsonPropertyName("user")]
        public string? user { get; set; }
        [JsonPropertyName("pass")]
        public string? pass { get; set; }
        [JsonPropertyName("hashId")]
        public string? hashId { get; set; }
        [JsonPropertyName("tk")]
        public string? tk { get; set; }
        [JsonPropertyName("isPermanent")]
        public bool IsPermanent { get; set; }
        /// <summary>
        /// A "roles" value in the JSON replaces this default array rather than adding to it, and an
        /// explicit JSON null leaves Roles null.
        /// </summary>
        [JsonPropertyName("roles")]
        public string[]? Roles { get; set; } = ["user"];
        [JsonPropertyName("merchantId")]
        public string? MerchantId { get; set; } = null;
        [JsonPropertyName("did")]
        public string? DID { get; set; } = null;
        [JsonPropertyName("phoneId")]
        public string? PhoneId { get; set; }
        [JsonPropertyName("dCenter")]
        public string? DCenter { get; set; } = "";

        //SERVICE ACCOUNT 
        [JsonPropertyName("publicKey")]
        public string? PublicKey { get; set; }
        [JsonPropertyName("connectionInfo")]
        public string? ConnectionInfo { get; set; }
        [JsonPropertyName("wDomain")]
        public string? WDomain { get; set; } = "";
        [JsonPropertyName("wUser")]
        public string? WUser { get; set; } = "";
        [JsonPropertyName("wPass")]
        public string? WPass { get; set; } = "";
        [JsonPropertyName("wProduct")]
        public string? WProduct { get; set; } = "";
        [JsonPropertyName("hoodKey")]
        public string? HoodKey { get; set; } = "";
    }
}
