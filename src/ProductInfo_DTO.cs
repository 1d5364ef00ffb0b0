/*
 * Holds one catalogue product as plain data with no checks, so it is up to whoever fills it to
 * keep fields such as the traffic and client limits consistent.
 */
namespace selvedex.gc.dto;

/// <summary>
/// A product of the catalogue: its plan, allowance, price, channels and discount.
/// </summary>
public class ProductInfo_DTO
{
    public Guid ID { get; set; }
    public string ProductCode { get; set; }
    public string Name { get; set; }
    public string Description { get; set; }
    public string Benefits { get; set; }
    public decimal DefaultPrice { get; set; }
    public CurrencyCode DefaultCurrency { get; set; }
    public PlanType PlanType { get; set; }
    /// <summary>
    /// Generated Gigify products set this above zero and AllowedClient to zero; Premium and Flex
    /// products do the reverse.
    /// </summary>
    public int AllowedTraffic { get; set; }
    public int AllowedClient { get; set; }
    public TimeSpan SubscriptionDuration { get; set; }
    public bool AllowedForTransferTraffic { get; set; }
    public ResellerAudience ResellerAudience { get; set; }
    public bool IsTrafficTopUp { get; set; }
    public bool IsActive { get; set; }
    public bool IsRecurringPurchase { get; set; }
    public BillingCycle PurchaseFrequency { get; set; }
    public DistributionChannels Channels { get; set; }
    public Dictionary<string, string> NodeTags { get; set; }
    public Dictionary<string, string> ExtraProperties { get; set; }
    public int Version { get; set; }
    /// <summary>
    /// The discount builders clamp this to the range 0 to 1, so 1.5 is stored as 1 and -0.2 as 0.
    /// </summary>
    public decimal DiscountRate { get; set; }
    public string DiscountLabel { get; set; }
    public DateTime? DiscountExpiresAt { get; set; }
}
