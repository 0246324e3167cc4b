/*
 * Maps QueryType values to a readable label and a two-letter code; for instance, NextDue gives
 * "Next Due" and "ND". Both switches cover the same six members, so a new member missing from
 * either one shows its enum name there.
 */
namespace MELSALIO.Orbit.TaskServices
{
    public static class QueryTypeHelper
    {
        public static string GetDescription(this QueryType type)
        {
            switch (type)
            {
                case QueryType.AllTasks:
                    return "All Tasks";
                case QueryType.LastCompleted:
                    return "Last Completed";
                case QueryType.CompletedWithin:
                    return "Completed Within";
                case QueryType.NextDue:
                    return "Next Due";
                case QueryType.DueWithin:
                    return "Due Within";
                case QueryType.CurrentTasks:
                    return "Current Tasks";
                // Any value not listed here falls back to its enum name.
                default:
                    return type.ToString();
            }
        }

        public static string GetAbbreviation(this QueryType type)
        {
            switch (type)
            {
                case QueryType.AllTasks:
                    return "AT";
                case QueryType.LastCompleted:
                    return "LC";
                case QueryType.CompletedWithin:
                    return "CW";
                case QueryType.NextDue:
                    return "ND";
                case QueryType.DueWithin:
                    return "DW";
                case QueryType.CurrentTasks:
                    return "CT";
                // Unlisted values also fall back to the full enum name, so the result is not
                // always two letters.
                default:
                    return type.ToString();
            }
        }
    }
}
