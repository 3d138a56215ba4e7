namespace JALNEDOR.Microsoft.Domain.ValueObjects;

/// <summary>
/// One value per concrete ScheduledTransaction subclass.
/// </summary>
public enum ScheduledTransactionType
{
    ScheduledProvisioning,
    ScheduledQuantityChange
}
