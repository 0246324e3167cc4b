/*
 * Checks how JSON replies are read into Orbit resource types. Each test passes a literal or
 * serialized JSON string through Read, which wraps it in a 200 OK response and reads it back with
 * ServiceResponse. The tests cover which tile package type is chosen, condition groupings
 * surviving a round trip, task type properties of unknown or missing kind, and whether every
 * PropertyType value yields a property with a value type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using MELSALIO.Orbit.Services;
using MELSALIO.Orbit.Services.Operations;
using MELSALIO.Orbit.TaskServices;
using Newtonsoft.Json;
using Xunit;

namespace MELSALIO.Tests.Orbit
{
    /// <summary>
    /// The "Orbit" collection makes xUnit run these tests one after another with the other classes
    /// in that collection, not in parallel with them.
    /// </summary>
    [Collection("Orbit")]
    public class ResourceReadingTests
    {
        /// <summary>
        /// Reads through ServiceResponse&lt;T&gt;.GetContentAsync rather than JsonConvert directly,
        /// so the reading the client applies to replies is what gets tested.
        /// </summary>
        private static Task<T> Read<T>(string json)
        {
            return new ServiceResponse<T>(AnsweringHandler.Json(HttpStatusCode.OK, json)).GetContentAsync();
        }

        [Fact]
        public async Task TilePackages_AreOrbitWhenTheyHaveALocation()
        {
            // The default package has a LocationUri and must read as Orbit. The AGOL entry has one
            // too, but it sits in AGOLTilePackages and must still read as AGOL.
            var configuration = await Read<MapConfigurationResource>(@"{""MappingType"":""BuildYourOwn"",
                ""DefaultTilePackage"":{""ID"":""44444444-4444-4444-4444-444444444444"",""LocationUri"":""http://127.0.0.1:9/tpk/a.tpk"",""Size"":12},
                ""AGOLTilePackages"":[{""TilePackageID"":""abc"",""LocationUri"":""http://127.0.0.1:9/ignored""}]}");
            // In a plain list each item is typed on its own: only TilePackageID reads as AGOL,
            // while only LocationUri reads as Orbit.
            var packages = await Read<List<TilePackageResource>>(@"[{""TilePackageID"":""abc""},{""LocationUri"":""http://127.0.0.1:9/b.tpk""}]");

            var orbit = Assert.IsType<OrbitTilePackageResource>(configuration.DefaultTilePackage);
            Assert.Equal(12, orbit.Size);
            Assert.Equal(MappingType.BuildYourOwn, configuration.MappingType);
            Assert.Equal("abc", Assert.IsType<AGOLTilePackageResource>(configuration.AGOLTilePackages.Single()).TilePackageID);
            Assert.IsType<AGOLTilePackageResource>(packages[0]);
            Assert.IsType<OrbitTilePackageResource>(packages[1]);
        }

        [Fact]
        public async Task ConditionGroupings_KeepTheirShapeThroughJson()
        {
            // Condition holds either a ConditionGrouping or a ConditionOperation, so the written
            // JSON must keep which one each node was, down to both operations.
            var written = new HostedWorkflowResource
            {
                StartOnCondition = TaskEvent.Completed,
                Condition = new ConditionGrouping
                {
                    LogicalOperator = LogicalOperator.Or,
                    LeftOperation = new ConditionOperation { FieldName = "Height", RelationalOperator = RelationalOperator.GreaterThan, Value = 5, PropertyType = PropertyType.Integer },
                    RightOperation = new ConditionOperation { FieldName = "Kind", RelationalOperator = RelationalOperator.Equal, Value = "W", PropertyType = PropertyType.ValidValues }
                }
            };

            var read = await Read<HostedWorkflowResource>(JsonConvert.SerializeObject(written));

            Assert.Equal(TaskEvent.Completed, read.StartOnCondition);
            var grouping = Assert.IsType<ConditionGrouping>(read.Condition);
            Assert.Equal(LogicalOperator.Or, grouping.LogicalOperator);
            var left = Assert.IsType<ConditionOperation>(grouping.LeftOperation);
            Assert.Equal(RelationalOperator.GreaterThan, left.RelationalOperator);
            // The integer 5 comes back as 5L because Json.NET reads an untyped JSON integer as
            // long.
            Assert.Equal(5L, left.Value);
            Assert.Equal(PropertyType.ValidValues, Assert.IsType<ConditionOperation>(grouping.RightOperation).PropertyType);
        }

        [Fact]
        public async Task TaskTypeProperties_OfAnUnknownKindReadAsNullAndWithoutAKindFail()
        {
            // A's kind "Colour" matches no kind and becomes a null entry. B gives its kind under a
            // lowercase "type" key, still reads as a string property, and keeps the unknown Extra
            // field.
            var taskType = await Read<TaskTypeResource>(@"{""Name"":""Pole"",""Properties"":[{""Name"":""A"",""Type"":""Colour""},{""Name"":""B"",""type"":""string"",""Length"":8,""Extra"":1}]}");

            Assert.Contains(null, taskType.Properties);
            var text = Assert.IsType<StringTaskTypePropertyResource>(taskType.Properties.Single(p => p != null));
            Assert.Equal(8, text.Length);
            Assert.Equal(1L, text.CustomAttributes["Extra"]);
            // A property with no kind at all fails the whole read, whereas an unknown kind only
            // nulls its own entry.
            await Assert.ThrowsAnyAsync<Exception>(() => Read<TaskTypeResource>(@"{""Properties"":[{""Name"":""A""}]}"));
        }

        [Fact]
        public void EveryPropertyKind_HasAValueType()
        {
            // Covers every PropertyType value, so a kind the factory cannot build, or one without
            // a value type, fails here.
            foreach (PropertyType kind in Enum.GetValues(typeof(PropertyType)))
            {
                Assert.NotNull(TaskTypePropertyResourceFactory.CreateTaskPropertyFromType(kind).GetTypeOf());
            }
        }
    }
}
