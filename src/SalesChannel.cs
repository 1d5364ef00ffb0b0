namespace selvedex.gc.dto
{
    /// <summary>
    /// Sales channel where a user creates their account and purchase plans
    /// </summary>
    public enum SalesChannel
    {
        /// <summary>
        /// Not specified (default value for existing accounts)
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// System-generated account
        /// </summary>
        SystemGenerated = 1,

        /// <summary>
        /// Web site purchase
        /// </summary>
        WebSite = 2,

        /// <summary>
        /// eBay marketplace
        /// </summary>
        Ebay = 3,

        /// <summary>
        /// Google Play Store (Android)
        /// </summary>
        Google = 4,

        /// <summary>
        /// Telegram mini-app
        /// </summary>
        Telegram = 5,

        /// <summary>
        /// Apple App Store (iOS)
        /// </summary>
        Apple = 8,

        /// <summary>
        /// NowPayments (cryptocurrency check)
        /// </summary>
        NowPayments = 9,

        /// <summary>
        /// Reseller system
        /// </summary>
        Reseller = 10,

        /// <summary>
        /// Promotion code
        /// </summary>
        PromoCode = 11,
        
        /// <summary>
        /// Stripe payment
        /// </summary>
        Stripe = 12,
        
        /// <summary>
        /// BTCPay payment
        /// </summary>
        BTCPay = 13
    }
}
