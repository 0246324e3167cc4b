/*
 * Translates between QueryDateRange values, their display labels and concrete date spans.
 * GetDescription and GetEnumValue are inverse lookups over the same eleven labels, so a label from
 * one parses back to the same member through the other. GetDateRange turns a member into a
 * start/end pair of whole days taken from the local clock, with weeks running Sunday to Saturday.
 * It returns both ends converted to UTC.
 */
using System;

namespace MELSALIO.Orbit.Services
{
    public static class QueryDateRangeHelper
    {
        /// <summary>
        /// Values outside the listed members fall back to their ToString() text, which GetEnumValue
        /// does not recognise and maps to Custom.
        /// </summary>
        public static string GetDescription(this QueryDateRange type)
        {
            switch (type)
            {
                case QueryDateRange.ThisWeek:
                    return "This Week";
                case QueryDateRange.LastWeek:
                    return "Last Week";
                case QueryDateRange.NextWeek:
                    return "Next Week";
                case QueryDateRange.ThisMonth:
                    return "This Month";
                case QueryDateRange.LastMonth:
                    return "Last Month";
                case QueryDateRange.NextMonth:
                    return "Next Month";
                case QueryDateRange.ThisYear:
                    return "This Year";
                case QueryDateRange.LastYear:
                    return "Last Year";
                case QueryDateRange.NextYear:
                    return "Next Year";
                case QueryDateRange.CompleteHistory:
                    return "Complete History";
                case QueryDateRange.Custom:
                    return "Custom";
                default:
                    return type.ToString();
            }
        }

        /// <summary>
        /// Returns null for Custom and for any member without a case, since neither bound gets set.
        /// includeFutureDays only matters for the This* ranges: when false they stop at today, and
        /// when true they run to the period's last day. Both ends are midnight, so the end marks
        /// the start of the final day, not its close.
        /// </summary>
        public static Tuple<DateTime, DateTime> GetDateRange(this QueryDateRange type, bool includeFutureDays = false)
        {
            Tuple<DateTime, DateTime> dateRangeTuple = null;
            DateTime? startDate = null, endDate = null;
            // Read once so every bound is computed against the same instant, even if the call
            // spans midnight.
            var now = DateTime.Now;
            switch (type)
            {
                case QueryDateRange.ThisWeek:
                    if (includeFutureDays)
                    {
                        // DayOfWeek counts Sunday as 0, so subtracting it lands on Sunday. On a
                        // Wednesday (3), start is today minus 3 and end is today plus 7-(3+1)=3,
                        // the Saturday.
                        startDate = new DateTime(now.Year, now.Month, now.Day).AddDays(-(int)now.DayOfWeek);
                        endDate = new DateTime(now.Year, now.Month, now.Day).AddDays(7 - ((int)now.DayOfWeek + 1));
                    }
                    else
                    {
                        startDate = new DateTime(now.Year, now.Month, now.Day).AddDays(-(int)now.DayOfWeek);
                        endDate = new DateTime(now.Year, now.Month, now.Day);
                    }

                    break;
                case QueryDateRange.LastWeek:
                    // Going back DayOfWeek+7 days reaches the previous Sunday. On a Wednesday that
                    // is today minus 10, and adding 6 gives today minus 4, the Saturday just
                    // before this week's Sunday.
                    startDate = new DateTime(now.Year, now.Month, now.Day).AddDays(-((int)now.DayOfWeek + 7));
                    endDate = startDate.Value.AddDays(6);
                    break;
                case QueryDateRange.NextWeek:
                    // 7 - DayOfWeek is the coming Sunday; when today is Sunday it is a full week
                    // ahead, never today.
                    startDate = new DateTime(now.Year, now.Month, now.Day).AddDays(7 - (int)now.DayOfWeek);
                    endDate = startDate.Value.AddDays(6);
                    break;
                case QueryDateRange.ThisMonth:
                    if (includeFutureDays)
                    {
                        startDate = new DateTime(now.Year, now.Month, 1);
                        // The first of next month minus one day gives the last day whatever the
                        // month's length, e.g. 29 in a leap-year February.
                        endDate = new DateTime(now.Year, now.Month, 1).AddMonths(1).AddDays(-1);
                    }
                    else
                    {
                        startDate = new DateTime(now.Year, now.Month, 1);
                        endDate = new DateTime(now.Year, now.Month, now.Day);
                    }

                    break;
                case QueryDateRange.LastMonth:
                    // AddMonths(-1) from January 1 rolls back to December 1 of the previous year,
                    // and the end is the day before this month's first.
                    startDate = new DateTime(now.Year, now.Month, 1).AddMonths(-1);
                    endDate = new DateTime(now.Year, now.Month, 1).AddDays(-1);
                    break;
                case QueryDateRange.NextMonth:
                    startDate = new DateTime(now.Year, now.Month, 1).AddMonths(1);
                    endDate = new DateTime(now.Year, now.Month, 1).AddMonths(2).AddDays(-1);
                    break;
                case QueryDateRange.ThisYear:
                    if (includeFutureDays)
                    {
                        startDate = new DateTime(now.Year, 1, 1);
                        endDate = new DateTime(now.Year, 1, 1).AddYears(1).AddDays(-1);
                    }
                    else
                    {
                        startDate = new DateTime(now.Year, 1, 1);
                        endDate = new DateTime(now.Year, now.Month, now.Day);
                    }

                    break;
                case QueryDateRange.LastYear:
                    startDate = new DateTime(now.Year, 1, 1).AddYears(-1);
                    endDate = new DateTime(now.Year, 1, 1).AddDays(-1);
                    break;
                case QueryDateRange.NextYear:
                    startDate = new DateTime(now.Year, 1, 1).AddYears(1);
                    endDate = new DateTime(now.Year, 1, 1).AddYears(2).AddDays(-1);
                    break;
                case QueryDateRange.CompleteHistory:
                    // MinValue leaves the start unbounded, while the end still stops at today.
                    startDate = DateTime.MinValue;
                    endDate = new DateTime(now.Year, now.Month, now.Day);
                    break;
            }

            if (startDate.HasValue && endDate.HasValue)
            {
                // Every constructed date has Kind Unspecified, so ToUniversalTime treats it as
                // local time and shifts it by the local UTC offset.
                dateRangeTuple = new Tuple<DateTime, DateTime>(startDate.Value.ToUniversalTime(),
                    endDate.Value.ToUniversalTime());
            }

            return dateRangeTuple;
        }

        /// <summary>
        /// Matching is exact and case-sensitive; null, unknown text and "Custom" all give Custom.
        /// </summary>
        public static QueryDateRange GetEnumValue(this string selection)
        {
            switch (selection)
            {
                case "This Week":
                    return QueryDateRange.ThisWeek;
                case "Last Week":
                    return QueryDateRange.LastWeek;
                case "Next Week":
                    return QueryDateRange.NextWeek;
                case "This Month":
                    return QueryDateRange.ThisMonth;
                case "Last Month":
                    return QueryDateRange.LastMonth;
                case "Next Month":
                    return QueryDateRange.NextMonth;
                case "This Year":
                    return QueryDateRange.ThisYear;
                case "Last Year":
                    return QueryDateRange.LastYear;
                case "Next Year":
                    return QueryDateRange.NextYear;
                case "Complete History":
                    return QueryDateRange.CompleteHistory;
                case "Custom":
                    return QueryDateRange.Custom;
                default:
                    return QueryDateRange.Custom;
            }
        }
    }
}
