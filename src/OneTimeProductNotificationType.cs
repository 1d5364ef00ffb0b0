/*
 * Explicit values with Unknown at zero, so an unset value means Unknown.
 */
namespace selvedex.gc.dto
{
    public enum OneTimeProductNotificationType
    {
        Unknown = 0,
        Purchased = 1,
        Canceled = 2,
    }
}
