/*
 * Result of a TV command: a success flag and a free-text status.
 */
namespace selvedex.gc.dto
{
    public class TvCommandResponse_DTO
    {
        public bool Success { get; set; }
        public string Status { get; set; } = string.Empty;
    }
}
