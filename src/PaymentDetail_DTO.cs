namespace selvedex.gc.dto;

/// <summary>
/// The outcome of one payment: amount, ids and tokens, and the error fields when it failed.
/// </summary>
public class PaymentDetail_DTO
{
    public string Region { get; set; }
    public string purchaseToken { get; set; }
    public DateTime PaymentDate { get; set; }
    public decimal PaymentAmount { get; set; }
    public string PaymentId { get; set; }
    public string PaymentTransactionId { get; set; }
    public string PaymentConversationId { get; set; }
    public string PaymentToken { get; set; }
    public bool Status { get; set; }
    public string ErrorCode { get; set; }
    public string ErrorMessage { get; set; }
    public string ErrorGroup { get; set; }
    public string Explanation { get; set; }
    public SalesChannel SalesChannel { get; set; }
}
