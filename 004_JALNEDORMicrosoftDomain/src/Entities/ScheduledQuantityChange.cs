using JALNEDOR.Microsoft.Domain.ValueObjects;

namespace JALNEDOR.Microsoft.Domain.Entities
{
    /// <summary>
    /// Scheduled seat-count change holding a single target quantity.
    /// </summary>
    public class ScheduledQuantityChange: ScheduledTransaction
    {
        public FutureQuantityChange NextFutureQuantity { get; set; }
    }
}
