/*
 * One line of a scheduled provisioning's cart: product, quantity, billing cycle, term and renewal
 * choice.
 */
using JALNEDOR.Microsoft.Domain.Entities;
using Newtonsoft.Json;

namespace JALNEDOR.Microsoft.Domain.ValueObjects;

public class FutureCartItem : Entity
{
    public string Sku { get; set; } = null!;

    public int Quantity { get; set; }

    public MsBillingCycle BillingCycle { get; set; }

    public MsTermDuration TermDuration { get; set; }

    public bool AutoRenew { get; set; }

    public Guid ScheduledProvisioningId { get; set; }
    /// <summary>
    /// Skipped by Newtonsoft so serializing a provisioning doesn't loop back through each item's
    /// parent.
    /// </summary>
    [JsonIgnore]
    public ScheduledProvisioning? ScheduledProvisioning { get; set; }

    public Guid CatalogueId { get; set; }
}
