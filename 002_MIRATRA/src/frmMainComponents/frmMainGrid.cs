/*
 * Shows the current part's table in a docked DataGrid, or a centred logo picture when no part is
 * selected. SetData binds the grid and resets the combo cache. SetGridColumnStyle must come after
 * it, because it reads grid.DataMember and fills comboValueList. It builds one column per visible
 * table column, picking a text, combo or numeric editor from row 0 of a separate cell-control
 * table, and sizes each column to its widest measured text. Changing the current cell configures
 * the combo and numeric editors for that row, and scrolling hides the combo editors.
 */
using System;
using Bralerio.TalmeRia.App.Interfaces;
using System.Windows.Forms;
using System.Collections;
using System.Drawing;
using System.Data;
using System.ComponentModel;
using Bralerio.TalmeRia.GridColumns;
using Bralerio.TalmeRia.CryptionClient;
using Bralerio.TalmeRia.App.frmMainComponents;
using Microsoft.Win32;
using System.IO;

namespace Bralerio.TalmeRia.App.frmMainComponents
{
	public class frmMainGrid : WeifenLuo.WinFormsUI.DockContent
	{
		#region fields and properties
		Bitmap logo = null;
		/// <summary>
		/// Maps column name plus the row's Globals.COLUMN_NAME value to the cell's original option
		/// string. SetData replaces it with a new list, so the combo methods throw
		/// NullReferenceException if they run before SetData.
		/// </summary>
		SortedList comboValueList;
		/// <summary>
		/// These colours are handed to every combo and numeric column that CreateCellControlStyle
		/// builds.
		/// </summary>
		Color color1 = Color.FromArgb(255, 255, 210, 168);
		Color color2 = Color.FromArgb(255, 255, 210, 168);
		Color foreColor = Color.Black;
		private IMain fieldMain;

		/// <summary>
		/// Write-only; it replaces the IMain that every data method reads CurrentPart from.
		/// </summary>
		public IMain Main
		{
			set
			{
				fieldMain = value;
			}
		}
		
		private System.Windows.Forms.PictureBox pbCenter;
		private System.Windows.Forms.DataGrid grid;
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region constructors and destructors
		public frmMainGrid(IMain imain)
		{
			InitializeComponent();
			// Registering both controls here lets Dispose release them through components.
			components = new System.ComponentModel.Container();
			components.Add(pbCenter);
			components.Add(grid);
			fieldMain = imain;
			this.TabText = ResourcesManager.GetString(Globals.LOCALS_PROPERTIES, "frmMainGrid.Title", "Dane");
			this.ToolTipText = this.TabText;
			this.AllowDrop = false;
			this.AllowRedocking = false;
			this.CloseButton = false;
			// Closing the panel hides it instead of disposing it, so the same instance can be
			// shown again.
			this.HideOnClose = true;
			String logoFile = string.Empty;
			// For any other mode no logo file is chosen and the picture box stays blank.
			if (Globals.APPLICATION_MODE == PROG_TYPE.RENVONIX) logoFile = Globals.LOGO_RENVONIX;
			else if (Globals.APPLICATION_MODE == PROG_TYPE.SOLID_EDGE) logoFile = Globals.LOGO_SOLID;
			if (File.Exists(logoFile))
			{
				logo = new Bitmap(logoFile);
				pbCenter.Image = logo;
			}
		}
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
				// The bitmap is not in components, so it is released separately.
				if (logo != null) logo.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// This fixed key identifies the panel when the dock layout is saved and restored.
		/// </summary>
		protected override string GetPersistString()
		{
			return "frmMainGrid";
		}
		#endregion

