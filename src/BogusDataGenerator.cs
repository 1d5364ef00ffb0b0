using Bogus;
using System;
using System.Collections.Generic;

 
namespace selvedex.gc.dto
{
    // Generates fake ProductInfo_DTO objects with random data for testing
    public class BogusDataGenerator
    {
        #region Methods
        /// <summary>
        /// Generates a list of fake products with random plan types and properties.
        /// </summary>
        /// <param name="numberOfProducts">Number of fake products to generate (default 1).</param>
        /// <returns>List of fake ProductInfo_DTO objects of type Gigify, Flex, or Premium.</returns>
        public List<ProductInfo_DTO> GetFakeProductsList(int numberOfProducts = 1)
        {
            // Capacity is preallocated from numberOfProducts, so a negative count throws here
            // before any product is made; zero yields an empty list.
            var products = new List<ProductInfo_DTO>(numberOfProducts);
            // One faker drives only the plan pick and the 50/50 and 80/20 branch choices; each
            // product helper builds its own faker for the field values.
            var faker = new Faker("en");
            for (int i = 0; i < numberOfProducts; i++)
            {
                // PickRandom over the enum weights every PlanType equally, so Gigify, Flex and the
                // default branch each get about a third of the products when the enum has just
                // these three.
                var planType = faker.PickRandom<PlanType>();
                ProductInfo_DTO newProduct;

                // Any PlanType other than Gigify or Flex falls to the default branch and comes out
                // as a Premium product.
                switch (planType)
                {
                    case PlanType.Gigify:
                        // 50/50 chance for transfer vs top-up products
                        newProduct = faker.Random.Bool(0.5f)
                            ? GetFakeGigifyProductNoTransfer()
                            : GetFakeGigifyProductWithTransfer();
                        break;
                    case PlanType.Flex:
                        newProduct = GetFakeFlex_DTOProduct();
                        break;
                    default:
                        // Four in five default-branch products are plain Premium; the rest carry a
                        // fixed 20% "Test Sale" discount with no expiry date.
                        newProduct = faker.Random.Bool(0.8f)
                            ? GetFakePremiumProduct()
                            : GetFakePremiumProductWithDiscount(0.20m, "Test Sale");
                        break;
                }

                products.Add(newProduct);
            }

            return products;
        }

        /// <summary>
        /// Generates a fake non-recurring Gigify product without traffic transfer.
        /// </summary>
        /// <returns>Fake Gigify product.</returns>
        public ProductInfo_DTO GetFakeGigifyProductNoTransfer()
        {
            // Same settings as GetFakeGigifyProductNoTransferNonRecurring; the active flag is left
            // null, so it is drawn at random with 90% true.
            return CreateGigifyDto(allowTransfer: false, isRecurring: false);
        }
        public ProductInfo_DTO GetFakeGigifyProductNoTransferActive()
        {
            return CreateGigifyDto(allowTransfer: false, isActive: true, isRecurring: false);
        }
        public ProductInfo_DTO GetFakeGigifyProductNoTransferInactive()
        {
            return CreateGigifyDto(allowTransfer: false, isActive: false, isRecurring: false);
        }
        public ProductInfo_DTO GetFakeGigifyProductNoTransferRecurring()
        {
            return CreateGigifyDto(allowTransfer: false, isRecurring: true);
        }
        public ProductInfo_DTO GetFakeGigifyProductNoTransferNonRecurring()
        {
            return CreateGigifyDto(allowTransfer: false, isRecurring: false);
        }

        /// <summary>
        /// Generates a fake reseller traffic top-up product.
        /// </summary>
        /// <returns>Fake Gigify transfer product.</returns>
        public ProductInfo_DTO GetFakeGigifyProductWithTransfer()
        {
            return CreateResellerTopUpDto();
        }
        public ProductInfo_DTO GetFakeGigifyProductWithTransferActive()
        {
            return CreateResellerTopUpDto(isActive: true);
        }
        public ProductInfo_DTO GetFakeGigifyProductWithTransferInactive()
        {
            return CreateResellerTopUpDto(isActive: false);
        }
        public ProductInfo_DTO GetFakeGigifyProductWithTransferRecurring()
        {
            // The top-up builder takes no recurring argument and always makes a non-recurring
            // product, so this and the NonRecurring variant return the same kind of product as
            // GetFakeGigifyProductWithTransfer.
            return CreateResellerTopUpDto();
        }
        public ProductInfo_DTO GetFakeGigifyProductWithTransferNonRecurring()
        {
            return CreateResellerTopUpDto();
        }

