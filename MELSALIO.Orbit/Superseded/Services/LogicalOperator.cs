/*
 * The two ways a ConditionGrouping can join its left and right subtrees.
 */
namespace MELSALIO.Orbit.Services
{
    public enum LogicalOperator
    {
        And,
        Or
    }
}
