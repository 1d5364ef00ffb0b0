namespace selvedex.gc.dto;

/// <summary>
/// Status of a VM provisioning request.
/// </summary>
public enum VmProvisioningStatus
{
    /// <summary>
    /// Starting through Started, 9 to 12, were numbered after Failed; the numbers do not follow
    /// lifecycle order.
    /// </summary>
    Pending = 0,
    Provisioning = 1,
    DockerInstalling = 2,
    DeployingCompose = 3,
    Active = 4,
    Releasing = 5,
    Released = 6,
    Destroyed = 7,
    Failed = 8,
    Starting = 9,
    Stopping = 10,
    Stopped = 11,
    Started = 12
}
