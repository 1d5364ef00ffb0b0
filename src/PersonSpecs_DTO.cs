/*
 * Holds one user account profile as a JSON-serializable record. It covers identity and contact
 * data, plan and traffic counters, social handles, referral data and reseller business fields, and
 * JsonPropertyName maps each to a camelCase key. Stored values are plain settable properties. Many
 * get-only properties derive display values from them, such as day counts from PlanExpirationDate
 * and MB/GB/TB text from the traffic counters, and they recompute on every read. Several obsolete
 * properties store nothing and forward to a renamed property. The protected copy constructor
 * serves record with-expressions by copying each stored value, and the empty public constructor
 * keeps plain construction available.
 */
using System.Text.Json.Serialization;
using IPinfo.Models;

namespace selvedex.gc.dto;

/// <summary>
/// As a record, its synthesized equality compares every instance field, including auto-property
/// backing fields. Arrays and the dictionary therefore compare by reference, so two profiles with
/// equal-content but distinct Roles arrays are not equal.
/// </summary>
public record PersonSpecs_DTO
{
    /// <summary>
    /// Private field with its own default, separate from the Title property below; the copy
    /// constructor carries it over explicitly because no property exposes it.
    /// </summary>
    private string _title = "Unknown";
    
    // Identity fields
    [JsonPropertyName("id")] public Guid Id { get; set; } = Guid.NewGuid();
    [JsonPropertyName("userAlias")] public string UserAlias { get; set; } = "Not set";
    [JsonPropertyName("cellPhoneNumber")] public string CellPhoneNumber { get; set; }

    [JsonPropertyName("email")] public string Email { get; set; }
    [JsonPropertyName("isEmailVerified")] public bool IsEmailVerified { get; set; }

    /// <summary>
    /// When this [PersonSpecs_DTO] belongs to a reseller
    /// </summary>
    [JsonPropertyName("isReseller")] public bool IsReseller { get; set; }
    [JsonPropertyName("phoneIMEI")] public string? PhoneIMEI { get; set; }
    /// <summary>
    /// JsonStringEnumConverter writes and reads Gender by member name rather than by number; the
    /// same attribute is repeated on CurrentPlanType, ResellerTier and ResellerMode.
    /// </summary>
    [JsonConverter(typeof(JsonStringEnumConverter))]
    [JsonPropertyName("gender")] public GenderType Gender { get; set; }
    [JsonPropertyName("firstName")] public string FirstName { get; set; } = "No set";
    [JsonPropertyName("middleName")] public string? MiddleName { get; set; }
    [JsonPropertyName("lastName")] public string LastName { get; set; } = "No set";
    /// <summary>
    /// Interpolation puts fixed single spaces around MiddleName, so a null middle name leaves a
    /// double space: FirstName "Ann", MiddleName null, LastName "Lee" gives "Ann  Lee". Having no
    /// setter, it is written to JSON but an incoming fullName value is not stored.
    /// </summary>
    [JsonPropertyName("fullName")]
    public string FullName => $"{FirstName} {MiddleName} {LastName}";
    
    [JsonPropertyName("birthday")] public DateTimeOffset Birthday { get; set; }
    [JsonPropertyName("pob")] public string? POB { get; set; }
    [JsonPropertyName("ssn")] public string? SSN { get; set; }
    [JsonPropertyName("userName")] public string? UserName { get; set; }

    [JsonPropertyName("publicKey")] public string? PublicKey { get; set; }
    [JsonPropertyName("hashOfPublicKey")] public string HashOfPublicKey { get; set; } = "123456789";
    [JsonPropertyName("phoneId")] public string? PhoneId { get; set; }
    [JsonPropertyName("temporaryReference")] public int TemporaryReference { get; set; }
    [JsonPropertyName("roles")] public string[] Roles { get; set; }
    [JsonPropertyName("did")] public string DID { get; set; }
    [JsonPropertyName("geneticsInformation")] public string? GeneticsInformation { get; set; }
    [JsonPropertyName("imageLink")] public string? ImageLink { get; set; }
    [JsonPropertyName("title")] public string? Title { get; set; }
    [JsonPropertyName("token")] public string? Token { get; set; }
    
    [JsonPropertyName("hasActivePlan")] public bool HasActivePlan { get; set; }
    
    // account infomation
    [JsonConverter(typeof(JsonStringEnumConverter))]
    [JsonPropertyName("currentPlanType")] public PlanType CurrentPlanType { get; set; }

