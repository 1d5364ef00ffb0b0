/*
 * Implicit values 0 to 2, so an unassigned status reads as Sent.
 */
namespace selvedex.gc.dto;

public enum NotificationStatus
{
    Sent,
    Delivered,
    Read
}
