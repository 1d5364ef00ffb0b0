namespace selvedex.gc.dto
{
    /// <summary>Lifecycle of a KB draft through human review and indexing.</summary>
    public enum KnowledgeDraftStatus_DTO
    {
        /// <summary>
        /// Implicit values follow declaration order; reordering changes the meaning of stored
        /// statuses.
        /// </summary>
        Pending,
        Approved,
        Rejected,
        Indexed,
    }
}
