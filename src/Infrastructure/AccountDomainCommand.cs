namespace selvedex.gc.dto.Infrastructure;

/// <summary>
/// Command surface for commercial account domain reservations.
/// </summary>
public enum AccountDomainCommand
{
    /// <summary>Reserves a domain for an account.</summary>
    Assign,

    /// <summary>Releases the current domain and assigns a replacement.</summary>
    Change,

    /// <summary>Returns all active reservations for one account.</summary>
    List,

    /// <summary>Updates operator notes on an existing reservation.</summary>
    Update,

    /// <summary>Releases a single account domain reservation.</summary>
    Release
}