        /// <summary>
        /// Generates a fake active Premium product.
        /// </summary>
        /// <returns>Fake Premium product.</returns>
        public ProductInfo_DTO GetFakePremiumProduct()
        {
            // Active is always true here, so the 0.9 random active chance used by the other
            // builders never applies to Premium.
            return CreatePremiumDto(isActive: true, isRecurring: false);
        }
        public ProductInfo_DTO GetFakePremiumProductInactive()
        {
            return CreatePremiumDto(isActive: false, isRecurring: false);
        }

        /// <summary>
        /// Generates a fake subscription Premium product.
        /// </summary>
        /// <returns>Fake Premium product.</returns>
        public ProductInfo_DTO GetFakePremiumProductRecurring()
        {
            return CreatePremiumDto(isActive: true, isRecurring: true);
        }
        public ProductInfo_DTO GetFakePremiumProductNonRecurring()
        {
            return CreatePremiumDto(isActive: true, isRecurring: false);
        }

        /// <summary>
        /// Generates a fake non-recurring Flex product.
        /// </summary>
        /// <returns>Fake Flex product.</returns>
        public ProductInfo_DTO GetFakeFlex_DTOProduct()
        {
            return CreateFlexDto(isRecurring: false);
        }
        public ProductInfo_DTO GetFakeFlex_DTOProductActive()
        {
            // Positional arguments are isActive then isRecurring: active and non-recurring.
            return CreateFlexDto(true, false);
        }

        public ProductInfo_DTO GetFakeFlex_DTOProductInactive()
        {
            return CreateFlexDto(false, false);
        }

        /// <summary>
        /// Generates a fake subscription Flex product.
        /// </summary>
        /// <returns>Fake Flex product.</returns>
        public ProductInfo_DTO GetFakeFlex_DTOProductRecurring()
        {
            // Active and recurring, so the channel is always Google or Apple and the cycle is
            // Monthly or Yearly.
            return CreateFlexDto(true, true);
        }
        public ProductInfo_DTO GetFakeFlex_DTOProductNonRecurring()
        {
            // Same arguments as GetFakeFlex_DTOProductActive.
            return CreateFlexDto(true, false);
        }

        /// <summary>
        /// Creates a fake ProductInfo_DTO for the transfer of traffic with customizable parameters.
        /// </summary>
        /// <param name="isActive">Nullable active status; random if null.</param>
        /// <returns>Fake to-be-resell product with random and specified properties.</returns>
        private ProductInfo_DTO CreateResellerTopUpDto(
            bool? isActive = null)
        {
            // A fresh faker per call means no two calls share a seed, so generated products cannot
            // be reproduced between runs.
            var faker = new Faker("en");

            int allowedTraffic = GetRandomAllowedTraffic(faker);
            // Passing isRecurring false limits the channel to WebSite, Telegram, NowPayments or
            // Reseller; NowPayments and Reseller have no mapping and both become
            // DistributionChannels.WebSite.
            DistributionChannels channels = ToDistributionChannels(GetChannelBasedOnRecurringStatus(faker, isRecurring: false));

            // A top-up has no duration, no client allowance, no billing cycle and no discount, and
            // is open to any reseller.
            return new ProductInfo_DTO
            {
                ID = Guid.NewGuid(),
                ProductCode = faker.Random.AlphaNumeric(6),
                Name = faker.Commerce.ProductName(),
                Description = faker.Commerce.ProductDescription(),
                Benefits = faker.Lorem.Sentence(),

                DefaultPrice = Math.Round(faker.Random.Decimal(1, 100), 2),
                DefaultCurrency = faker.PickRandom<CurrencyCode>(),

                PlanType = PlanType.Gigify,
                AllowedTraffic = allowedTraffic,
                AllowedClient = 0,
                SubscriptionDuration = TimeSpan.Zero,

                AllowedForTransferTraffic = true,
                ResellerAudience = ResellerAudience.AnyReseller,
                IsTrafficTopUp = true,
                IsActive = isActive ?? faker.Random.Bool(0.9f),
                IsRecurringPurchase = false,
                PurchaseFrequency = BillingCycle.Unspecified,
                Channels = channels,
                NodeTags = GenerateNodeTags(faker),
                ExtraProperties = GenerateExtraProperties(faker),
                Version = 1
            };
        }

