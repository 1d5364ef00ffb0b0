/*
 * Builds the list of regions where virtual machines can be placed for a chosen cloud provider.
 * GetRegionsAsync dispatches on the provider: Azure goes through AzureRegionDiscovery, while Vultr
 * and DigitalOcean regions are fetched over HTTP and read by the public Parse methods. On a
 * timeout, a non-success status or unparsable JSON, the built-in lists from GetStaticRegions are
 * returned instead; for Vultr and DigitalOcean an empty parse result also falls back. Every Vultr
 * and DigitalOcean region goes through CreateRegion, which takes the country name from the shared
 * lookup table.
 */
using System.Net.Http.Headers;
using System.Text.Json;

namespace selvedex.gc.dto;

/// <summary>
/// Provider-neutral region entry; CountryName holds the code itself when the code is not in the
/// lookup table.
/// </summary>
public sealed class VmProviderRegion_DTO
{
    public string RegionName { get; set; }
    public string DisplayName { get; set; }
    public string CountryCode { get; set; }
    public string CountryName { get; set; }
}

public static class VmProviderRegionDiscovery
{
    private const string VultrRegionsUrl = "https://api.vultr.com/v2/regions";
    private const string DigitalOceanRegionsUrl = "https://api.digitalocean.com/v2/regions?per_page=200";

    /// <summary>
    /// Case-insensitive, so lower-case codes still resolve; every country code in both fallback
    /// lists has an entry here.
    /// </summary>
    private static readonly Dictionary<string, string> CountryNames = new(StringComparer.OrdinalIgnoreCase)
    {
        ["AU"] = "Australia",
        ["CA"] = "Canada",
        ["DE"] = "Germany",
        ["ES"] = "Spain",
        ["FR"] = "France",
        ["GB"] = "United Kingdom",
        ["IN"] = "India",
        ["JP"] = "Japan",
        ["KR"] = "South Korea",
        ["MX"] = "Mexico",
        ["NL"] = "Netherlands",
        ["PL"] = "Poland",
        ["SG"] = "Singapore",
        ["US"] = "United States",
        ["ZA"] = "South Africa"
    };

    /// <summary>
    /// Returned when no API token is given, when the live call fails, or when the call yields no
    /// usable regions.
    /// </summary>
    private static readonly (string Region, string DisplayName, string CountryCode)[] DigitalOceanFallback =
    {
        ("ams3", "Amsterdam 3", "NL"),
        ("blr1", "Bangalore 1", "IN"),
        ("fra1", "Frankfurt 1", "DE"),
        ("lon1", "London 1", "GB"),
        ("nyc1", "New York 1", "US"),
        ("nyc3", "New York 3", "US"),
        ("sfo2", "San Francisco 2", "US"),
        ("sfo3", "San Francisco 3", "US"),
        ("sgp1", "Singapore 1", "SG"),
        ("syd1", "Sydney 1", "AU"),
        ("tor1", "Toronto 1", "CA")
    };

    private static readonly (string Region, string DisplayName, string CountryCode)[] VultrFallback =
    {
        ("ams", "Amsterdam", "NL"),
        ("atl", "Atlanta", "US"),
        ("blr", "Bangalore", "IN"),
        ("bom", "Mumbai", "IN"),
        ("cdg", "Paris", "FR"),
        ("del", "Delhi NCR", "IN"),
        ("dfw", "Dallas", "US"),
        ("ewr", "New Jersey", "US"),
        ("fra", "Frankfurt", "DE"),
        ("hnl", "Honolulu", "US"),
        ("icn", "Seoul", "KR"),
        ("itm", "Osaka", "JP"),
        ("jnb", "Johannesburg", "ZA"),
        ("lax", "Los Angeles", "US"),
        ("lhr", "London", "GB"),
        ("mad", "Madrid", "ES"),
        ("man", "Manchester", "GB"),
        ("mel", "Melbourne", "AU"),
        ("mex", "Mexico City", "MX"),
        ("mia", "Miami", "US"),
        ("nrt", "Tokyo", "JP"),
        ("ord", "Chicago", "US"),
        ("sea", "Seattle", "US"),
        ("sgp", "Singapore", "SG"),
        ("sjc", "Silicon Valley", "US"),
        ("syd", "Sydney", "AU"),
        ("tor", "Toronto", "CA"),
        ("waw", "Warsaw", "PL")
    };

