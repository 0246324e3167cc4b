using System;
using System.Diagnostics;

namespace ProbingPath
{
    /// <summary>
    /// Reports the tool's errors to the Application event log and to standard error, so that the
    /// user learns why the run failed where the event log is not kept.
    /// </summary>
    internal class EventLogManager
    {
        private const string Source = "ProbingPath";

        public void WriteError(string message)
        {
            Console.Error.WriteLine(message);
            try
            {
                EventLog.WriteEntry(Source, message, EventLogEntryType.Error);
            }
            catch (Exception)
            {
                // The source may not be registered and registering it needs rights the user may lack.
            }
        }
    }
}
