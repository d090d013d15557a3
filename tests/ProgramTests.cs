/*
 * Runs the entry point, a private logging set-up method and Logger.Debug, checking that /log
 * switches in any letter case are dropped from the arguments and that Off writes nothing; Logger's
 * settings are static, so these tests share them.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using SelsaRen.Common.Logging;
using SelsaRen.Trigger.UI;
using Xunit;

namespace SelsaRen.Trigger.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void MainLogsArgumentsWithoutLogSwitch()
        {
            EventHandler close = null;
            // The handler removes itself and closes the first form once the message loop goes
            // idle, so Application.Run inside Startup returns and the test can go on.
            close = (s, e) => { Application.Idle -= close; Application.OpenForms[0].Close(); };
            Application.Idle += close;
            File.Delete("Logs/Trigger.log");

            typeof(Startup).Assembly.EntryPoint.Invoke(null, new object[] { new[] { "a", "/LOG", "b" } });

            string log = File.ReadAllText("Logs/Trigger.log");
            // "a b" appears only if the switch was removed before the arguments were joined with
            // spaces.
            Assert.Contains("a b", log);
            Assert.DoesNotContain("/LOG", log);
        }

        [Theory]
        [InlineData(new[] { "a", "/LOG", "b" }, new[] { "a", "b" }, LoggingLevel.Debug)]
        [InlineData(new[] { "/log" }, new string[0], LoggingLevel.Debug)]
        [InlineData(new[] { "/log", "a", "/Log" }, new[] { "a" }, LoggingLevel.Debug)]
        [InlineData(new[] { "a" }, new[] { "a" }, LoggingLevel.Off)]
        public void InitLoggingDropsLogSwitchesAndSetsLevel(string[] args, string[] expected, LoggingLevel level)
        {
            object[] parameters = { args };
            typeof(Startup).Assembly.GetType("SelsaRen.Trigger.StartApp.Program")
                .GetMethod("InitLogging", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, parameters);

            Assert.Equal(expected, parameters[0]);
            Assert.Equal(level, Logger.Level);
        }

        [Fact]
        public void DebugWritesNoFileWhenOff()
        {
            Logger.Level = LoggingLevel.Off;
            // A fresh folder name cannot already exist, so its absence afterwards proves Debug
            // created nothing.
            Logger.LogFolder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

            Logger.Debug("message");

            Assert.False(Directory.Exists(Logger.LogFolder));
        }
    }
}
