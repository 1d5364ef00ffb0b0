/*
 * Holds one immutable buyer review: the buyer, the star count, the comment text (empty by default)
 * and the rating time.
 */
namespace selvedex.gc.dto
{
    public sealed class ResellerReview_DTO
    {
        public Guid BuyerId { get; init; }
        public int Stars { get; init; }
        public string Comment { get; init; } = string.Empty;
        public DateTime RatedAt { get; init; }
    }
}
