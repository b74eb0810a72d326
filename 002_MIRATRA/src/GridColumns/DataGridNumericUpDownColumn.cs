/*
 * Gives a WinForms DataGrid text column a NumericUpDown editor, with one control serving every
 * row. Edit records the source and row, loads the cell text into the control and lays it over the
 * cell. The ValueChanged handler then writes each change back into the DataRow as text with a
 * decimal comma. The Current properties pass straight through to the control, so a caller can set
 * a per-row range before editing, while the Default properties keep the constructor's values.
 * Commit and Abort only hide the control.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Bralerio.TalmeRia.GridColumns
{
    /// <summary>
    /// Kolumna tabeli części z polem liczbowym pokazywanym nad edytowaną komórką; zakres, krok i liczba miejsc
    /// po przecinku są ustawiane dla każdego wiersza (Current...). Wartości w danych mają przecinek dziesiętny.
    /// </summary>
    public class DataGridNumericUpDownColumn : DataGridTextBoxColumn
    {
        /// <summary>
        /// Only the decimal separator differs from the invariant format, so parsing and formatting
        /// ignore the thread culture: "12,5" reads as 12.5, and 12.5 is written back as "12,5".
        /// </summary>
        private static readonly NumberFormatInfo DECIMAL_COMMA = new NumberFormatInfo { NumberDecimalSeparator = "," };

        private NumericUpDown numeric;
        private CurrencyManager source;
        private int rowNumber;
        /// <summary>
        /// True while Edit loads a cell's value, so that load does not echo back into the row.
        /// </summary>
        private bool showing;
        private readonly int fieldDefaultDecimalPlaces;
        private readonly decimal fieldDefaultMinimum, fieldDefaultMaximum, fieldDefaultIncrement;

        public DataGridNumericUpDownColumn(Color backColor, Color alternatingBackColor, Color foreColor,
            int decimalPlaces, decimal min, decimal max, decimal increment)
        {
            fieldDefaultDecimalPlaces = decimalPlaces;
            fieldDefaultMinimum = min;
            fieldDefaultMaximum = max;
            fieldDefaultIncrement = increment;
            numeric = new NumericUpDown();
            numeric.BackColor = backColor;
            numeric.ForeColor = foreColor;
            numeric.Visible = false;
            CurrentMinimum = min;
            CurrentMaximum = max;
            CurrentIncrement = increment;
            CurrentDecimalPlaces = decimalPlaces;
            // The handler is hooked only after the range is set, because setting Minimum can move
            // the default Value into range, and that would already raise ValueChanged.
            numeric.ValueChanged += new EventHandler(OnNumericValueChanged);
        }

        public int Height { get { return numeric.Height; } }
        public decimal DefaultMinimum { get { return fieldDefaultMinimum; } }
        public decimal DefaultMaximum { get { return fieldDefaultMaximum; } }
        public decimal DefaultIncrement { get { return fieldDefaultIncrement; } }
        public int DefaultDecimalPlaces { get { return fieldDefaultDecimalPlaces; } }

        public decimal CurrentMinimum { get { return numeric.Minimum; } set { numeric.Minimum = value; } }
        public decimal CurrentMaximum { get { return numeric.Maximum; } set { numeric.Maximum = value; } }
        public decimal CurrentIncrement { get { return numeric.Increment; } set { numeric.Increment = value; } }
        public int CurrentDecimalPlaces { get { return numeric.DecimalPlaces; } set { numeric.DecimalPlaces = value; } }

        protected override void Edit(CurrencyManager source, int rowNum, Rectangle bounds, bool readOnly, string instantText, bool cellIsVisible)
        {
            this.source = source;
            rowNumber = rowNum;
            if (numeric.Parent != DataGridTableStyle.DataGrid)
            {
                DataGridTableStyle.DataGrid.Controls.Add(numeric);
                DataGridTableStyle.DataGrid.DataSourceChanged += delegate { numeric.Hide(); };
            }
            decimal value;
            showing = true;
            // Out-of-range text is clamped: "3,75" with a range of 0 to 2 loads as 2, and the row
            // keeps "3,75" until the user changes the value. Text that does not parse, such as an
            // empty cell, keeps the previous Value, which may belong to another row.
            if (decimal.TryParse(Convert.ToString(GetColumnValueAtRow(source, rowNum)), NumberStyles.Number, DECIMAL_COMMA, out value))
                numeric.Value = Math.Max(numeric.Minimum, Math.Min(numeric.Maximum, value));
            showing = false;
            numeric.Bounds = bounds;
            numeric.Visible = cellIsVisible;
            numeric.BringToFront();
        }

        protected override bool Commit(CurrencyManager dataSource, int rowNum)
        {
            numeric.Hide();
            return true;
        }

        protected override void Abort(int rowNum)
        {
            numeric.Hide();
        }

        private void OnNumericValueChanged(object sender, EventArgs e)
        {
            if (source == null || showing || !numeric.Visible) return; // ukryte pole: wartość przycięta do zakresu innego wiersza, nie wybrana
            ((DataRowView)source.List[rowNumber]).Row[MappingName] = numeric.Value.ToString(DECIMAL_COMMA);
            DataGridTableStyle.DataGrid.Invalidate();
        }
    }
}
