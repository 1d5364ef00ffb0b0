/*
 * Status report carrying the VPN state, the node and an online flag.
 */
using System.Text.Json.Serialization;

namespace selvedex.gc.dto;

public class TvStatusReport_DTO
{
    [JsonPropertyName("isVpnConnected")]
    public bool IsVpnConnected { get; set; }

    [JsonPropertyName("connectedNodeId")]
    public Guid? ConnectedNodeId { get; set; }

    /// <summary>
    /// Defaults to true, so a payload that leaves out isOnline deserializes as online.
    /// </summary>
    [JsonPropertyName("isOnline")]
    public bool IsOnline { get; set; } = true; // Er det online eller ej?
}
