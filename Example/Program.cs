/*
 * Opens or creates a SQLite database, builds the scheduled manager over a repository on that
 * context, and prints each scheduled provisioning and each cart line as JSON. A second argument is
 * parsed as a token, and its user id and expiry are printed.
 */
using JALNEDOR.Microsoft.Application.Common.Extensions;
using JALNEDOR.Microsoft.Application.Common.Services;
using JALNEDOR.Microsoft.Application.Scheduled;
using JALNEDOR.Microsoft.Application.Scheduled.Facade;
using JALNEDOR.Microsoft.Infrastrucutre.Database;
using JALNEDOR.Microsoft.Infrastrucutre.Database.Repositories;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;

// Lists the scheduled provisionings and cart lines of a SQLite file; given a token, prints its user.
var file = args.Length > 0 ? args[0] : "backend.db";
var options = new DbContextOptionsBuilder<ApplicationDbContext>()
    .UseSqlite(new SqliteConnectionStringBuilder { DataSource = file }.ToString())
    .Options;
using var context = new ApplicationDbContext(options);
// EnsureCreated builds the schema when the file holds no database yet, so a new path gives empty
// lists rather than a missing-table error. It does not update an existing schema.
context.Database.EnsureCreated();

IScheduledManager manager = new ScheduledManager(new ScheduledTransactionRepository(context));
foreach (var provisioning in manager.GetQueryableScheduleProvisioning())
    Console.WriteLine($"provisioning: {JsonConvert.SerializeObject(provisioning)}");
foreach (var cartLine in manager.GetQueryableFutureCarts())
    Console.WriteLine($"cart line: {JsonConvert.SerializeObject(cartLine)}");

if (args.Length > 1)
{
    var token = new JwtTokenService().Parse(args[1]);
    Console.WriteLine(token.TryGetUserId(out var userId) ? $"user: {userId}" : "user: none in the token");
    Console.WriteLine(token.TryGetExpirationTime(out var expires) ? $"expires: {expires:O}" : "expires: none in the token");
}
