namespace selvedex.gc.dto; 

/// <summary>
/// Use of this type raises a compiler warning directing callers to AccountDomainClient_DTO.
/// </summary>
[Obsolete("Use AccountDomainClient_DTO")]
public sealed class DedicatedDomain_DTO
{
    public Guid Id { get; set; }
    public string DomainName { get; set; } = "";
    /// <summary>
    /// Defaults to "CNAME" when a record type is not supplied.
    /// </summary>
    public string RecordType { get; set; } = "CNAME";        // A, CNAME, TXT, etc.
    public string Target { get; set; } = "";                 // vm-domain, ip, text
    public Guid? LinkedVmId { get; set; }                    // optional: your VM/instance id
    public DateTime CreatedAtUtc { get; set; }
    public DateTime? ExpiresAtUtc { get; set; }
    public DomainStatus Status { get; set; }
}
