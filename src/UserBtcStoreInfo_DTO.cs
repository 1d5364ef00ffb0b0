/*
 * A user's bitcoin store: provisioning flag, deposit address, balance, and when each was created
 * or refreshed.
 */
namespace selvedex.gc.dto;

public sealed class UserBtcStoreInfo_DTO
{
    public bool IsProvisioned { get; set; }
    public string DepositAddress { get; set; } = string.Empty;
    public DateTime? CreatedUtc { get; set; }
    public decimal BalanceBtc { get; set; }
    public DateTime? BalanceRefreshedUtc { get; set; }
}
