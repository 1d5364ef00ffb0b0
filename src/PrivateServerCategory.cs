namespace selvedex.gc.dto;

/// <summary>
/// Commercial category for an account-scoped VPN edge server.
/// </summary>
public enum PrivateServerCategory
{
    /// <summary>Ordinary private servers, including fully private gateway servers.</summary>
    Normal,

    /// <summary>Shared minimum-traffic servers.</summary>
    Economy,
}
