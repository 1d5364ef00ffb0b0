/*
 * Holds a reseller's average star score and total rating count as immutable values.
 */
namespace selvedex.gc.dto
{
    public sealed class ResellerRatingAggregate_DTO
    {
        public double AverageStars { get; init; }
        public int TotalRatings { get; init; }
    }
}
