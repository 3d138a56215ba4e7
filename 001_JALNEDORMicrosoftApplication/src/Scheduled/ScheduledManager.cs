using JALNEDOR.Microsoft.Application.Scheduled.Facade;
using JALNEDOR.Microsoft.Domain.Entities;
using JALNEDOR.Microsoft.Domain.ValueObjects;
using JALNEDOR.Microsoft.Application.Common.Repositories;
using System.Linq;

namespace JALNEDOR.Microsoft.Application.Scheduled
{
    public partial class ScheduledManager : IScheduledManager
    {
        public IQueryable<ScheduledProvisioning> GetQueryableScheduleProvisioning()
        {
            return _scheduledTransactionRepository.GetQueryable();
        }

        public IQueryable<FutureCartItem> GetQueryableFutureCarts()
        {
            return _scheduledTransactionRepository.GetQueryableCarts();
        }
        
    }
}