    [JsonPropertyName("currentPlanID")] public Guid CurrentPlanID { get; set; }
    [JsonPropertyName("currentPlanCode")] public string CurrentPlanCode { get; set; }
    [JsonPropertyName("planExpirationDate")] public DateTimeOffset PlanExpirationDate { get; set; }
    /// <summary>
    /// Subtracts the current UTC time, converted to a DateTimeOffset at offset zero, from
    /// PlanExpirationDate. The result changes on every read and turns negative once the expiration
    /// moment has passed.
    /// </summary>
    [JsonPropertyName("timeUntilExpiration")] 
    public TimeSpan TimeUntilExpiration => PlanExpirationDate - DateTime.UtcNow;
    
    /// <summary>
    /// TimeSpan.Days keeps only whole days and truncates toward zero: 36 hours left gives 1, and 12
    /// hours past expiry gives 0 rather than -1. A value of 0 therefore covers both the last day
    /// and the first day after expiry.
    /// </summary>
    [JsonPropertyName("remainingDays")] 
    public int RemainingDays => TimeUntilExpiration.Days;

    [JsonPropertyName("remainingDaysFormated")]  
    public string RemainingDaysFormated
    {
        get
        {
            // Unlimited plans return before any date math. Unlike FormattedExpirationDate,
            // IsReseller is not consulted here, so a reseller on another plan type still gets a
            // day count, for example "-3 days" three and a half days after expiry.
            if (CurrentPlanType == PlanType.Unlimited) { return "Unlimited"; }
            return $"{TimeUntilExpiration.Days} days";
        }
    }
    
    [JsonPropertyName("formattedExpirationDate")]  
    public string FormattedExpirationDate
    {
        get
        {
            // Resellers and Unlimited plans both show "Unlimited". Every other case formats
            // PlanExpirationDate with the "D" long date pattern of the current culture, so the
            // wording and order of the date depend on the thread's culture.
            if (IsReseller || CurrentPlanType == PlanType.Unlimited) { return "Unlimited"; }
            return $"{PlanExpirationDate:D}";
        }
    }

    [JsonPropertyName("maxClient")] public int MaxClient { get; set; }
    [JsonPropertyName("maxTraffic")] public long MaxTraffic { get; set; }
    /// <summary>
    /// Integer division truncates. For example, 2_500 gives 2 and 999 gives 0.
    /// </summary>
    [JsonPropertyName("maxTrafficInGB")] public long MaxTrafficInGB => MaxTraffic / TrafficUnits_DTO.MbPerGb;
    
    [JsonPropertyName("maxTrafficFormatted")]
    public string MaxTrafficFormatted
    {
        get
        {
            // Thresholds are decimal, 1_000 MB per GB and 1_000_000 MB per TB, and results keep
            // two decimals. For example, 2_500 gives "2.50 GB", 1_250_000 gives "1.25 TB" and 999
            // gives "999 MB". The decimal separator follows the current culture.
            if (MaxTraffic >= 1_000_000)
            {
                double tb = MaxTraffic / 1_000_000.0;
                return $"{tb:F2} TB";
            }
            else if (MaxTraffic >= 1_000)
            {
                double gb = MaxTraffic / 1_000.0;
                return $"{gb:F2} GB";
            }

            return $"{MaxTraffic} MB";
        }
    }
    
    [JsonPropertyName("remainingTraffic")] public long RemainingTraffic { get; set; }
    /// <summary>
    /// Plain subtraction with no lower bound: MaxClient 5 and LinkedDevicesCount 2 give 3, while
    /// more linked devices than MaxClient give a negative count.
    /// </summary>
    [JsonPropertyName("remainingClient")] 
    public int RemainingClient => MaxClient - LinkedDevicesCount;
    
    [JsonPropertyName("remainingClientFormated")] 
    public string RemainingClientFormated
    {
        // Always appends the singular word "user", so 3 becomes "3 user" and a negative
        // RemainingClient is shown unchanged.
        get { return $"{RemainingClient} user"; }
    }
    
    /// <summary>
    /// Integer division truncates like MaxTrafficInGB, so any remainder below one GB is dropped.
    /// </summary>
    [JsonPropertyName("remainingTrafficInGB")] 
    public long RemainingTrafficInGB => RemainingTraffic / TrafficUnits_DTO.MbPerGb;

