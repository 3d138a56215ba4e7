/*
 * Message and stack trace text kept as a scheduled transaction's Error.
 */
namespace JALNEDOR.Microsoft.Domain.ValueObjects;

public class ScheduledTransactionError
{
    public string Message { get; set; } = null!;

    public string StackTrace { get; set; } = null!;
}