        /// <summary>
        /// Creates a fake ProductInfo_DTO for Gigify plans with customizable parameters.
        /// </summary>
        /// <param name="allowTransfer">Indicates if the product allows transferring traffic.</param>
        /// <param name="isActive">Nullable active status; random if null.</param>
        /// <param name="isRecurring">Nullable recurring purchase status; non-recurring if null.</param>
        /// <returns>Fake Gigify product with random prices, durations, traffic, channels, discounts, and metadata.</returns>
        private ProductInfo_DTO CreateGigifyDto(bool allowTransfer, bool? isActive = null, bool? isRecurring = null)
        {
            var faker = new Faker("en");

            var subscriptionDuration = GetRandomSubscriptionDuration(faker);
            int allowedTraffic = GetRandomAllowedTraffic(faker);
            // A null isRecurring counts as non-recurring, so channel and billing cycle follow the
            // non-recurring rules.
            bool recurring = isRecurring ?? false;

            // Recurring products go only to Google or Apple; the others go to WebSite or Telegram,
            // with NowPayments and Reseller also folded into WebSite.
            var channels = ToDistributionChannels(GetChannelBasedOnRecurringStatus(faker, recurring));

            var productDto = new ProductInfo_DTO
            {
                ID = Guid.NewGuid(),
                ProductCode = faker.Random.AlphaNumeric(6),
                Name = faker.Commerce.ProductName(),
                Description = faker.Commerce.ProductDescription(),
                Benefits = faker.Lorem.Sentence(),

                DefaultPrice = Math.Round(faker.Random.Decimal(1, 100), 2),
                DefaultCurrency = faker.PickRandom<CurrencyCode>(),

                PlanType = PlanType.Gigify,
                AllowedTraffic = allowedTraffic,
                AllowedClient = 0,
                SubscriptionDuration = subscriptionDuration,

                AllowedForTransferTraffic = allowTransfer,
                IsActive = isActive ?? faker.Random.Bool(0.9f),
                IsRecurringPurchase = recurring,
                PurchaseFrequency = recurring
                    ? faker.PickRandom(BillingCycle.Monthly, BillingCycle.Yearly)
                    : BillingCycle.Unspecified,

                Channels = channels,
                NodeTags = GenerateNodeTags(faker),
                ExtraProperties = GenerateExtraProperties(faker),
                Version = 1
            };

            // When allowTransfer is true the rate is always 0, so transfer products never get a
            // label or expiry.
            productDto.DiscountRate = GetRandomDiscountRateForProduct(faker, allowTransfer);
            // Label and expiry are only set with a non-zero rate; otherwise they stay at the DTO
            // defaults.
            if (productDto.DiscountRate > 0)
            {
                productDto.DiscountLabel = GetRandomDiscountLabel(faker);
                // The expiry is 1 to 30 days after the current UTC time, so it shifts between runs
                // and comparisons in tests should allow for the clock.
                productDto.DiscountExpiresAt = DateTime.UtcNow.AddDays(faker.Random.Int(1, 30));
            }

            return productDto;
        }

        /// <summary>
        /// The random discount CreatePremiumDto may already have set is overwritten, including its
        /// label and expiry.
        /// </summary>
        public ProductInfo_DTO GetFakePremiumProductWithDiscount(decimal discountRate = 0.20m, string discountLabel = "Test Sale", int? expiresInDays = null)
        {
            var product = CreatePremiumDto(isActive: true, isRecurring: false);
            // With expiresInDays null the discount never expires; its expiry is set to null even
            // if one was drawn at random.
            ApplyDiscountToDto(product, discountRate, discountLabel, expiresInDays);
            return product;
        }

