namespace selvedex.gc.dto;

/// <summary>
/// Cloud providers whose VM regions VmProviderRegionDiscovery lists.
/// </summary>
public enum CloudProvider
{
    Azure,
    Vultr,
    DigitalOcean
}
