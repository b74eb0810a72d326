/*
 * Tests the shafts tab of the helpers panel. Its grades grid is bound to a BindingList<Grade> that
 * GradesNumber grows or trims, and its generate button sends the grades to a CAD program through
 * automation. WithShaftsView hosts the panel in a plain form on the UI thread and hands the test
 * the view and its bound list. The generate test registers the CAD first, then reads the newest
 * session's parameters after the window has closed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Bralerio.TalmeRia.App.Forms.frmMainComponents;
using Bralerio.TalmeRia.App.Forms.frmMainComponents.Helpers;
using Bralerio.TalmeRia.App.Shafts;
using ValreVo;
using Xunit;

namespace DataPart.Tests
{
    public class ShaftsTests
    {
        /// <summary>The helpers panel shown in a window, with its shafts view loaded.</summary>
        static void WithShaftsView(Action<ShaftsView, BindingList<Grade>> test)
        {
            Ui.Run(() =>
            {
                using (Form host = new Form())
                {
                    frmMainHelpers helpers = new frmMainHelpers();
                    helpers.Dock = DockStyle.Fill;
                    host.Controls.Add(helpers);
                    helpers.Show();
                    host.Show();
                    // DoEvents lets the load handlers fill the tab before its controls are looked
                    // up.
                    Application.DoEvents();
                    ShaftsView view = (ShaftsView)Ui.Field<TabPage>(helpers, "shaftsTabPage").Controls[0];
                    // The grid's DataSource is the same list the view edits, so a change made
                    // through either one is visible to the test.
                    test(view, (BindingList<Grade>)Ui.Field<DataGridView>(view, "gradesGrid").DataSource);
                }
            });
        }

        [Fact]
        public void GenerateOpensTheShaftInTheCadWithTheGradesAndZerosTheRest()
        {
            Ui.ResetUser();
            Cad.Register();
            WithShaftsView((view, grades) =>
            {
                view.GradesNumber = 3;
                for (int i = 0; i < 3; i++)
                {
                    // For i = 0, 1, 2 this gives diameters 20, 16, 12 and lengths 30, 31, 32, the
                    // values expected for D1 to D3 and L1 to L3 below.
                    grades[i].DiameterValue = 20 - 4 * i;
                    grades[i].LengthValue = 30 + i;
                }
                // Listing the .tmp files before and after shows that generating leaves no
                // temporary file behind.
                string[] temporary = Directory.GetFiles(Path.GetTempPath(), "*.tmp");
                // Output keeps what the CAD writes to the console out of the test log; the click
                // must raise no message box.
                Cad.Output(() => Assert.Empty(Ui.Messages(() => Ui.Field<Button>(view, "generateBtn").PerformClick())));
                Assert.Equal(temporary, Directory.GetFiles(Path.GetTempPath(), "*.tmp"));
            });

            IADSessions sessions = ((IADRoot)new AutomationHook().Root).Sessions;
            Dictionary<string, double> values = new Dictionary<string, double>();
            // The last session is the one that generate opened.
            foreach (IADParameter parameter in sessions.Item(sessions.Count - 1).Parameters)
                values[parameter.Name] = parameter.Value;
            Assert.Equal(new double[] { 20, 16, 12, 30, 31, 32 }, new[] { values["D1"], values["D2"], values["D3"], values["L1"], values["L2"], values["L3"] });
            // Unused grades 4 to 20 must be sent as zeros, so the model always receives twenty
            // diameter and length pairs.
            for (int i = 4; i <= 20; i++)
                Assert.Equal(new double[] { 0, 0 }, new[] { values["D" + i], values["L" + i] });
        }

        [Fact]
        public void GradeCountAddsAndRemovesGradesFromTheEnd()
        {
            Ui.ResetUser();
            WithShaftsView((view, grades) =>
            {
                // A fresh view starts with a single grade.
                Assert.Single(grades);
                view.GradesNumber = 5;
                grades[1].DiameterValue = 7;
                Assert.Equal(new[] { "D1", "D2", "D3", "D4", "D5" }, new[] { grades[0].DiameterName, grades[1].DiameterName, grades[2].DiameterName, grades[3].DiameterName, grades[4].DiameterName });
                // Shrinking drops grades from the end and keeps the first ones unchanged,
                // including the value 7 set on D2; names follow position.
                view.GradesNumber = 2;
                Assert.Equal(2, grades.Count);
                Assert.Equal(7, grades[1].DiameterValue);
                Assert.Equal("L2", grades[1].LengthName);
            });
        }
    }
}