        public ProductInfo_DTO GetFakeGigifyProductWithDiscount(decimal discountRate = 0.15m, string discountLabel = "Flash Sale", int? expiresInDays = null)
        {
            // Built without transfer, so the discount always applies instead of being skipped.
            var product = CreateGigifyDto(allowTransfer: false, isRecurring: false);
            ApplyDiscountToDto(product, discountRate, discountLabel, expiresInDays);
            return product;
        }

        public ProductInfo_DTO GetFakeFlexProductWithDiscount(decimal discountRate = 0.10m, string discountLabel = "New User Discount", int? expiresInDays = null)
        {
            var product = CreateFlexDto(isRecurring: false);
            ApplyDiscountToDto(product, discountRate, discountLabel, expiresInDays);
            return product;
        }

        /// <summary>
        /// The random rate, label and expiry are fully replaced, not merged with what the builder
        /// set.
        /// </summary>
        private void ApplyDiscountToDto(
            ProductInfo_DTO product,
            decimal discountRate,
            string discountLabel,
            int? expiresInDays)
        {
            // Transfer products keep no discount: the call returns and leaves the product
            // unchanged.
            if (product.AllowedForTransferTraffic)
            {
                return;
            }
            // The rate is kept between 0 and 1, so 1.5 is stored as 1 and -0.2 as 0.
            product.DiscountRate = Math.Clamp(discountRate, 0m, 1m);
            product.DiscountLabel = discountLabel;
            product.DiscountExpiresAt = expiresInDays.HasValue
                ? DateTime.UtcNow.AddDays(expiresInDays.Value)
                : null;
        }

        /// <summary>
        /// isActive has no default here and is never random, unlike the Gigify and Flex builders.
        /// </summary>
        private ProductInfo_DTO CreatePremiumDto(bool isActive, bool? isRecurring = null)
        {
            var faker = new Faker("en");

            var subscriptionDuration = GetRandomSubscriptionDuration(faker);
            // A Premium product holds a client allowance and zero traffic, the reverse of a Gigify
            // product.
            int allowedClient = GetRandomAllowedClient(faker);
            bool recurring = isRecurring ?? false;

            var channels = ToDistributionChannels(GetChannelBasedOnRecurringStatus(faker, recurring));
            var productDto = new ProductInfo_DTO
            {
                ID = Guid.NewGuid(),
                ProductCode = faker.Random.AlphaNumeric(6),
                Name = faker.Commerce.ProductName(),
                Description = faker.Commerce.ProductDescription(),
                Benefits = faker.Lorem.Sentence(),

                DefaultPrice = Math.Round(faker.Random.Decimal(1, 100), 2),
                DefaultCurrency = faker.PickRandom<CurrencyCode>(),

                PlanType = PlanType.Premium,
                AllowedTraffic = 0,
                AllowedClient = allowedClient,
                SubscriptionDuration = subscriptionDuration,

                AllowedForTransferTraffic = false,
                IsActive = isActive,
                IsRecurringPurchase = recurring,
                PurchaseFrequency = recurring
                    ? faker.PickRandom(BillingCycle.Monthly, BillingCycle.Yearly)
                    : BillingCycle.Unspecified,

                Channels = channels,
                NodeTags = GenerateNodeTags(faker),
                ExtraProperties = GenerateExtraProperties(faker),
                Version = 1
            };

            // Randomly apply a discount rate between 5% and 25%
            productDto.DiscountRate = GetRandomDiscountRateForProduct(faker, false);
            // About 30% of products get a rate of 0.05 to 0.25; the other 70% keep rate 0 and no
            // label.
            if (productDto.DiscountRate > 0)
            {
                productDto.DiscountLabel = GetRandomDiscountLabel(faker);
                productDto.DiscountExpiresAt = DateTime.UtcNow.AddDays(faker.Random.Int(1, 30));
            }


            return productDto;
        }

