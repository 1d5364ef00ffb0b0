namespace selvedex.gc.dto
{
    /// <summary>
    /// Why the availability read returned <see cref="PhonePresenceAssessment_DTO.Available"/> = true.
    /// Synthesized only on that branch — Reachable / EmailVerified branches leave this as
    /// <see cref="PhonePresenceAssessment_DTO.NotApplicable"/>.
    /// </summary>
    public enum PhonePresenceAssessmentReason_DTO
    {
        /// <summary>
        /// Meaningful only when the assessment reports Available; other branches leave the reason
        /// as NotApplicable.
        /// </summary>
        NeverSeen,
        Dormant,
    }
}
