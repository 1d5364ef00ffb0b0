/*
 * Explicit values 0 to 4, so an unset DomainStatus reads as Pending.
 */
namespace selvedex.gc.dto;

public enum DomainStatus
{
    Pending = 0,
    Active = 1,
    Failed = 2,
    Expired = 3,
    Released = 4,
}