        private ProductInfo_DTO CreateFlexDto(bool? isActive = null, bool? isRecurring = null)
        {
            // Flex matches Premium in shape (clients, no traffic) but defaults to a random active
            // flag, 90% true.
            var faker = new Faker("en");

            var subscriptionDuration = GetRandomSubscriptionDuration(faker);
            int allowedClient = GetRandomAllowedClient(faker);
            bool recurring = isRecurring ?? false;

            var channels = ToDistributionChannels(GetChannelBasedOnRecurringStatus(faker, recurring));

            var productDto = new ProductInfo_DTO
            {
                ID = Guid.NewGuid(),
                ProductCode = faker.Random.AlphaNumeric(6),
                Name = faker.Commerce.ProductName(),
                Description = faker.Commerce.ProductDescription(),
                Benefits = faker.Lorem.Sentence(),

                DefaultPrice = Math.Round(faker.Random.Decimal(1, 100), 2),
                DefaultCurrency = faker.PickRandom<CurrencyCode>(),

                PlanType = PlanType.Flex,
                AllowedTraffic = 0,
                AllowedClient = allowedClient,
                SubscriptionDuration = subscriptionDuration,
                AllowedForTransferTraffic = false,
                IsActive = isActive ?? faker.Random.Bool(0.9f),
                IsRecurringPurchase = recurring,
                PurchaseFrequency = recurring
                    ? faker.PickRandom(BillingCycle.Monthly, BillingCycle.Yearly)
                    : BillingCycle.Unspecified,

                Channels = channels,
                NodeTags = GenerateNodeTags(faker),
                ExtraProperties = GenerateExtraProperties(faker),
                Version = 1
            };

            // Randomly apply a discount rate between 5% and 25%
            productDto.DiscountRate = GetRandomDiscountRateForProduct(faker, false);
            if (productDto.DiscountRate > 0)
            {
                productDto.DiscountLabel = GetRandomDiscountLabel(faker);
                productDto.DiscountExpiresAt = DateTime.UtcNow.AddDays(faker.Random.Int(1, 30));
            }

            return productDto;
        }

        /// <summary>
        /// Generates a fake successful payment with random data for testing.
        /// </summary>
        /// <returns>Fake PaymentDetail_DTO representing a valid successful payment.</returns>
        public PaymentDetail_DTO GetFakeSuccessfullPayment()
        {
            var faker = new Faker("en");

            // A success always has empty error fields and the WebSite channel; PaymentDate falls
            // within the past year.
            return new PaymentDetail_DTO
            {
                Region = faker.Address.Country(),
                purchaseToken = faker.Random.AlphaNumeric(6),
                PaymentDate = faker.Date.Past(1),
                PaymentAmount = faker.Random.Decimal(1, 100),
                PaymentId = faker.Random.AlphaNumeric(6),
                PaymentTransactionId = faker.Random.AlphaNumeric(6),
                PaymentConversationId = faker.Random.AlphaNumeric(6),
                PaymentToken = faker.Random.AlphaNumeric(6),
                Status = true,
                ErrorCode = string.Empty,
                ErrorMessage = string.Empty,
                ErrorGroup = string.Empty,
                Explanation = faker.Lorem.Sentence(),
                SalesChannel = SalesChannel.WebSite
            };
        }

        /// <summary>
        /// Generates a fake successful payment with a specific sales channel.
        /// </summary>
        /// <param name="channel">Sales channel to use for the fake payment</param>
        /// <param name="purchaseToken">Optional purchase token (will generate if not provided)</param>
        /// <returns>Fake PaymentDetail_DTO configured for the specified channel</returns>
        public PaymentDetail_DTO GetFakeSuccessfulPaymentForChannel(SalesChannel channel, string purchaseToken = null)
        {
            var payment = GetFakeSuccessfullPayment();
            payment.SalesChannel = channel;

            // A token the caller passes in always wins; only when it is null or empty is one made
            // for the channel.
            if (!string.IsNullOrEmpty(purchaseToken))
            {
                payment.purchaseToken = purchaseToken;
            }
            else if (channel == SalesChannel.Google || channel == SalesChannel.Apple)
            {
                // Generate realistic purchase tokens for mobile channels
                var faker = new Faker("en");
                payment.purchaseToken = faker.Random.AlphaNumeric(36);
            }

            return payment;
        }

