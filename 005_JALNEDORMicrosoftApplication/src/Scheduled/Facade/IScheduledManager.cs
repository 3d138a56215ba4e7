using JALNEDOR.Microsoft.Domain.Entities;
using JALNEDOR.Microsoft.Domain.ValueObjects;

namespace JALNEDOR.Microsoft.Application.Scheduled.Facade;

public interface IScheduledManager
{
    IQueryable<ScheduledProvisioning> GetQueryableScheduleProvisioning();

    IQueryable<FutureCartItem> GetQueryableFutureCarts();
}
