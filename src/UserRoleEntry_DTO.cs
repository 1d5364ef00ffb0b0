/*
 * Pairs a user id with a role and an email; as a record, two entries with equal values compare
 * equal.
 */
using System.Text.Json.Serialization;

namespace selvedex.gc.dto;

public record UserRoleEntry_DTO
{
    [JsonPropertyName("userId")]
    public Guid UserId { get; set; }

    [JsonPropertyName("role")]
    public UserRole Role { get; set; }

    [JsonPropertyName("email")]
    public string Email { get; set; }
}
