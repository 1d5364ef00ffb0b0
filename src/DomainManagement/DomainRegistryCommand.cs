/*
 * Implicit values 0 to 4 by position; default(DomainRegistryCommand) is AddManual.
 */
namespace selvedex.gc.dto.DomainManagement;

public enum DomainRegistryCommand
{
    AddManual,
    ImportFromCloudflare,
    List,
    Update,
    Delete,
}