		#region public methods
		public void Localize()
		{
		}
		/// <summary>
		/// Shows the logo and hides the grid, but leaves the grid's data binding in place.
		/// </summary>
		public void Reset()
		{
			pbCenter.Show();
			grid.Hide();
		}
		public void SetData()
		{
			comboValueList = new SortedList();

			if (fieldMain.CurrentPart != null)
			{
				grid.Show();
				grid.TableStyles.Clear(); // Mono usuwa kolumny starego stylu o tej samej nazwie tabeli
				grid.DataSource = fieldMain.CurrentPart.SubCategoryData;
				grid.DataMember = fieldMain.CurrentPart.XmlTableName;
			}
			else
			{
				// The binding is cleared before hiding, so the grid holds no reference to the old
				// part's data.
				grid.DataSource = null;
				grid.DataMember = null;
				grid.Hide();
				pbCenter.Show();
			}
		}
		public void ShowCombos()
		{
			// The row is read from the DataTable by grid.CurrentRowIndex, which relies on grid
			// rows staying in table order; both the grid and the table style disable sorting.
			DataRow row = fieldMain.CurrentPart.SubCategoryData.Tables[fieldMain.CurrentPart.XmlTableName].Rows[grid.CurrentRowIndex];

			if (grid.TableStyles.Count > 0)
			{
				foreach(DataGridColumnStyle colStyle in grid.TableStyles[0].GridColumnStyles)
				{
					Type t = colStyle.GetType();
					// An exact type match is used here, so subclasses of these column types are
					// skipped, unlike the `is` checks in SetGridColumnStyle.
					if (t == typeof(DataGridComboBoxColumn))
						SetComboCtrlParameters(row, colStyle.MappingName, colStyle as DataGridComboBoxColumn);
					else if (t == typeof(DataGridNumericUpDownColumn))
						SetNumericCtrlParameters(row, colStyle.MappingName, colStyle as DataGridNumericUpDownColumn);
				}
			}
		}
		public void SetGridColumnStyle()
		{
			if (fieldMain.CurrentPart.SubCategoryData == null)
				return;
			DataGridTableStyle tableStyle = new DataGridTableStyle();
			tableStyle.RowHeadersVisible = false;
			// The style maps to grid.DataMember, so SetData must have bound the grid first or the
			// style will not apply.
			tableStyle.MappingName = grid.DataMember;
			tableStyle.AllowSorting = false;
			tableStyle.AlternatingBackColor = grid.AlternatingBackColor;
			tableStyle.BackColor = grid.BackColor;
			tableStyle.ForeColor = grid.ForeColor;
			tableStyle.GridLineColor = grid.GridLineColor;
			tableStyle.HeaderBackColor = grid.HeaderBackColor;
			tableStyle.HeaderForeColor = grid.HeaderForeColor;
			tableStyle.LinkColor = grid.LinkColor;
			tableStyle.SelectionBackColor = grid.SelectionBackColor;
			tableStyle.SelectionForeColor = grid.SelectionForeColor;

			float width = 0;
			int gridColIndex = 0;
			foreach (DataColumn tableCol in fieldMain.CurrentPart.SubCategoryData.Tables[fieldMain.CurrentPart.XmlTableName].Columns)
			{
				if (fieldMain.CurrentPart.IsToShow(tableCol.ColumnName))
				{
					width = 0;
					DataGridColumnStyle gridCol = CreateCellControlStyle(tableCol.ColumnName);
					gridCol.MappingName = tableCol.ColumnName;
					gridCol.HeaderText = tableCol.ColumnName;
					if (gridCol is DataGridComboBoxColumn)
					{
						// Row height follows the last combo or numeric column seen, 3 pixels
						// taller than its control.
						tableStyle.PreferredRowHeight = ((DataGridComboBoxColumn)gridCol).ColumnComboBox.Height + 3;
						// Every row's combo cell is processed once here, which caches its option
						// string and rewrites the cell to its first option.
						foreach (DataRow row in fieldMain.CurrentPart.SubCategoryData.Tables[fieldMain.CurrentPart.XmlTableName].Rows)
							SetComboCtrlParameters(row, gridCol.MappingName, (DataGridComboBoxColumn)gridCol);
					}
					else if (gridCol is DataGridNumericUpDownColumn)
					{
						tableStyle.PreferredRowHeight = ((DataGridNumericUpDownColumn)gridCol).Height + 3;
					}

					int iLimit = fieldMain.CurrentPart.SubCategoryData.Tables[fieldMain.CurrentPart.XmlTableName].Rows.Count;
					// The column width becomes the widest of the header and all cell texts,
					// measured typographically with a 500-pixel layout width. For example, a
					// header of 40.2 and a widest cell of 63.7 give 63 plus COLUMN_EXTRA_WIDTH.
					using (Graphics g = Graphics.FromHwnd(grid.Handle))
					using (StringFormat stringFormat = new StringFormat(StringFormat.GenericTypographic))
					{
						SizeF stringSize = g.MeasureString(gridCol.HeaderText, grid.Font, 500, stringFormat);
						width = stringSize.Width;
						for (int iIterator = 0; iIterator < iLimit; iIterator++)
						{
							stringSize = g.MeasureString(grid[iIterator, gridColIndex].ToString(), grid.Font, 500, stringFormat);
							if (stringSize.Width > width)
								width = stringSize.Width;
						}
					}

					// The cast truncates the fraction before the extra padding is added.
					gridCol.Width = (int)width + Globals.COLUMN_EXTRA_WIDTH;
					if (tableCol.ColumnName == Globals.COLUMN_NAME)
						gridCol.Alignment = HorizontalAlignment.Left;
					else
						gridCol.Alignment = HorizontalAlignment.Center;
					tableStyle.GridColumnStyles.Add(gridCol);
					gridColIndex++;
				}
			}

			// The two-argument GetString calls below read from this properties file, with the
			// current header text passed alongside each key.
			ResourcesManager.File = Globals.LOCALS_PROPERTIES;
			if (tableStyle.GridColumnStyles.Contains(Globals.COLUMN_NAME))
			{
				tableStyle.GridColumnStyles[Globals.COLUMN_NAME].HeaderText = ResourcesManager.GetString("gridColumnName", tableStyle.GridColumnStyles[Globals.COLUMN_NAME].HeaderText);
			}
			if (tableStyle.GridColumnStyles.Contains(Globals.COLUMN_GWINT))
			{
				tableStyle.GridColumnStyles[Globals.COLUMN_GWINT].HeaderText = ResourcesManager.GetString("gridColumnThread", tableStyle.GridColumnStyles[Globals.COLUMN_GWINT].HeaderText);

			}
			// Any earlier style is dropped, so the grid holds exactly this one style.
			grid.TableStyles.Clear();
			grid.TableStyles.Add(tableStyle);
		}
		public void HideCombos()
		{
			if (fieldMain.CurrentPart.SubCategoryData == null)
				return;
			// This indexes TableStyles[0], so SetGridColumnStyle must already have added a style.
			for (int iIterator = 0; iIterator < grid.TableStyles[0].GridColumnStyles.Count; iIterator++)
			{
				if (grid.TableStyles[0].GridColumnStyles[iIterator] is DataGridComboBoxColumn)
					((DataGridComboBoxColumn)grid.TableStyles[0].GridColumnStyles[iIterator]).Hide();
			}
		}
		#endregion
		#region SetParameters for numeric and combo controls
		/// <summary>
		/// Starts from the column's defaults and lets the row's _min, _max, _inc and _dpl cells
		/// override them.
		/// </summary>
		private void SetNumericCtrlParameters(DataRow row, string columnName, DataGridNumericUpDownColumn numericColumn)
		{
			decimal min = numericColumn.DefaultMinimum;
			decimal max = numericColumn.DefaultMaximum;
			decimal increment = numericColumn.DefaultIncrement;
			int decimalPlaces = numericColumn.DefaultDecimalPlaces;
			GetNumericCtrlParameters(columnName, row, ref min, ref max, ref increment, ref decimalPlaces);
			numericColumn.CurrentMinimum = min;
			numericColumn.CurrentMaximum = max;
			numericColumn.CurrentIncrement = increment;
			numericColumn.CurrentDecimalPlaces = decimalPlaces;
		}
		private void SetComboCtrlParameters(DataRow row, string columnName, DataGridComboBoxColumn comboColumn)
		{
			string strList;
			bool isFlagSet = false;
			string key;

			// Rows with the same name value share a key. The second such row reuses the first
			// row's options, and its own cell is not rewritten.
			key = columnName + row[Globals.COLUMN_NAME];			
			if (comboValueList.Contains(key))
				strList = (string)comboValueList[key];
			else
			{
				// On first sight, the cell's full option text is cached before the cell is
				// overwritten below, so later calls still see all options. For example, key
				// "SizeM6" caches "8;10;12".
				comboValueList.Add(key, row[columnName]);
				strList = (string)comboValueList[key];
				isFlagSet = true;
			}
			comboColumn.ColumnComboBox.Items.Clear();
			char[] arrDel = new char[1];
			// The separator is a semicolon for ComboBoxSt columns and a space otherwise, chosen
			// from the column's code in row 0 of the cell-control table.
			if ((int)Convert.ToDecimal(fieldMain.CurrentPart.SubCategoryData.Tables[fieldMain.CurrentPart.CellControlXmlTableName].Rows[0][columnName]) == (int)CellControlType.ComboBoxSt)
				arrDel[0] = ';';
			else
				arrDel[0] = ' ';
			string[] arr = strList.Split(arrDel);

			foreach (string str in arr)
				if (!string.IsNullOrEmpty(str)  && str.Trim() != string.Empty)
					comboColumn.ColumnComboBox.Items.Add(str);
			// Only on first caching is the cell set to the first split piece, so "8;10;12" becomes
			// "8".
			if (isFlagSet)
                row[columnName] = arr[0];
		}
		#endregion
		#region CreateCellControlStyle
		private DataGridColumnStyle CreateCellControlStyle(string columnName)
		{
			// Each column's editor type is a numeric code stored in row 0 of this table, converted
			// through decimal so that both text and numeric cells are accepted.
			DataTable tbl = fieldMain.CurrentPart.SubCategoryData.Tables[fieldMain.CurrentPart.CellControlXmlTableName];
			try
			{
				switch ((CellControlType)(Convert.ToDecimal(tbl.Rows[0][columnName])))
				{
					case CellControlType.TextBox:
						return new DataGridTextBoxColumn();
					case CellControlType.ComboBox:
					case CellControlType.ComboBoxSt:
						return new DataGridComboBoxColumn(color1, color2, foreColor);
					case CellControlType.NumericBox:
						// These defaults (1 to 1000000, step 1, one decimal place) apply unless
						// the cell-control row supplies suffixed columns.
						decimal min = 1;
						decimal max = 1000000;
						decimal increment = 1;
						int decimalPlaces = 1;
						GetNumericCtrlParameters(columnName, tbl.Rows[0], ref min, ref max, ref increment, ref decimalPlaces);
						return new DataGridNumericUpDownColumn(color1, color2, foreColor, decimalPlaces, min, max, increment);
					// Codes that match no case fall back to a plain text column.
					default:
						return new DataGridTextBoxColumn();
				}
			}
			catch (Exception ex)
			{
				MessagesManager.Error("errUnknow", ex.ToString(), ex.Message);
				return new DataGridTextBoxColumn();
			}
		}
		/// <summary>
		/// Each suffix column is optional. A missing column, empty text or failed parse leaves that
		/// ref value unchanged. For example, "Length_max" = "250" sets max to 250. Parsing uses the
		/// current culture.
		/// </summary>
		private void GetNumericCtrlParameters(string columnName, DataRow row, ref decimal min, ref decimal max, ref decimal increment, ref int decimalPlaces)
		{
			DataTable tbl = row.Table;
			decimal parsed;
			int parsedPlaces;
			if (tbl.Columns.Contains(columnName + "_min"))
			{
				string strMin = row[columnName + "_min"].ToString();
				if (!string.IsNullOrEmpty(strMin))
					if (decimal.TryParse(strMin, out parsed)) min = parsed;
			}
			if (tbl.Columns.Contains(columnName + "_max"))
			{
				string strMax = row[columnName + "_max"].ToString();
				if (!string.IsNullOrEmpty(strMax))
					if (decimal.TryParse(strMax, out parsed)) max = parsed;
			}
			if (tbl.Columns.Contains(columnName + "_inc"))
			{
				string strIncrement = row[columnName + "_inc"].ToString();
				if (!string.IsNullOrEmpty(strIncrement))
					if (decimal.TryParse(strIncrement, out parsed)) increment = parsed;
			}
			if (tbl.Columns.Contains(columnName + "_dpl"))
			{
				string strDecimalPlaces = row[columnName + "_dpl"].ToString();
				if (!string.IsNullOrEmpty(strDecimalPlaces))
					if (int.TryParse(strDecimalPlaces, out parsedPlaces)) decimalPlaces = parsedPlaces;
			}
		}
		#endregion

