using JALNEDOR.Microsoft.Domain.ValueObjects;
using System;

namespace JALNEDOR.Microsoft.Domain.Entities
{
    public abstract class ScheduledTransaction: Entity
    {
        public Guid PartnerId { get; set; }
        public Guid CustomerId { get; set; }
        public string MicrosoftTenantId { get; set; }
        public string PartnerMpn { get; set; }
        public string PlacedByUser { get; set; }
        public DateTime PlacedAtUtc { get; set; }
        public DateTime ScheduledFor { get; set; }
        /// <summary>
        /// New transactions start as Unprocessed unless set otherwise.
        /// </summary>
        public ScheduledState State { get; set; } = ScheduledState.Unprocessed;
        public DateTime? ProcessingStartedAtUtc { get; set; }
        public DateTime? ProcessingEndedAtUtc { get; set; }
        public ScheduledTransactionError Error { get; set; }
        /// <summary>
        /// Type is stored separately from the subclass and should match it.
        /// </summary>
        public ScheduledTransactionType Type { get; set; }
        /// <summary>
        /// Counts processing attempts; starts at zero.
        /// </summary>
        public int Trys { get; set; }
    }
}
