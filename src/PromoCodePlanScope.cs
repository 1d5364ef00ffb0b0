namespace selvedex.gc.dto
{
    /// <summary>
    /// Which plans a promo code discount applies to. Used by write actions (create / update / get).
    /// </summary>
    public enum PromoCodePlanScope
    {
        /// <summary>Applies to one named plan.</summary>
        SinglePlan = 0,

        /// <summary>Applies to a category-based plan group.</summary>
        PlanGroup = 1,

        /// <summary>Applies to all plans.</summary>
        AllPlans = 2
    }
}