		#region eventHandlers
		public void OnGridCurrentCellChanged(object sender, EventArgs e)
		{
			if (fieldMain.CurrentPart == null)
				return;
			// Selects the whole current row, then fits the editors to that row's values.
			grid.Select(grid.CurrentRowIndex);
			ShowCombos();
		}
		private void OnGridScroll(object sender, EventArgs e)
		{
			if (fieldMain.CurrentPart == null)
				return;
			// Scrolling hides every combo editor; the next cell change shows and configures them
			// again through ShowCombos.
			HideCombos();
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// The grid starts invisible and read-only, so the logo shows until SetData. The Scroll and
		/// CurrentCellChanged handlers are wired here.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainGrid));
			this.pbCenter = new System.Windows.Forms.PictureBox();
			this.grid = new System.Windows.Forms.DataGrid();
			((System.ComponentModel.ISupportInitialize)(this.pbCenter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
			this.SuspendLayout();
			this.pbCenter.BackColor = System.Drawing.Color.White;
			this.pbCenter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pbCenter.Location = new System.Drawing.Point(0, 0);
			this.pbCenter.Name = "pbCenter";
			this.pbCenter.Size = new System.Drawing.Size(538, 353);
			this.pbCenter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbCenter.TabIndex = 0;
			this.pbCenter.TabStop = false;
			this.grid.AllowNavigation = false;
			this.grid.AllowSorting = false;
			this.grid.AlternatingBackColor = System.Drawing.Color.FromArgb(((System.Byte)(240)), ((System.Byte)(243)), ((System.Byte)(248)));
			this.grid.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(249)), ((System.Byte)(245)), ((System.Byte)(242)));
			this.grid.BackgroundColor = System.Drawing.Color.FromArgb(((System.Byte)(249)), ((System.Byte)(245)), ((System.Byte)(242)));
			this.grid.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.grid.CaptionBackColor = System.Drawing.Color.LightSteelBlue;
			this.grid.CaptionFont = new System.Drawing.Font("Tahoma", 8F);
			this.grid.CaptionForeColor = System.Drawing.Color.MidnightBlue;
			this.grid.CaptionVisible = false;
			this.grid.DataMember = "";
			this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grid.FlatMode = true;
			this.grid.Font = new System.Drawing.Font("Tahoma", 8F);
			this.grid.ForeColor = System.Drawing.Color.Black;
			this.grid.GridLineColor = System.Drawing.Color.Gainsboro;
			this.grid.GridLineStyle = System.Windows.Forms.DataGridLineStyle.None;
			this.grid.HeaderBackColor = System.Drawing.Color.FromArgb(((System.Byte)(194)), ((System.Byte)(191)), ((System.Byte)(176)));
			this.grid.HeaderFont = new System.Drawing.Font("Tahoma", 8F);
			this.grid.HeaderForeColor = System.Drawing.Color.WhiteSmoke;
			this.grid.LinkColor = System.Drawing.Color.FromArgb(((System.Byte)(169)), ((System.Byte)(166)), ((System.Byte)(175)));
			this.grid.Location = new System.Drawing.Point(0, 0);
			this.grid.Name = "grid";
			this.grid.ParentRowsBackColor = System.Drawing.Color.Gainsboro;
			this.grid.ParentRowsForeColor = System.Drawing.Color.FromArgb(((System.Byte)(194)), ((System.Byte)(191)), ((System.Byte)(176)));
			this.grid.ReadOnly = true;
			this.grid.RowHeadersVisible = false;
			this.grid.SelectionBackColor = System.Drawing.Color.DarkGray;
			this.grid.SelectionForeColor = System.Drawing.Color.WhiteSmoke;
			this.grid.Size = new System.Drawing.Size(538, 353);
			this.grid.TabIndex = 27;
			this.grid.Visible = false;
			this.grid.Scroll += new System.EventHandler(this.OnGridScroll);
			this.grid.CurrentCellChanged += new System.EventHandler(this.OnGridCurrentCellChanged);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(538, 353);
			this.Controls.Add(this.grid);
			this.Controls.Add(this.pbCenter);
			this.Icon = (((System.Drawing.Icon)(resources.GetObject("$this.Icon"))));
			this.Name = "frmMainGrid";
			this.TabText = "frmMainGrid";
			this.Text = "frmMainGrid";
			((System.ComponentModel.ISupportInitialize)(this.pbCenter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
