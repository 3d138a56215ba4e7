using JALNEDOR.Microsoft.Domain.ValueObjects;
using System.Collections.Generic;

namespace JALNEDOR.Microsoft.Domain.Entities
{
    /// <summary>
    /// Scheduled purchase whose cart lines point back here through ScheduledProvisioningId.
    /// </summary>
    public class ScheduledProvisioning: ScheduledTransaction
    {
        public List<FutureCartItem> CartLines { get; set; }
    }
}
