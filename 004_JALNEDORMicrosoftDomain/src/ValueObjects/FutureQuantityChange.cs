using System;

namespace JALNEDOR.Microsoft.Domain.ValueObjects
{
    /// <summary>
    /// Plain value object with no Id; it exists only inside a ScheduledQuantityChange.
    /// </summary>
    public class FutureQuantityChange
    {
        public string SubscriptionId { get; set; }
        public int NextQuantity { get; set; }
        public Guid? CatalogueId { get; set; }
    }
}
