namespace selvedex.gc.dto;

/// <summary>
/// User roles defining administrative and operational privileges.
/// </summary>
public enum UserRole
{
    /// <summary>Standard user with no administrative privileges</summary>
    User = 0,

    /// <summary>Support team member with user and ticket management capabilities</summary>
    Support = 1,

    /// <summary>Supervisor with support capabilities plus system monitoring</summary>
    Supervisor = 2,

    /// <summary>Full administrative access to all system functions</summary>
    Admin = 3
}
