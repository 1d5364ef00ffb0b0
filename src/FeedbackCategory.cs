/*
 * Implicit values 0 to 2, so an unassigned category reads as Bug.
 */
namespace selvedex.gc.dto;

public enum FeedbackCategory
{
    Bug,
    Suggestion,
    Other
}
