/*
 * Stand-in for the takeoff host's logging (the host program is not to be had): messages go to the
 * .NET trace listeners.
 */
using eTakeoff.Bridge.Infrastructure.Logging;
using System.Diagnostics;

namespace eTakeoff.Bridge.Infrastructure
{
    public class LogManager
    {
        public static LogManager Current { get; } = new LogManager();
        public Logger Logger { get; } = new Logger();
    }
}

namespace eTakeoff.Bridge.Infrastructure.Logging
{
    public enum Category { Debug, Info }

    public enum Priority { None, Medium }

    public class Logger
    {
        public void Log(string message, Category category = Category.Debug, Priority priority = Priority.None)
        {
            Trace.WriteLine($"{category} {priority}: {message}");
        }
    }
}
