/*
 * Builds ReportOptions for each report query type, passing the caller's client and optional
 * prepopulated task type list straight through. The last-completed, next-due and current-tasks
 * forms pass no date options. The date-range forms build a map from QueryDateRange to an action
 * that asks QueryDateRangeHelper for a start/end pair and writes it onto the form. Each action
 * closes over the local form variable, which is assigned only after the map is complete, so none
 * may run before that assignment. Each date-range form then sets an initial SelectedRange label
 * once construction has finished.
 */
using MELSALIO.Orbit.Services;
using MELSALIO.Orbit.TaskServices;
using System;
using System.Collections.Generic;

namespace MELSALIO.Orbit.Reporting.UI.SharedDialogs
{
    public static class ReportOptionsFactory
    {
        /// <summary>
        /// No date options map is passed, and the factory sets no dates or display flags on this
        /// form.
        /// </summary>
        public static ReportOptions CreateLastCompletedForm(TaskServicesClient client, IEnumerable<TaskTypeResource> prePopulatedTaskTypeList = null)
        {
            return new ReportOptions(client, QueryType.LastCompleted, prePopulatedTaskTypeList, null);
        }

        public static ReportOptions CreateCompletedWithinForm(TaskServicesClient client, IEnumerable<TaskTypeResource> prePopulatedTaskTypeList = null, Dictionary<QueryDateRange, Action> customOptions = null)
        {
            // Starts null because the range actions below capture this variable, not its value;
            // invoking any of them before the assignment further down would throw
            // NullReferenceException.
            ReportOptions form = null;

            // Fixed to false, since no parameter lets a caller change it before it reaches
            // DecodeValidValues.
            bool decodeValidValues = false;

            Dictionary<QueryDateRange, Action> allDateOptions = new Dictionary<QueryDateRange, Action>();

            // Each entry gets a tuple from QueryDateRangeHelper and copies Item1 to StartDate and
            // Item2 to EndDate; every range in this form passes false as the second argument.
            allDateOptions.Add(QueryDateRange.ThisWeek, () =>
            {
                var dates = QueryDateRangeHelper.GetDateRange(QueryDateRange.ThisWeek, false);
                form.StartDate = dates.Item1;
                form.EndDate = dates.Item2;
            });
            allDateOptions.Add(QueryDateRange.LastWeek, () =>
            {
                var dates = QueryDateRangeHelper.GetDateRange(QueryDateRange.LastWeek, false);
                form.StartDate = dates.Item1;
                form.EndDate = dates.Item2;
            });
            allDateOptions.Add(QueryDateRange.ThisMonth, () =>
            {
                var dates = QueryDateRangeHelper.GetDateRange(QueryDateRange.ThisMonth, false);
                form.StartDate = dates.Item1;
                form.EndDate = dates.Item2;
            });
            allDateOptions.Add(QueryDateRange.LastMonth, () =>
            {
                var dates = QueryDateRangeHelper.GetDateRange(QueryDateRange.LastMonth, false);
                form.StartDate = dates.Item1;
                form.EndDate = dates.Item2;
            });
            allDateOptions.Add(QueryDateRange.ThisYear, () =>
            {
                var dates = QueryDateRangeHelper.GetDateRange(QueryDateRange.ThisYear, false);
                form.StartDate = dates.Item1;
                form.EndDate = dates.Item2;
            });
            allDateOptions.Add(QueryDateRange.LastYear, () =>
            {
                var dates = QueryDateRangeHelper.GetDateRange(QueryDateRange.LastYear, false);
                form.StartDate = dates.Item1;
                form.EndDate = dates.Item2;
            });

            // add custom options "overriding" the above ones
            if (customOptions != null)
            {
                foreach (var item in customOptions)
                {
                    // The indexer replaces an existing key's action or adds a new key, whereas Add
                    // above throws on a duplicate; e.g. a custom ThisMonth entry replaces the
                    // default and the map keeps six keys, while a custom NextWeek entry makes
                    // seven.
                    allDateOptions[item.Key] = item.Value;
                }
            }

            // StartDate and EndDate both begin as today, so the span covers a single day until a
            // range action overwrites them.
            form = new ReportOptions(client, QueryType.CompletedWithinDateRange, prePopulatedTaskTypeList, allDateOptions)
            {
                StartDate = DateTime.Today,
                EndDate = DateTime.Today,
                DecodeValidValues = decodeValidValues,
                ShowDatePicker = true
            };

            // Set after the initializer rather than inside it, because form is assigned only once
            // the whole initializer finishes; a range action run from within the initializer would
            // still see null.
            form.SelectedRange = "This Week";

            return form;
        }

        public static ReportOptions CreateNextDueForm(TaskServicesClient client, IEnumerable<TaskTypeResource> prePopulatedTaskTypeList = null)
        {
            return new ReportOptions(client, QueryType.NextDue, prePopulatedTaskTypeList, null);
        }

