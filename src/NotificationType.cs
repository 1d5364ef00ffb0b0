/*
 * Implicit values: Notification is 0 and text is 1, by position.
 */
namespace selvedex.gc.dto;

public enum NotificationType
{
    Notification,
    text,
}
