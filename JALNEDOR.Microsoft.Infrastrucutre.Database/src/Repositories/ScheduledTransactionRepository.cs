/*
 * Exposes scheduled provisionings and future cart items from the EF Core context as composable
 * queries that callers filter and run themselves.
 */
using JALNEDOR.Microsoft.Application.Common.Repositories;
using JALNEDOR.Microsoft.Domain.Entities;
using JALNEDOR.Microsoft.Domain.ValueObjects;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;

namespace JALNEDOR.Microsoft.Infrastrucutre.Database.Repositories
{
    public class ScheduledTransactionRepository : IScheduledTransactionRepository
    {
        private readonly ApplicationDbContext _context;

        public ScheduledTransactionRepository(ApplicationDbContext context)
        {
            _context = context;
        }

        public IQueryable<ScheduledProvisioning> GetQueryable()
        {
            // Include makes this query load each provisioning's CartLines along with it; without
            // it, this query would not fill that collection.
            return _context.ScheduledProvisionings.Include(x => x.CartLines);
        }

        public IQueryable<FutureCartItem> GetQueryableCarts()
        {
            return _context.FutureCartItems;
        }
    }
}
