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
        CurrentTasks
    }
}
