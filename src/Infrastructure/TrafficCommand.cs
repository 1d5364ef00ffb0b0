/*
 * The only member, Transfer, is 0, which is also the enum's default.
 */
namespace selvedex.gc.dto.Infrastructure;

public enum TrafficCommand
{
    Transfer,
}