        /// <summary>
        /// Generates a fake Google Play Store payment with an active purchase token
        /// </summary>
        /// <param name="purchaseToken">Optional Google Play purchase token</param>
        /// <returns>Fake PaymentDetail_DTO configured for Google Play Store</returns>
        public PaymentDetail_DTO GetFakeGooglePlayPayment(string purchaseToken = null)
        {
            return GetFakeSuccessfulPaymentForChannel(SalesChannel.Google, purchaseToken);
        }

        /// <summary>
        /// Generates a fake AppleStore payment with an active transaction
        /// </summary>
        /// <param name="transactionId">Optional Apple App Store transaction ID</param>
        /// <returns>Fake PaymentDetail_DTO configured for AppleStore</returns>
        public PaymentDetail_DTO GetFakeAppleStorePayment(string transactionId = null)
        {
            // The given value is stored as purchaseToken; PaymentTransactionId stays random.
            return GetFakeSuccessfulPaymentForChannel(SalesChannel.Apple, transactionId);
        }

        /// <summary>
        /// Generates a fake Telegram payment
        /// </summary>
        /// <returns>Fake PaymentDetail_DTO configured for Telegram</returns>
        public PaymentDetail_DTO GetFakeTelegramPayment()
        {
            return GetFakeSuccessfulPaymentForChannel(SalesChannel.Telegram);
        }

        /// <summary>
        /// Generates a fake website payment
        /// </summary>
        /// <returns>Fake PaymentDetail_DTO configured for Website</returns>
        public PaymentDetail_DTO GetFakeWebsitePayment()
        {
            return GetFakeSuccessfulPaymentForChannel(SalesChannel.WebSite);
        }

        /// <summary>
        /// Generates a fake failed payment DTO for testing error scenarios.
        /// </summary>
        /// <returns>Fake PaymentDetail_DTO representing a failed payment.</returns>
        public PaymentDetail_DTO GetFakeFailedPayment()
        {
            var faker = new Faker("en");

            return new PaymentDetail_DTO
            {
                Region = faker.Address.Country(),
                purchaseToken = faker.Random.AlphaNumeric(6),
                PaymentDate = DateTime.UtcNow,
                PaymentAmount = faker.Random.Decimal(1, 100),
                PaymentId = faker.Random.AlphaNumeric(6),
                PaymentTransactionId = faker.Random.AlphaNumeric(6),
                PaymentConversationId = faker.Random.AlphaNumeric(6),
                PaymentToken = faker.Random.AlphaNumeric(6),
                Status = false,
                ErrorCode = faker.Random.AlphaNumeric(3),
                ErrorMessage = faker.Lorem.Sentence(7, 5),
                ErrorGroup = faker.Lorem.Word(),
                Explanation = faker.Lorem.Sentence(),
                SalesChannel = SalesChannel.Unknown
            };
        }

        /// <summary>
        /// Gets a random subscription duration (1, 3, 6, or 12 months) as TimeSpan in days.
        /// </summary>
        /// <param name="faker">Fake data generator.</param>
        /// <returns>Random TimeSpan of subscription duration.</returns>
        private TimeSpan GetRandomSubscriptionDuration(Faker faker)
        {
            int[] durationsInMonths = { 1, 3, 6, 12 };
            int index = faker.Random.Int(0, durationsInMonths.Length - 1);

            // A month counts as 30 days, so the durations are 30, 90, 180 or 360 days; 12 months
            // is 360, not 365.
            return TimeSpan.FromDays(durationsInMonths[index] * 30);
        }

        /// <summary>
        /// Gets a random allowed traffic value.
        /// </summary>
        /// <param name="faker">Fake data generator.</param>
        /// <returns>Random allowed traffic.</returns>
        private int GetRandomAllowedTraffic(Faker faker)
        {
            int[] trafficGb = { 10, 30, 50, 100 };
            int index = faker.Random.Int(0, trafficGb.Length - 1);

            // The value is the listed figure times 1000, for example 30 becomes 30000.
            return trafficGb[index] * TrafficUnits_DTO.MbPerGb;
        }
    
        /// <summary>
        /// Gets a random allowed client count.
        /// </summary>
        /// <param name="faker">Fake data generator.</param>
        /// <returns>Random allowed client count.</returns>
        private int GetRandomAllowedClient(Faker faker)
        {
            int[] clientCounts = { 1, 5, 10, 50 };
            int index = faker.Random.Int(0, clientCounts.Length - 1);

            return clientCounts[index];
        }

