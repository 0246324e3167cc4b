namespace MELSALIO.Orbit.TaskServices
{
    /// <summary>
    /// Kinds of task query; the Within variants are used together with a date range.
    /// </summary>
    public enum QueryType
    {
        AllTasks,
        LastCompleted,
        CompletedWithin,
        NextDue,
        DueWithin,
        CurrentTasks,
        Unknown,
        // The names the report dialogs use for CompletedWithin and DueWithin.
        CompletedWithinDateRange = CompletedWithin,
        DueWithinDateRange = DueWithin
    }
}
