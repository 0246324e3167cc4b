/*
 * The comparisons a ConditionOperation applies between its field and Value.
 */
namespace MELSALIO.Orbit.Services
{
    public enum RelationalOperator
    {
        Equal,
        NotEqual,
        GreaterThan,
        LessThan,
        GreaterThanOrEqual,
        LessThanOrEqual
    }
}
