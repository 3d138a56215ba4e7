/*
 * An EF Core context that exposes the three entity tables on whatever provider its options name,
 * with two value types mapped as owned parts of the entities that hold them.
 */
using JALNEDOR.Microsoft.Domain.Entities;
using JALNEDOR.Microsoft.Domain.ValueObjects;
using Microsoft.EntityFrameworkCore;

namespace JALNEDOR.Microsoft.Infrastrucutre.Database;

/// <summary>
/// The scheduled provisionings, quantity changes and cart lines, each in its own table.
/// </summary>
public class ApplicationDbContext : DbContext
{
    public ApplicationDbContext(DbContextOptions<ApplicationDbContext> options) : base(options)
    {
    }

    public DbSet<ScheduledProvisioning> ScheduledProvisionings => Set<ScheduledProvisioning>();

    public DbSet<ScheduledQuantityChange> ScheduledQuantityChanges => Set<ScheduledQuantityChange>();

    public DbSet<FutureCartItem> FutureCartItems => Set<FutureCartItem>();

    /// <summary>
    /// Registering these types as owned means they need no key and no DbSet of their own; EF Core
    /// stores them as part of the entities that reference them.
    /// </summary>
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Owned<ScheduledTransactionError>();
        modelBuilder.Owned<FutureQuantityChange>();
    }
}
