using System;
using System.Windows.Forms;
using SelsaRen.Common.Logging;
using SelsaRen.Trigger.CoreLib;
using SelsaRen.Trigger.UI;

namespace SelsaRen.Trigger.StartApp
{
    class Program
    {
        /// <summary>
        /// Main entry point
        /// </summary>
        /// <param name="args">Application parameters</param>
        [STAThread]
        static void Main(string[] args)
        {
            // Runs before Startup so the logger level is set and the /log switch is already
            // removed from args when startup code sees them.
            InitLogging(ref args);

            new Startup(args);
        }

        /// <summary>
        /// Initizalize logging
        /// </summary>
        /// <param name="arguments">All arguments passed in Main function</param>
        private static void InitLogging(ref string[] arguments)
        {
            if (arguments.Length > 0 && IsLogArgumentApplied(arguments))
            {
                Logger.Level = LoggingLevel.Debug;
                //Remove /log argument
                if (arguments.Length > 1)
                {
                    // Sized one shorter for the first /log entry, then trimmed to the entries kept,
                    // so every /log is dropped; for example, {"a", "/LOG", "b"} becomes {"a", "b"}.
                    string[] newArguments = new string[arguments.Length - 1];
                    int newArgCount = 0;
                    for (int i = 0; i < arguments.Length; i++)
                    {
                        // Matching ignores letter case, the same as IsLogArgumentApplied, so /Log
                        // is treated as /log.
                        if (String.Compare(arguments[i], "/log", StringComparison.OrdinalIgnoreCase) != 0)
                        {
                            newArguments[newArgCount] = arguments[i];
                            newArgCount++;
                        }
                    }
                    Array.Resize(ref newArguments, newArgCount);
                    arguments = newArguments;
                }
                else
                {
                    // The single argument must be /log here, so nothing remains.
                    arguments = new string[0];
                }
            }
            else
                Logger.Level = LoggingLevel.Off;

            // Folder and file name are set whether logging is on or off.
            Logger.LogFolder = Core.FileSystem.LogFolderName;
            Logger.LogFileName = Core.FileSystem.LogFileName;
        }

        /// <summary>
        /// Check arguments if logging is turned on
        /// </summary>
        /// <param name="arguments">Arguments from Main function</param>
        /// <returns>True if logging is turned on</returns>
        private static bool IsLogArgumentApplied(string[] arguments)
        {
            for (int i = 0; i < arguments.Length; i++)
            {
                if (String.Compare(arguments[i], "/log", StringComparison.OrdinalIgnoreCase) == 0)
                    return true;
            }
            return false;
        }
    }
}
