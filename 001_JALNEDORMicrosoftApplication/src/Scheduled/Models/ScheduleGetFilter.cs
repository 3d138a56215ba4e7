using JALNEDOR.Microsoft.Domain.ValueObjects;
using System.Collections.Generic;

namespace JALNEDOR.Microsoft.Application.Scheduled.Models
{
    public class ScheduleGetFilter
    {
        public List<ScheduledState> States { get; set; }
    }
}
