/*
 * Exchange rates captured once from a named provider, fixed after initialization.
 */
namespace selvedex.gc.dto;

public sealed class ExchangeRateSnapshot_DTO
{
    public DateTimeOffset FetchedAtUtc { get; init; }
    public string ProviderName { get; init; } = string.Empty;
    public string BaseCurrency { get; init; } = "USD";
    /// <summary>
    /// Currency keys ignore case.
    /// </summary>
    public Dictionary<string, decimal> RatesPerUsd { get; init; } = new(StringComparer.OrdinalIgnoreCase);
}
