using JALNEDOR.Microsoft.Domain.Entities;
using JALNEDOR.Microsoft.Domain.ValueObjects;

namespace JALNEDOR.Microsoft.Application.Common.Repositories;

public interface IScheduledTransactionRepository
{
    IQueryable<ScheduledProvisioning> GetQueryable();
    
    IQueryable<FutureCartItem> GetQueryableCarts();
}
