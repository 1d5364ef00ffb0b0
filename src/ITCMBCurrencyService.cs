/*
 * The result list is nullable, so callers must handle null as well as empty.
 */
namespace selvedex.gc.dto;

public interface ITCMBCurrencyService
{
    Task<List<CurrencyRate_DTO>?> GetCurrencyRatesAsync(DateTime date);
}
