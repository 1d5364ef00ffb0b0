namespace selvedex.gc.dto;

/// <summary>
/// Lifecycle states of a <c>VmRecord</c> as it moves through the state-machine in
/// <c>VmLifecycleGrain</c>. The space is larger than <see cref="VmProvisioningStatus"/>
/// because the lifecycle grain needs to model release / destroy / failure /
/// reservation transitions explicitly.
/// </summary>
public enum VmLifecycleStatus
{
    /// <summary>
    /// Numbers are explicit and differ from VmProvisioningStatus for the same names (Active is 4 in
    /// both, but Released is 10 here and 6 there); never cast between the two.
    /// </summary>
    Pending = 0,
    Provisioning = 1,
    Idle = 2,
    Assigning = 3,
    Active = 4,
    Releasing = 5,
    DestroyRequested = 6,
    Failed = 7,
    Deallocated = 8,
    Destroyed = 9,
    Released = 10
}
