using JALNEDOR.Microsoft.Domain.Entities;
using JALNEDOR.Microsoft.Domain.ValueObjects;
using JALNEDOR.Microsoft.Domain.ValueObjects.Involved;

namespace JALNEDOR.Microsoft.Application.Scheduled.Models;

public class ScheduledTransactionCreationModel
{
    public Guid PartnerId { get; set; }
    public Guid CustomerId { get; set; }
    public string? PartnerMpn { get; set; }
    public string? MicrosoftTenantId { get; set; }
    public string? PlacedByUser { get; set; }
}
