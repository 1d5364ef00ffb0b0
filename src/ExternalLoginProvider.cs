/*
 * No member is zero, so default(ExternalLoginProvider) matches no named provider.
 */
namespace selvedex.gc.dto
{
    public enum ExternalLoginProvider
    {
        Google = 1,
        Apple = 2
    }
}
