/*
 * User feedback sent as JSON, with the app version and platform attached.
 */
namespace selvedex.gc.dto;

public sealed class Feedback_DTO
{
    /// <summary>
    /// This is the only optional field; every other string defaults to empty.
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("contactEmail")]
    public string? ContactEmail { get; set; }
    /// <summary>
    /// Other is used when the JSON has no category.
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("category")]
    public FeedbackCategory Category { get; set; } = FeedbackCategory.Other;
    [System.Text.Json.Serialization.JsonPropertyName("subject")]
    public string Subject { get; set; } = string.Empty;
    [System.Text.Json.Serialization.JsonPropertyName("message")]
    public string Message { get; set; } = string.Empty;
    [System.Text.Json.Serialization.JsonPropertyName("appVersion")]
    public string AppVersion { get; set; } = string.Empty;
    [System.Text.Json.Serialization.JsonPropertyName("platform")]
    public string Platform { get; set; } = string.Empty;
}
