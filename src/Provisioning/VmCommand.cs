/*
 * Implicit values 0 to 7 by position; default(VmCommand) is Provision.
 */
namespace selvedex.gc.dto.Provisioning;

public enum VmCommand
{
    Provision,
    Deprovision,
    Start,
    Stop,
    GetStatus,
    List,
    GetDetails,
    Extend,
}
