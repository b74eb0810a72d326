/*
 * Runs the non-public Update class by reflection against a temporary server folder. Run replaces
 * the program's update.ini with one that names version 2.3.0 and that folder, and calls Update.Run
 * on a UI thread while collecting message boxes. It returns ShouldApplicationExit, the shown texts
 * and the ini as Run left it. It then restores the shipped ini so that other tests read it
 * unchanged.
 */
using System;
using System.IO;
using Bralerio.TalmeRia.App;
using Xunit;

namespace DataPart.Tests
{
    public class UpdateTests
    {
        /// <summary>Update.Run() against a server folder offering the given version (null: no server ini).</summary>
        static (bool exits, string[] messages, string ini) Run(string serverVersion)
        {
            string server = Ui.TempFolder();
            // With null no server ini is written, so the update has nothing to read.
            if (serverVersion != null)
                File.WriteAllText(Path.Combine(server, "update.ini"), "version=" + serverVersion + "\n");
            // Backslashes become slashes so the data folder path also works where / separates
            // folders.
            string ini = Path.Combine(Globals.DIR_DATA.Replace('\\', '/'), "update.ini");
            string shipped = File.ReadAllText(ini);
            File.WriteAllText(ini, "version=2.3.0\nserver=" + server + "\n");
            // true allows a non-public constructor.
            object update = Activator.CreateInstance(typeof(frmMain).Assembly.GetType("Bralerio.TalmeRia.App.Update"), true);
            string[] shown = null;
            try
            {
                Ui.Run(() => shown = Ui.Messages(() => Ui.Call(update, "Run")).ToArray());
                return ((bool)update.GetType().GetProperty("ShouldApplicationExit").GetValue(update), shown, File.ReadAllText(ini));
            }
            finally
            {
                File.WriteAllText(ini, shipped);
            }
        }

        [Fact]
        public void NewerVersionIsDeployedAndTheProgramMustExit()
        {
            Ui.ResetUser();
            var result = Run("2.4.0");
            Assert.True(result.exits);
            Assert.Empty(result.messages);
            // A newer version rewrites the local ini to that version and asks the program to exit,
            // with no message shown.
            Assert.Contains("version=2.4.0", result.ini);
        }

        [Fact]
        public void SameVersionIsReportedUpToDate()
        {
            Ui.ResetUser();
            var result = Run("2.3.0");
            Assert.False(result.exits);
            Assert.Equal(new[] { "The program is up to date." }, result.messages);
        }

        [Fact]
        public void UnreachableServerWarns()
        {
            Ui.ResetUser();
            var result = Run(null);
            Assert.False(result.exits);
            Assert.Equal(new[] { "The update failed." }, result.messages);
            // A failed update leaves the local version at 2.3.0.
            Assert.Contains("version=2.3.0", result.ini);
        }
    }
}
