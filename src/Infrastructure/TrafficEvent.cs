/*
 * Transferred is 0, so a default TrafficEvent already equals it.
 */
namespace selvedex.gc.dto.Infrastructure;

public enum TrafficEvent
{
    Transferred,   // successful transfer
}
