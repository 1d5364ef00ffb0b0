namespace selvedex.gc.dto
{
    /// <summary>Where the draft was captured from.</summary>
    public enum KnowledgeDraftSource_DTO
    {
        /// <summary>
        /// Implicit values follow declaration order; append new sources at the end.
        /// </summary>
        ResolvedTicket,
        AssistantThumbsUp,
        AssistantGap,
    }
}
