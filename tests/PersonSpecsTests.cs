/*
 * Tests the computed text and size properties of PersonSpecs_DTO, copying through with, and the
 * JSON round trip. The constructor pins the culture so that decimal texts such as 2.50 GB use a
 * point; it runs before every test because xUnit makes a new instance for each.
 */
using System.Globalization;
using System.Text.Json;
using selvedex.gc.dto;

namespace selvedex.gc.dto.Tests;

public class PersonSpecsTests
{
    public PersonSpecsTests() => CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;

    [Theory]
    [InlineData(999, "999 MB", "999 MB")]
    [InlineData(1_000, "1.00 GB", "1 GB")]
    [InlineData(2_500, "2.50 GB", "2 GB")]
    [InlineData(1_000_000, "1.00 TB", "1 TB")]
    public void TrafficSizeTexts(long megabytes, string twoDecimals, string whole)
    {
        var person = new PersonSpecs_DTO
        {
            MaxTraffic = megabytes, TransferedOutTraffic = megabytes, TransferedInTraffic = megabytes,
            BounusAdsTraffic = megabytes, InTransferTraffic = megabytes, DailyTraffic = megabytes,
            RemainingTraffic = megabytes, DeductTraffic = megabytes
        };

        // Sizes use decimal units, 1,000 MB per GB and 1,000,000 MB per TB. These five texts keep
        // two decimals while the daily text drops the fraction, so 2,500 MB reads 2.50 GB here but
        // 2 GB for daily traffic.
        Assert.All(new[] { person.MaxTrafficFormatted, person.TransferedOutTrafficFormatted, person.TransferedInTrafficFormatted,
            person.BounusAdsTrafficFormatted, person.InTransferTrafficFormatted }, text => Assert.Equal(twoDecimals, text));
        Assert.Equal(whole, person.DailyTrafficFormatted);
        // The GB numbers follow integer division, so 999 MB gives 0 and 2,500 MB gives 2.
        Assert.All(new[] { person.MaxTrafficInGB, person.RemainingTrafficInGB, person.TransferedOutTrafficInInGB, person.TransferedInTrafficInGB,
            person.BounusAdsTrafficInGB, person.DeductTrafficInGB, person.InTransferTrafficInGB, person.DailyTrafficInGB }, gb => Assert.Equal(megabytes / 1_000, gb));
    }

    /// <summary>
    /// The plan type is checked before the amount: Unlimited and Free read Loyalty-Based at the
    /// tested amounts, Premium and Flex read Unlimited at zero, and other amounts are shown in
    /// whole units.
    /// </summary>
    [Theory]
    [InlineData(3_000_000, PlanType.Gigify, "3 TB")]
    [InlineData(45_000, PlanType.Premium, "45 GB")]
    [InlineData(500, PlanType.Flex, "500 MB")]
    [InlineData(0, PlanType.Premium, "Unlimited")]
    [InlineData(0, PlanType.Flex, "Unlimited")]
    [InlineData(0, PlanType.Unlimited, "Loyalty-Based")]
    [InlineData(-5, PlanType.Free, "Loyalty-Based")]
    public void RemainingTrafficFormatted(long remaining, PlanType plan, string expected)
    {
        var person = new PersonSpecs_DTO { RemainingTraffic = remaining, CurrentPlanType = plan };

        Assert.Equal(expected, person.RemainingTrafficFormatted);
    }

