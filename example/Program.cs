/*
 * Runs one sample call against each helper in turn and prints the result. Some results feed the
 * next call: the token just created goes into TryParse, and the suggested currency text goes into
 * the symbol lookup. Apart from that the blocks are independent, so any one can be removed on its
 * own.
 */
using selvedex.gc.dto;
using selvedex.gc.dto.Provisioning;

// Calls the library's jobs without any network and prints what they return.
var generator = new BogusDataGenerator();
foreach (var product in generator.GetFakeProductsList(3))
{
    Console.WriteLine($"Product {product.Name}: {product.PlanType}, {product.DefaultPrice} {product.DefaultCurrency}, {product.Channels}");
}

var payment = generator.GetFakeGooglePlayPayment();
Console.WriteLine($"Payment {payment.PaymentId}: {payment.PaymentAmount:F2} via {payment.SalesChannel}, token {payment.purchaseToken}");

var promo = generator.GetFakePercentagePromoCode("WELCOME10", 10);
Console.WriteLine($"Promo {promo.Code}: {promo.DiscountValue} {promo.DiscountType}, {promo.Status}");

// TryParse's success flag is ignored here; for a token made by Create it gives back Referral and
// the payload abc123.
var token = UnifiedToken.Create(TokenType.Referral, "abc123");
UnifiedToken.TryParse(token, out var tokenType, out var payload);
Console.WriteLine($"Token {token}: {UnifiedToken.GetDescription(tokenType)}, payload {payload}");

var messageType = MessageTypeMapper.GetMessageTypeString(VmCommand.Start);
Console.WriteLine($"Message type {messageType} parses back to {MessageTypeMapper.ParseMessageTypeString(messageType)}");

// SuggestCurrency returns the code as text, and an empty string for a country it does not know;
// Enum.Parse throws on that, so this line only works for a country the locale table lists.
var currency = CountryLocale.SuggestCurrency("DE");
Console.WriteLine($"DE: language {CountryLocale.SuggestLanguage("DE")}, currency {currency} {CurrencySymbols.Symbols[Enum.Parse<CurrencyCode>(currency)]}");

Console.WriteLine($"1500 MB is {TrafficUnits_DTO.FormatMb(1500)}");
// The sum is taken per direction: sent 100 + 50 = 150, received 250 + 50 = 300, so Total is 450.
var traffic = new Traffic_DTO(100, 250) + new Traffic_DTO(50, 50);
Console.WriteLine($"Traffic sum: sent {traffic.Sent}, received {traffic.Received}, total {traffic.Total}");

foreach (var provider in Enum.GetValues<CloudProvider>())
{
    var regions = VmProviderRegionDiscovery.GetStaticRegions(provider);
    // regions[0] needs a non-empty list, and the built-in table of each listed provider gives one.
    Console.WriteLine($"{provider}: {regions.Count} regions, e.g. {regions[0].RegionName} ({regions[0].CountryName})");
}

var person = new PersonSpecs_DTO { CurrentPlanType = PlanType.Gigify, MaxTraffic = 25_000, RemainingTraffic = 12_500 };
Console.WriteLine($"Person: max {person.MaxTrafficFormatted}, remaining {person.RemainingTrafficFormatted}");
