/*
 * Tests token texts made of a prefix letter, a dash and a payload: building, parsing, prefix
 * checks and payload extraction, including blank, unknown and legacy inputs.
 */
using selvedex.gc.dto;

namespace selvedex.gc.dto.Tests;

public class UnifiedTokenTests
{
    [Fact]
    public void CreateThenTryParse_GivesBackTypeAndPayload()
    {
        var token = UnifiedToken.Create(TokenType.ConfirmedTransfer, "a-b");

        // The token is split at its first dash only, so a payload may itself contain dashes.
        Assert.Equal("C-a-b", token);
        Assert.True(UnifiedToken.TryParse(token, out var type, out var payload));
        Assert.Equal((TokenType.ConfirmedTransfer, "a-b"), (type, payload));
        Assert.Equal('C', UnifiedToken.GetPrefix(type));
        Assert.Equal("Confirmed Transfer", UnifiedToken.GetDescription(type));
        Assert.Null(UnifiedToken.GetPrefix(TokenType.Unknown));
        Assert.Equal("Unknown Token", UnifiedToken.GetDescription(TokenType.Unknown));
    }

    [Fact]
    public void TryParse_Branches()
    {
        // Parsing trims the text and accepts the prefix letter in either case.
        Assert.True(UnifiedToken.TryParse("  r-xyz ", out var type, out var payload));
        Assert.Equal((TokenType.Referral, "xyz"), (type, payload));

        // Text without a known prefix still parses, as Unknown with the whole text as its payload;
        // only blank input, or a prefix followed by an empty payload, fails.
        Assert.True(UnifiedToken.TryParse("legacy-token", out type, out payload));
        Assert.Equal((TokenType.Unknown, "legacy-token"), (type, payload));

        Assert.False(UnifiedToken.TryParse("  ", out _, out payload));
        Assert.Equal("", payload);
        Assert.False(UnifiedToken.TryParse("T-", out _, out _));
    }

    [Theory]
    [InlineData("T-abc", TokenType.TrafficTransfer)]
    [InlineData("T-", TokenType.Unknown)]
    [InlineData("", TokenType.Unknown)]
    [InlineData("abc", TokenType.Unknown)]
    public void GetTokenType(string token, TokenType expected)
    {
        Assert.Equal(expected, UnifiedToken.GetTokenType(token));
    }

    [Fact]
    public void Create_RejectsBlankPayloadAndUnknownType()
    {
        Assert.Throws<ArgumentException>(() => UnifiedToken.Create(TokenType.Link, " "));
        Assert.Throws<ArgumentException>(() => UnifiedToken.Create(TokenType.Unknown, "abc"));
    }

    [Fact]
    public void HasValidPrefixAndGetPayload()
    {
        Assert.True(UnifiedToken.HasValidPrefix("b-1"));
        // Unlike parsing, HasValidPrefix does not trim and rejects unknown letters, though lower
        // case passes.
        Assert.False(UnifiedToken.HasValidPrefix(" B-1"));
        Assert.False(UnifiedToken.HasValidPrefix("X-1"));
        Assert.Equal("1", UnifiedToken.GetPayload(" F-1 "));
        // With an empty payload, GetPayload returns the trimmed text unchanged, and for null it
        // returns an empty string.
        Assert.Equal("T-", UnifiedToken.GetPayload(" T- "));
        Assert.Equal("", UnifiedToken.GetPayload(null!));
    }
}
