namespace JALNEDOR.Microsoft.Application.Common.Exceptions.CustomExceptions;

/// <summary>
/// Thrown when an input, such as an access token, cannot be parsed.
/// </summary>
public class ParseException : Exception
{
    public ParseException(string message) : base(message)
    {
    }
}
