namespace JALNEDOR.Microsoft.Domain.ValueObjects
{
    public enum ScheduledTransactionType
    {
        ScheduledProvisioning,
        ScheduledQuantityChange
    }
    /// <summary>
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
