/*
 * Common base for deferred work: who placed it, for which partner and customer, when it is due,
 * and how processing went; subclasses add the payload.
 */
using JALNEDOR.Microsoft.Domain.ValueObjects;

namespace JALNEDOR.Microsoft.Domain.Entities;

public abstract class ScheduledTransaction : Entity
{
    public Guid PartnerId { get; set; }

    public Guid CustomerId { get; set; }

    public string MicrosoftTenantId { get; set; } = null!;

    public string PartnerMpn { get; set; } = null!;

    public string? PlacedByUser { get; set; }

    public DateTime PlacedAtUtc { get; set; }

    public DateTime ScheduledFor { get; set; }

    /// <summary>
    /// Both processing timestamps default to null.
    /// </summary>
    public DateTime? ProcessingStartedAtUtc { get; set; }

    public DateTime? ProcessingEndedAtUtc { get; set; }

    /// <summary>
    /// New transactions begin Unprocessed.
    /// </summary>
    public ScheduledState State { get; set; } = ScheduledState.Unprocessed;

    public ScheduledTransactionError? Error { get; set; }

    public ScheduledTransactionType Type { get; set; }

    public int Trys { get; set; }
}
