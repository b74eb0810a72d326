/*
 * Drives the main window through its toolbar and tree and checks what the parts grid then shows
 * and edits for the screws of the catalogue. It checks which columns appear and with which
 * editors, how the combo and numeric editors load each row's own choices and range, and that
 * values chosen in them are written back to the part's table as strings. Grid reaches the window's
 * private grid through Ui.Field, and each test starts with Ui.ResetUser and runs inside
 * Ui.WithMain.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Bralerio.TalmeRia.App;
using Bralerio.TalmeRia.App.frmMainComponents;
using Bralerio.TalmeRia.GridColumns;
using Xunit;

namespace DataPart.Tests
{
    public class CatalogueTests
    {
        internal static DataGrid Grid(frmMain main)
        {
            return Ui.Field<DataGrid>(Ui.Field<frmMainGrid>(main, "gridForm"), "grid");
        }

        /// <summary>Clicks the category's toolbar button of the node, then the tree node of the part.</summary>
        internal static void Pick(frmMain main, int category, int button, string partId)
        {
            // category indexes CategoryForms and button the item on that form's toolbar. The click
            // comes first because SelectNodeIdInCurrentTree searches only the tree the click made
            // current.
            main.CategoryForms[category].tsCategoryItems.Items[button].PerformClick();
            main.SelectNodeIdInCurrentTree(partId);
            // Lets queued window messages run, so the grid has reacted before the caller asserts.
            Application.DoEvents();
        }

        [Fact]
        public void PickingAPartFillsTheGridWithItsVisibleColumnsAndAFolderNodeClearsIt()
        {
            Ui.ResetUser();
            Ui.WithMain(main =>
            {
                Pick(main, 0, 0, "11");

                Assert.Equal("ISO 4762", main.CurrentPart.Norm);
                Assert.Equal("Screws ISO 4762 - Hexagon socket head cap screw", main.SelectedPartName);
                Assert.True(main.tssbInsertPart.Enabled);
                List<string> columns = new List<string>();
                foreach (DataGridColumnStyle column in Grid(main).TableStyles[0].GridColumnStyles)
                    columns.Add(column.MappingName);
                // Only the visible columns appear, in table order. Hidden ones such as P and L_min
                // are not listed.
                Assert.Equal(new[] { "Nazwa", "Gwint", "d", "dk", "k", "L", "b", "s" }, columns);
                Assert.IsType<DataGridComboBoxColumn>(Grid(main).TableStyles[0].GridColumnStyles["b"]);
                Assert.IsType<DataGridNumericUpDownColumn>(Grid(main).TableStyles[0].GridColumnStyles["L"]);
                DataTable sizes = main.CurrentPart.SubCategoryData.Tables["ISO4762"];
                // The first three size rows, M5 to M8 in the later tests, hold b as the strings
                // 22, 24 and 28.
                Assert.Equal(new object[] { "22", "24", "28" }, new[] { sizes.Rows[0]["b"], sizes.Rows[1]["b"], sizes.Rows[2]["b"] });
                Assert.Equal(new object[] { "4", "5", "6" }, new[] { sizes.Rows[0]["s"], sizes.Rows[1]["s"], sizes.Rows[2]["s"] });

                // Another category's tree picks no part of the old one; its own part is picked by the user.
                main.CategoryForms[1].tsCategoryItems.Items[0].PerformClick();
                Assert.Equal("Screws ISO 4762 - Hexagon socket head cap screw", main.SelectedPartName);
                // Id 11 now names a different part, ISO 4032, because the lookup uses the tree of
                // category 1.
                main.SelectNodeIdInCurrentTree("11");
                Assert.Equal("ISO 4032", main.CurrentPart.Norm);

                // A row without file, norm or name (a group node) still gives a part, shown by its node text.
                DataRow bare = main.CategoryForms[0].Parts.Clone().NewRow();
                bare["Id"] = 5;
                bare["Localized_Node"] = "Group";
                TPart part = null;
                Assert.Empty(Ui.Messages(() => part = new TRenvonixPart(bare, false)));
                Assert.Equal("Group", part.ToString());
                // Norm and name are both empty, so the caption is just its " - " separator.
                Assert.Equal(" - ", part.CaptionName);

                // Refilling the tree and selecting node 1, a folder, clears the part. Insert is
                // disabled and the grid hidden.
                main.FillTree("0", "Screws");
                main.SelectNodeIdInCurrentTree("1");
                Assert.Null(main.CurrentPart);
                Assert.False(main.tssbInsertPart.Enabled);
                Assert.False(Grid(main).Visible);
            });
        }

        [Fact]
        public void ComboAndNumericCellsFollowTheCurrentRowAndWriteTheChosenValue()
        {
            Ui.ResetUser();
            Ui.WithMain(main =>
            {
                Pick(main, 0, 0, "11");
                DataGrid grid = Grid(main);
                DataGridComboBoxColumn thread = (DataGridComboBoxColumn)grid.TableStyles[0].GridColumnStyles["b"];
                DataGridComboBoxColumn socket = (DataGridComboBoxColumn)grid.TableStyles[0].GridColumnStyles["s"];
                DataGridNumericUpDownColumn length = (DataGridNumericUpDownColumn)grid.TableStyles[0].GridColumnStyles["L"];
                DataRow m6 = main.CurrentPart.SubCategoryData.Tables["ISO4762"].Rows[1];

                // DataGridCell takes row then column. Row 1 is M6, and column 6 is b in the order
                // Nazwa, Gwint, d, dk, k, L, b, s.
                grid.CurrentCell = new DataGridCell(1, 6);
                Application.DoEvents();
                Assert.Equal(new object[] { "24", "28", "32" }, ItemsOf(thread.ColumnComboBox));
                // Choices are kept as text, so the decimal comma of "5,5" stays.
                Assert.Equal(new object[] { "5", "5,5" }, ItemsOf(socket.ColumnComboBox));
                // M6's length range is 10 to 60 in steps of 2.
                Assert.Equal(new decimal[] { 10, 60, 2 }, new[] { length.CurrentMinimum, length.CurrentMaximum, length.CurrentIncrement });

                // The chosen value lands in the row and is not replaced by the list's first value again.
                thread.ColumnComboBox.SelectedItem = "32";
                // Fires the commit event through reflection, the way a user's pick in the list
                // would.
                Ui.Call(thread.ColumnComboBox, "OnSelectionChangeCommitted", EventArgs.Empty);
                Assert.Equal("32", m6["b"]);
                grid.CurrentCell = new DataGridCell(2, 6);
                // Leaving the row and coming back reloads the list. The asserts show the reload
                // leaves the chosen 32 and does not put the list's first value, 24, back.
                grid.CurrentCell = new DataGridCell(1, 6);
                Application.DoEvents();
                Assert.Equal("32", m6["b"]);
                Assert.Equal("32", ((DataRowView)main.BindingContext[main.CurrentPart.SubCategoryData, "ISO4762"].Current).Row["b"]);

                // Row 2 is M8, and column 5 is L, whose range is 12 to 80 in steps of 5.
                grid.CurrentCell = new DataGridCell(2, 5);
                Application.DoEvents();
                Assert.Equal(new decimal[] { 12, 80, 5 }, new[] { length.CurrentMinimum, length.CurrentMaximum, length.CurrentIncrement });
                Ui.Field<NumericUpDown>(length, "numeric").Value = 30;
                // The editor's value is written straight into the row as the string "30".
                Assert.Equal("30", main.CurrentPart.SubCategoryData.Tables["ISO4762"].Rows[2]["L"]);

                // M8's chosen 60 stays when M5's range (8..50) is given to the editor on the way there.
                Ui.Field<NumericUpDown>(length, "numeric").Value = 60;
                // Row 0, M5, caps L at 50. Moving there must not clamp the 60 already written into
                // M8's row.
                grid.CurrentCell = new DataGridCell(0, 5);
                Application.DoEvents();
                Assert.Equal("60", main.CurrentPart.SubCategoryData.Tables["ISO4762"].Rows[2]["L"]);

                // An increment written with another decimal separator than the user's keeps the default.
                Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo("pl-PL");
                // Under pl-PL, "0.5" does not read as one half, so the increment becomes 1:
                // neither 0.5 nor M6's former 2.
                m6["L_inc"] = "0.5";
                grid.CurrentCell = new DataGridCell(1, 5);
                Application.DoEvents();
                Assert.Equal(new decimal[] { 10, 60, 1 }, new[] { length.CurrentMinimum, length.CurrentMaximum, length.CurrentIncrement });

                // Another part's table hides the editors left open over the old one.
                main.SelectNodeIdInCurrentTree("12");
                Assert.False(Ui.Field<NumericUpDown>(length, "numeric").Visible);
                grid.CurrentCell = new DataGridCell(1, 6);
                // Part 12's table builds its own column styles, so its thread combo is fetched
                // again rather than reused from part 11.
                ComboBox dinThread = ((DataGridComboBoxColumn)grid.TableStyles[0].GridColumnStyles["b"]).ColumnComboBox;
                Assert.True(dinThread.Visible);
                main.SelectNodeIdInCurrentTree("11");
                Assert.False(dinThread.Visible);
            });
        }

        /// <summary>
        /// Copies the combo's items into an array so Assert.Equal can compare them in order.
        /// </summary>
        static object[] ItemsOf(ComboBox combo)
        {
            object[] items = new object[combo.Items.Count];
            combo.Items.CopyTo(items, 0);
            return items;
        }
    }
}
