namespace selvedex.gc.dto;

/// <summary>
/// Product categories for the Ecommerce Products Grain.
/// Used for flexible subcatalogs.
/// </summary>
public enum ProductCategory
{
    /// <summary>Subscription plan</summary>
    Plan = 0,

    /// <summary>Virtual server instance on HUB.</summary>
    VirtualMachine = 1,

    /// <summary>Service product, such as a commercial account domain.</summary>
    Service = 2
}
