/*
 * Covers program start-up and the encryption client. The main form tests check the two shipped
 * categories, their menus, the demo part ids and the unregistered state, and that closing writes
 * the panel layout file. One test hides an icon file to get a demo entry with no image. The
 * CryptoClient tests read the type number from a data file's header, open a file only when the
 * permission at that index is set, and reject bad licence codes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Bralerio.TalmeRia.App;
using Bralerio.TalmeRia.App.frmMainComponents;
using Bralerio.TalmeRia.CryptionClient;
using Xunit;

namespace DataPart.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainFormLoadsBothShippedCategoriesWithTheirMenusAndSavesTheLayoutOnClose()
        {
            Ui.ResetUser();
            Ui.WithMain(main =>
            {
                Assert.Equal(new[] { "Screws", "Nuts" }, new[] { main.CategoryForms[0].CategoryName, main.CategoryForms[1].CategoryName });
                Assert.Equal(new[] { "0", "1" }, new[] { main.CategoryForms[0].Id, main.CategoryForms[1].Id });
                Assert.Equal(2, main.CategoryForms[0].CategoryMenuItem.DropDownItems.Count);
                // Demo part ids from both categories, in load order.
                Assert.Equal(new List<string> { "D_0_1_11", "D_0_2_21", "D_1_1_11" }, main.DemoPartIds);
                Assert.False(Globals.IS_REGISTERED);
            });
            // The layout file is written by main.Close in WithMain, so it can only be read after
            // the lambda has returned.
            string layout = File.ReadAllText(Globals.CONFIGURATION_PANELS_USER);
            Assert.Contains("frmMainCategory_1", layout);
            Assert.Contains("\"frmMainTree\" DockState=\"DockLeft\"", layout);
        }

        [Fact]
        public void DemoMenuItemOfAToolbarRowWhoseIconIsMissingShowsNoIcon()
        {
            Ui.ResetUser();
            string icon = Globals.DIR_ICONS + "screws_hex.ico";
            // Renaming instead of deleting lets finally put the icon back for later tests, even
            // when an assertion fails.
            File.Move(icon, icon + ".away");
            try
            {
                Ui.WithMain(main =>
                {
                    System.Windows.Forms.ToolStripItemCollection demos = main.CategoryForms[0].DemoMenuItem.DropDownItems;
                    // The first demo row keeps its icon, while the row whose icon was moved gets
                    // none instead of failing the load.
                    Assert.NotNull(demos[0].Image);
                    Assert.Null(demos[1].Image);
                });
            }
            finally { File.Move(icon + ".away", icon); }
        }

        [Fact]
        public void DataFileHeaderGivesTheTypeAndOpeningIsRefusedWithoutItsPermission()
        {
            CryptoClient client = new CryptoClient();
            string nuts = Globals.DIR_XML + "nuts.xml";
            Assert.Equal("1", client.GetFileTypeNr(nuts));
            // A file with no typed header gives an empty type string.
            Assert.Equal("", client.GetFileTypeNr(Globals.DIR_XML + "linked_standards.xml"));

            bool[] permissions = new bool[16];
            // Index 1 matches nuts.xml's type number 1; with that flag set, OpenFile returns the
            // XML text.
            permissions[1] = true;
            byte[] payload = client.OpenFile(DateTime.Now.Ticks, nuts, permissions, Globals.DATE_APPLICATION);
            Assert.StartsWith("<?xml", Encoding.UTF8.GetString(payload));

            permissions[1] = false;
            // Clearing only that flag makes the same call throw WrongPermission.
            Assert.Throws<WrongPermission>(() => client.OpenFile(DateTime.Now.Ticks, nuts, permissions, Globals.DATE_APPLICATION));
        }

        [Fact]
        public void LicenceRefusesEmptyMalformedAndWronglyCheckedCodes()
        {
            CryptoClient client = new CryptoClient(PROG_TYPE.Renvonix);
            Assert.Matches("^[0-9A-F]{16}$", client.ProgramKey);
            // An empty code returns false, while malformed or wrongly checked codes throw instead.
            Assert.False(client.ValidateCode(DateTime.Now.Ticks, "", Globals.DATE_APPLICATION));
            Assert.Throws<BczRegCodeNotValidException>(() => client.ValidateCode(DateTime.Now.Ticks, "12AB-XYZ", Globals.DATE_APPLICATION));
            Assert.Throws<BczRegCodeNotValidException>(() => client.ValidateCode(DateTime.Now.Ticks, "2FFFFFFF00000000", Globals.DATE_APPLICATION));
        }
    }
}
