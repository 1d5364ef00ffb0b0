/*
 * Suggests a default language and currency for a country code by looking it up in one fixed,
 * case-insensitive table. SuggestLanguage and SuggestCurrency are thin wrappers over TryGet, which
 * trims the input and reads both values in one lookup. The wrappers turn a miss into an empty
 * string, so their callers cannot tell an unknown country from a blank one. The table is built
 * once when the class is first used, and nothing in the class writes to it afterwards.
 */
namespace selvedex.gc.dto;

/// <summary>
/// Keys are two-letter country codes compared with OrdinalIgnoreCase, so "de" and "DE" hit the same
/// entry. Each value pairs a lowercase two-letter language code with a three-letter currency code.
/// One language is picked per country even where several are spoken. Many countries share a
/// currency (EUR, USD, XOF), so the table cannot be read backwards from currency to country.
/// </summary>
public static class CountryLocale
{
    // country -> (language, currency)
    private static readonly Dictionary<string, (string lang, string curr)> _map = new(StringComparer.OrdinalIgnoreCase)
    {
        // ---------- Middle East & Central Asia ----------
        ["IR"] = ("fa", "IRR"),
        ["AF"] = ("fa", "AFN"),
        ["TJ"] = ("fa", "TJS"),   // Tajik language/TJS
        ["IQ"] = ("ar", "IQD"),
        ["SA"] = ("ar", "SAR"),
        ["AE"] = ("ar", "AED"),
        ["EG"] = ("ar", "EGP"),
        ["QA"] = ("ar", "QAR"),
        ["KW"] = ("ar", "KWD"),
        ["BH"] = ("ar", "BHD"),
        ["OM"] = ("ar", "OMR"),
        ["JO"] = ("ar", "JOD"),
        ["LB"] = ("ar", "LBP"),
        ["SY"] = ("ar", "SYP"),
        ["YE"] = ("ar", "YER"),
        ["TR"] = ("tr", "TRY"),
        ["AZ"] = ("az", "AZN"),
        ["AM"] = ("hy", "AMD"),
        ["GE"] = ("ka", "GEL"),
        ["KZ"] = ("kk", "KZT"),
        ["UZ"] = ("uz", "UZS"),
        ["TM"] = ("tk", "TMT"),
        ["KG"] = ("ky", "KGS"),

        // ---------- English-speaking, Africa & South Asia ----------
        ["US"] = ("en", "USD"),
        ["GB"] = ("en", "GBP"),
        ["CA"] = ("en", "CAD"),
        ["AU"] = ("en", "AUD"),
        ["NZ"] = ("en", "NZD"),
        ["ZA"] = ("en", "ZAR"),
        ["NG"] = ("en", "NGN"),
        ["KE"] = ("sw", "KES"),
        ["GH"] = ("en", "GHS"),
        ["PH"] = ("en", "PHP"),
        ["SG"] = ("en", "SGD"),
        ["PK"] = ("ur", "PKR"),
        ["BD"] = ("bn", "BDT"),
        ["IN"] = ("hi", "INR"),
        ["LK"] = ("si", "LKR"),

        // ---------- Europe (EUR members) ----------
        ["DE"] = ("de", "EUR"),
        ["AT"] = ("de", "EUR"),
        ["CH"] = ("de", "CHF"),
        ["FR"] = ("fr", "EUR"),
        ["BE"] = ("nl", "EUR"),   // NL primary; FR also common
        ["NL"] = ("nl", "EUR"),
        ["LU"] = ("fr", "EUR"),   // or "de"/"lb"
        ["ES"] = ("es", "EUR"),
        ["IT"] = ("it", "EUR"),
        ["PT"] = ("pt", "EUR"),
        ["GR"] = ("el", "EUR"),
        ["FI"] = ("fi", "EUR"),
        ["IE"] = ("en", "EUR"),
        ["MT"] = ("mt", "EUR"),
        ["CY"] = ("el", "EUR"),   // or "tr" for Northern Cyprus
        // ---------- Europe (other) ----------
        ["SE"] = ("sv", "SEK"),
        ["NO"] = ("no", "NOK"),
        ["DK"] = ("da", "DKK"),
        ["IS"] = ("is", "ISK"),
        ["EE"] = ("et", "EUR"),
        ["LV"] = ("lv", "EUR"),
        ["LT"] = ("lt", "EUR"),
        ["PL"] = ("pl", "PLN"),
        ["CZ"] = ("cs", "CZK"),
        ["SK"] = ("sk", "EUR"),
        ["HU"] = ("hu", "HUF"),
        ["RO"] = ("ro", "RON"),
        ["BG"] = ("bg", "BGN"),
        ["HR"] = ("hr", "EUR"),
        ["SI"] = ("sl", "EUR"),
        ["RS"] = ("sr", "RSD"),
        ["UA"] = ("uk", "UAH"),
        ["RU"] = ("ru", "RUB"),
        ["BY"] = ("be", "BYN"),
        ["MD"] = ("ro", "MDL"),   // Moldova (ro for bank/UI)
        ["AL"] = ("sq", "ALL"),
        ["MK"] = ("mk", "MKD"),
        ["BA"] = ("bs", "BAM"),
        ["ME"] = ("sr", "EUR"),
        ["XK"] = ("sq", "EUR"),   // Kosovo uses EUR; en also common

        // EA
        ["CN"] = ("zh", "CNY"),
        ["HK"] = ("zh", "HKD"),
        ["TW"] = ("zh", "TWD"),
        ["MO"] = ("zh", "MOP"),
        ["JP"] = ("ja", "JPY"),
        ["KR"] = ("ko", "KRW"),
        ["MN"] = ("mn", "MNT"),
        ["TH"] = ("th", "THB"),
        ["VN"] = ("vi", "VND"),
        ["ID"] = ("id", "IDR"),
        ["MY"] = ("ms", "MYR"),
        ["MM"] = ("my", "MMK"),
        ["KH"] = ("km", "KHR"),
        ["LA"] = ("lo", "LAK"),
        ["BN"] = ("ms", "BND"),
        ["NP"] = ("ne", "NPR"),
        ["BT"] = ("dz", "BTN"),
        ["MV"] = ("dv", "MVR"),

        // LATAM & Caribbean
        ["BR"] = ("pt", "BRL"),
        ["MX"] = ("es", "MXN"),
        ["AR"] = ("es", "ARS"),
        ["CO"] = ("es", "COP"),
        ["CL"] = ("es", "CLP"),
        ["PE"] = ("es", "PEN"),
        ["VE"] = ("es", "VES"),
        ["EC"] = ("es", "USD"), // Ecuador uses USD
        ["BO"] = ("es", "BOB"),
        ["PY"] = ("es", "PYG"),
        ["UY"] = ("es", "UYU"),
        ["GT"] = ("es", "GTQ"),
        ["HN"] = ("es", "HNL"),
        ["SV"] = ("es", "USD"), // El Salvador uses USD
        ["NI"] = ("es", "NIO"),
        ["CR"] = ("es", "CRC"),
        ["PA"] = ("es", "USD"), // Panama uses USD
        ["CU"] = ("es", "CUP"),
        ["DO"] = ("es", "DOP"),
        ["PR"] = ("es", "USD"), // PR uses USD

        // ---------- North Africa & Sahel ----------
        ["MA"] = ("ar", "MAD"),
        ["DZ"] = ("ar", "DZD"),
        ["TN"] = ("ar", "TND"),
        ["LY"] = ("ar", "LYD"),
        ["SD"] = ("ar", "SDG"),
        ["ET"] = ("am", "ETB"), // Amharic

        // ---------- Sub-Saharan Africa (EAC/others) ----------
        ["TZ"] = ("sw", "TZS"),
        ["UG"] = ("en", "UGX"),
        ["ZM"] = ("en", "ZMW"),
        ["ZW"] = ("en", "ZWL"),
        ["RW"] = ("rw", "RWF"),
        ["MZ"] = ("pt", "MZN"),
        ["AO"] = ("pt", "AOA"),

        // ---------- West/Central Africa ----------
        ["SN"] = ("fr", "XOF"),
        ["CI"] = ("fr", "XOF"),
        ["CM"] = ("fr", "XAF"),

        // ---------- Pacific ----------
        ["FJ"] = ("en", "FJD"),
        ["PG"] = ("en", "PGK"),
        ["WS"] = ("sm", "WST") // Samoan
    };

