namespace JALNEDOR.Microsoft.Domain.ValueObjects;

/// <summary>
/// Processing lifecycle of a scheduled transaction.
/// </summary>
public enum ScheduledState
{
    Unprocessed,
    Processing,
    Completed,
    Failed,
    Retry
}
