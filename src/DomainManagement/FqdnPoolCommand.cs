/*
 * Implicit values 0 to 7 follow declaration order; appending keeps existing numbers stable.
 */
namespace selvedex.gc.dto.DomainManagement;

public enum FqdnPoolCommand
{
    Assign,
    Activate,
    Release,
    Quarantine,
    List,
    GetStats,
    Add,
    SetEnabled,
}
