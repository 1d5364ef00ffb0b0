/*
 * Holds one promo code as plain data with no logic of its own; the fake data generator fills it.
 */
namespace selvedex.gc.dto;

/// <summary>
/// A promo code: its discount, scope, status, redemption limits and validity window.
/// </summary>
public class PromoCode_DTO
{
    public Guid Id { get; set; }
    public string Code { get; set; }
    public string Name { get; set; }
    public string Description { get; set; }
    public PromoCodeDiscountType DiscountType { get; set; }
    /// <summary>
    /// Read together with DiscountType: in the generator's examples, 10 goes with a percentage type
    /// and 5 with FixedAmount.
    /// </summary>
    public decimal DiscountValue { get; set; }
    public PromoCodePlanScope PlanScope { get; set; }
    public PromoCodeTimeScope TimeScope { get; set; }
    public PromoCodeStatus Status { get; set; }
    public int MaxRedemptionsPerUser { get; set; }
    public int MaxTotalRedemptions { get; set; }
    public DateTime CreatedAt { get; set; }
    public string Source { get; set; }
    public string CampaignName { get; set; }
    public decimal? MaxDiscountAmount { get; set; }
    /// <summary>
    /// The wholesale-only and retail-only builders each set exactly one of these two flags.
    /// </summary>
    public bool WholesalePlansOnly { get; set; }
    public bool RetailPlansOnly { get; set; }
    public bool FirstTimePurchasersOnly { get; set; }
    public DateTime? ValidFrom { get; set; }
    public DateTime? ValidUntil { get; set; }
}
