/*
 * A leaf of a condition tree, describing a comparison of the field named FieldName against Value
 * under RelationalOperator. PropertyType gives the type of Value, and both enums serialize by
 * name.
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
    /// Value is untyped, so after a JSON read it holds whatever Json.NET produced for that token.
    /// </summary>
    public object Value { get; set; }

    [JsonConverter(typeof(StringEnumConverter))]
    public PropertyType PropertyType { get; set; }

    public void Accept(IConditionGroupingVisitor visitor)
    {
      visitor.Visit(this);
    }
  }
}
