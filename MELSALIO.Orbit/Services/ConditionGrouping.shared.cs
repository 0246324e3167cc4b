/*
 * A node in a condition tree that joins two sub-conditions, LeftOperation and RightOperation, with
 * a LogicalOperator; Accept passes the node to a visitor for double dispatch.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace MELSALIO.Orbit.Services
{
	public class ConditionGrouping : IConditionGrouping
	{
		/// <summary>
		/// This is a constant discriminator written to JSON, so IConditionGroupingFactory can pick
		/// this class when reading.
		/// </summary>
		public string Type => "ConditionGrouping";

        public IConditionGrouping LeftOperation { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public LogicalOperator LogicalOperator { get; set; }

        public IConditionGrouping RightOperation { get; set; }

		public void Accept(IConditionGroupingVisitor visitor)
		{
			visitor.Visit(this);
		}
    }
}
