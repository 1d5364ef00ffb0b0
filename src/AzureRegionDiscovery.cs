using System.Text.Json;

namespace selvedex.gc.dto;

/// <summary>
/// One Azure region with the country it lies in.
/// </summary>
public sealed class AzureRegion_DTO
{
    public string RegionName { get; set; }
    public string DisplayName { get; set; }
    public string CountryCode { get; set; }
    public string CountryName { get; set; }
}

/// <summary>
/// Lists Azure VM regions, live from Azure Resource Manager where possible, otherwise from the
/// built-in table below.
/// </summary>
public static class AzureRegionDiscovery
{
    private const string ComputeProviderUrl = "https://management.azure.com/providers/Microsoft.Compute?api-version=2021-04-01";

    /// <summary>
    /// Live locations are matched to this table by display name, ignoring case; others are skipped.
    /// </summary>
    private static readonly (string Region, string DisplayName, string CountryCode, string CountryName)[] AzureFallback =
    {
        ("australiaeast", "Australia East", "AU", "Australia"),
        ("brazilsouth", "Brazil South", "BR", "Brazil"),
        ("canadacentral", "Canada Central", "CA", "Canada"),
        ("centralindia", "Central India", "IN", "India"),
        ("eastus", "East US", "US", "United States"),
        ("eastus2", "East US 2", "US", "United States"),
        ("francecentral", "France Central", "FR", "France"),
        ("germanywestcentral", "Germany West Central", "DE", "Germany"),
        ("japaneast", "Japan East", "JP", "Japan"),
        ("koreacentral", "Korea Central", "KR", "South Korea"),
        ("northeurope", "North Europe", "IE", "Ireland"),
        ("southeastasia", "Southeast Asia", "SG", "Singapore"),
        ("uksouth", "UK South", "GB", "United Kingdom"),
        ("westeurope", "West Europe", "NL", "Netherlands"),
        ("westus2", "West US 2", "US", "United States")
    };

    public static List<AzureRegion_DTO> GetStaticRegions() =>
        AzureFallback.Select(x => CreateRegion(x)).ToList();

    /// <summary>
    /// The caller's HttpClient carries the ARM bearer token. Throws HttpRequestException on an error
    /// status and JsonException on malformed input; an empty result gives the built-in list.
    /// </summary>
    public static async Task<List<AzureRegion_DTO>> GetVmRegionsAsync(HttpClient httpClient)
    {
        using var response = await httpClient.GetAsync(ComputeProviderUrl);
        response.EnsureSuccessStatusCode();
        using var document = JsonDocument.Parse(await response.Content.ReadAsStringAsync());

        var result = new List<AzureRegion_DTO>();
        if (document.RootElement.TryGetProperty("resourceTypes", out var resourceTypes) && resourceTypes.ValueKind == JsonValueKind.Array)
        {
            foreach (var resourceType in resourceTypes.EnumerateArray())
            {
                if (!resourceType.TryGetProperty("resourceType", out var name) || name.ValueKind != JsonValueKind.String
                    || name.GetString() != "virtualMachines"
                    || !resourceType.TryGetProperty("locations", out var locations) || locations.ValueKind != JsonValueKind.Array)
                {
                    continue;
                }

                foreach (var location in locations.EnumerateArray())
                {
                    var displayName = location.ValueKind == JsonValueKind.String ? location.GetString()?.Trim() : null;
                    var known = AzureFallback.FirstOrDefault(x => string.Equals(x.DisplayName, displayName, StringComparison.OrdinalIgnoreCase));
                    if (known.Region is not null)
                    {
                        result.Add(CreateRegion(known));
                    }
                }
            }
        }

        return result.Count > 0 ? result : GetStaticRegions();
    }

    private static AzureRegion_DTO CreateRegion((string Region, string DisplayName, string CountryCode, string CountryName) region) => new()
    {
        RegionName = region.Region,
        DisplayName = region.DisplayName,
        CountryCode = region.CountryCode,
        CountryName = region.CountryName
    };
}
