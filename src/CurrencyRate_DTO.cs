namespace selvedex.gc.dto;

/// <summary>
/// One currency rate returned by ITCMBCurrencyService.
/// </summary>
public class CurrencyRate_DTO
{
}