    [JsonPropertyName("remainingTrafficFormatted")]
    public string RemainingTrafficFormatted
    {
        // Unlike the other traffic formatters, this one rounds to whole units with F0. Any
        // positive value returns from one of the first three checks, so the plan-type branches
        // further down only choose the text when RemainingTraffic is zero or negative.
        get
        {
            // TB threshold: 1_000_000 MB
            if (RemainingTraffic >= 1_000_000)
            {
                // The quotient is rounded, not truncated: 1_600_000 MB is 1.6 and prints "2 TB".
                double tb = RemainingTraffic / 1_000_000.0;
                return $"{tb:F0} TB";
            }

            // GB threshold: 1_000 MB
            if (RemainingTraffic >= 1_000)
            {
                // Rounding can reach the next unit without switching to it: 999_999 MB is 999.999
                // and prints "1000 GB", because the TB branch needs at least 1_000_000.
                double gb = RemainingTraffic / 1_000.0;
                return $"{gb:F0} GB";
            }

            if (RemainingTraffic >= 1)
            {
                // RemainingTraffic is a long, so F0 simply prints the integer, for example 5
                // prints "5 MB".
                return $"{RemainingTraffic:F0} MB";
            }

            // Default output for unlimited plans
            if (CurrentPlanType == PlanType.Premium || CurrentPlanType == PlanType.Flex)
            {
                // Reached only when RemainingTraffic is zero or below, so a Premium or Flex plan
                // with no counted traffic shows "Unlimited" rather than "0 MB".
                return "Unlimited";
            }
            
            if (CurrentPlanType == PlanType.Unlimited)
            {
                if(RemainingTraffic >= 1) return $"{RemainingTraffic:F0} MB";
                // An Unlimited plan with zero or negative remaining traffic shows "Loyalty-Based".
                return "Loyalty-Based";
            }

            // Any other plan type, Free included, with zero or negative remaining traffic also
            // gets "Loyalty-Based".
            return "Loyalty-Based";
        }
    }
    
    [JsonPropertyName("transferedOutTraffic")] public long TransferedOutTraffic { get; set; }
    /// <summary>
    /// Integer division by TrafficUnits_DTO.MbPerGb drops any partial GB, the same as
    /// MaxTrafficInGB.
    /// </summary>
    [JsonPropertyName("transferedOutTrafficInInGB")] 
    public long TransferedOutTrafficInInGB => TransferedOutTraffic / TrafficUnits_DTO.MbPerGb;
    
    /// <summary>
    /// Uses the same two-decimal, decimal-threshold scheme as MaxTrafficFormatted, so 1_000_000 MB
    /// gives "1.00 TB" and 1_500 MB gives "1.50 GB". Negative values fall through to the MB line
    /// unchanged.
    /// </summary>
    [JsonPropertyName("transferedOutTrafficFormatted")]
    public string TransferedOutTrafficFormatted
    {
        get
        {
            // Check if it should be converted to TB (1,000,000 MB)
            if (TransferedOutTraffic >= 1_000_000)
            {
                double tb = TransferedOutTraffic / 1_000_000.0;
                return $"{tb:F2} TB";
            }
            
            // Check if it should be converted to GB (1,000 MB)
            if (TransferedOutTraffic >= 1_000)
            {
                double gb = TransferedOutTraffic / 1_000.0;
                return $"{gb:F2} GB";
            }

            return $"{TransferedOutTraffic} MB";
        }
    }
    
    [JsonPropertyName("transferedInTraffic")] public long TransferedInTraffic { get; set; }
    [JsonPropertyName("transferedInTrafficInGB")] 
    public long TransferedInTrafficInGB => TransferedInTraffic / TrafficUnits_DTO.MbPerGb;
    
    /// <summary>
    /// Mirrors TransferedOutTrafficFormatted for incoming traffic, so a value of 0 shows "0 MB" and
    /// 12_340 shows "12.34 GB".
    /// </summary>
    [JsonPropertyName("transferedInTrafficFormatted")]
    public string TransferedInTrafficFormatted
    {
        get
        {
            // Check if it should be converted to TB (1,000,000 MB)
            if (TransferedInTraffic >= 1_000_000)
            {
                double tb = TransferedInTraffic / 1_000_000.0;
                return $"{tb:F2} TB";
            }
            
            // Check if it should be converted to GB (1,000 MB)
            if (TransferedInTraffic >= 1_000)
            {
                double gb = TransferedInTraffic / 1_000.0;
                return $"{gb:F2} GB";
            }

            return $"{TransferedInTraffic} MB";
        }
    }
    
