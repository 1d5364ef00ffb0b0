namespace selvedex.gc.dto;

/// <summary>
/// ISO 4217 codes of the currencies that products are priced in.
/// </summary>
public enum CurrencyCode
{
    USD,
    EUR,
    GBP,
    JPY,
    AUD,
    CAD,
    CHF,
    CNY,
    SEK,
    NZD,
    IRR,
    RUB,
    TWD,
    TRY,
    BRL
}
