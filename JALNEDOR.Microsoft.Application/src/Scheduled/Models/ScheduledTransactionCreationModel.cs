/*
 * Plain settable holder of partner, customer, tenant and user values; unset Guids stay Guid.Empty
 * and unset strings stay null.
 */
using System;

namespace JALNEDOR.Microsoft.Application.Scheduled.Models
{
    public class ScheduledTransactionCreationModel
    {
        public Guid PartnerId { get; set; }
        public Guid CustomerId { get; set; }
        public string PartnerMpn { get; set; }
        public string MicrosoftTenantId { get; set; }
        public string PlacedByUser { get; set; }
    }
}
