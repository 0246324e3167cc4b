/*
 * Represents an inner node of a condition tree that joins a left and a right subtree with And or
 * Or.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace MELSALIO.Orbit.Services
{
    public class ConditionGrouping : IConditionGrouping
    {
        /// <summary>
        /// This fixed discriminator is the value IConditionGroupingFactory matches to create this
        /// class.
        /// </summary>
        public string Type => "ConditionGrouping";
        
        public IConditionGrouping LeftOperation { get; set; }
        
        [JsonConverter(typeof(StringEnumConverter))]
        public LogicalOperator LogicalOperator { get; set; }
        
        public IConditionGrouping RightOperation { get; set; }
        
        // Visitor pattern accept
        public void Accept(IConditionGroupingVisitor visitor)
        {
            visitor.Visit(this);
        }
    }
}
