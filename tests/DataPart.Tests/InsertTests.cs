/*
 * Tests inserting a catalogue part into the CAD and the choices around it. It checks the model
 * file written for the chosen size, the copy the CAD saves with that row's dimensions, and the
 * refusals when permissions or an unregistered copy forbid insertion. It also checks the
 * coordinates dialog's defaults and the column codes that decide what is shown, sent and used in
 * file names. Globals.DIR_PARTS_SAVE_IN_USER is pointed at a fresh temporary folder, so the files
 * written there can be counted.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Bralerio.TalmeRia.App;
using Xunit;

namespace DataPart.Tests
{
    public class InsertTests
    {
        [Fact]
        public void InsertingADemoPartWritesItsModelAndTheCadSavesTheChosenSizesDimensions()
        {
            Ui.ResetUser();
            Cad.Register();
            string folder = Ui.TempFolder();
            string output = null;
            // Named after the size and each thread column.
            string model = Path.Combine(folder, "ISO 4762 - Hexagon socket head cap screw - M5 - M5.AD_PRT");
            Ui.WithMain(main =>
            {
                Globals.DIR_PARTS_SAVE_IN_USER = folder;
                CatalogueTests.Pick(main, 0, 0, "11");
                // Row 0 of part 11 is the M5 size, whose thread columns give the model's name its
                // two "M5" parts.
                CatalogueTests.Grid(main).CurrentCell = new DataGridCell(0, 0);
                // A model the permissions refuse leaves no file behind, so the next insertion writes it.
                bool[] permissions = Globals.PARTS_PERMISSIONS_LIST;
                // All sixteen permissions false. The original array is put back right after this
                // attempt.
                Globals.PARTS_PERMISSIONS_LIST = new bool[16];
                Assert.StartsWith("The part cannot be inserted into the assembly.", Assert.Single(Ui.Messages(() => main.InsertPart(false))));
                Globals.PARTS_PERMISSIONS_LIST = permissions;
                Assert.False(File.Exists(model));
                // Cad.Output collects what the CAD prints, and this second insertion must raise no
                // message.
                output = Cad.Output(() => Assert.Empty(Ui.Messages(() => main.InsertPart(false))));
                // The wrapper goes on with the saved part the CAD opened again.
                Assert.StartsWith("ISO 4762 - Hexagon socket head cap screw - M5 - M5__",
                    Ui.Field<RenvonixWrapper>(main.CurrentPart, "renvonix").iadSession.Name);
            });

            // The model keeps its own d=10. The chosen size's values go only into the copy the CAD
            // saves.
            Assert.Contains("d=10", File.ReadAllText(model));
            string[] saved = Directory.GetFiles(folder, "ISO 4762 - Hexagon socket head cap screw - M5 - M5__*.AD_PRT");
            Assert.Single(saved);
            // Decimal commas of the table; the DontShowRead column P is sent too.
            Assert.Equal(new[] { "d=5", "dk=8.5", "k=5", "L=16", "b=22", "s=4", "P=0.8" }, File.ReadAllLines(saved[0]));
            Assert.Contains("opened " + model.Replace('\\', '/'), output);
            // The CAD prints the session name, which is the model's file name without extension
            // and ends in "M5", then the parameter, which is why "M5 dk = 8.5" matches.
            Assert.Contains("M5 dk = 8.5", output);
            Assert.DoesNotContain("Nazwa", output);
            Assert.DoesNotContain("Gwint", output);
            Assert.DoesNotContain("L_min", output);
        }

        [Fact]
        public void CheckingTheDefaultsBoxPutsTheDefaultCoordinatesBack()
        {
            Ui.ResetUser();
            Ui.Run(() =>
            {
                // The dialog is given one assembly name to choose from.
                using (frmChoseAssemblyAndCoordinates form = new frmChoseAssemblyAndCoordinates(new System.Collections.Generic.List<string> { "Assembly" }))
                {
                    CheckBox defaults = Ui.Field<CheckBox>(form, "_checkBoxCoordinatesDefaults");
                    defaults.CheckState = CheckState.Unchecked;
                    Ui.Field<TextBox>(form, "_textBoxCoordinateX").Text = "25";
                    Assert.Equal(25, form.X);
                    defaults.CheckState = CheckState.Checked;
                    // Checking the box discards the typed 25 and gives 10 for each of X, Y and Z.
                    Assert.Equal(new double[] { 10, 10, 10 }, new[] { form.X, form.Y, form.Z });
                }
            });
        }

        [Fact]
        public void UnregisteredCopyRefusesAPartOutsideTheDemoMenu()
        {
            Ui.ResetUser();
            string folder = Ui.TempFolder();
            Ui.WithMain(main =>
            {
                Globals.DIR_PARTS_SAVE_IN_USER = folder;
                CatalogueTests.Pick(main, 0, 0, "12");
                Assert.Equal("DIN 912", main.CurrentPart.Norm);
                Assert.Equal(new[] { "Only the Demo menu's parts can be inserted in the demo version." },
                    Ui.Messages(() => main.InsertPart(false)));
            });
            // The refused part leaves the save folder empty.
            Assert.Empty(Directory.GetFiles(folder));
        }

        [Fact]
        public void PartTableCodesDecideWhatIsShownReadAndNamedAfterTheThread()
        {
            Ui.ResetUser();
            Ui.WithMain(main =>
            {
                CatalogueTests.Pick(main, 0, 0, "11");
                TPart part = main.CurrentPart;
                // Nazwa 0 ShowDontRead, d 1 ShowRead, P 2 DontShowRead, Gwint 3 ShowReadThread, L_min 4 DontShowDontRead
                Assert.Equal(new[] { false, true, true, false, false },
                    new[] { part.IsToRead("Nazwa"), part.IsToRead("d"), part.IsToRead("P"), part.IsToRead("Gwint"), part.IsToRead("L_min") });
                Assert.Equal(new[] { true, true, false, true, false },
                    new[] { part.IsToShow("Nazwa"), part.IsToShow("d"), part.IsToShow("P"), part.IsToShow("Gwint"), part.IsToShow("L_min") });
                Assert.True(part.IsThread("Gwint"));
                Assert.False(part.IsThread("Nazwa"));
                // Characters not allowed in file names are replaced: in " - UNC 1/2:13" the slash
                // becomes a space and the colon a dash, giving " - UNC 1 2-13". The extension is
                // appended after a dot.
                Assert.EndsWith("/ISO 4762 - Hexagon socket head cap screw - UNC 1 2-13.AD_PRT",
                    part.GetPartFileName("AD_PRT", " - UNC 1/2:13").Replace('\\', '/'));
            });
        }
    }
}