        /// <summary>
        /// Same pattern as the completed-within form, but with forward-looking ranges, an
        /// include-completed toggle that starts off and is shown, and no way to pass custom
        /// options.
        /// </summary>
        public static ReportOptions CreateDueWithinForm(TaskServicesClient client, IEnumerable<TaskTypeResource> prePopulatedTaskTypeList = null)
        {
            ReportOptions form = null;

            bool decodeValidValues = false;

            bool includeCompleted = false;

            Dictionary<QueryDateRange, Action> allDateOptions = new Dictionary<QueryDateRange, Action>();
            // Here the This ranges pass true as the second argument while the Next ranges pass
            // false, unlike the other two date-range forms, where every call passes false.
            allDateOptions.Add(QueryDateRange.ThisWeek, () =>
            {
                var dates = QueryDateRangeHelper.GetDateRange(QueryDateRange.ThisWeek, true);
                form.StartDate = dates.Item1;
                form.EndDate = dates.Item2;
            });
            allDateOptions.Add(QueryDateRange.NextWeek, () =>
            {
                var dates = QueryDateRangeHelper.GetDateRange(QueryDateRange.NextWeek, false);
                form.StartDate = dates.Item1;
                form.EndDate = dates.Item2;
            });
            allDateOptions.Add(QueryDateRange.ThisMonth, () =>
            {
                var dates = QueryDateRangeHelper.GetDateRange(QueryDateRange.ThisMonth, true);
                form.StartDate = dates.Item1;
                form.EndDate = dates.Item2;
            });
            allDateOptions.Add(QueryDateRange.NextMonth, () =>
            {
                var dates = QueryDateRangeHelper.GetDateRange(QueryDateRange.NextMonth, false);
                form.StartDate = dates.Item1;
                form.EndDate = dates.Item2;
            });
            allDateOptions.Add(QueryDateRange.ThisYear, () =>
            {
                var dates = QueryDateRangeHelper.GetDateRange(QueryDateRange.ThisYear, true);
                form.StartDate = dates.Item1;
                form.EndDate = dates.Item2;
            });
            allDateOptions.Add(QueryDateRange.NextYear, () =>
            {
                var dates = QueryDateRangeHelper.GetDateRange(QueryDateRange.NextYear, false);
                form.StartDate = dates.Item1;
                form.EndDate = dates.Item2;
            });

            form = new ReportOptions(client, QueryType.DueWithinDateRange, prePopulatedTaskTypeList, allDateOptions)
            {
                StartDate = DateTime.Today,
                EndDate = DateTime.Today,
                DecodeValidValues = decodeValidValues,
                IncludeCompleted = includeCompleted,
                ShowDatePicker = true,
                ShowIncludeCompleted = true
            };

            // Set once form holds the constructed object, for the same closure reason as in the
            // completed-within form.
            form.SelectedRange = "This Week";

            return form;
        }

        public static ReportOptions CreateCurrentTasksForm(TaskServicesClient client, IEnumerable<TaskTypeResource> prePopulatedTaskTypeList = null)
        {
            return new ReportOptions(client, QueryType.CurrentTasks, prePopulatedTaskTypeList, null);
        }

        /// <summary>
        /// Builds the same six past and present ranges as the completed-within form in a different
        /// order, uses QueryType.Unknown, leaves DecodeValidValues unset and takes no custom
        /// options.
        /// </summary>
        public static ReportOptions CreateAllTasksForm(TaskServicesClient client, IEnumerable<TaskTypeResource> prePopulatedTaskTypeList = null)
        {
            ReportOptions form = null;

            var allDateOptions = new Dictionary<QueryDateRange, Action>();
            allDateOptions.Add(QueryDateRange.LastWeek, () =>
            {
                var dates = QueryDateRangeHelper.GetDateRange(QueryDateRange.LastWeek, false);
                form.StartDate = dates.Item1;
                form.EndDate = dates.Item2;
            });

            allDateOptions.Add(QueryDateRange.ThisWeek, () =>
            {
                var dates = QueryDateRangeHelper.GetDateRange(QueryDateRange.ThisWeek, false);
                form.StartDate = dates.Item1;
                form.EndDate = dates.Item2;
            });

            allDateOptions.Add(QueryDateRange.LastMonth, () =>
            {
                var dates = QueryDateRangeHelper.GetDateRange(QueryDateRange.LastMonth, false);
                form.StartDate = dates.Item1;
                form.EndDate = dates.Item2;
            });

            allDateOptions.Add(QueryDateRange.ThisMonth, () =>
            {
                var dates = QueryDateRangeHelper.GetDateRange(QueryDateRange.ThisMonth, false);
                form.StartDate = dates.Item1;
                form.EndDate = dates.Item2;
            });

            allDateOptions.Add(QueryDateRange.LastYear, () =>
            {
                var dates = QueryDateRangeHelper.GetDateRange(QueryDateRange.LastYear, false);
                form.StartDate = dates.Item1;
                form.EndDate = dates.Item2;
            });

            allDateOptions.Add(QueryDateRange.ThisYear, () =>
            {
                var dates = QueryDateRangeHelper.GetDateRange(QueryDateRange.ThisYear, false);
                form.StartDate = dates.Item1;
                form.EndDate = dates.Item2;
            });

            form = new ReportOptions(client, QueryType.Unknown, prePopulatedTaskTypeList, allDateOptions)
            {
                StartDate = DateTime.Today,
                EndDate = DateTime.Today,
                ShowDatePicker = true
            };

            // Starts on the "Custom" label rather than "This Week", with both dates still at today
            // from the initializer.
            form.SelectedRange = "Custom";
            return form;
        }
    }
}
