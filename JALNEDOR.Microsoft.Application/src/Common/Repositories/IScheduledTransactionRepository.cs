/*
 * Exposes scheduled provisionings and future cart items as composable queries, so callers can add
 * LINQ operators before enumeration.
 */
using JALNEDOR.Microsoft.Domain.Entities;
using JALNEDOR.Microsoft.Domain.ValueObjects;
using System.Linq;

namespace JALNEDOR.Microsoft.Application.Common.Repositories
{
    public interface IScheduledTransactionRepository
    {
        IQueryable<ScheduledProvisioning> GetQueryable();
        IQueryable<FutureCartItem> GetQueryableCarts();
    }
}
