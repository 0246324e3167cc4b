using System;
using Common.Logging;

namespace MELSALIO.Orbit.ArcGisTools.CreateTasks
{
    /// <summary>
    /// One line of the Create Tasks window's notification panel: its text and level. Two messages
    /// with the same text and level are equal, so the same error is listed once.
    /// </summary>
    public sealed class NotificationMessage : IEquatable<NotificationMessage>
    {
        public string Message { get; set; }

        public LogLevel Level { get; set; }

        public bool Equals(NotificationMessage other) =>
            other != null && Level == other.Level && string.Equals(Message, other.Message, StringComparison.Ordinal);

        public override bool Equals(object obj) => Equals(obj as NotificationMessage);

        public override int GetHashCode() => (Message?.GetHashCode() ?? 0) ^ Level.GetHashCode();
    }
}
