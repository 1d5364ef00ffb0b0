/*
 * Explicit values 0 to 7; a default TokenType holds Unknown.
 */
namespace selvedex.gc.dto;

public enum TokenType
{
    Unknown = 0,
    TrafficTransfer = 1,
    MultiClaim = 2,
    Link = 3,
    Beacon = 4,
    FreeTraffic = 5,
    ConfirmedTransfer = 6,
    Referral = 7
}
