/*
 * A scheduled transaction holding one pending seat-count change for a subscription.
 */
using JALNEDOR.Microsoft.Domain.ValueObjects;

namespace JALNEDOR.Microsoft.Domain.Entities;

public class ScheduledQuantityChange : ScheduledTransaction
{
    public FutureQuantityChange NextFutureQuantity { get; set; } = null!;
}
