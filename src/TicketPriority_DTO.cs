namespace selvedex.gc.dto
{
    /// <summary>
    /// Urgency classification for a support ticket, used by admin triage queues.
    /// </summary>
    public enum TicketPriority_DTO
    {
        /// <summary>Low priority — general questions, feature requests.</summary>
        Low,

        /// <summary>Normal priority — standard support inquiries.</summary>
        Normal,

        /// <summary>High priority — billing issues, service disruptions.</summary>
        High,

        /// <summary>Urgent — lockouts, data loss, critical failures.</summary>
        Urgent,
    }
}
