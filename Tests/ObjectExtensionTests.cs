/*
 * Shows that JsonCompare needs the same runtime type as well as equal JSON: an anonymous object
 * with the same properties and values is not a match, and neither is null.
 */
using JALNEDOR.Microsoft.Application.Common.Extensions;
using JALNEDOR.Microsoft.Domain.ValueObjects;
using Xunit;

namespace JALNEDOR.Microsoft.Tests;

public class ObjectExtensionTests
{
    [Fact]
    public void JsonCompare_matches_objects_of_one_type_with_equal_json()
    {
        var error = new ScheduledTransactionError { Message = "m", StackTrace = "s" };

        Assert.True(error.JsonCompare(new ScheduledTransactionError { Message = "m", StackTrace = "s" }));
        Assert.False(error.JsonCompare(new ScheduledTransactionError { Message = "other", StackTrace = "s" }));
        Assert.False(error.JsonCompare(new { Message = "m", StackTrace = "s" }));
        Assert.False(error.JsonCompare(null));
    }
}
