/*
 * Returns the instructions for paying a crypto payment request in Bitcoin: the address and amount
 * to send, the fiat amount it stands for, when the offer lapses and whether an email was sent.
 */
using System;

namespace selvedex.gc.dto
{
    public class CryptoEmailPaymentInstructions_DTO
    {
        [System.Text.Json.Serialization.JsonPropertyName("cryptoPaymentRequestId")]
        public string CryptoPaymentRequestId { get; set; } = string.Empty;
        [System.Text.Json.Serialization.JsonPropertyName("btcAddress")]
        public string BtcAddress { get; set; } = string.Empty;
        [System.Text.Json.Serialization.JsonPropertyName("btcAmount")]
        public string BtcAmount { get; set; } = string.Empty; // BTC string value
        /// <summary>
        /// A decimal keeps the fiat amount exact, unlike the BTC amount, which travels as text.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("fiatAmount")]
        public decimal FiatAmount { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("fiatCurrency")]
        public string FiatCurrency { get; set; } = string.Empty;
        [System.Text.Json.Serialization.JsonPropertyName("expiresUtc")]
        public DateTimeOffset ExpiresUtc { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("emailSent")]
        public bool EmailSent { get; set; }
    }
}