    [JsonPropertyName("bonusTrafficTimeInMinute")] public int BonusTrafficTimeInMinute { get; set; }
    [JsonPropertyName("bounusAdsTraffic")] public long BounusAdsTraffic { get; set; }
    /// <summary>
    /// Truncating GB count of the ads bonus, computed with the same division as the other InGB
    /// properties.
    /// </summary>
    [JsonPropertyName("bounusAdsTrafficInGB")] public long BounusAdsTrafficInGB => BounusAdsTraffic / TrafficUnits_DTO.MbPerGb;
    /// <summary>
    /// Two-decimal formatter with the MaxTrafficFormatted thresholds, so 12_340 MB gives "12.34 GB"
    /// and 750 MB gives "750 MB".
    /// </summary>
    [JsonPropertyName("bounusAdsTrafficFormatted")]
    public string BounusAdsTrafficFormatted
    {
        get
        {
            // Check if it should be converted to TB (1,000,000 MB)
            if (BounusAdsTraffic >= 1_000_000)
            {
                double tb = BounusAdsTraffic / 1_000_000.0;
                return $"{tb:F2} TB";
            }
            
            // Check if it should be converted to GB (1,000 MB)
            if (BounusAdsTraffic >= 1_000)
            {
                double gb = BounusAdsTraffic / 1_000.0;
                return $"{gb:F2} GB";
            }

            return $"{BounusAdsTraffic} MB";
        }
    }
    
    [JsonPropertyName("deductTraffic")] public long DeductTraffic { get; set; }
    /// <summary>
    /// DeductTraffic and InTransferTraffic each get a truncating GB view, but only
    /// InTransferTraffic also has a formatted string.
    /// </summary>
    [JsonPropertyName("deductTrafficInGB")] public long DeductTrafficInGB => DeductTraffic / TrafficUnits_DTO.MbPerGb;
    [JsonPropertyName("inTransferTraffic")] public long InTransferTraffic { get; set; }
    [JsonPropertyName("inTransferTrafficInGB")] public long InTransferTrafficInGB => InTransferTraffic / TrafficUnits_DTO.MbPerGb;
    /// <summary>
    /// Same two-decimal formatter as MaxTrafficFormatted, applied to InTransferTraffic.
    /// </summary>
    [JsonPropertyName("inTransferTrafficFormatted")]
    public string InTransferTrafficFormatted
    {
        get
        {
            // Check if it should be converted to TB (1,000,000 MB)
            if (InTransferTraffic >= 1_000_000)
            {
                double tb = InTransferTraffic / 1_000_000.0;
                return $"{tb:F2} TB";
            }
            
            // Check if it should be converted to GB (1,000 MB)
            if (InTransferTraffic >= 1_000)
            {
                double gb = InTransferTraffic / 1_000.0;
                return $"{gb:F2} GB";
            }

            return $"{InTransferTraffic} MB";
        }
    }
    
    [JsonPropertyName("dailyTraffic")] public long DailyTraffic { get; set; }
    [JsonPropertyName("dailyTrafficInGB")] public long DailyTrafficInGB => DailyTraffic / TrafficUnits_DTO.MbPerGb;
    
    /// <summary>
    /// Unlike the other formatters, the division here is long integer division, so values truncate
    /// instead of keeping decimals or rounding: 1_999 MB gives "1 GB" and 2_999_999 MB gives "2
    /// TB".
    /// </summary>
    [JsonPropertyName("dailyTrafficFormatted")]
    public string DailyTrafficFormatted
    {
        get
        {
            // Check if it should be converted to TB (1,000,000 MB)
            if (DailyTraffic >= 1_000_000)
            {
                // F0 on a long adds no decimals; it only prints the whole quotient.
                long tb = DailyTraffic / 1_000_000;
                return $"{tb:F0} TB";
            }
            
            // Check if it should be converted to GB (1,000 MB)
            if (DailyTraffic >= 1_000)
            {
                long gb = DailyTraffic / 1_000;
                return $"{gb:F0} GB";
            }

            return $"{DailyTraffic} MB";
        }
    }
    
    [JsonPropertyName("isLinkedPLan")] public bool IsLinkedPLan { get; set; }
    /// <summary>
    /// Feeds RemainingClient; it is stored as given and is not checked against MaxClient.
    /// </summary>
    [JsonPropertyName("linkedDevicesCount")] public int LinkedDevicesCount { get; set; }
    [JsonPropertyName("lastDailyTraffic")] public DateTimeOffset? LastDailyTraffic { get; set; }
    [JsonPropertyName("isRecurringPurchase")] public bool IsRecurringPurchase { get; set; }

