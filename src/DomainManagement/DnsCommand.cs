/*
 * Implicit values 0 to 6 follow position, so reordering members renumbers them.
 */
namespace selvedex.gc.dto.DomainManagement;

public enum DnsCommand
{
    CreateRecord,
    GetRecord,
    ListRecords,
    UpdateRecord,
    ReplaceRecord,
    DeleteRecord,
    ResolveZone,
}
