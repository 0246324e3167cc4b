/*
 * Lists the six comparison operators a condition can apply.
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