    /// <summary>
    /// Defaults to BillingCycle.Unspecified. Unlike the plan and reseller enums, it carries no
    /// JsonStringEnumConverter attribute of its own.
    /// </summary>
    [JsonPropertyName("purchaseFrequency")]
    public BillingCycle PurchaseFrequency { get; set; } = BillingCycle.Unspecified;
    [JsonPropertyName("subscriptionTotalDays")] public double SubscriptionTotalDays { get; set; }
    
    [JsonPropertyName("totalAllowedDayInFlexPlan")] 
    public int TotalAllowedDayInFlexPlan { get; set; }
    [JsonPropertyName("planInitDate")] public DateTime PlanInitDate { get; set; }
    [JsonPropertyName("planActivationDate")] public DateTime PlanActivationDate { get; set; }
    [JsonPropertyName("planDeActivationDate")] public DateTime PlanDeActivationDate { get; set; }
    [JsonPropertyName("allowedForTransferTraffic")] public bool AllowedForTransferTraffic { get; set; }
    [JsonPropertyName("paymentId")] public string? PaymentId { get; set; }
    [JsonPropertyName("paymentConversationId")] public string? PaymentConversationId { get; set; }
    /// <summary>
    /// Starts as an empty array, so a freshly constructed instance has a non-null Mnemonic until a
    /// null is assigned.
    /// </summary>
    [JsonPropertyName("mnemonic")] public string[] Mnemonic { get; set; } = [];
    [JsonPropertyName("isExpired")] public bool IsExpired { get; set; }
    
    /// <summary>
    /// These flags derive from CurrentPlanType alone and follow it when it changes. They are
    /// written to JSON, but because they have no setter, incoming values for these keys are not
    /// stored.
    /// </summary>
    [JsonPropertyName("isFreePlan")]
    public bool IsFreePlan => CurrentPlanType == PlanType.Free;
    
    [JsonPropertyName("isGigifyPlan")]
    public bool IsGigifyPlan => CurrentPlanType == PlanType.Gigify;
    
    [JsonPropertyName("isPremiumPlan")]
    public bool IsPremiumPlan => CurrentPlanType == PlanType.Premium;
    
    [JsonPropertyName("isFlexPlan")]
    public bool IsFlexPlan => CurrentPlanType == PlanType.Flex;

    // Social Accounts
    [JsonPropertyName("telegramId")] public string? TelegramId { get; set; }
    [JsonPropertyName("telegramDmDisabled")] public bool TelegramDmDisabled { get; set; }
    [JsonPropertyName("whatsAppLink")] public string? WhatsAppLink { get; set; }
    [JsonPropertyName("facebookUsername")] public string? FacebookUsername { get; set; }
    [JsonPropertyName("twitterHandle")] public string? TwitterHandle { get; set; }
    [JsonPropertyName("instagramUsername")] public string? InstagramUsername { get; set; }
    [JsonPropertyName("linkedInProfile")] public string? LinkedInProfile { get; set; }
    [JsonPropertyName("snapchatUsername")] public string? SnapchatUsername { get; set; }
    [JsonPropertyName("redditUsername")] public string? RedditUsername { get; set; }
    [JsonPropertyName("youTubeChannel")] public string? YouTubeChannel { get; set; }
    [JsonPropertyName("tikTokUsername")] public string? TikTokUsername { get; set; }
    
    // Referral
    [JsonPropertyName("referralCode")] public string? MyReferralCode { get; set; }
    [JsonPropertyName("totalInvitedUsers")] public int TotalInvitedUsers { get; set; }
    [JsonPropertyName("referralBonusTraffic")] public long ReferralBonusTraffic { get; set; }
    [JsonPropertyName("invitedBy")] public Guid? InvitedBy { get; set; }
    [JsonPropertyName("hasUsedReferralCode")] public bool HasUsedReferralCode { get; set; }
    
    // Extra Property
    [JsonPropertyName("extraProperty")] public Dictionary<string, string> ExtraProperty { get; set; } = new();
    
    // Reseller Information
    /// <summary>
    /// Wholesale discount applied to this reseller - what % they pay less when buying stock.
    /// Example: 20.00 = reseller pays 80% of plan price when buying from admin.
    /// Renamed from CommissionRate for clarity (this is a wholesale discount, not commission).
    /// </summary>
    [JsonPropertyName("wholesaleDiscountRate")] public decimal WholesaleDiscountRate { get; set; } = 0.0M;
    
