/*
 * Implicit values 0 to 4 by position; default(ComposeCommand) is Deploy.
 */
namespace selvedex.gc.dto.Infrastructure;

public enum ComposeCommand
{
    Deploy,
    GetStatus,
    List,
    Redeploy,
    Down,
}
