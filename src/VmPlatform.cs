namespace selvedex.gc.dto;

/// <summary>
/// Host-side target a <c>VmRecord</c> is provisioned against.
/// </summary>
public enum VmPlatform
{
    /// <summary>
    /// Explicit values keep stored platforms stable.
    /// </summary>
    Cloud = 0,
    Proxmox = 1,
    LinuxHost = 2
}
