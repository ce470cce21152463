/*
 * Enumerates comparison operators covering equality, ordering, set membership and null tests.
 */
namespace Galbemex.BusinessServices.Notifications
{
    public enum ComparisonOperator
    {
        Equal,
        GreaterOrEqual,
        GreaterThan,
        In,
        LessOrEqual,
        LessThan,
        NotEqual,
        NotIn,
        IsNotNull,
        IsNull
    }
}
