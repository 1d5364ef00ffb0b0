/*
 * Builds and reads tokens shaped as prefix letter, hyphen, payload, with one letter for each
 * listed token type. Strings without a known prefix are still accepted as legacy tokens: the whole
 * text is the payload and the type is Unknown. The reverse map is built from the forward one, so
 * the letters must stay unique or type initialization fails.
 */
using System;
using System.Text.Json;
using System.Linq;

namespace selvedex.gc.dto;

public static class UnifiedToken
{
    public const char Separator = '-';
    
    // Token type to prefix mapping
    private static readonly Dictionary<TokenType, char> TypePrefixes = new()
    {
        { TokenType.TrafficTransfer, 'T' },
        { TokenType.MultiClaim, 'M' },
        { TokenType.Link, 'L' },
        { TokenType.Beacon, 'B' },
        { TokenType.FreeTraffic, 'F' },
        { TokenType.ConfirmedTransfer, 'C' },
        { TokenType.Referral, 'R' }
    };

    // Prefix to token type reverse mapping
    private static readonly Dictionary<char, TokenType> PrefixToType = 
        TypePrefixes.ToDictionary(kvp => kvp.Value, kvp => kvp.Key);

    /// <summary>
    /// For example, Create(TokenType.Referral, "abc") returns "R-abc". The payload is not trimmed
    /// here, but TryParse trims the whole token, so trailing spaces in a payload are lost on the
    /// way back.
    /// </summary>
    public static string Create(TokenType tokenType, string encodedPayload)
    {
        if (string.IsNullOrWhiteSpace(encodedPayload))
            throw new ArgumentException("Encoded payload cannot be null or empty", nameof(encodedPayload));
            
        if (!TypePrefixes.TryGetValue(tokenType, out var prefix))
            throw new ArgumentException($"Unknown token type: {tokenType}", nameof(tokenType));
            
        return $"{prefix}{Separator}{encodedPayload}";
    }

    public static bool TryParse(string token, out TokenType tokenType, out string payload)
    {
        tokenType = TokenType.Unknown;
        payload = string.Empty;

        if (string.IsNullOrWhiteSpace(token))
            return false;

        // Trim whitespace
        token = token.Trim();

        // Check for prefix pattern: "X-encodedPayload"
        var separatorIndex = token.IndexOf(Separator);
        // Only the first hyphen counts, so "R-a-b" yields the payload "a-b".
        if (separatorIndex == 1) // Must be at position 1 (X-payload)
        {
            var prefix = token[0];
            // Lowercase letters are accepted, so "r-x" reads as Referral.
            if (PrefixToType.TryGetValue(char.ToUpperInvariant(prefix), out tokenType))
            {
                payload = token.Length > 2 ? token.Substring(separatorIndex + 1) : string.Empty;
                // A bare "R-" returns false, but tokenType is already set to Referral.
                return !string.IsNullOrEmpty(payload);
            }
        }
        
        // Legacy support: the whole token is the payload
        payload = token;
        // This reset is needed because a failed PrefixToType lookup writes default(TokenType) into
        // tokenType. An unknown prefix such as "Q-xyz" returns true, with the whole text as the
        // payload.
        tokenType = TokenType.Unknown;
        return true;
    }

    public static TokenType GetTokenType(string token)
    {
        return TryParse(token, out var tokenType, out _) ? tokenType : TokenType.Unknown;
    }

    /// <summary>
    /// Falls back to the trimmed token only when TryParse fails, so a bare "R-" comes back as "R-"
    /// and null comes back as an empty string.
    /// </summary>
    public static string GetPayload(string token)
    {
        if (TryParse(token, out _, out var payload))
        {
            return payload;
        }
        return token?.Trim() ?? string.Empty;
    }
    
    /// <summary>
    /// Checks if a token has a valid prefix
    /// </summary>
    public static bool HasValidPrefix(string token)
    {
        // Stricter than TryParse: there is no trimming, so " R-x" fails here even though TryParse
        // accepts it, and at least one payload character is required.
        if (string.IsNullOrWhiteSpace(token) || token.Length < 3)
            return false;
            
        return token[1] == Separator && PrefixToType.ContainsKey(char.ToUpperInvariant(token[0]));
    }
    
    /// <summary>
    /// Gets the prefix character for a token type
    /// </summary>
    public static char? GetPrefix(TokenType tokenType)
    {
        return TypePrefixes.TryGetValue(tokenType, out var prefix) ? prefix : null;
    }

    /// <summary>
    /// Get human-readable description for token type
    /// </summary>
    public static string GetDescription(TokenType tokenType)
    {
        return tokenType switch
        {
            TokenType.TrafficTransfer => "Traffic Transfer",
            TokenType.MultiClaim => "Multi-Claim Token",
            TokenType.Link => "Device Link",
            TokenType.Beacon => "Beacon Token",
            TokenType.FreeTraffic => "Free Traffic",
            TokenType.ConfirmedTransfer => "Confirmed Transfer",
            TokenType.Referral => "Referral Code",
            _ => "Unknown Token"
        };
    }
}