    /// <summary>
    /// Legacy property name preserved for backward compatibility.
    /// This represents wholesale discount, not commission.
    /// </summary>
    [Obsolete("Use WholesaleDiscountRate. CommissionRate is a legacy/repurposed name.")]
    [JsonPropertyName("commissionRate")] 
    public decimal CommissionRate 
    { 
        // CommissionRate stores nothing itself; reads and writes go to WholesaleDiscountRate.
        // Without JsonIgnore, serialized output carries both commissionRate and
        // wholesaleDiscountRate with the same value. When JSON with both keys is read, whichever
        // key appears later sets the shared value.
        get => WholesaleDiscountRate; 
        set => WholesaleDiscountRate = value; 
    }
    
    /// <summary>
    /// Total amount this reseller has spent purchasing wholesale stock cards from admin.
    /// This is NOT retail sales to end users.
    /// </summary>
    [JsonPropertyName("totalSales")] public decimal TotalWholesalePurchases { get; set; } = 0.0M;
    
    /// <summary>
    /// Legacy name. This is wholesale purchases total, not retail sales.
    /// </summary>
    [Obsolete("Use TotalWholesalePurchases. TotalSales is a legacy name.")]
    [JsonIgnore]
    public decimal TotalSales 
    { 
        // Forwards to TotalWholesalePurchases and is hidden from JSON by JsonIgnore. The stored
        // property still uses the JSON key totalSales, so the wire name stays as before.
        get => TotalWholesalePurchases; 
        set => TotalWholesalePurchases = value; 
    }
    
    /// <summary>
    /// Estimated retail revenue = traffic used by this reseller's LinkedDevices.
    /// Calculated from: TransferedOut + TransferedIn + DailyTraffic of linked devices.
    /// This is approximate, not based on actual invoices.
    /// </summary>
    [JsonPropertyName("totalCommissionsEarned")] public decimal TotalRetailRevenue { get; set; } = 0.0M;
    
    /// <summary>
    /// Legacy name. This should be TotalRetailRevenue (estimated from traffic usage).
    /// </summary>
    [Obsolete("Use TotalRetailRevenue. TotalCommissionsEarned is a legacy name.")]
    [JsonIgnore]
    public decimal TotalCommissionsEarned 
    { 
        // Forwards to TotalRetailRevenue and is excluded from JSON. The stored property keeps the
        // key totalCommissionsEarned.
        get => TotalRetailRevenue; 
        set => TotalRetailRevenue = value; 
    }
    
    /// <summary>
    /// Estimated profit = TotalRetailRevenue - TotalWholesalePurchases.
    /// Simplistic metric, not based on actual invoices or payments.
    /// </summary>
    [JsonPropertyName("pendingPayout")] public decimal EstimatedProfit { get; set; } = 0.0M;
    
    /// <summary>
    /// Legacy name.
    /// </summary>
    [Obsolete("Use EstimatedProfit. PendingPayout is a legacy name.")]
    [JsonIgnore]
    public decimal PendingPayout 
    { 
        // Forwards to EstimatedProfit, which is a settable value here and not computed by this
        // record. It is excluded from JSON, and the stored property keeps the key pendingPayout.
        get => EstimatedProfit; 
        set => EstimatedProfit = value; 
    }
    
    /// <summary>
    /// Last date when this reseller made a wholesale purchase (bought stock cards).
    /// </summary>
    [JsonPropertyName("lastPayoutDate")] public DateTimeOffset? LastPurchaseDate { get; set; }
    
    /// <summary>
    /// Legacy name.
    /// </summary>
    [Obsolete("Use LastPurchaseDate. LastPayoutDate is a legacy name.")]
    [JsonIgnore]
    public DateTimeOffset? LastPayoutDate 
    { 
        // Forwards to LastPurchaseDate and is excluded from JSON; the stored property keeps the
        // key lastPayoutDate.
        get => LastPurchaseDate; 
        set => LastPurchaseDate = value; 
    }
    
    /// <summary>
    /// A new instance starts at tier Bronze and mode Distributor, and both travel in JSON by member
    /// name.
    /// </summary>
    [JsonConverter(typeof(JsonStringEnumConverter))]
    [JsonPropertyName("resellerTier")] public ResellerTier ResellerTier { get; set; } = ResellerTier.Bronze;
    [JsonConverter(typeof(JsonStringEnumConverter))]
    [JsonPropertyName("resellerMode")] public ResellerMode ResellerMode { get; set; } = ResellerMode.Distributor;
    /// <summary>
    /// The business and reseller location strings default to string.Empty, so a new instance has no
    /// null value in these fields.
    /// </summary>
    [JsonPropertyName("businessName")] public string BusinessName { get; set; } = string.Empty;
    [JsonPropertyName("businessPhone")] public string BusinessPhone { get; set; } = string.Empty;
    [JsonPropertyName("businessEmail")] public string BusinessEmail { get; set; } = string.Empty;
    [JsonPropertyName("walletAddress")] public string WalletAddress { get; set; } = string.Empty;
    
