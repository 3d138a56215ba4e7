namespace JALNEDOR.Microsoft.Domain.ValueObjects;

/// <summary>
/// Plain value object with no Id; it exists only inside a ScheduledQuantityChange.
/// Target seat count for an existing subscription; CatalogueId may be absent.
/// </summary>
public class FutureQuantityChange
{
    public string SubscriptionId { get; set; } = null!;

    public int NextQuantity { get; set; }

    public Guid? CatalogueId { get; set; }
}
