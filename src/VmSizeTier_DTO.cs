namespace selvedex.gc.dto;

/// <summary>
/// Admin-maintained tier for a <see cref="VmSizeOption"/>. Drives the UI gradient
/// on the provision dropdown: the user can see at a glance which options are
/// the cheapest (Light) vs. the most featureful (Pro). Keep its values
/// append-only since stored catalog entries serialize it by number.
/// </summary>
public enum VmSizeTier_DTO
{
    /// <summary>Minimum resources — small VMs, tight disks, tight RAM.</summary>
    Light,

    /// <summary>Middle-of-the-road default.</summary>
    Standard,

    /// <summary>Most generous resources.</summary>
    Pro,
}