    public static async Task<List<VmProviderRegion_DTO>> GetRegionsAsync(
        HttpClient httpClient,
        CloudProvider provider,
        string? digitalOceanApiToken = null,
        CancellationToken cancellationToken = default)
    {
        try
        {
            // An unknown provider gets an empty list rather than an exception.
            return provider switch
            {
                CloudProvider.Azure => (await AzureRegionDiscovery.GetVmRegionsAsync(httpClient)).Select(ToProviderRegion).ToList(),
                CloudProvider.Vultr => await GetVultrRegionsAsync(httpClient, cancellationToken),
                CloudProvider.DigitalOcean => await GetDigitalOceanRegionsAsync(httpClient, digitalOceanApiToken, cancellationToken),
                _ => new List<VmProviderRegion_DTO>()
            };
        }
        catch (OperationCanceledException) when (!cancellationToken.IsCancellationRequested)
        {
            // Reached on a timeout such as HttpClient's own, which throws a cancellation while the
            // caller's token is still unset; a cancellation the caller asked for is not caught and
            // propagates.
            return GetStaticRegions(provider);
        }
        catch (Exception ex) when (ex is HttpRequestException or JsonException)
        {
            // Covers non-success replies raised by EnsureSuccessStatusCode and malformed bodies;
            // any other exception propagates.
            return GetStaticRegions(provider);
        }
    }

    /// <summary>
    /// Needs no network; each call builds new lists and new DTOs, so callers may change the result.
    /// </summary>
    public static List<VmProviderRegion_DTO> GetStaticRegions(CloudProvider provider) =>
        provider switch
        {
            CloudProvider.Azure => AzureRegionDiscovery.GetStaticRegions().Select(ToProviderRegion).ToList(),
            CloudProvider.DigitalOcean => BuildFallback(DigitalOceanFallback),
            CloudProvider.Vultr => BuildFallback(VultrFallback),
            _ => new List<VmProviderRegion_DTO>()
        };

    /// <summary>
    /// Expects a root object holding a regions array; any other shape gives an empty list, and
    /// malformed JSON throws JsonException from JsonDocument.Parse.
    /// </summary>
    public static List<VmProviderRegion_DTO> ParseVultrRegions(string json)
    {
        using var document = JsonDocument.Parse(json);
        if (!document.RootElement.TryGetProperty("regions", out var regions) || regions.ValueKind != JsonValueKind.Array)
        {
            return [];
        }

        var result = new List<VmProviderRegion_DTO>();
        foreach (var item in regions.EnumerateArray())
        {
            var region = GetString(item, "id");
            var city = GetString(item, "city");
            // Upper-cased, so that id ams with country nl gives CountryCode NL and CountryName
            // Netherlands.
            var country = GetString(item, "country").ToUpperInvariant();
            // Entries without an id or a country are dropped; a missing city falls back to the id
            // as the display name.
            if (string.IsNullOrWhiteSpace(region) || string.IsNullOrWhiteSpace(country))
            {
                continue;
            }

            result.Add(CreateRegion(region, string.IsNullOrWhiteSpace(city) ? region : city, country));
        }

        return result;
    }

    public static List<VmProviderRegion_DTO> ParseDigitalOceanRegions(string json)
    {
        using var document = JsonDocument.Parse(json);
        if (!document.RootElement.TryGetProperty("regions", out var regions) || regions.ValueKind != JsonValueKind.Array)
        {
            return [];
        }

        var result = new List<VmProviderRegion_DTO>();
        foreach (var item in regions.EnumerateArray())
        {
            // Only an explicit false drops a region; a missing or non-boolean available field
            // keeps it.
            if (item.TryGetProperty("available", out var available) && available.ValueKind == JsonValueKind.False)
            {
                continue;
            }

            var slug = GetString(item, "slug");
            var name = GetString(item, "name");
            // The country comes from the slug prefix, not from the JSON, so a slug with an unknown
            // prefix resolves to empty and is skipped below.
            var country = ResolveDigitalOceanCountryCode(slug);
            if (string.IsNullOrWhiteSpace(slug) || string.IsNullOrWhiteSpace(country))
            {
                continue;
            }

            result.Add(CreateRegion(slug, string.IsNullOrWhiteSpace(name) ? slug : name, country));
        }

        return result;
    }