        /// <summary>
        /// Generates a random dictionary of node tags with up to 3 tags.
        /// </summary>
        /// <param name="faker">Fake data generator.</param>
        /// <returns>Dictionary of node tags.</returns>
        private Dictionary<string, string> GenerateNodeTags(Faker faker)
        {
            var tags = new Dictionary<string, string>();
            // Int is inclusive at both ends, so 0 to 3 tags, and zero gives an empty dictionary
            // instead of null.
            int count = faker.Random.Int(0, 3);

            for (int i = 0; i < count; i++)
            {
                // The keys run tag0, tag1 and so on, so they never clash within one product.
                tags[$"tag{i}"] = faker.Random.Word();
            }

            return tags;
        }

        /// <summary>
        /// Generates random extra properties with keys such as "Feature.Enabled", each added by chance.
        /// </summary>
        /// <param name="faker">Fake data generator.</param>
        /// <returns>Generated extra properties dictionary.</returns>
        private Dictionary<string, string> GenerateExtraProperties(Faker faker)
        {
            var extra = new Dictionary<string, string>();

            if (faker.Random.Bool(0.5f)) // 50% chance to add "Feature.Enabled"
            {
                // The value is the text of a bool, "True" or "False", not lowercase.
                extra["Feature.Enabled"] = faker.Random.Bool().ToString();
            }

            if (faker.Random.Bool(0.3f)) // 30% chance to add "UI.Color"
            {
                extra["UI.Color"] = faker.Commerce.Color();
            }

            if (faker.Random.Bool(0.2f)) // 20% chance to add "Meta.Note"
            {
                extra["Meta.Note"] = faker.Lorem.Sentence();
            }

            return extra;
        }

        /// <summary>
        /// Randomly select a discount rate for a product (none for wholesale products)
        /// </summary>
        /// <param name="faker">Fake data generator.</param>
        /// <returns>Random DiscountRate</returns>
        private decimal GetRandomDiscountRateForProduct(Faker faker, bool allowWholesale)
        {
            // The flag decides only whether a discount is allowed; when it is true the rate is
            // always 0.
            if (allowWholesale)
                return 0m; // Reseller top-up and switch products: no sale

            // 70% of routine products: no discount
            // 30% of routine products: have an active promotion
            if (faker.Random.Bool(0.7f))
                return 0m; // No discount

            // Every rate is equally likely, so over all products each one comes up about 6% of the
            // time (30% split five ways).
            decimal[] discounts = { 0.05m, 0.10m, 0.15m, 0.20m, 0.25m };
            return faker.PickRandom(discounts);
        }

        private string GetRandomDiscountLabel(Faker faker)
        {
            string[] labels = { "Summer Sale", "Flash Sale", "New Year Promo", "VIP Discount", "Limited Offer" };
            return faker.PickRandom(labels);
        }

        private SalesChannel GetChannelBasedOnRecurringStatus(Faker faker, bool isRecurring)
        {
            if (isRecurring)
            {
                return faker.Random.Bool() ? SalesChannel.Google : SalesChannel.Apple;
            }
            else
            {
                // Apple and Google are kept out of non-recurring products, so a store channel
                // always implies a subscription.
                return faker.PickRandom(SalesChannel.WebSite, SalesChannel.Telegram, SalesChannel.NowPayments, SalesChannel.Reseller);
            }
        }

        /// <summary>
        /// Only Google, Apple, Telegram and Ebay have their own target; all other channels,
        /// NowPayments and Reseller among them, map to WebSite.
        /// </summary>
        private static DistributionChannels ToDistributionChannels(SalesChannel channel) =>
            channel switch
            {
                SalesChannel.Google => DistributionChannels.Google,
                SalesChannel.Apple => DistributionChannels.Apple,
                SalesChannel.Telegram => DistributionChannels.Telegram,
                SalesChannel.Ebay => DistributionChannels.Ebay,
                _ => DistributionChannels.WebSite,
            };

        #endregion

        #region PromoCode Fakes

