using System;
using System.Windows.Forms;
using SelsaRen.Common.Logging;

namespace SelsaRen.Trigger.UI
{
    /// <summary>
    /// Starts the program's window
    /// </summary>
    public class Startup
    {
        /// <summary>
        /// Log the arguments and run the main window until it is closed
        /// </summary>
        /// <param name="args">Application parameters without /log</param>
        public Startup(string[] args)
        {
            Logger.Debug("Arguments: " + String.Join(" ", args));
            Application.Run(new Form { Text = "Trigger" });
        }
    }
}
