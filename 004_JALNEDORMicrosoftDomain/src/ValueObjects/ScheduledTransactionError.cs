namespace JALNEDOR.Microsoft.Domain.ValueObjects
{
    /// <summary>
    /// Holds the message and stack trace recorded when a scheduled transaction ends in error.
    /// </summary>
    public class ScheduledTransactionError
    {
        public string Message { get; set; }
        public string StackTrace { get; set; }
    }
}
