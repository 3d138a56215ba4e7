/*
 * Seeds an in-memory SQLite database through one context and reads it through a fresh one. It
 * checks that the manager lists only provisionings of the provisioning type, with their cart lines
 * loaded, and that it lists every cart line.
 */
using JALNEDOR.Microsoft.Application.Scheduled;
using JALNEDOR.Microsoft.Application.Scheduled.Facade;
using JALNEDOR.Microsoft.Domain.Entities;
using JALNEDOR.Microsoft.Domain.ValueObjects;
using JALNEDOR.Microsoft.Infrastrucutre.Database;
using JALNEDOR.Microsoft.Infrastrucutre.Database.Repositories;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace JALNEDOR.Microsoft.Tests;

public class ScheduledManagerTests
{
    /// <summary>
    /// Each line gets a fresh id, since all lines share one table and need distinct keys.
    /// </summary>
    private static FutureCartItem Line(string sku) => new() { Id = Guid.NewGuid(), Sku = sku, Quantity = 1 };

    private static ScheduledProvisioning Provisioning(ScheduledTransactionType type, params FutureCartItem[] lines) => new()
    {
        Id = Guid.NewGuid(), MicrosoftTenantId = "tenant", PartnerMpn = "mpn", Type = type, CartLines = [.. lines]
    };

    [Fact]
    public void Manager_lists_provisionings_with_their_cart_lines_and_all_cart_lines()
    {
        // An in-memory SQLite database lasts only while its connection is open, so the connection
        // is opened here and shared by both contexts through the same options.
        using var connection = new SqliteConnection("DataSource=:memory:");
        connection.Open();
        var options = new DbContextOptionsBuilder<ApplicationDbContext>().UseSqlite(connection).Options;
        using (var context = new ApplicationDbContext(options))
        {
            context.Database.EnsureCreated();
            context.ScheduledProvisionings.AddRange(
                Provisioning(ScheduledTransactionType.ScheduledProvisioning, Line("a"), Line("b")),
                Provisioning(ScheduledTransactionType.ScheduledProvisioning, Line("c")),
                Provisioning(ScheduledTransactionType.ScheduledQuantityChange));
            context.ScheduledQuantityChanges.Add(new ScheduledQuantityChange
            {
                Id = Guid.NewGuid(), MicrosoftTenantId = "tenant", PartnerMpn = "mpn",
                Type = ScheduledTransactionType.ScheduledQuantityChange,
                NextFutureQuantity = new FutureQuantityChange { SubscriptionId = "s", NextQuantity = 3 }
            });
            context.SaveChanges();
        }

        // A new context has nothing tracked, so cart lines appear on the provisionings only if the
        // manager's query loads them.
        using var reading = new ApplicationDbContext(options);
        IScheduledManager manager = new ScheduledManager(new ScheduledTransactionRepository(reading));

        var provisionings = manager.GetQueryableScheduleProvisioning().ToList();
        Assert.Equal(["a", "b", "c"], provisionings.SelectMany(p => p.CartLines).Select(l => l.Sku).Order());
        // Three provisionings were saved, but one has the quantity-change type, so a count of two
        // shows that the type filter works.
        Assert.Equal(2, provisionings.Count);
        Assert.All(provisionings, p => Assert.Equal(ScheduledState.Unprocessed, p.State));
        Assert.Equal(["a", "b", "c"], manager.GetQueryableFutureCarts().Select(l => l.Sku).Order());
    }
}
