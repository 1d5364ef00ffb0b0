/*
 * Implicit values 0 to 4 by position; an unset value reads as Create.
 */
namespace selvedex.gc.dto.Infrastructure;

public enum BootstrapCommand
{
    Create,
    Get,
    List,
    Update,
    Delete,
}
