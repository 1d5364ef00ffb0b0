namespace selvedex.gc.dto;

/// <summary>
/// Load classification for a server, derived from its <c>WorkLoad</c> percentage.
/// </summary>
public enum ServerLoadLevel_DTO
{
    /// <summary>
    /// Implicit values follow declaration order, from the lowest load to the highest.
    /// </summary>
    Low,
    Medium,
    High,
}
