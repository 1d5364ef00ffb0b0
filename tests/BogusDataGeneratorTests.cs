/*
 * Checks the fake-data builders by the shape of what they return rather than by exact values:
 * plan-dependent limits, recurring versus one-off channels, discount clamping, payment tokens per
 * channel and promo code defaults. The generator is a field, and xUnit makes a new class instance
 * for each test, so no generator state carries over between tests.
 */
using selvedex.gc.dto;

namespace selvedex.gc.dto.Tests;

public class BogusDataGeneratorTests
{
    private readonly BogusDataGenerator _generator = new();

    [Fact]
    public void ProductsList_GivesProductsOfTheBuildersShape()
    {
        var products = _generator.GetFakeProductsList(30);

        Assert.Equal(30, products.Count);
        foreach (var product in products)
        {
            // One allowance per plan: Gigify counts traffic with no client limit, Premium and Flex
            // count clients with no traffic, and no other plan type may appear.
            if (product.PlanType == PlanType.Gigify)
            {
                Assert.True(product.AllowedTraffic > 0);
                Assert.Equal(0, product.AllowedClient);
            }
            else
            {
                Assert.Contains(product.PlanType, new[] { PlanType.Premium, PlanType.Flex });
                Assert.True(product.AllowedClient > 0);
                Assert.Equal(0, product.AllowedTraffic);
            }
        }
    }

    [Fact]
    public void ProductsList_NegativeCountThrows()
    {
        // A negative count is refused with ArgumentOutOfRangeException instead of giving an empty
        // list.
        Assert.Throws<ArgumentOutOfRangeException>(() => _generator.GetFakeProductsList(-1));
    }

    [Fact]
    public void RecurringBuilders_SellOnAStoreWithACycle()
    {
        var products = new[]
        {
            _generator.GetFakeGigifyProductNoTransferRecurring(),
            _generator.GetFakePremiumProductRecurring(),
            _generator.GetFakeFlex_DTOProductRecurring()
        };

        foreach (var product in products)
        {
            Assert.True(product.IsRecurringPurchase);
            // Recurring products must sell through an app store, Google or Apple, and carry a real
            // cycle, Monthly or Yearly, never Unspecified.
            Assert.Contains(product.Channels, new[] { DistributionChannels.Google, DistributionChannels.Apple });
            Assert.Contains(product.PurchaseFrequency, new[] { BillingCycle.Monthly, BillingCycle.Yearly });
        }
    }

    [Fact]
    public void NonRecurringBuilders_HaveNoCycleAndNoStore()
    {
        var products = new[]
        {
            _generator.GetFakeGigifyProductNoTransferNonRecurring(),
            _generator.GetFakeGigifyProductWithTransfer(),
            _generator.GetFakePremiumProductNonRecurring(),
            _generator.GetFakeFlex_DTOProductNonRecurring()
        };

        foreach (var product in products)
        {
            Assert.False(product.IsRecurringPurchase);
            Assert.Equal(BillingCycle.Unspecified, product.PurchaseFrequency);
            // One-off products are the mirror case: no cycle, and only the website or Telegram as
            // the channel.
            Assert.Contains(product.Channels, new[] { DistributionChannels.WebSite, DistributionChannels.Telegram });
        }
    }

    [Fact]
    public void TopUp_IsForAnyResellerWithoutDiscount()
    {
        var product = _generator.GetFakeGigifyProductWithTransferInactive();

        Assert.True(product.IsTrafficTopUp);
        Assert.True(product.AllowedForTransferTraffic);
        Assert.Equal(ResellerAudience.AnyReseller, product.ResellerAudience);
        Assert.Equal(0m, product.DiscountRate);
        // As far as this test checks, the two top-up builders differ only in IsActive.
        Assert.False(product.IsActive);
        Assert.True(_generator.GetFakeGigifyProductWithTransferActive().IsActive);
    }

