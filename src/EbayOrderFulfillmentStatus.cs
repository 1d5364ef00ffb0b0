/*
 * Implicit values 0 to 3, so an unset status reads as NotStarted.
 */
namespace selvedex.gc.dto;

public enum EbayOrderFulfillmentStatus
{
    NotStarted,
    InProgress,
    Fulfilled,
    Cancelled
}