    [Fact]
    public void ExpirationTexts()
    {
        // The extra hour keeps the whole remaining days at 10 while the test runs; with exactly
        // ten days, the passing time could drop the text to 9.
        var expires = DateTimeOffset.UtcNow.AddDays(10).AddHours(1);
        var person = new PersonSpecs_DTO { CurrentPlanType = PlanType.Gigify, PlanExpirationDate = expires, MaxClient = 5, LinkedDevicesCount = 2 };

        Assert.Equal("10 days", person.RemainingDaysFormated);
        Assert.Equal(expires.ToString("D"), person.FormattedExpirationDate);
        // Remaining users are MaxClient minus LinkedDevicesCount, 5 - 2 = 3.
        Assert.Equal("3 user", person.RemainingClientFormated);
        Assert.True(person.IsGigifyPlan && !person.IsFreePlan && !person.IsPremiumPlan && !person.IsFlexPlan);

        // A reseller sees Unlimited as the expiry date but still the real remaining days; the
        // Unlimited plan shows Unlimited for both.
        var reseller = person with { IsReseller = true };
        Assert.Equal("Unlimited", reseller.FormattedExpirationDate);
        Assert.Equal("10 days", reseller.RemainingDaysFormated);

        var unlimited = person with { CurrentPlanType = PlanType.Unlimited };
        Assert.Equal("Unlimited", unlimited.FormattedExpirationDate);
        Assert.Equal("Unlimited", unlimited.RemainingDaysFormated);
    }

    [Fact]
    public void WithCopy_KeepsIdAndEveryValue()
    {
        var person = new PersonSpecs_DTO();
        // Every writable property gets a non-default value, init-only ones too because reflection
        // can set them, so the copy check covers all of them.
        foreach (var property in typeof(PersonSpecs_DTO).GetProperties().Where(p => p.CanWrite))
        {
            var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            // Each enum takes its second member, so every enum needs at least two; any type not
            // listed here must accept conversion from the integer 7.
            object value = type == typeof(string) ? "x"
                : type == typeof(bool) ? true
                : type.IsEnum ? Enum.GetValues(type).GetValue(1)!
                : type == typeof(Guid) ? Guid.NewGuid()
                : type == typeof(DateTime) ? new DateTime(2030, 1, 2)
                : type == typeof(DateTimeOffset) ? new DateTimeOffset(2030, 1, 2, 0, 0, 0, TimeSpan.Zero)
                : type == typeof(string[]) ? new[] { "x" }
                : type == typeof(Dictionary<string, string>) ? new Dictionary<string, string> { ["k"] = "v" }
                : Convert.ChangeType(7, type);
            property.SetValue(person, value);
        }

        // with copies each property, collections by reference, so record equality holds and Id
        // stays the same.
        var copy = person with { };

        Assert.Equal(person.Id, copy.Id);
        Assert.Equal(person, copy);
    }

    [Fact]
    public void Json_WritesEnumsAsNamesAndReadsThemBack()
    {
        var person = new PersonSpecs_DTO
        {
            Gender = GenderType.female, CurrentPlanType = PlanType.Flex, ResellerTier = ResellerTier.Gold,
            ResellerMode = ResellerMode.Merchant, MaxTraffic = 2_000, PurchaseFrequency = BillingCycle.Yearly
        };

        // Serialize is called without options, so the camel-case names and the enum names come
        // from the type itself; PurchaseFrequency is still written as its number, 2 for Yearly,
        // and computed texts are written as well.
        var json = JsonSerializer.Serialize(person);
        var back = JsonSerializer.Deserialize<PersonSpecs_DTO>(json)!;

        foreach (var pair in new[] { "\"gender\":\"female\"", "\"currentPlanType\":\"Flex\"", "\"resellerTier\":\"Gold\"",
            "\"resellerMode\":\"Merchant\"", "\"purchaseFrequency\":2", "\"maxTrafficFormatted\":\"2.00 GB\"", "\"isFlexPlan\":true" })
        {
            Assert.Contains(pair, json);
        }
        Assert.Equal((person.Id, GenderType.female, PlanType.Flex, ResellerTier.Gold, ResellerMode.Merchant, BillingCycle.Yearly),
            (back.Id, back.Gender, back.CurrentPlanType, back.ResellerTier, back.ResellerMode, back.PurchaseFrequency));
        // A new instance starts with ResellerMode set to Distributor.
        Assert.Equal(ResellerMode.Distributor, new PersonSpecs_DTO().ResellerMode);
    }
}
