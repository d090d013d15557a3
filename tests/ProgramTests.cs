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
            close = (s, e) => { Application.Idle -= close; Application.OpenForms[0].Close(); };
            Application.Idle += close;
            File.Delete("Logs/Trigger.log");

            typeof(Startup).Assembly.EntryPoint.Invoke(null, new object[] { new[] { "a", "/LOG", "b" } });

            string log = File.ReadAllText("Logs/Trigger.log");
            Assert.Contains("a b", log);
            Assert.DoesNotContain("/LOG", log);
        }
    }
}
