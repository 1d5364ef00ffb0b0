/*
 * Heartbeat command made of an action, its parameter and the sender id.
 */
using System;

namespace selvedex.gc.dto;
public class TvHeartbeatCommand_DTO
{
    public string Parameter { get; set; }

    public Guid From { get; set; }

    public string Action { get; set; } = string.Empty;
}