    /// <summary>
    /// Returns the language part of the entry or an empty string; for example " at " is trimmed to
    /// "AT" and gives "de".
    /// </summary>
    public static string SuggestLanguage(string countryCode)
        => TryGet(countryCode, out var lang, out _) ? lang : string.Empty;

    /// <summary>
    /// Same lookup as SuggestLanguage, but it keeps the currency: "ec" gives "USD", while "USA"
    /// gives an empty string because only two-letter keys exist.
    /// </summary>
    public static string SuggestCurrency(string countryCode)
        => TryGet(countryCode, out _, out var curr) ? curr : string.Empty;

    public static bool TryGet(string countryCode, out string language, out string currency)
    {
        // Both outputs are set before any check, so every false return leaves them as empty
        // strings rather than unassigned or stale values.
        language = string.Empty;
        currency = string.Empty;

        // Null, empty and whitespace-only codes stop here, which also keeps a null key away from
        // Dictionary.TryGetValue, where it would throw.
        if (string.IsNullOrWhiteSpace(countryCode))
            return false;

        // Only surrounding whitespace is removed and case is left to the dictionary comparer;
        // there is no other normalization, so country names or three-letter codes miss.
        if (_map.TryGetValue(countryCode.Trim(), out var rec))
        {
            language = rec.lang;
            currency = rec.curr;
            return true;
        }
        return false;
    }
}
