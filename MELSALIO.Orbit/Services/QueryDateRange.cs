namespace MELSALIO.Orbit.Services
{
    /// <summary>
    /// Preset date windows for queries; Custom means the caller gives the bounds.
    /// </summary>
    public enum QueryDateRange
    {
        ThisWeek,
        LastWeek,
        NextWeek,
        ThisMonth,
        LastMonth,
        NextMonth,
        ThisYear,
        LastYear,
        NextYear,
        CompleteHistory,
        Custom,
        // No window: the last completed task of each asset.
        LastCompleted,
        // The names the ArcMap add-in uses for CompleteHistory and Custom.
        AllHistory = CompleteHistory,
        DateRange = Custom
    }
}