    [Fact]
    public void DiscountBuilders_ClampTheRateAndSetLabelAndExpiry()
    {
        var premium = _generator.GetFakePremiumProductWithDiscount(1.5m, "Big Sale", 3);
        // 1.5 is above the allowed range and is clamped down to 1; the Flex builder below clamps
        // -0.2 up to 0.
        Assert.Equal(1m, premium.DiscountRate);
        Assert.Equal("Big Sale", premium.DiscountLabel);
        // The bounds are computed after the builder has run, so an expiry of three days from its
        // own clock stays under the upper bound; the 0.1 day gap covers the time in between.
        Assert.InRange(premium.DiscountExpiresAt!.Value, DateTime.UtcNow.AddDays(2.9), DateTime.UtcNow.AddDays(3));

        var flex = _generator.GetFakeFlexProductWithDiscount(-0.2m);
        Assert.Equal(0m, flex.DiscountRate);
        // Given neither label nor days, the Flex builder uses its default label and leaves the
        // expiry empty.
        Assert.Equal("New User Discount", flex.DiscountLabel);
        Assert.Null(flex.DiscountExpiresAt);
    }

    [Fact]
    public void Payments_SuccessAndFailure()
    {
        var success = _generator.GetFakeSuccessfullPayment();
        Assert.True(success.Status);
        // String concatenation turns null into an empty string, so this passes when each error
        // field is null or empty.
        Assert.Equal("", success.ErrorCode + success.ErrorMessage + success.ErrorGroup);

        var failed = _generator.GetFakeFailedPayment();
        Assert.False(failed.Status);
        // A failed payment carries a three-character error code and an Unknown sales channel.
        Assert.Equal(3, failed.ErrorCode.Length);
        Assert.Equal(SalesChannel.Unknown, failed.SalesChannel);
    }

    [Fact]
    public void PaymentForChannel_TokenByChannel()
    {
        var given = _generator.GetFakeAppleStorePayment("tx-1");
        Assert.Equal(SalesChannel.Apple, given.SalesChannel);
        // A token passed in is used unchanged; without one, Google and Apple tokens are 36
        // characters long and Telegram tokens 6.
        Assert.Equal("tx-1", given.purchaseToken);

        Assert.Equal(36, _generator.GetFakeGooglePlayPayment().purchaseToken.Length);
        Assert.Equal(36, _generator.GetFakeAppleStorePayment().purchaseToken.Length);

        var telegram = _generator.GetFakeTelegramPayment();
        Assert.Equal(SalesChannel.Telegram, telegram.SalesChannel);
        Assert.Equal(6, telegram.purchaseToken.Length);
        Assert.Equal(SalesChannel.WebSite, _generator.GetFakeWebsitePayment().SalesChannel);
    }

    [Fact]
    public void PromoCode_Defaults()
    {
        var promo = _generator.GetFakeFixedAmountPromoCode("SAVE5", 5);

        Assert.Equal("SAVE5", promo.Code);
        Assert.Equal(5, promo.DiscountValue);
        Assert.Equal(PromoCodeDiscountType.FixedAmount, promo.DiscountType);
        Assert.Equal(PromoCodeStatus.Active, promo.Status);
        Assert.Equal(PromoCodeTimeScope.OpenEnded, promo.TimeScope);
        Assert.Equal(PromoCodePlanScope.AllPlans, promo.PlanScope);
        // Called without a code, the builder makes an 8-character one.
        Assert.Equal(8, _generator.GetFakePromoCode().Code.Length);
    }

    [Fact]
    public void PromoCode_Variants()
    {
        var expired = _generator.GetFakeExpiredPromoCode("OLD");
        Assert.Equal(PromoCodeTimeScope.FixedDateRange, expired.TimeScope);
        // An expired code has a fixed window that starts before it ends and ends before now.
        Assert.True(expired.ValidFrom < expired.ValidUntil && expired.ValidUntil < DateTime.UtcNow);

        var limited = _generator.GetFakePromoCodeWithLimits("LIM", 10, 2, 50);
        // The two arguments after the discount value are the per-user limit and then the total
        // limit, 2 and 50 here.
        Assert.Equal((2, 50), (limited.MaxRedemptionsPerUser, limited.MaxTotalRedemptions));
        Assert.Equal(25m, _generator.GetFakePromoCodeWithCap("CAP", 30, 25).MaxDiscountAmount);

        var wholesale = _generator.GetFakeWholesaleOnlyPromoCode("W", 10);
        Assert.True(wholesale.WholesalePlansOnly && !wholesale.RetailPlansOnly);
        var retail = _generator.GetFakeRetailOnlyPromoCode("R", 10);
        Assert.True(retail.RetailPlansOnly && !retail.WholesalePlansOnly);
        Assert.True(_generator.GetFakeFirstPurchaseOnlyPromoCode("F", 10).FirstTimePurchasersOnly);
    }
}
