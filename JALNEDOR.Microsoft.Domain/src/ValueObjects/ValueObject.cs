/*
 * Base for types compared by value: equality, hashing and the == and != operators all derive from
 * the component sequence each subclass supplies.
 */
namespace JALNEDOR.Microsoft.Domain.ValueObjects;

public abstract class ValueObject
{
    protected abstract IEnumerable<object> GetEqualityComponents();

    public override bool Equals(object? obj)
    {
        // Runtime types must match exactly, so a derived instance never equals its base.
        if (obj == null || obj.GetType() != GetType())
            return false;

        var other = (ValueObject)obj;
        return GetEqualityComponents().SequenceEqual(other.GetEqualityComponents());
    }

    public override int GetHashCode() =>
        GetEqualityComponents()
            .Aggregate(0, (hash, item) => hash ^ (item?.GetHashCode() ?? 0));

    public static bool operator ==(ValueObject? one, ValueObject? two) =>
        EqualOperator(one!, two!);

    public static bool operator !=(ValueObject? one, ValueObject? two) => !(one == two);

    /// <summary>
    /// Both null gives true, exactly one null gives false, otherwise Equals decides.
    /// </summary>
    protected static bool EqualOperator(ValueObject left, ValueObject right) =>
        !(left is null ^ right is null) && (left is null || left.Equals(right));

    protected static bool NotEqualOperator(ValueObject left, ValueObject right) =>
        !EqualOperator(left, right);
}
