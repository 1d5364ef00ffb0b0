/*
 * Plain request carriers for two authentication commands; both share the same six string
 * properties and hold no logic or validation.
 */
namespace selvedex.gc.dto;
 
/// <summary>
/// Every property is an unvalidated string that stays null until the caller sets it.
/// </summary>
public class CompleteAuthenticationRequest_DTO
{
    public string HashId { get; set; }
    public string SignedNonce { get; set; }
    public string MobilePublicKey { get; set; }
    public string EncryptedToken { get; set; }
    public string MerchantId { get; set; }
    public string ConnectionInfo { get; set; }
}

/// <summary>
/// Same fields as the complete-authentication request.
/// </summary>
public class LoginToNoneMobileClientByMobileRequest_DTO
{
    public string HashId          { get; set; }
    public string SignedNonce     { get; set; }
    public string MobilePublicKey { get; set; }
    public string EncryptedToken  { get; set; }
    public string MerchantId      { get; set; }
    // For tracing information
    public string ConnectionInfo  { get; set; }
}
