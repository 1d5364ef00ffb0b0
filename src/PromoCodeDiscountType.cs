namespace selvedex.gc.dto
{
    /// <summary>
    /// How a promo code calculates its discount. Used by write actions (create / update / get).
    /// </summary>
    public enum PromoCodeDiscountType
    {
        /// <summary>Percentage off the product price (0–100).</summary>
        Percentage = 0,

        /// <summary>Fixed currency amount off the product price, floored at zero.</summary>
        FixedAmount = 1
    }
}
