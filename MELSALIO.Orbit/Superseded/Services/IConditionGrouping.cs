/*
 * Declares the shared contract for condition-tree nodes and a visitor with one Visit overload per
 * node class; calling Accept selects the right overload.
 */
namespace MELSALIO.Orbit.Services
{
    public interface IConditionGrouping
    {
        string Type { get; }
        
        void Accept(IConditionGroupingVisitor visitor);
    }

    public interface IConditionGroupingVisitor
    {
        void Visit(ConditionOperation operation);
        void Visit(ConditionGrouping grouping);
    }
}
