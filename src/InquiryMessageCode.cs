namespace selvedex.gc.dto
{
    /// <summary>
    /// Seed set of codes that a buyer can attach to a marketplace inquiry.
    /// </summary>
    /// <remarks>
    /// Grouped by range:
    /// - 100s: Pricing and commercial questions
    /// - 200s: Product and fulfillment questions
    /// - 300s: Purchase intent codes
    /// - 400s: Post-purchase codes for an existing buyer with access or refund issues
    /// - 500s: General-inquiry escape hatch
    /// </remarks>
    public enum InquiryMessageCode
    {
        // Pricing
        PricingQuestion = 100,
        /// <summary>
        /// Values are grouped by hundreds; a new code belongs in its group's range so range checks
        /// keep working.
        /// </summary>
        BulkDiscountInquiry = 101,
        PriceNegotiation = 102,

        // Products / fulfillment
        TrafficDetailsQuestion = 200,
        /// <summary>
        /// Product and fulfillment questions use the 200s.
        /// </summary>
        CountryAvailability = 201,
        ValidityPeriodQuestion = 202,
        ServerSpeedQuestion = 203,

        // Purchase intent
        ReadyToBuy = 300,
        /// <summary>
        /// Purchase intent uses the 300s.
        /// </summary>
        PaymentMethodQuestion = 301,
        CustomPackageRequest = 302,

        // Post-purchase
        PostPurchaseIssue = 400,
        TokenNotWorking = 401,
        RefundRequest = 402,

        // General escape hatch
        GeneralInquiry = 500,
        RequestCallback = 501,
    }
}
