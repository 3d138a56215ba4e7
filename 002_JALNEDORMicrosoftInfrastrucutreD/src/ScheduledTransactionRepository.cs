using JALNEDOR.Microsoft.Application.Common.Repositories;
using JALNEDOR.Microsoft.Domain.Entities;
using JALNEDOR.Microsoft.Domain.ValueObjects;
using System.Collections.Generic;
using System.Linq;

namespace JALNEDOR.Microsoft.Infrastrucutre.Database.Repositories
{
    public class ScheduledTransactionRepository : IScheduledTransactionRepository
    {
        public ScheduledTransactionRepository()
        {

        }

        /// <summary>
        /// Each call builds a new empty list, so queries always yield no rows and callers never
        /// share state between calls.
        /// </summary>
        public IQueryable<ScheduledProvisioning> GetQueryable()
        {
           var input = new List<ScheduledProvisioning>();
            // AsQueryable runs LINQ in memory over the list.
            return input.AsQueryable();
        }

        public IQueryable<FutureCartItem> GetQueryableCarts()
        {
            var input = new List<FutureCartItem>();
            return input.AsQueryable();
        }
    }
}