    /// <summary>
    /// WhiteLabel dedicated domain for reseller's portal.
    /// </summary>
    [Obsolete("Projection of AccountDomain.Domain; will be removed")]
    [JsonPropertyName("dedicatedDomain")] 
    public string DedicatedDomain { get; set; } = string.Empty;
    
    // Location/Language Information for Resellers
    [JsonPropertyName("resellerLatitude")] public double? ResellerLatitude { get; set; }
    [JsonPropertyName("resellerLongitude")] public double? ResellerLongitude { get; set; }
    [JsonPropertyName("resellerCity")] public string ResellerCity { get; set; } = string.Empty;
    [JsonPropertyName("resellerCountry")] public string ResellerCountry { get; set; } = string.Empty;
    [JsonPropertyName("resellerLanguage")] public string ResellerLanguage { get; set; } = string.Empty;
    [JsonPropertyName("resellerCurrency")] public string ResellerCurrency { get; set; } = string.Empty;
    
    // Reseller status and verification
    [JsonPropertyName("isVerifiedReseller")] public bool IsVerifiedReseller { get; set; } = false;
    [JsonPropertyName("resellerAverageRating")] public double ResellerAverageRating { get; set; } = 0.0;
    [JsonPropertyName("resellerTotalRatings")] public int ResellerTotalRatings { get; set; } = 0;
    
    // Suspension fields - Reseller suspension status
    [JsonPropertyName("isSuspended")] public bool IsSuspended { get; set; }
    [JsonPropertyName("suspendedAt")] public DateTimeOffset? SuspendedAt { get; set; }
    [JsonPropertyName("suspendedReason")] public string? SuspendedReason { get; set; }
    
    [JsonPropertyName("accountNumber")] public int AccountNumber { get; set; }
    
    [JsonPropertyName("activeTopUpRemainingMB")] public long ActiveTopUpRemainingMB { get; set; }
    [JsonPropertyName("activeTopUpExpiresAtUtc")] public DateTime? ActiveTopUpExpiresAtUtc { get; set; }
    [JsonPropertyName("queuedTopUpCount")] public int QueuedTopUpCount { get; set; }
    
