/*
 * Action request on an unclaimed settlement: a token, plus an optional note and an optional value.
 */
namespace selvedex.gc.dto;

public sealed class UnclaimedSettlementActionRequest_DTO
{
    public string Token { get; set; } = string.Empty;

    public string? Note { get; set; }

    public int? ResolutionValue { get; set; }
}
