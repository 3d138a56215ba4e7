using JALNEDOR.Microsoft.Domain.ValueObjects;

namespace JALNEDOR.Microsoft.Domain.Entities;

public abstract class Entity
{
    public Guid Id { get; set; }
}

/// <summary>
/// The first member is the default for an unset value.
/// </summary>
public enum MsBillingCycle
{
    Unknonw,
    None,
    OneTime,
    Monthly,
    Annual,
    Biennial,
    Triennial
}

/// <summary>
/// Unknown (zero) is the default; None is a separate value.
/// </summary>
public enum MsTermDuration
{
    Unknown,
    None,
    P1M,
    P1Y,
    P3Y
}
