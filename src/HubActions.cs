/*
 * Assigns every hub action an explicit integer, so a member's number comes from its initializer,
 * not its position in the list. Members are grouped by feature under short comments, but the
 * numbers within a group are neither contiguous nor sorted: the marketplace block alone mixes
 * values from 137 to 263. Changing a number changes which member an existing integer converts to,
 * while moving a line changes nothing. Integers with no matching member still cast to HubActions
 * without error, and Enum.IsDefined returns false for them.
 */
namespace selvedex.gc.dto;

public enum HubActions
{
    /// <summary>
    /// Zero is the default of any enum, so a HubActions field that was never set holds ServerSpecs
    /// rather than an undefined value.
    /// </summary>
    ServerSpecs = 0,
    ServerStatus = 1,
    GetServerStatus = 2,
    GetAllServersStatus = 3,
    YourRequestedAccessKeys = 4,
    /// <summary>
    /// Valued 47 though listed between 4 and 5; its place in the list has no effect on the number.
    /// </summary>
    ValidatePurchaseResponse = 47,
    RequestAccessKey = 5,
    /// <summary>
    /// 7 is declared before 6; declaration order and numeric order are independent here and
    /// throughout the enum.
    /// </summary>
    RequestAccessKeyForOthers = 7,
    UpgradeMe = 6,
    RetriveAccessKey = 8,
    GetMeNodsList = 9,
    AddBonusTrafficForDisplayingAds = 10,
    /// <summary>
    /// 40 here, next to the 10 above, so the two bonus-traffic actions share no numeric range.
    /// </summary>
    AddBonusTrafficForDisplayingBannerAds = 40,
    GetProfile = 15,
    DeductTraffic = 16,
    GetProducts = 17,
    NewProduct = 18,
    UpdateProduct = 19,
    LoginToNoneMobileClientByMobile = 20,
    /// <summary>
    /// 210 is a separate value from the 20 above, so a switch case for one never catches the other.
    /// </summary>
    LoginToNoneMobileClientByMobileFromTelegram = 210,
    GenerateOrderNumber = 21,
    SetCurrentPlan = 22,
    GetPlansHistory = 23,
    GetReservePlans = 24,
    RemoveReservePlans = 25,
    ActivateFreePlan = 26,
    DeductDayFromFlexPlan = 27,
    OwnerGenerateLinkToken = 28,
    ClaimOwnerLinkToken = 29,
    OwnerRemoveLinkedDevice = 30,
    GetLinkedDevices = 35,
    /// <summary>
    /// 81 is declared beside 30 and 35, while the other values in the 80s (80, 82 and up) sit
    /// further down.
    /// </summary>
    SetLinkedPersonParentalFlag = 81,
    SendBeaconTokenToUser = 36,
    ClaimBeaconToken = 45,
    GetBeaconReferences = 37,
    GetActiveTransferTraffic = 31,
    GetTransferTrafficHistory = 32,
    GeneratePendingPLans = 38,
    UsePendingPlan = 39,
    UpdateProfile = 33,
    SetCurrentPlanRecurringState = 34,
    DeclareConfirmedTransferTraffic = 41,
    ClaimConfirmedTransferTraffic = 42,
    AssignUserRole = 46,
    /// <summary>
    /// 205 lies far from the 46 beside it; before adding any member, search the whole enum for the
    /// new number, because C# accepts two members with one value, and a switch naming both then
    /// fails to compile.
    /// </summary>
    GetAllUserRoles = 205,
    MarkAsReseller = 54,
    StartEmailVerification = 48,
    BeginAccountRecovery = 49,
    GetServerPublicKey = 50,
    VerifyEmail = 51,
    RecoverAccount = 52,
    GetRecovereyState = 53,
    DrainNode = 60,
    ResumeNode = 61,
    FetchRegisteredEndpoints = 62,
    GenerateIyzicoCheckoutUrlForPlan = 63,
    GenerateGooglePayObfuscatedId = 64,
    SetTelegramID = 65,
    GenerateReferralCode = 66,
    ApplyReferralCode = 67,
    GetMyInvitedUsers = 68,
    GetReferralStats = 69,
    GetLoyaltyProfile = 70,
    ClaimDailyCheckIn = 71,
    RedeemPointsForTraffic = 72,
    RedeemPointsForTierBoost = 73,
    GetNetworkGrowthStatus = 74,
    GetMissionsAndRewards = 75,
    RecordConnectionActivity = 76,
    StartEmailRemoval = 77,
    RemoveEmail = 78,
    InitNewConnectionSlotByNoneMobileClient = 79,
    GetNoneMobileClientTokenFromGrain = 80,
    CreateAuthenticationChallenge = 82,
    CompleteAuthentication = 83,
    GetAuthenticationChallenge = 84,
    DeclareMultiClaimToken = 85,
    ClaimMultiClaimToken = 86,
    CancelMultiClaimToken = 87,
    GetMyMultiClaimTokens = 88,
    GetMultiClaimTokenStatus = 89,
    ClaimToken = 90,
    GetTokenInfo = 91,
    GetResellerStats = 92,
    GetWholesaleDiscountRate = 93,
    UpdateResellerProfile = 94,
    CalculateResellerDiscount = 95,
    ValidateWholesalePlanPurchase = 96,
    ValidateResellerCanTransferTraffic = 97,
    // Product discount management (user daily limits)
    UpdateProductDiscount = 98,
    // Promo Code Operations
    ValidatePromoCode = 99,
    ApplyPromoCode = 100,
    // Promo Code Management (admin only)
    CreatePromoCode = 101,
    UpdatePromoCode = 102,
    CancelPromoCode = 103,
    PausePromoCode = 104,
    ResumePromoCode = 105,
    GetPromoCode = 106,
    GetPromoCodes = 107,
    GetPromoCodeStats = 108,
    GetPromoCodesBySource = 109,
    GetPromoCodesByCampaign = 110,
    GetSubscriptionState = 111,
    GetSubscriptionStateHistory = 112,
    HasActiveSubscriptionAccess = 113,
    TransitionSubscriptionState = 114,
    GetCurrentPlanSalesChannel = 115,
    TransitionSubscriptionStateForChannel = 116,
    // Product with discount retrieval
    GetProductsWithDiscount = 117,
    GetDiscountBreakdown = 118,
    GetLoyaltyDiscountRate = 119,
    PreviewProductDiscount = 120,
    CancelMySubscription = 121,
    /// <summary>
    /// Valued 138, one above the 137 that opens the next group; the neighbouring values 139 to 141
    /// are declared much further down with the TV members.
    /// </summary>
    DrainInbox = 138,
    // Marketplace operations
    GetResellerDiagnosticSummary = 137,
    /// <summary>
    /// 212 and 213 continue from 211 (GetMarketplaceConversations), which is declared later under
    /// the reseller-side queries.
    /// </summary>
    LookupCustomerByIdentifier = 212,
    GetMyResellerSummaries = 213,
    SendMarketplaceMessage = 198,
    OpenMarketplaceDispute = 200,
    RateReseller = 196,
    GetResellerRating = 197,
    SubmitReviewFlag = 261,
    ResolveReviewFlag = 262,
    GetReviewFlagQueue = 263,
    /// <summary>
    /// 260 is declared after 261 to 263, and GetResellerReviews below takes 259, so the review
    /// values form one run from 259 to 263.
    /// </summary>
    RemoveResellerReview = 260,
    // Marketplace conversation actions (buyer-originated)
    SendMarketplaceMessageByAccountNumber = 215,
    GetMarketplaceMessages = 199,
    OpenMarketplaceDisputeByAccountNumber = 217,
    RateResellerByAccountNumber = 214,
    GetResellerReviews = 259,
    // Marketplace message buyer-side query.
    GetMarketplaceMessagesByAccountNumber = 216,
    // Reseller-side marketplace conversation queries.
    GetMarketplaceConversations = 211,
    // Marketplace dispute operations
    RespondToMarketplaceDispute = 201,
    GetMyMarketplaceDisputes = 202,
    CancelMarketplaceDispute = 203,
    /// <summary>
    /// AdminResolveMarketplaceDispute (204) and ResolveMarketplaceDispute (227, declared below) are
    /// different values and need separate handling.
    /// </summary>
    AdminResolveMarketplaceDispute = 204,
    // Marketplace inquiry templates
    GetMarketplaceInquiryTemplates = 218,
    SendMarketplaceInquiry = 220,
    /// <summary>
    /// 226 is the account-number form of SendMarketplaceInquiry at 220; the values between, 221 to
    /// 225, belong to other members declared nearby and in the ticket block.
    /// </summary>
    SendMarketplaceInquiryByAccountNumber = 226,
    // Marketplace reply templates
    GetMarketplaceReplyTemplates = 219,
    SendMarketplaceReply = 221,
    // Marketplace dispute templates
    GetMarketplaceDisputeReasonTemplates = 223,
    GetMarketplaceDisputeReplyTemplates = 224,
    CreateSupportTicketFromMarketplaceDispute = 225,
    ResolveMarketplaceDispute = 227,
    ArchiveMarketplaceConversationByAccountNumber = 228,
    // Admin person lookup
    AdminLookupPersonByEmail = 142,
    AdminGetEmailRecoveryStatus = 143,
    AdminClearRecoveryState = 144,
    AdminRelinkEmail = 145,
    AdminForceKeySwap = 146,
    AdminGetPendingEmailOperations = 147,
    AdminGetPlanBackupHistory = 148,
    AdminRestorePlanFromBackup = 149,
    AdminGetAllProducts = 150,
    AdminGetProductBackupHistory = 151,
    AdminRestoreProductFromBackup = 152,
    // Admin connection statistics
    AdminGetConnectionStats = 153,
    // Admin pending-action count for a target user.
    AdminGetPendingActionCount = 154,
    // Support ticket actions
    SubmitTicket = 155,
    GetMyTickets = 156,
    GetTicket = 157,
    ReplyToTicket = 158,
    // Admin support ticket actions
    AdminGetOpenTickets = 159,
    AdminGetTicketsByStatus = 160,
    AdminGetTicketsForPerson = 161,
    AdminAssignTicket = 162,
    AdminUpdateTicketStatus = 163,
    AdminGetTicketCounts = 164,
    /// <summary>
    /// 222 lies among the marketplace template numbers, while AdminSetTicketPriority and the
    /// attachment members below continue at 305 to 307.
    /// </summary>
    AdminGetTicketsByCategory = 222,
    AdminSetTicketPriority = 305,
    SubmitTicketAttachment = 306,
    GetTicketAttachment = 307,
    // User product feedback (separate from support tickets)
    SubmitFeedback = 310,
    GetVmPriceQuote = 311,
    // Commercial account domain — customer-owned domains used for their VMs.
    GetAccountDomain = 312,
    RequestAccountDomain = 313,
    ChangeAccountDomain = 314,
    UpdateAccountDomainNotes = 315,
    ReleaseAccountDomain = 318,
    // Service subscriptions and products
    GetServiceSubscription = 319,
    CancelServiceSubscription = 320,
    GetServiceProduct = 321,
    // Admin ops on VM edge-domain pool.
    AdminGetVmDomainPoolStats = 230,
    AdminGetVmDomainPool = 231,
    AdminAddVmDomainToPool = 232,
    AdminQuarantineVmDomain = 233,
    AdminSyncVmProductsFromCatalog = 234,
    // Admin subscription operations
    AdminGetCurrentPlan = 165,
    AdminSetSubscriptionOnHold = 166,
    AdminSetSubscriptionOnGracePeriod = 167,
    AdminForceDowngradeToFree = 168,
    AdminGetPurchaseState = 169,
    // Admin VM provisioning operations
    AdminGetVmStatus = 170,
    AdminGetVmRecord = 171,
    AdminExtendVmValidity = 172,
    AdminDestroyVm = 173,
    // Admin operations
    AdminGetCurrentPublicKey = 174,
    /// <summary>
    /// 327 sits inside the admin run from 174 to 180, so this group's numbers do not bound where a
    /// member's value lies.
    /// </summary>
    AdminGetPublicKeyByAccountNumber = 327,
    AdminGetCurrentAppName = 175,
    AdminGetNoMobileSessions = 176,
    AdminSendTelegramMessage = 177,
    AdminTriggerAppRestart = 178,
    AdminIsUserOnline = 179,
    AdminGetLoyaltyStatus = 180,
    CanRemoveResellerStatus = 186,
    RemoveResellerStatus = 187,
    GetTradeLedgerSummary = 188,
    /// <summary>
    /// 245 is placed between 188 and 189, and the trade-ledger members around it keep their own
    /// values.
    /// </summary>
    GetResellerSolvencyStatus = 245,
    GetTradeLedgerEntries = 189,
    GetTradeLedgerCustomerBalance = 190,
    RecordTradeLedgerAdvancePayment = 191,
    RecordTradeLedgerPaymentReceived = 192,
    RecordTradeLedgerAdjustment = 193,
    GetMyCreditWithReseller = 206,
    DisputeMissingCredit = 207,
    StartResellerOnboarding = 208,
    ConfirmResellerOnboarding = 209,
    BrowseTopUpMarketplace = 194,
    AdminSetResellerVerified = 195,
    SendResellerBusinessCardEmail = 277,
    AdminListCustodialBtcStores = 276,
    // Admin reseller-image moderation.
    SubmitResellerImageForModeration = 255,
    ReviewModerationItem = 256,
    GetModerationItems = 257,
    GetMyLatestResellerImageModeration = 258,
    // Announcements (cross-platform marketing / admin-only)
    GetAnnouncements = 252,
    UpsertAnnouncement = 253,
    GetAllAnnouncements = 254,
    BroadcastAnnouncement = 317,
    /// <summary>
    /// The four Stripe members pair a plan form with a Public form: 235 with 236 for client
    /// secrets, and 269 with 270 for checkout URLs.
    /// </summary>
    GenerateStripeEmbeddedCheckoutClientSecretForPlan = 235,
    GeneratePublicStripeEmbeddedCheckoutClientSecretForPlan = 236,
    GenerateStripeCheckoutUrlForPlan = 269,
    GeneratePublicStripeCheckoutUrlForPlan = 270,
    GenerateBtcPayInvoiceForPlan = 237,
    /// <summary>
    /// 294, separate from the 237 of the plan invoice above.
    /// </summary>
    GenerateBtcPayInvoiceForResellerOrder = 294,
    // Public marketplace directory listings for website / guest consumption.
    GetPublicMarketPlaceListings = 290,
    ProvisionResellerWallet = 238,
    GetResellerWalletStatus = 239,
    EnableUserBtcStore = 240,
    GetUserBtcStoreInfo = 241,
    CreateCryptoEmailPaymentRequest = 242,
    AdminGetPhonePresenceAssessment = 243,
    RecheckExpiredCryptoInvoice = 244,
    CreateResellerProvisionOrder = 246,
    GetResellerProvisionOrders = 247,
    CancelResellerProvisionOrder = 248,
    GetMyReceivedProvisions = 249,
    GetPlanHistory = 250,
    RegisterDirectVoucherPaymentProof = 251,
    ConfirmResellerOnboardingWithMode = 264,
    PostResellerBond = 265,
    SlashResellerBond = 266,
    RequestResellerBondRelease = 272,
    GetGuaranteeFundSummary = 267,
    CompensateBuyerFromGuaranteeFund = 268,
    GetResellerReceiveAddress = 273,
    CreateResellerPaymentRequest = 274,
    GetResellerIncomingPayments = 275,
    GetStripeFulfillmentResult = 286,
    GetUnclaimedSettlements = 287,
    ReissueUnclaimedSettlement = 288,
    ResolveUnclaimedSettlement = 289,
    GetExchangeRates = 271,
    RegisterTelegramPendingInvoice = 291,
    ConfirmTelegramPayment = 292,
    GetTelegramPaymentStatus = 293,
    // Telegram growth, affiliate and mini-app authentication.
    SetTelegramDmEnabled = 316,
    GetTelegramGrowthSummary = 322,
    GetTelegramInviteLink = 323,
    GetTelegramAffiliateLink = 324,
    AuthenticateTelegramMiniApp = 325,
    /// <summary>
    /// Marked Obsolete, so any use of the member is flagged when building; its value 326 stays
    /// declared and is not free for reuse.
    /// </summary>
    [Obsolete("Affiliate first-seen attribution is handled by AuthenticateTelegramMiniApp.")]
    RecordTelegramAffiliateFirstSeen = 326,
    /// <summary>
    /// 329 follows 328, which is declared below among the private-server members as
    /// SetTelegramIDVerified.
    /// </summary>
    AuthenticateExternalProvider = 329,
    // Plan voucher offers (admin-dispatched plan invitations; redeemable via
    // universal PlanActivation QR or manual 8-char code entry).
    BindPlanVoucherToAccount = 282,
    AcceptPlanVoucherOffer = 283,
    DeclinePlanVoucherOffer = 284,
    GetMyPlanVoucherOffers = 285,
    // Private server / dedicated edge-node purchase flow.
    GetPrivateServers = 122,
    GetPrivateServerAccess = 229,
    RequestPrivateServer = 123,
    ReleasePrivateServer = 124,
    GetPrivateServerList = 125,
    GetPrivateServerHistory = 126,
    SetPrivateServerDeviceAccess = 297,
    GetPrivateServerDeviceGrants = 298,
    GetSharedPrivateServers = 299,
    RequestBexJwt = 300,
    CreateBexJwtChallenge = 301,
    CompleteBexJwtChallenge = 302,
    GetPrivateServerDashboard = 303,
    /// <summary>
    /// Distinct from SetTelegramID at 65; the two are separate actions with separate numbers.
    /// </summary>
    SetTelegramIDVerified = 328,
    // Dedicated edge domain management.
    RequestDedicatedDomain = 127,
    ReleaseDedicatedDomain = 128,
    UpdateDedicatedDomainTarget = 129,
    GetDedicatedDomains = 130,
    // Operational admin tools.
    SuspendResellerAccount = 131,
    ReactivateResellerAccount = 132,
    GetMyUserRole = 133,
    // TV/OTT device linking flow.
    CompleteTvPairing = 134,
    /// <summary>
    /// The pairing members run 181 to 184, with TvPollPairingResult later at 278 and
    /// CompleteTvPairing at 134.
    /// </summary>
    TvRequestPairingCode = 181,
    TvAwaitPairingResult = 182,
    TvCheckPairingStatus = 183,
    TvCancelPairing = 184,
    TvPollPairingResult = 278,
    SendTokenViaEmail = 185,
    // TV → phone online heartbeat for visibility checks.
    TvHeartbeat = 139,
    // Phone → linked TV command delivery (Connect/Disconnect/etc.)
    SendCommandToLinkedDevice = 140,
    // Query whether one specific linked TV is currently present.
    GetLinkedDeviceOnlineStatus = 141,
    // Owner polls live presence + connection status for all linked TV devices.
    GetTvStatuses = 296,
    /// <summary>
    /// 304 follows GetTvStatuses at 296 in the list, though 297 to 303 belong to private-server
    /// members.
    /// </summary>
    TvStatusReport = 304,
    // Owner/child self-service: child removes itself from an owner's plan.
    UnlinkSelfFromOwnerPlan = 295,
    // Orders and support assistant.
    GetOrderStatus = 331,
    AskSupportAssistant = 332,
    RateSupportAssistantAnswer = 333,
    // Admin knowledge base drafts and known issues.
    AdminGetKnowledgeDrafts = 334,
    AdminReviewKnowledgeDraft = 335,
    AdminGetKnowledgeDraftCounts = 336,
    AdminGetKnownIssues = 337,
    AdminOpenKnownIssue = 338,
    AdminCloseKnownIssue = 339,
    /// <summary>
    /// 340 is the largest value declared; appending a new member with a higher, unused number keeps
    /// every existing value unchanged.
    /// </summary>
    GetActiveKnownIssues = 340,
}
