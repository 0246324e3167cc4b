/*
 * Defines condition tree nodes, each accepting a visitor that has one Visit overload per node
 * kind.
 */
namespace MELSALIO.Orbit.Services
{
    public interface IConditionGrouping
    { 
        string Type { get;}

        void Accept(IConditionGroupingVisitor visitor);
    }

    public interface IConditionGroupingVisitor
    {
        void Visit(ConditionOperation operation);
        void Visit(ConditionGrouping grouping);
    }
}
