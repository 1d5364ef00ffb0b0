/*
 * Checks the JSON wire shape of the DTOs with default serializer options, by serializing them and
 * parsing literal JSON, so any change to their attributes fails a test; a second test checks that
 * HubActions values stay unique.
 */
using System.Text.Json;
using selvedex.gc.dto;

namespace selvedex.gc.dto.Tests;

public class WireContractTests
{
    [Fact]
    public void Dtos_KeepTheirPinnedNamesAndConverters()
    {
        var quote = new VmPriceQuote_DTO { Tier = VmSizeTier_DTO.Pro, SkuId = "s1" };
        var quoteJson = JsonSerializer.Serialize(quote);
        // Both the key and the enum value are pinned: Pro must travel as its name, not its number.
        Assert.Contains("\"tier\":\"Pro\"", quoteJson);
        Assert.Equal(VmSizeTier_DTO.Pro, JsonSerializer.Deserialize<VmPriceQuote_DTO>(quoteJson)!.Tier);

        Assert.Equal("\"OnHold\"", JsonSerializer.Serialize(SubscriptionState.OnHold));
        Assert.Equal(SubscriptionState.Revoked, JsonSerializer.Deserialize<SubscriptionState>("\"Revoked\""));

        var entry = new TradeLedgerEntry_DTO { Id = Guid.NewGuid(), CustomerId = Guid.NewGuid(), Amount = 12.5m, Declaration = "d" };
        var entryJson = JsonSerializer.Serialize(entry);
        // CustomerId is never written, so a round trip gives back the same record with Guid.Empty
        // in that field.
        Assert.DoesNotContain("customerId", entryJson);
        Assert.Equal(entry with { CustomerId = Guid.Empty }, JsonSerializer.Deserialize<TradeLedgerEntry_DTO>(entryJson));

        // When roles are absent they default to user, but an explicit null stays null.
        Assert.Equal(new[] { "user" }, JsonSerializer.Deserialize<Cred_DTO>("""{"user":"u","isPermanent":true}""")!.Roles);
        Assert.Null(JsonSerializer.Deserialize<Cred_DTO>("""{"roles":null}""")!.Roles);

        var transfer = JsonSerializer.Deserialize<TransferTraffic_DTO>("""{"isExpierd":true,"allowedDayes":3,"trafficAmount":500}""")!;
        Assert.Equal((true, 3, 500L), (transfer.IsExpierd, transfer.AllowedDayes, transfer.TrafficAmount));
        Assert.Empty(transfer.NodeTags);
    }

    [Fact]
    public void HubActions_EachNumberNamesOneAction()
    {
        // If two members shared a number, Distinct would return a smaller count than the array
        // length.
        var numbers = Enum.GetValues<HubActions>().Select(action => (int)action).ToArray();
        Assert.Equal(numbers.Length, numbers.Distinct().Count());
    }
}
