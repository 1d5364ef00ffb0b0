/*
 * Heartbeat body with the VPN state and, optionally, the id of the connected node.
 */
using System.Text.Json.Serialization;

namespace selvedex.gc.dto;

public class TvHeartbeatPayload_DTO
{
    [JsonPropertyName("isVpnConnected")]
    public bool IsVpnConnected { get; set; }

    [JsonPropertyName("connectedNodeId")]
    public Guid? ConnectedNodeId { get; set; }
}
