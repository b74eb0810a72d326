/*
 * Gives a WinForms DataGrid text column a drop-down list editor. Edit records the CurrencyManager
 * and row, parents the single ComboBox to the grid on first use, lays it over the cell and
 * preselects the cell's text. When the user commits a choice, the handler writes the item's text
 * straight into the DataRow at the recorded row and repaints the grid. Commit and Abort only hide
 * the list, so the data changes on selection, not on commit.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Bralerio.TalmeRia.GridColumns
{
    /// <summary>
    /// Kolumna tabeli części z listą rozwijaną pokazywaną nad edytowaną komórką;
    /// wybrana wartość trafia do wiersza tej komórki.
    /// </summary>
    public class DataGridComboBoxColumn : DataGridTextBoxColumn
    {
        private ComboBox fieldComboBox;
        private CurrencyManager source;
        private int rowNumber;

        public DataGridComboBoxColumn(Color backColor, Color alternatingBackColor, Color foreColor)
        {
            fieldComboBox = new ComboBox();
            fieldComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            fieldComboBox.BackColor = backColor;
            fieldComboBox.ForeColor = foreColor;
            fieldComboBox.Visible = false;
            fieldComboBox.SelectionChangeCommitted += new EventHandler(OnComboSelectionChangeCommitted);
        }

        public ComboBox ColumnComboBox
        {
            get { return fieldComboBox; }
        }

        public void Hide()
        {
            fieldComboBox.Hide();
        }

        protected override void Edit(CurrencyManager source, int rowNum, Rectangle bounds, bool readOnly, string instantText, bool cellIsVisible)
        {
            this.source = source;
            rowNumber = rowNum;
            if (fieldComboBox.Parent != DataGridTableStyle.DataGrid)
            {
                DataGridTableStyle.DataGrid.Controls.Add(fieldComboBox);
                // This handler is subscribed only when the list is first added to this grid, so
                // repeated edits do not stack handlers; a new data source hides the list.
                DataGridTableStyle.DataGrid.DataSourceChanged += delegate { fieldComboBox.Hide(); };
            }
            fieldComboBox.Bounds = bounds;
            fieldComboBox.SelectedItem = Convert.ToString(GetColumnValueAtRow(source, rowNum));
            fieldComboBox.Visible = cellIsVisible;
            fieldComboBox.BringToFront();
        }

        protected override bool Commit(CurrencyManager dataSource, int rowNum)
        {
            fieldComboBox.Hide();
            return true;
        }

        protected override void Abort(int rowNum)
        {
            fieldComboBox.Hide();
        }

        private void OnComboSelectionChangeCommitted(object sender, EventArgs e)
        {
            // The row is reached by casting the list entry to DataRowView, so the grid's source
            // has to be a DataView-backed list.
            if (source == null || fieldComboBox.SelectedItem == null) return;
            ((DataRowView)source.List[rowNumber]).Row[MappingName] = fieldComboBox.SelectedItem.ToString();
            DataGridTableStyle.DataGrid.Invalidate();
        }
    }
}
