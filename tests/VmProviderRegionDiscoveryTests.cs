/*
 * Runs region discovery through a fake HTTP handler, so no request leaves the process. The
 * provider tests check how each provider's live JSON is filtered and mapped. The failure cases
 * check that an error status, bad JSON, an empty list and a timeout each fall back to the built-in
 * table after a single request.
 */
using System.Net;
using selvedex.gc.dto;

namespace selvedex.gc.dto.Tests;

public class VmProviderRegionDiscoveryTests
{
    /// <summary>
    /// Records each request before passing it to the given function, so tests can count calls and
    /// read headers.
    /// </summary>
    public sealed class Handler(Func<HttpRequestMessage, CancellationToken, Task<HttpResponseMessage>> answer) : HttpMessageHandler
    {
        public List<HttpRequestMessage> Requests { get; } = new();

        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            Requests.Add(request);
            return answer(request, cancellationToken);
        }
    }

    /// <summary>
    /// Answers with the given JSON and status only for the expected host and with 404 for any
    /// other, so a request sent to the wrong host fails.
    /// </summary>
    private static Handler Answering(string host, string json, HttpStatusCode status = HttpStatusCode.OK) =>
        new((request, _) => Task.FromResult(request.RequestUri!.Host == host
            ? new HttpResponseMessage(status) { Content = new StringContent(json) }
            : new HttpResponseMessage(HttpStatusCode.NotFound)));

    private static string Names(List<VmProviderRegion_DTO> regions) =>
        string.Join(";", regions.Select(r => $"{r.RegionName}|{r.DisplayName}|{r.CountryCode}|{r.CountryName}"));

    [Fact]
    public async Task Vultr_ParsesTheLiveList()
    {
        var handler = Answering("api.vultr.com", """
            {"regions":[{"id":"ams","city":"Amsterdam","country":"nl"},{"id":"sao","city":" ","country":"BR"},
            {"city":"Nowhere","country":"US"},{"id":"xyz","city":"No country"}]}
            """);

        var regions = await VmProviderRegionDiscovery.GetRegionsAsync(new HttpClient(handler), CloudProvider.Vultr);

        // Country codes come back upper-cased, with a name looked up for NL while BR keeps its
        // code as its name; a blank city falls back to the id, and entries without an id or a
        // country are dropped.
        Assert.Equal("ams|Amsterdam|NL|Netherlands;sao|sao|BR|BR", Names(regions));
    }

    [Fact]
    public async Task DigitalOcean_SendsTheTokenAndDropsUnavailableAndUnknownRegions()
    {
        var handler = Answering("api.digitalocean.com", """
            {"regions":[{"slug":"nyc3","name":"New York 3","available":true},{"slug":"ams3","name":"Amsterdam 3","available":false},
            {"slug":"xyz1","name":"Nowhere"},{"slug":"SGP1"}]}
            """);

        var regions = await VmProviderRegionDiscovery.GetRegionsAsync(new HttpClient(handler), CloudProvider.DigitalOcean, " tok ");

        // Regions marked unavailable or with an unknown slug are dropped, a missing available flag
        // keeps the region, a missing name falls back to the slug, and SGP1 keeps its case while
        // still matching Singapore.
        Assert.Equal("nyc3|New York 3|US|United States;SGP1|SGP1|SG|Singapore", Names(regions));
        // The token is trimmed before it goes into the Bearer header.
        Assert.Equal("Bearer tok", handler.Requests.Single().Headers.Authorization!.ToString());
    }

    [Fact]
    public async Task DigitalOcean_WithoutTokenSendsNothing()
    {
        var handler = Answering("api.digitalocean.com", "{}");

        var regions = await VmProviderRegionDiscovery.GetRegionsAsync(new HttpClient(handler), CloudProvider.DigitalOcean);

        // Without a token, DigitalOcean is never called and the built-in list is returned.
        Assert.Empty(handler.Requests);
        Assert.Equal(Names(VmProviderRegionDiscovery.GetStaticRegions(CloudProvider.DigitalOcean)), Names(regions));
    }

    [Fact]
    public async Task Azure_KeepsTheKnownVmRegions()
    {
        var handler = Answering("management.azure.com", """
            {"resourceTypes":[{"resourceType":"availabilitySets","locations":["Brazil South"]},
            {"resourceType":"virtualMachines","locations":["east us","West Europe","Mars Central"]}]}
            """);

        var regions = await VmProviderRegionDiscovery.GetRegionsAsync(new HttpClient(handler), CloudProvider.Azure);

        // Only the virtualMachines entry counts. Names match the built-in table ignoring case, so
        // Mars Central is dropped, and the result keeps the live order.
        Assert.Equal("eastus|East US|US|United States;westeurope|West Europe|NL|Netherlands", Names(regions));
    }

    public static TheoryData<CloudProvider, Handler> Failures()
    {
        var data = new TheoryData<CloudProvider, Handler>();
        foreach (var (provider, host) in new[] { (CloudProvider.Vultr, "api.vultr.com"), (CloudProvider.DigitalOcean, "api.digitalocean.com"), (CloudProvider.Azure, "management.azure.com") })
        {
            data.Add(provider, Answering(host, "{}", HttpStatusCode.InternalServerError));
            data.Add(provider, Answering(host, "not json"));
            data.Add(provider, Answering(host, """{"regions":[]}"""));
            data.Add(provider, new Handler(async (_, token) =>
            {
                // Waits until the client's 100 ms timeout cancels the token, acting as a server
                // that never answers.
                await Task.Delay(Timeout.Infinite, token);
                return new HttpResponseMessage();
            }));
        }
        return data;
    }

    [Theory]
    [MemberData(nameof(Failures))]
    public async Task Failures_GiveTheBuiltInList(CloudProvider provider, Handler handler)
    {
        var client = new HttpClient(handler) { Timeout = TimeSpan.FromMilliseconds(100) };

        var regions = await VmProviderRegionDiscovery.GetRegionsAsync(client, provider, "tok");

        // Exactly one request means the fallback comes without any retry.
        Assert.Single(handler.Requests);
        Assert.NotEmpty(regions);
        Assert.Equal(Names(VmProviderRegionDiscovery.GetStaticRegions(provider)), Names(regions));
    }

    [Fact]
    public async Task UnknownProvider_GivesNoRegions()
    {
        // A provider value outside the enum gives empty lists rather than throwing.
        Assert.Empty(await VmProviderRegionDiscovery.GetRegionsAsync(new HttpClient(), (CloudProvider)99));
        Assert.Empty(VmProviderRegionDiscovery.GetStaticRegions((CloudProvider)99));
    }
}
