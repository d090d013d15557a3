using System;
using System.IO;

namespace SelsaRen.Common.Logging
{
    /// <summary>
    /// Logging levels
    /// </summary>
    public enum LoggingLevel
    {
        Off,
        Debug
    }

    /// <summary>
    /// Writes log lines to a file
    /// </summary>
    public static class Logger
    {
        public static LoggingLevel Level { get; set; }
        public static string LogFolder { get; set; }
        public static string LogFileName { get; set; }

        /// <summary>
        /// Append a time-stamped line to the log file when the level is Debug
        /// </summary>
        /// <param name="message">Message to log</param>
        public static void Debug(string message)
        {
            if (Level != LoggingLevel.Debug)
                return;

            Directory.CreateDirectory(LogFolder);
            File.AppendAllText(Path.Combine(LogFolder, LogFileName), DateTime.Now + " " + message + Environment.NewLine);
        }
    }
}
