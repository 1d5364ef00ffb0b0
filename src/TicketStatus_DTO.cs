namespace selvedex.gc.dto
{
    /// <summary>
    /// Lifecycle of a support ticket.
    /// State machine: Open → InProgress → (Resolved | Closed); WaitingOnUser from InProgress
    /// when support asks, resumes to InProgress on user reply.
    /// </summary>
    public enum TicketStatus_DTO
    {
        /// <summary>Newly submitted, awaiting assignment and first support reply.</summary>
        Open,

        /// <summary>Support engaged, actively working on resolution.</summary>
        InProgress,

        /// <summary>Support asked a question; ticket is blocked on user response.</summary>
        WaitingOnUser,

        /// <summary>Problem solved; awaiting user confirmation to close.</summary>
        Resolved,

        /// <summary>Terminal state. Archived for reporting. No further replies allowed.</summary>
        Closed,
    }
}
