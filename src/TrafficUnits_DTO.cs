using System.Globalization;

namespace selvedex.gc.dto;

public static class TrafficUnits_DTO
{
    /// <summary>Decimal (SI) conversion factor: 1 GB = 1000 MB.</summary>
    public const int MbPerGb = 1_000;

    /// <summary>
    /// Human-readable sizing for an MB quantity: anything below 1 GB renders as "X MB",
    /// anything from 1 GB up renders as "Y GB". A negative input is treated as zero.
    /// </summary>
    public static string FormatMb(long megabytes)
    {
        // A negative input is clamped to 0, so it renders as "0 MB".
        if (megabytes < 0)
        {
            megabytes = 0;
        }

        // Invariant culture keeps a dot separator. For example, 999 gives "999 MB", 1500 gives
        // "1.5 GB" and 1049 gives "1.0 GB".
        return megabytes < MbPerGb
            ? megabytes.ToString(CultureInfo.InvariantCulture) + " MB"
            : (megabytes / (double)MbPerGb).ToString("0.0", CultureInfo.InvariantCulture) + " GB";
    }
}
