/*
 * A scheduled transaction that carries the cart lines to provision later.
 */
using JALNEDOR.Microsoft.Domain.ValueObjects;

namespace JALNEDOR.Microsoft.Domain.Entities;

public class ScheduledProvisioning : ScheduledTransaction
{
    public List<FutureCartItem> CartLines { get; set; } = null!;
}