    private static async Task<List<VmProviderRegion_DTO>> GetVultrRegionsAsync(HttpClient httpClient, CancellationToken cancellationToken)
    {
        using var response = await httpClient.GetAsync(VultrRegionsUrl, cancellationToken);
        // Turns a non-2xx reply into HttpRequestException, which GetRegionsAsync catches.
        response.EnsureSuccessStatusCode();
        var regions = ParseVultrRegions(await response.Content.ReadAsStringAsync(cancellationToken));
        // An empty parse, such as a reply without a regions array, returns the static list rather
        // than nothing.
        return regions.Count > 0 ? regions : GetStaticRegions(CloudProvider.Vultr);
    }

    private static async Task<List<VmProviderRegion_DTO>> GetDigitalOceanRegionsAsync(HttpClient httpClient, string? apiToken, CancellationToken cancellationToken)
    {
        // Without a token no request is made and the static list is returned.
        if (string.IsNullOrWhiteSpace(apiToken))
        {
            return GetStaticRegions(CloudProvider.DigitalOcean);
        }

        using var request = new HttpRequestMessage(HttpMethod.Get, DigitalOceanRegionsUrl);
        // Trimmed so that whitespace around the token is not sent in the Authorization header.
        request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", apiToken.Trim());
        using var response = await httpClient.SendAsync(request, cancellationToken);
        response.EnsureSuccessStatusCode();
        var regions = ParseDigitalOceanRegions(await response.Content.ReadAsStringAsync(cancellationToken));
        return regions.Count > 0 ? regions : GetStaticRegions(CloudProvider.DigitalOcean);
    }

    private static VmProviderRegion_DTO ToProviderRegion(AzureRegion_DTO region) => new()
    {
        RegionName = region.RegionName,
        DisplayName = region.DisplayName,
        CountryCode = region.CountryCode,
        CountryName = region.CountryName
    };

    /// <summary>
    /// Passes each fallback row through CreateRegion, so names are resolved the same way as for
    /// live data.
    /// </summary>
    private static List<VmProviderRegion_DTO> BuildFallback(IEnumerable<(string Region, string DisplayName, string CountryCode)> regions) =>
        regions.Select(x => CreateRegion(x.Region, x.DisplayName, x.CountryCode)).ToList();

    /// <summary>
    /// An unknown code keeps the code as its name, so BR gives CountryName BR.
    /// </summary>
    private static VmProviderRegion_DTO CreateRegion(string region, string displayName, string countryCode) => new()
    {
        RegionName = region,
        DisplayName = displayName,
        CountryCode = countryCode,
        CountryName = CountryNames.TryGetValue(countryCode, out var countryName) ? countryName : countryCode
    };

    /// <summary>
    /// Returns the trimmed string, or empty when the property is missing, null or not a JSON
    /// string; a numeric id therefore reads as empty and its entry is skipped.
    /// </summary>
    private static string GetString(JsonElement element, string propertyName) =>
        element.TryGetProperty(propertyName, out var value) && value.ValueKind == JsonValueKind.String
            ? value.GetString()?.Trim() ?? string.Empty
            : string.Empty;

    /// <summary>
    /// Matches the lower-cased slug by prefix: AMS3 gives NL and nyc3 gives US, while an empty,
    /// whitespace or unknown slug gives empty.
    /// </summary>
    private static string ResolveDigitalOceanCountryCode(string slug)
    {
        if (string.IsNullOrWhiteSpace(slug))
        {
            return string.Empty;
        }

        var normalized = slug.ToLowerInvariant();
        return normalized switch
        {
            _ when normalized.StartsWith("ams") => "NL",
            _ when normalized.StartsWith("blr") => "IN",
            _ when normalized.StartsWith("fra") => "DE",
            _ when normalized.StartsWith("lon") => "GB",
            _ when normalized.StartsWith("nyc") => "US",
            _ when normalized.StartsWith("sfo") => "US",
            _ when normalized.StartsWith("sgp") => "SG",
            _ when normalized.StartsWith("syd") => "AU",
            _ when normalized.StartsWith("tor") => "CA",
            _ => string.Empty
        };
    }
}
