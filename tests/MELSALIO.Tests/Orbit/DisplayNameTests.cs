/*
 * Tests building task display names from a template, and the named date ranges used by queries.
 * These tests join the "Orbit" collection, so xUnit does not run them in parallel with the other
 * Orbit tests.
 */
using System;
using System.Collections.Generic;
using MELSALIO.Orbit.Services;
using MELSALIO.Orbit.TaskServices;
using Xunit;

namespace MELSALIO.Tests.Orbit
{
    [Collection("Orbit")]
    public class DisplayNameTests
    {
        [Fact]
        public void DisplayName_FillsTheTemplateWithLabelsYesNoAndTheTypeName()
        {
            var kinds = new ValidValueResource { ID = Guid.NewGuid(), Name = "Kinds" };
            kinds.Values["W"] = "Wood & Steel";
            // The template has outer spaces and a placeholder for the type's own display name. It
            // also has two typed properties, a property whose value is null, and a name with no
            // value at all.
            var taskType = new TaskTypeResource { DisplayName = "Pole check", DisplayNameFormat = " {{TaskTypeDisplayName}}: {{Kind}} {{Checked}} {{Note}}{{Missing}} " };
            taskType.Properties.Add(new ValidValuesTaskTypePropertyResource { Name = "Kind", ValidValue = kinds.ID });
            taskType.Properties.Add(new BooleanTaskTypePropertyResource { Name = "Checked" });
            var properties = new Dictionary<string, object> { { "Kind", "W" }, { "Checked", true }, { "Note", null } };

            // The valid-value code W becomes its label and true becomes Yes. The null and unknown
            // placeholders become empty, and the surrounding spaces are trimmed away.
            Assert.Equal("Pole check: Wood & Steel Yes", TaskDisplayName.CalculateDisplayName(properties, taskType, new[] { kinds }));
            // With a null first argument and no values, the result is the empty string rather than
            // null.
            Assert.Equal("", TaskDisplayName.CalculateDisplayName(null, new Dictionary<string, string>()));
        }

        [Theory]
        [InlineData(QueryDateRange.ThisWeek)]
        [InlineData(QueryDateRange.LastMonth)]
        [InlineData(QueryDateRange.NextYear)]
        [InlineData(QueryDateRange.AllHistory)]
        [InlineData(QueryDateRange.DateRange)]
        public void DateRangeLabels_LeadBackToTheirRange(QueryDateRange range)
        {
            // Each range's description must parse back to the same range, so descriptions must be
            // distinct and must match the text the parser expects.
            Assert.Equal(range, range.GetDescription().GetEnumValue());
        }

        [Fact]
        public void LastWeek_RunsFromSundayToSaturdayBeforeThisWeek()
        {
            // The ranges are compared in local time, where a week runs from Sunday to Saturday.
            var range = QueryDateRange.LastWeek.GetDateRange();
            var thisWeek = QueryDateRange.ThisWeek.GetDateRange(true);

            Assert.Equal(DayOfWeek.Sunday, range.Item1.ToLocalTime().DayOfWeek);
            Assert.Equal(range.Item1.ToLocalTime().AddDays(6), range.Item2.ToLocalTime());
            // Last week ends the day before this week starts, so the two ranges meet without
            // overlapping.
            Assert.Equal(thisWeek.Item1.ToLocalTime().AddDays(-1), range.Item2.ToLocalTime());
            Assert.Equal(DayOfWeek.Saturday, thisWeek.Item2.ToLocalTime().DayOfWeek);
            // Custom has no fixed range, so it gives null.
            Assert.Null(QueryDateRange.Custom.GetDateRange());
        }
    }
}
