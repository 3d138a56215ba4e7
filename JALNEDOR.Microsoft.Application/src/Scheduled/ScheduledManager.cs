/*
 * Exposes query sources over the scheduled transaction repository: one narrowed to scheduled
 * provisioning entries, one over future cart items. Both return IQueryable, so the query runs only
 * when the caller enumerates it.
 */
using JALNEDOR.Microsoft.Application.Common.Repositories;
using JALNEDOR.Microsoft.Application.Scheduled.Facade;
using JALNEDOR.Microsoft.Domain.Entities;
using JALNEDOR.Microsoft.Domain.ValueObjects;

namespace JALNEDOR.Microsoft.Application.Scheduled;

public class ScheduledManager : IScheduledManager
{
    private readonly IScheduledTransactionRepository _scheduledTransactions;

    public ScheduledManager(
        IScheduledTransactionRepository scheduledTransactions
        )
    {
        _scheduledTransactions = scheduledTransactions;
    }

    

    #region Get

    public IQueryable<ScheduledProvisioning> GetQueryableScheduleProvisioning()
    {
        return _scheduledTransactions.GetQueryable().Where(x => x.Type == ScheduledTransactionType.ScheduledProvisioning);
    }

    public IQueryable<FutureCartItem> GetQueryableFutureCarts()
    {
        // Passed through from the repository without extra filtering.
        return _scheduledTransactions.GetQueryableCarts();
    }

    #endregion
}