        /// <summary>
        /// Generate a fake PromoCode_DTO with configurable defaults
        /// </summary>
        public PromoCode_DTO GetFakePromoCode(
            string code = null,
            decimal discountValue = 20,
            PromoCodeDiscountType discountType = PromoCodeDiscountType.Percentage)
        {
            var faker = new Faker("en");

            return new PromoCode_DTO
            {
                Id = Guid.NewGuid(),
                Code = code ?? faker.Random.AlphaNumeric(8).ToUpper(),
                Name = $"{faker.Commerce.ProductAdjective()} Promo",
                Description = faker.Lorem.Sentence(),
                DiscountType = discountType,
                DiscountValue = discountValue,
                PlanScope = PromoCodePlanScope.AllPlans,
                TimeScope = PromoCodeTimeScope.OpenEnded,
                Status = PromoCodeStatus.Active,
                MaxRedemptionsPerUser = 1,
                MaxTotalRedemptions = 100,
                CreatedAt = DateTime.UtcNow,
                Source = faker.Company.CompanyName(),
                CampaignName = $"{faker.Commerce.Department()} Campaign"
            };
        }

        /// <summary>
        /// Generate fake percentage-based promo
        /// </summary>
        public PromoCode_DTO GetFakePercentagePromoCode(string code, decimal percentOff)
        {
            return GetFakePromoCode(code, percentOff, PromoCodeDiscountType.Percentage);
        }

        /// <summary>
        /// Generate fake fixed-amount promo
        /// </summary>
        public PromoCode_DTO GetFakeFixedAmountPromoCode(string code, decimal amountOff)
        {
            return GetFakePromoCode(code, amountOff, PromoCodeDiscountType.FixedAmount);
        }

        /// <summary>
        /// Generate fake promo with redemption limits
        /// </summary>
        public PromoCode_DTO GetFakePromoCodeWithLimits(string code, decimal discountValue,
            int maxPerUser = 1, int maxTotal = 10)
        {
            var promo = GetFakePromoCode(code, discountValue);
            promo.MaxRedemptionsPerUser = maxPerUser;
            promo.MaxTotalRedemptions = maxTotal;
            return promo;
        }

        /// <summary>
        /// Generate fake promo with max discount cap
        /// </summary>
        public PromoCode_DTO GetFakePromoCodeWithCap(string code, decimal percentOff, decimal maxDiscountAmount)
        {
            var promo = GetFakePromoCode(code, percentOff);
            promo.MaxDiscountAmount = maxDiscountAmount;
            return promo;
        }

        /// <summary>
        /// Generate fake promo for wholesale plans only
        /// </summary>
        public PromoCode_DTO GetFakeWholesaleOnlyPromoCode(string code, decimal discountValue)
        {
            var promo = GetFakePromoCode(code, discountValue);
            promo.WholesalePlansOnly = true;
            promo.RetailPlansOnly = false;
            return promo;
        }

        /// <summary>
        /// Generate fake promo for retail plans only
        /// </summary>
        public PromoCode_DTO GetFakeRetailOnlyPromoCode(string code, decimal discountValue)
        {
            var promo = GetFakePromoCode(code, discountValue);
            promo.WholesalePlansOnly = false;
            promo.RetailPlansOnly = true;
            return promo;
        }

        /// <summary>
        /// Generate fake expired promo (for testing expiration logic)
        /// </summary>
        public PromoCode_DTO GetFakeExpiredPromoCode(string code)
        {
            // The validity window is the last 30 days up to yesterday, so the code is always out
            // of date at call time.
            var promo = GetFakePromoCode(code, 20);
            promo.TimeScope = PromoCodeTimeScope.FixedDateRange;
            promo.ValidFrom = DateTime.UtcNow.AddDays(-30);
            // The status stays Active, so only the date range makes this promo expired.
            promo.ValidUntil = DateTime.UtcNow.AddDays(-1);
            return promo;
        }

        /// <summary>
        /// Generate fake promo for first-time purchasers only
        /// </summary>
        public PromoCode_DTO GetFakeFirstPurchaseOnlyPromoCode(string code, decimal discountValue)
        {
            var promo = GetFakePromoCode(code, discountValue);
            promo.FirstTimePurchasersOnly = true;
            return promo;
        }

        #endregion
    }
}
