namespace JALNEDOR.Microsoft.Domain.ValueObjects
{
    /// <summary>
    /// One value per concrete ScheduledTransaction subclass.
    /// </summary>
    public enum ScheduledTransactionType
    {
        ScheduledProvisioning,
        ScheduledQuantityChange
    }
    /// <summary>
    /// Processing lifecycle of a scheduled transaction.
    /// Order gives the underlying integers, so new members belong at the end to keep stored numbers
    /// valid.
    /// </summary>
    public enum ScheduledState
    {
        Unprocessed,
        Processing,
        Completed,
        Failed,
        Retry
    }
}
