/*
 * Declares queryable access to scheduled provisionings and future cart items, with the same
 * element types as the repository's two query methods.
 */
using JALNEDOR.Microsoft.Domain.Entities;
using JALNEDOR.Microsoft.Domain.ValueObjects;
using JALNEDOR.Microsoft.Application.Scheduled.Models;
using System.Linq;

namespace JALNEDOR.Microsoft.Application.Scheduled.Facade
{
    public interface IScheduledManager
    {
        IQueryable<ScheduledProvisioning> GetQueryableScheduleProvisioning();
        IQueryable<FutureCartItem> GetQueryableFutureCarts();
    }
}
