namespace selvedex.gc.dto;

/// <summary>
/// Concrete service products sold through StoreCatalog.
/// </summary>
public enum ServiceProductKind
{
    /// <summary>Not a service product.</summary>
    None = 0,

    /// <summary>Commercial account-owned edge domain.</summary>
    AccountDomain = 1
}
