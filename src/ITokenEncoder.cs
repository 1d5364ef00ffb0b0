namespace selvedex.gc.dto;

/// <summary>
/// Encodes and decodes token payloads.
/// </summary>
public interface ITokenEncoder
{
    /// <summary>
    /// Creates a token from the given token type prefix and payload.
    /// </summary>
    /// <param name="tokenType">The type of token to create.</param>
    /// <param name="payloadNumbers">Payload values.</param>
    /// <returns>The encoded token.</returns>
    string Create(TokenType tokenType, params int[] payloadNumbers);
  
    /// <summary>
    /// Prefer this over GetTokenType and GetPayloadNumbers when the token may be malformed.
    /// </summary>
    bool TryParse(string token, out TokenType tokenType, out int[] payloadNumbers);

    /// <summary>
    /// Returns the type encoded in the token.
    /// </summary>
    TokenType GetTokenType(string token);

    /// <summary>
    /// Returns the numbers passed to Create for this token.
    /// </summary>
    int[] GetPayloadNumbers(string token);
}
