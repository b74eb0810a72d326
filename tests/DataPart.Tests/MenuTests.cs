/*
 * Drives the registration, language and help windows on a UI thread through Ui.Run or Ui.WithMain,
 * reading private controls by field name and collecting message box texts with Ui.Messages. Each
 * test starts from Ui.ResetUser, so the registry settings and the user folder begin empty. The
 * restart test depends on what the first main form stores when it closes being read back by a
 * second, freshly built main form. Globals and ResourcesManager are static, so values set here
 * stay in force for whatever runs next.
 */
using System;
using System.Windows.Forms;
using Bralerio.TalmeRia.App;
using Xunit;

namespace DataPart.Tests
{
    public class MenuTests
    {
        [Fact]
        public void RegistrationFormRefusesEmptyFieldsAndAnEmailWithoutAt()
        {
            Ui.ResetUser();
            Ui.Run(() =>
            {
                using (frmRegistration form = new frmRegistration("0000-1111-2222-3333"))
                {
                    form.Show();
                    Button ok = Ui.Field<Button>(form, "okBtn");
                    // With every field empty, the click gives only the empty-field message, so the
                    // e-mail check is reached only once all four boxes hold text.
                    Assert.Equal(new[] { "Fill in all the fields." }, Ui.Messages(ok.PerformClick));
                    Ui.Field<TextBox>(form, "imieTb").Text = "Jan";
                    Ui.Field<TextBox>(form, "nazwiskoTb").Text = "Kowalski";
                    Ui.Field<TextBox>(form, "firmaTb").Text = "Firma";
                    Ui.Field<TextBox>(form, "mailTb").Text = "jan.example.com";
                    // "jan.example.com" has no @, so this click gives the e-mail message; the form
                    // still being visible afterwards shows that a refusal does not close it.
                    Assert.Equal(new[] { "The e-mail address is wrong." }, Ui.Messages(ok.PerformClick));
                    Assert.True(form.Visible);
                }
            });
        }

        [Fact]
        public void LanguagePartsFolderLastCategoryAndLayoutAreKeptAcrossARestart()
        {
            Ui.ResetUser();
            string folder = Ui.TempFolder();
            Ui.WithMain(main =>
            {
                ToolStripMenuItem languages = Ui.Field<ToolStripMenuItem>(main, "tsmiLang");
                Assert.Equal(new[] { "English", "Polski" }, new[] { languages.DropDownItems[0].Text, languages.DropDownItems[1].Text });
                // Choosing Polski shows a notice instead of switching at once; the new culture
                // only shows once the second WithMain builds a new main form.
                Assert.Equal(new[] { "The language will change at the next start of the program." },
                    Ui.Messages(languages.DropDownItems["tsmiLang_pl_PL"].PerformClick));
                // The folder is set before a part is picked so that the first run stores it. It is
                // reset to the default afterwards, so the second run can only get it back from the
                // stored settings.
                Globals.DIR_PARTS_SAVE_IN_USER = folder;
                // Picking in the second category makes it the last one used, which the restart
                // must bring back as category id 1.
                CatalogueTests.Pick(main, 1, 0, "11");
            });
            Globals.DIR_PARTS_SAVE_IN_USER = Globals.DIR_PARTS_SAVE_IN_DEFAULT;

            Ui.WithMain(main =>
            {
                // After the restart the stored culture is in force, so the category names come
                // back in Polish.
                Assert.Equal("pl-PL", main.Culture);
                Assert.Equal(new[] { "Śruby", "Nakrętki" }, new[] { main.CategoryForms[0].CategoryName, main.CategoryForms[1].CategoryName });
                Assert.Equal(folder, Globals.DIR_PARTS_SAVE_IN_USER);
                Assert.Equal("1", main.CurrentStandardsCategoryId);
                Assert.Equal("Nakrętki", Ui.Field<Bralerio.TalmeRia.App.frmMainComponents.frmMainTree>(main, "treeForm").TabText);
                // The restored layout must give the dock panel eight contents.
                Assert.Equal(8, Ui.Field<WeifenLuo.WinFormsUI.DockPanel>(main, "dockPanel").Contents.Count);
            });
            // Texts follow the language set after the file was named.
            ResourcesManager.File = Globals.LOCALS_PROPERTIES;
            // Setting en-US after the file makes the same key give English text again and leaves
            // later tests with English.
            ResourcesManager.CultureInfo = System.Globalization.CultureInfo.GetCultureInfo("en-US");
            Assert.Equal("Settings", ResourcesManager.GetString("frmMain.menuSettings"));
        }

        [Fact]
        public void HelpShowsTheTextOfItsTypeInTheGivenLanguage()
        {
            Ui.ResetUser();
            Ui.Run(() =>
            {
                // The first argument comes back as ShowNextTime, while the type number and the
                // culture name choose the text that fills helpTb.
                using (frmHelp help = new frmHelp(true, 1, "pl-PL"))
                {
                    Assert.StartsWith("Co nowego", Ui.Field<TextBox>(help, "helpTb").Text);
                    Assert.True(help.ShowNextTime);
                }
                using (frmHelp help = new frmHelp(false, 2, "en-US"))
                {
                    Assert.StartsWith("Program requirements", Ui.Field<TextBox>(help, "helpTb").Text);
                    Assert.False(help.ShowNextTime);
                }
            });
        }
    }
}
