/*
 * Describes a user message with a level, a local time stamp, text and optional details. Post
 * creates the message, writes one trace line and raises the static NotificationPosted event.
 * Handlers run synchronously on the posting thread before Post returns; Warning and Error are
 * shortcuts to Post.
 */
using System;

namespace TalviRen
{
    public enum NotificationLevel
    {
        Info,
        Warning,
        Error
    }

    /// <summary>
    /// A message for the user. Posting one raises NotificationPosted, which a notification
    /// window listens to; it is also written to the trace.
    /// </summary>
    public class Notification
    {
        public NotificationLevel Level { get; }
        public DateTime Timestamp { get; }
        public string Message { get; }
        public string Details { get; }
        public Exception Exception { get; }

        /// <summary>
        /// The event is static, so it keeps every subscriber referenced until that subscriber
        /// removes its handler.
        /// </summary>
        public static event Action<Notification> NotificationPosted;

        public Notification(NotificationLevel level, string message, string details = null, Exception exception = null)
        {
            Level = level;
            // Local time, not UTC.
            Timestamp = DateTime.Now;
            Message = message;
            // Details passed in take priority. Otherwise the exception's full ToString text
            // becomes the details, or null when there is no exception.
            Details = details ?? exception?.ToString();
            Exception = exception;
        }

        public static Notification Post(NotificationLevel level, string message, string details = null, Exception exception = null)
        {
            var n = new Notification(level, message, details, exception);
            // Produces lines such as "Warning: Port closed (details)". The bracketed part is left
            // out when Details is null.
            System.Diagnostics.Trace.WriteLine(level + ": " + message + (n.Details != null ? " (" + n.Details + ")" : ""));
            // With no subscriber, the message is only traced.
            NotificationPosted?.Invoke(n);
            return n;
        }


        public static Notification Warning(string message, string details = null, Exception exception = null)
        {
            return Post(NotificationLevel.Warning, message, details, exception);
        }

        public static Notification Error(string message, string details = null, Exception exception = null)
        {
            return Post(NotificationLevel.Error, message, details, exception);
        }
    }
}
