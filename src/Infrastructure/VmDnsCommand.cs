namespace selvedex.gc.dto.Infrastructure;

/// <summary>Command for publishing and releasing a VM's DNS records.</summary>
public enum VmDnsCommand
{
    /// <summary>
    /// Implicit values follow declaration order; append new commands.
    /// </summary>
    SeedRecords,
    ReleaseRecords,
}
