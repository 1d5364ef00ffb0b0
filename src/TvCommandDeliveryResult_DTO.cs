/*
 * Implicit values 0 to 3, so a default result reads as Queued.
 */
namespace selvedex.gc.dto
{
    public enum TvCommandDeliveryResult_DTO
    {
        Queued,
        Unauthorized,
        PlanInactive,
        DeviceNotFound,
    }
}
