/*
 * Creates an empty condition node by reading the token's "type" field, falling back to "Type". If
 * both are missing it throws. An unknown or unreadable value returns null, e.g.
 * {"type":"ConditionOperation"} gives a new ConditionOperation with no properties set.
 */
using System;
using Newtonsoft.Json.Linq;

namespace MELSALIO.Orbit.Services
{
    public class IConditionGroupingFactory : MELSALIO.Orbit.TaskServices.IJsonCreationFactory<IConditionGrouping>
    {
        public IConditionGrouping Create(Type objectType, JToken token)
        {
            var type = token["type"] ?? token["Type"];

            if (type == null)
                throw new Exception("Cannot find the Type element");

            try
            {
                switch (type.Value<string>())
                {
                    case "ConditionGrouping":
                        return new ConditionGrouping();
                    case "ConditionOperation":
                        return new ConditionOperation();
                }
            }
            catch { }

            return null;
        }
    }
}
