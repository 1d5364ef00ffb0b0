/*
 * Implicit values 0 to 3 by position, so a zeroed value reads as Assigned.
 */
namespace selvedex.gc.dto.DomainManagement;

public enum FqdnPoolEvent
{
    Assigned,
    Released,
    Quarantined,
    Activated
}
