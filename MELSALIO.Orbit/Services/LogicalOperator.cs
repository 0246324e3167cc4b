/*
 * Lists the two logical operators, And and Or, that join conditions.
 */
namespace MELSALIO.Orbit.Services
{
    public enum LogicalOperator
    {
        And,
        Or
    }
}
