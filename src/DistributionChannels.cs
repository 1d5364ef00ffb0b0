namespace selvedex.gc.dto
{
    /// <summary>
    /// Flags enum defining distribution channels where a product can be sold.
    /// Uses bitwise flags for efficient storage and querying.
    /// </summary>
    /// <remarks>
    /// <para>
    /// <strong>Bitwise Values:</strong>
    /// </para>
    /// <list type="bullet">
    /// <item><c>None = 0</c> - No channels enabled (product disabled)</item>
    /// <item><c>WebSite = 1</c> - Available for purchase on the website</item>
    /// <item><c>Google = 2</c> - Available on Google Play Store (Android)</item>
    /// <item><c>Apple = 4</c> - Available on Apple App Store (iOS)</item>
    /// <item><c>Telegram = 8</c> - Available on Telegram bot</item>
    /// <item><c>Ebay = 16</c> - Available on eBay</item>
    /// </list>
    /// </remarks>
    [Flags]
    public enum DistributionChannels
    {
        /// <summary>No distribution channels enabled - product is hidden</summary>
        None = 0,
        /// <summary>Website</summary>
        WebSite = 1 << 0,
        /// <summary>Google Play Store - Android in-app purchases</summary>
        Google = 1 << 1,
        /// <summary>Apple App Store - iOS in-app purchases</summary>
        Apple = 1 << 2,
        /// <summary>Telegram Bot</summary>
        Telegram = 1 << 3,
        /// <summary>eBay - e-commerce marketplace</summary>
        Ebay = 1 << 4,
        /// <summary>
        /// All channels except Google.
        /// Combination of WebSite, Apple, Telegram, and Ebay.
        /// </summary>
        NonGoogle = WebSite | Apple | Telegram | Ebay,
    }
}
