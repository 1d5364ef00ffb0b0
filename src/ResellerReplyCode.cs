namespace selvedex.gc.dto
{
    /// <summary>
    /// Action codes a reseller can send as a marketplace reply. Ranges separate positive
    /// follow-ups (100s), factual/logistical answers (200s), and negative but actionable
    /// outcomes (300s).
    /// </summary>
    public enum ResellerReplyCode
    {
        // 1xx — positive follow-ups
        ContactMeOnTelegram = 100,
        ContactMeOnWhatsApp = 101,
        ContactMeByEmail = 102,
        DiscountAvailable = 103,
        CustomPackageReady = 104,

        // 2xx — factual / logistical
        CheckListingDetails = 200,
        AvailableInYourCountry = 201,
        NotAvailableInRegion = 202,
        PriceIsFinal = 203,

        // 3xx — negative but actionable
        OutOfStock = 300,
        CannotFulfill = 301,
        ContactSupport = 302
    }
}
