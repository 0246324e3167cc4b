/*
 * Represents a leaf of a condition tree that compares one named field against Value using a
 * relational operator, with PropertyType giving the value's data type.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using MELSALIO.Orbit.TaskServices;

namespace MELSALIO.Orbit.Services
{
    public class ConditionOperation : IConditionGrouping
    {
        public string Type => "ConditionOperation";
        
        public string FieldName { get; set; }
        
        [JsonConverter(typeof(StringEnumConverter))]
        public RelationalOperator RelationalOperator { get; set; }
        
        /// <summary>
        /// Value is typed object, and nothing here converts it to match PropertyType.
        /// </summary>
        public object Value { get; set; }
        
        [JsonConverter(typeof(StringEnumConverter))]
        public PropertyType PropertyType { get; set; }

        // Visitor pattern accept
        public void Accept(IConditionGroupingVisitor visitor)
        {
            visitor.Visit(this);
        }
    }
}
