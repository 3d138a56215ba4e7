/*
 * Tests ValueObject equality with a two-component subclass. Equal components give equal objects,
 * equal hash codes and matching operators. A subclass with the same components is unequal, and the
 * operators accept null on either side.
 */
using JALNEDOR.Microsoft.Domain.ValueObjects;
using Xunit;

namespace JALNEDOR.Microsoft.Tests;

public class ValueObjectTests
{
    private class Seats(string sku, int count) : ValueObject
    {
        protected override IEnumerable<object> GetEqualityComponents() => [sku, count];
    }

    private class OtherSeats(string sku, int count) : Seats(sku, count);

    [Fact]
    public void Value_objects_are_equal_by_components_and_type()
    {
        var seats = new Seats("sku", 2);

        Assert.True(seats.Equals(new Seats("sku", 2)));
        Assert.Equal(seats.GetHashCode(), new Seats("sku", 2).GetHashCode());
        Assert.True(seats == new Seats("sku", 2));
        Assert.True(seats != new Seats("sku", 3));
        Assert.False(seats.Equals(new OtherSeats("sku", 2)));
        Assert.True(seats != null);
        Assert.False(null == seats);
        // The cast makes the comparison go through the type's equality operator rather than
        // comparing two untyped nulls.
        Assert.True((Seats)null == null);
    }
}
