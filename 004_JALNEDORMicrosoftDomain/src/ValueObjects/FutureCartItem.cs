using JALNEDOR.Microsoft.Domain.Entities;
using System;

namespace JALNEDOR.Microsoft.Domain.ValueObjects
{
    public class FutureCartItem: Entity
    {
        public string Sku { get; set; }
        public int Quantity { get; set; }
        public MsBillingCycle BillingCycle { get; set; }
        public MsTermDuration TermDuration { get; set; }
        public bool AutoRenew { get; set; }
        public Guid ScheduledProvisioningId { get; set; }
        /// <summary>
        /// JsonIgnore keeps the back-reference out of serialized output, so a cart line does not
        /// carry its parent transaction.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public ScheduledProvisioning ScheduledProvisioning { get; set; }
        public Guid CatalogueId { get; set; }
    }
}
