/*
 * Holds an optional list of scheduled states, null when not set.
 */
using JALNEDOR.Microsoft.Domain.ValueObjects;

namespace JALNEDOR.Microsoft.Application.Scheduled.Models;

public class ScheduleGetFilter
{
    public List<ScheduledState>? States { get; set; }
}
