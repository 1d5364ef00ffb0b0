/*
 * Tests the small lookup and formatting helpers: message-type text in both directions, country
 * locale lookup, currency symbols, megabyte formatting, and the traffic value type's arithmetic
 * and equality. Each test builds its own values or calls static methods, so the tests share no
 * state.
 */
using selvedex.gc.dto;
using selvedex.gc.dto.Core;
using selvedex.gc.dto.DomainManagement;
using selvedex.gc.dto.Infrastructure;
using selvedex.gc.dto.Provisioning;

namespace selvedex.gc.dto.Tests;

public class HelperTests
{
    [Fact]
    public void MessageTypeMapper_EveryMappedEnumRoundTrips()
    {
        Type[] types =
        {
            typeof(VmCommand), typeof(VmEvent), typeof(DomainCommand), typeof(DnsCommand),
            typeof(TemplateCommand), typeof(BootstrapCommand), typeof(ComposeCommand), typeof(VmDnsCommand),
            typeof(AccountDomainCommand), typeof(TrafficCommand), typeof(TrafficEvent), typeof(CoreMessage),
            typeof(PaymentCommand), typeof(PaymentEvent)
        };

        // Every member of every listed enum must format as TypeName.Member and parse back to an
        // equal boxed value; an enum missing from this list is not checked here.
        foreach (var value in types.SelectMany(type => Enum.GetValues(type).Cast<object>()))
        {
            var text = MessageTypeMapper.GetMessageTypeString(value);
            Assert.Equal($"{value.GetType().Name}.{value}", text);
            Assert.Equal(value, MessageTypeMapper.ParseMessageTypeString(text));
        }
    }

    /// <summary>
    /// Four rejected forms: no dot, more than one dot, an enum the mapper does not list, and a
    /// member name the enum lacks.
    /// </summary>
    [Theory]
    [InlineData("VmCommand")]
    [InlineData("VmCommand.Start.Now")]
    [InlineData("FqdnPoolCommand.Start")]
    [InlineData("VmCommand.Launch")]
    public void MessageTypeMapper_ParseRejects(string text)
    {
        Assert.Throws<ArgumentException>(() => MessageTypeMapper.ParseMessageTypeString(text));
    }

    [Fact]
    public void MessageTypeMapper_UnlistedEnumThrows()
    {
        Assert.Throws<ArgumentException>(() => MessageTypeMapper.GetMessageTypeString(FqdnPoolCommand.Assign));
    }

    [Fact]
    public void CountryLocale_TrimsAndIgnoresCase()
    {
        Assert.Equal("de", CountryLocale.SuggestLanguage(" de "));
        Assert.Equal("EUR", CountryLocale.SuggestCurrency(" de "));
    }

    [Theory]
    [InlineData("ZZ")]
    [InlineData(" ")]
    [InlineData(null)]
    public void CountryLocale_UnknownGivesEmpty(string? code)
    {
        // Unknown, blank and null codes all return false, set both outputs to empty strings, and
        // throw nothing.
        Assert.False(CountryLocale.TryGet(code!, out var language, out var currency));
        Assert.Equal(("", ""), (language, currency));
        Assert.Equal("", CountryLocale.SuggestCurrency(code!));
    }

    [Fact]
    public void CurrencySymbols_EveryCurrencyHasASymbol()
    {
        Assert.All(Enum.GetValues<CurrencyCode>(), code => Assert.NotEmpty(CurrencySymbols.Symbols[code]));
    }

    [Theory]
    [InlineData(999, "999 MB")]
    [InlineData(1000, "1.0 GB")]
    [InlineData(1550, "1.6 GB")]
    [InlineData(-5, "0 MB")]
    public void TrafficUnits_FormatMb(long megabytes, string expected)
    {
        Assert.Equal(expected, TrafficUnits_DTO.FormatMb(megabytes));
    }

    [Fact]
    public void Traffic_Arithmetic()
    {
        var a = new Traffic_DTO(5, 3);
        var b = new Traffic_DTO(7, 1);

        Assert.Equal(new Traffic_DTO(12, 4), a + b);
        // Subtraction is per direction and may go negative: 5 - 7 gives -2 sent.
        Assert.Equal(new Traffic_DTO(-2, 2), a - b);
        Assert.Equal(16, (a + b).Total);
        // Add changes the left value in place, whereas + left a unchanged.
        a.Add(b);
        Assert.Equal(new Traffic_DTO(12, 4), a);
    }

    [Fact]
    public void Traffic_EqualityHashAndClone()
    {
        var a = new Traffic_DTO(5, 3);
        var clone = a.Clone();

        // Clone gives an equal but separate object, so changing the clone leaves the original as
        // it was; == compares values and copes with null on either side.
        Assert.True(a == clone && !ReferenceEquals(a, clone));
        Assert.Equal(a.GetHashCode(), clone.GetHashCode());
        clone.Sent = 9;
        Assert.Equal(5, a.Sent);
        Assert.True(a != clone);
        Assert.False(a == null);
        Assert.True((Traffic_DTO?)null == null);
        Assert.False(a.Equals((object?)null));
    }
}
