/*
 * Checks the main form's search panel and the reader of linked standards. Typing into searchTb
 * refreshes resultsLb at once. Choosing a result moves the main form's category, current part and
 * tree selection to that part. The Reader turns an XML file of linked groups into a list whose
 * entries answer Contains by category id and norm together.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Bralerio.TalmeRia.App.frmMainComponents;
using Bralerio.TalmeRia.App.LinkedStandards;
using Xunit;

namespace DataPart.Tests
{
    public class SearchTests
    {
        [Fact]
        public void SearchListsMatchingAndLinkedPartsAndAChosenResultOpensItInTheTree()
        {
            Ui.ResetUser();
            Ui.WithMain(main =>
            {
                frmMainSearch search = Ui.Field<frmMainSearch>(main, "searchForm");
                TextBox text = Ui.Field<TextBox>(search, "searchTb");
                ListBox results = Ui.Field<ListBox>(search, "resultsLb");

                // The lowercase query still matches ISO 4762, and DIN 912 is listed with it as a
                // linked part, giving exactly two rows.
                text.Text = "iso 4762";
                Assert.Equal(new[] { "Screws: ISO 4762 - Hexagon socket head cap screw", "Screws: DIN 912 - Hexagon socket head cap screw" },
                    new[] { results.Items[0].ToString(), results.Items[1].ToString() });
                Assert.Equal(2, results.Items.Count);

                text.Text = "nut";
                Assert.Equal(2, results.Items.Count);

                text.Text = "din 912";
                // Index 1 for "din 912" is the linked ISO 4762 entry in category 0, so choosing it
                // switches to category 0 and selects tree node 11; DoEvents lets the selection
                // handler run before the checks.
                results.SelectedIndex = 1;
                Application.DoEvents();
                Assert.Equal("0", main.CurrentStandardsCategoryId);
                Assert.Equal("ISO 4762", main.CurrentPart.Norm);
                Assert.Equal("11", ((System.Data.DataRow)Ui.Field<frmMainTree>(main, "treeForm").SelectedNode.Tag)["Id"]);

                // An empty query clears the list rather than listing everything.
                text.Text = "";
                Assert.Equal(0, results.Items.Count);
            });
        }

        [Fact]
        public void ReaderGivesNoEntriesForAMissingFileAndOneEntryPerLinkedGroup()
        {
            string folder = Ui.TempFolder();
            // A missing file gives an empty list rather than an exception.
            Assert.Empty(new Reader(Path.Combine(folder, "none.xml")).Read());

            string file = Path.Combine(folder, "linked.xml");
            File.WriteAllText(file, "<LinkedStandards><Entry><Standard CategoryId=\"0\" Norm=\"ISO 4762\"/>"
                + "<Standard CategoryId=\"3\" Norm=\"DIN 912\"/></Entry></LinkedStandards>");
            LinkedStandards standards = new Reader(file).Read();
            Assert.Single(standards);
            // Contains needs both the category id and the norm to match, so DIN 912 under category
            // 0 is false.
            Assert.True(standards[0].Contains(3, "DIN 912"));
            Assert.True(standards[0].Contains(0, "ISO 4762"));
            Assert.False(standards[0].Contains(0, "DIN 912"));
        }
    }
}