    /// <summary>
    /// Hand-written copy constructor that with-expressions use in place of the synthesized one. It
    /// copies only stored properties and _title. The derived get-only properties recompute from the
    /// copied values, and the obsolete wrappers read and write through their backing properties. A
    /// stored property added to the record must also be copied here, or a with-expression will
    /// reset it to its initializer default.
    /// </summary>
    protected PersonSpecs_DTO(PersonSpecs_DTO original)
    {
        _title = original._title;
        // Id is copied, so the copy keeps the source's identity rather than the fresh Guid from
        // the property initializer.
        this.Id = original.Id;
        UserAlias = original.UserAlias;
        CellPhoneNumber = original.CellPhoneNumber;
        Email = original.Email;
        IsEmailVerified = original.IsEmailVerified;
        IsReseller = original.IsReseller;
        PhoneIMEI = original.PhoneIMEI;
        Gender = original.Gender;
        FirstName = original.FirstName;
        MiddleName = original.MiddleName;
        LastName = original.LastName;
        Birthday = original.Birthday;
        POB = original.POB;
        SSN = original.SSN;
        UserName = original.UserName;
        PublicKey = original.PublicKey;
        HashOfPublicKey = original.HashOfPublicKey;
        PhoneId = original.PhoneId;
        TemporaryReference = original.TemporaryReference;
        // Roles, Mnemonic and ExtraProperty are reference types assigned directly, so the copy and
        // the original share one array or dictionary. A change to an element or entry through
        // either one is visible in both.
        Roles = original.Roles;
        DID = original.DID;
        GeneticsInformation = original.GeneticsInformation;
        ImageLink = original.ImageLink;
        Title = original.Title;
        Token = original.Token;
        HasActivePlan = original.HasActivePlan;
        CurrentPlanType = original.CurrentPlanType;
        CurrentPlanID = original.CurrentPlanID;
        CurrentPlanCode = original.CurrentPlanCode;
        PlanExpirationDate = original.PlanExpirationDate;
        MaxClient = original.MaxClient;
        MaxTraffic = original.MaxTraffic;
        RemainingTraffic = original.RemainingTraffic;
        TransferedOutTraffic = original.TransferedOutTraffic;
        TransferedInTraffic = original.TransferedInTraffic;
        BonusTrafficTimeInMinute = original.BonusTrafficTimeInMinute;
        BounusAdsTraffic = original.BounusAdsTraffic;
        DeductTraffic = original.DeductTraffic;
        InTransferTraffic = original.InTransferTraffic;
        DailyTraffic = original.DailyTraffic;
        IsLinkedPLan = original.IsLinkedPLan;
        LinkedDevicesCount = original.LinkedDevicesCount;
        LastDailyTraffic = original.LastDailyTraffic;
        IsRecurringPurchase = original.IsRecurringPurchase;
        PurchaseFrequency = original.PurchaseFrequency;
        SubscriptionTotalDays = original.SubscriptionTotalDays;
        TotalAllowedDayInFlexPlan = original.TotalAllowedDayInFlexPlan;
        PlanInitDate = original.PlanInitDate;
        PlanActivationDate = original.PlanActivationDate;
        PlanDeActivationDate = original.PlanDeActivationDate;
        AllowedForTransferTraffic = original.AllowedForTransferTraffic;
        PaymentId = original.PaymentId;
        PaymentConversationId = original.PaymentConversationId;
        Mnemonic = original.Mnemonic;
        IsExpired = original.IsExpired;
        TelegramId = original.TelegramId;
        TelegramDmDisabled = original.TelegramDmDisabled;
        WhatsAppLink = original.WhatsAppLink;
        FacebookUsername = original.FacebookUsername;
        TwitterHandle = original.TwitterHandle;
        InstagramUsername = original.InstagramUsername;
        LinkedInProfile = original.LinkedInProfile;
        SnapchatUsername = original.SnapchatUsername;
        RedditUsername = original.RedditUsername;
        YouTubeChannel = original.YouTubeChannel;
        TikTokUsername = original.TikTokUsername;
        MyReferralCode = original.MyReferralCode;
        TotalInvitedUsers = original.TotalInvitedUsers;
        ReferralBonusTraffic = original.ReferralBonusTraffic;
        InvitedBy = original.InvitedBy;
        HasUsedReferralCode = original.HasUsedReferralCode;
        ExtraProperty = original.ExtraProperty;
        // The renamed reseller values are copied under their new names only; the legacy wrappers
        // read and write these same values.
        WholesaleDiscountRate = original.WholesaleDiscountRate;
        TotalWholesalePurchases = original.TotalWholesalePurchases;
        TotalRetailRevenue = original.TotalRetailRevenue;
        EstimatedProfit = original.EstimatedProfit;
        LastPurchaseDate = original.LastPurchaseDate;
        ResellerTier = original.ResellerTier;
        ResellerMode = original.ResellerMode;
        BusinessName = original.BusinessName;
        BusinessPhone = original.BusinessPhone;
        BusinessEmail = original.BusinessEmail;
        WalletAddress = original.WalletAddress;
        DedicatedDomain = original.DedicatedDomain;
        ResellerLatitude = original.ResellerLatitude;
        ResellerLongitude = original.ResellerLongitude;
        ResellerCity = original.ResellerCity;
        ResellerCountry = original.ResellerCountry;
        ResellerLanguage = original.ResellerLanguage;
        ResellerCurrency = original.ResellerCurrency;
        IsVerifiedReseller = original.IsVerifiedReseller;
        ResellerAverageRating = original.ResellerAverageRating;
        ResellerTotalRatings = original.ResellerTotalRatings;
        IsSuspended = original.IsSuspended;
        SuspendedAt = original.SuspendedAt;
        SuspendedReason = original.SuspendedReason;
        AccountNumber = original.AccountNumber;
        ActiveTopUpRemainingMB = original.ActiveTopUpRemainingMB;
        ActiveTopUpExpiresAtUtc = original.ActiveTopUpExpiresAtUtc;
        QueuedTopUpCount = original.QueuedTopUpCount;
    }
    
    /// <summary>
    /// Declaring the copy constructor removes the implicit parameterless constructor, and this
    /// empty one keeps new PersonSpecs_DTO() available. All values then come from the property
    /// initializers, including a fresh Guid for Id.
    /// </summary>
    public PersonSpecs_DTO(){}
}
