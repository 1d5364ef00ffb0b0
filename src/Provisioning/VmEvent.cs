/*
 * Implicit values 0 to 5 by position; default(VmEvent) is Provisioned.
 */
namespace selvedex.gc.dto.Provisioning;

public enum VmEvent
{
    Provisioned,
    Deprovisioned,
    Failed,
    StatusChanged,
    Stopped,
    Started,
}
