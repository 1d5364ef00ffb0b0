/*
 * Serialized connection state of one device: its id, type and name, when it was last seen, and
 * whether its VPN is up and on which node.
 */
using System.Text.Json.Serialization;

namespace selvedex.gc.dto;

public class TvStatus_DTO
{
    [JsonPropertyName("isConnected")]
    public bool IsConnected { get; set; }

    /// <summary>
    /// Nullable, so it can be sent as JSON null rather than as a placeholder date.
    /// </summary>
    [JsonPropertyName("lastSeenUtc")]
    public DateTime? LastSeenUtc { get; set; }

    [JsonPropertyName("reference")]
    public int Reference { get; set; }

    [JsonPropertyName("deviceType")]
    public string DeviceType { get; set; }

    [JsonPropertyName("deviceName")]
    public string DeviceName { get; set; } = string.Empty;

    [JsonPropertyName("deviceId")]
    public Guid DeviceId { get; set; }

    [JsonPropertyName("isVpnConnected")]
    public bool IsVpnConnected { get; set; }

    [JsonPropertyName("connectedNodeId")]
    public Guid? ConnectedNodeId { get; set; }
}
