namespace selvedex.gc.dto
{
    /// <summary>
    /// Action codes a reseller can send inside a dispute conversation using
    /// the enriched <c>ReplyToMarketplaceDispute</c> flow. All codes are
    /// additive — they never change the dispute status; lifecycle moves are
    /// owned by <c>ResolveMarketplaceDispute</c> (buyer accept / escalate /
    /// withdraw) and <c>CancelMarketplaceDispute</c> (reseller withdraw).
    /// </summary>
    public enum DisputeReplyCode
    {
        /// <summary>Request a screenshot, receipt, or other proof from the buyer.</summary>
        RequestProof = 200,

        /// <summary>Ask the buyer to retry a specific configuration step.</summary>
        PleaseRetrySteps = 201,

        /// <summary>Acknowledge the problem and state it is being fixed.</summary>
        IssueAcknowledgedFixing = 202,

        /// <summary>Direct the buyer to open a support ticket for escalation.</summary>
        PleaseOpenSupportTicket = 203,

        /// <summary>Inform the buyer that they will receive a refund.</summary>
        RefundApproved = 204,

        /// <summary>Inform the buyer that the refund request was rejected.</summary>
        RefundRejected = 205,

        /// <summary>Issue resolved — ask the buyer to accept resolution.</summary>
        ResolvedPleaseConfirm = 206
    }
}
