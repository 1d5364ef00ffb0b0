namespace selvedex.gc.dto
{
    /// <summary>
    /// Lifecycle of a successful purchase order in the reconciliation journal.
    /// </summary>
    public enum OrderState_DTO
    {
        /// <summary>Payment succeeded; fulfillment not yet started.</summary>
        Paid = 0,

        /// <summary>Fulfillment in progress (wallet grant, VM order, etc.).</summary>
        Fulfilling = 1,

        /// <summary>All reconciliation steps complete.</summary>
        Active = 2,

        /// <summary>Payment or fulfillment failed; reconciled from webhook backstop.</summary>
        Failed = 3,
    }
}
