/*
 * Maps some CurrencyCode values to a display symbol, but symbols are not unique: USD, AUD, CAD and
 * NZD all show "$", and JPY and CNY both show "¥".
 */
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace selvedex.gc.dto;
public static class CurrencySymbols
{
    /// <summary>
    /// The indexer throws KeyNotFoundException for any code not listed, so use TryGetValue when a
    /// fallback is needed.
    /// </summary>
    public static readonly Dictionary<CurrencyCode, string> Symbols =
        new()
        {
                { CurrencyCode.USD, "$" },
                { CurrencyCode.EUR, "€" },
                { CurrencyCode.GBP, "£" },
                { CurrencyCode.JPY, "¥" },
                { CurrencyCode.AUD, "$" },
                { CurrencyCode.CAD, "$" },
                { CurrencyCode.CHF, "CHF" },
                { CurrencyCode.CNY, "¥" },
                { CurrencyCode.SEK, "kr" },
                { CurrencyCode.NZD, "$" },
                { CurrencyCode.IRR, "﷼" },
                { CurrencyCode.RUB, "₽" },
                { CurrencyCode.TWD, "NT$" },
                { CurrencyCode.TRY, "₺" },
                { CurrencyCode.BRL, "R$" }
            };
}
