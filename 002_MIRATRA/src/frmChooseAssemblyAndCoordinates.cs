/*
 * A dialog that lets the user pick an existing assembly from a list, or choose to create a new
 * one, and enter X/Y/Z insertion coordinates. Each button closes the dialog with its own
 * DialogResult: OK for the chosen assembly, No for a new assembly and Abort for cancel. The caller
 * then reads ChosenName and X, Y, Z. The "use defaults" check box starts checked, so the
 * coordinate boxes begin disabled and filled with 10. Unchecking it enables them for editing, and
 * checking it again restores the defaults.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Bralerio.TalmeRia.App
{
    /// <summary>
    /// Klasa przedstawia okno dialogowe
    /// umożliwiające wybranie z listy
    /// złożenia i wprowadzenie współrzędnych
    /// w którym część ma być wstawiona
    /// </summary>
    public class frmChoseAssemblyAndCoordinates : Form
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="names">Nazwy złożeń, do których można
        /// wstawić część</param>
        public frmChoseAssemblyAndCoordinates(List<string> names)
        {
            // The controls must exist before Localize and InitializeControls touch them, so this
            // call comes first.
            InitializeComponent();
            Localize();
            InitializeControls(names);
            BringToFront();
        }
        /// <summary>
        /// Przypisane domyślne wartości współrzędnych wstawiania części
        /// </summary>
        const double DefaultCoordinateX = 10.0d;
        const double DefaultCoordinateY = 10.0d;
        const double DefaultCoordinateZ = 10.0d;
        /// <summary>
        /// Lokalizacja wprowadzanych tytułów i komunikatów
        /// </summary>
        private void Localize()
        {
            SuspendLayout();
            Cursor = Cursors.WaitCursor;
            // Points the shared ResourcesManager at the locale file before any string lookups.
            // Each lookup passes the designer text as its second argument.
            ResourcesManager.File = Globals.LOCALS_PROPERTIES;
            Text = ResourcesManager.GetString("frmChoseAssemblyAndCoordinates.Caption", Text);
            _textBoxAssembliesInfo.Text = ResourcesManager.GetString("frmChoseAssemblyAndCoordinates.AssembliesInfo", _textBoxAssembliesInfo.Text);
            _textBoxCoordinatesInfo.Text = ResourcesManager.GetString("frmChoseAssemblyAndCoordinates.CoordinatesInfo", _textBoxCoordinatesInfo.Text);
            _checkBoxCoordinatesDefaults.Text = ResourcesManager.GetString("frmChoseAssemblyAndCoordinates.CoordinatesDefaults", _checkBoxCoordinatesDefaults.Text);
            _buttonChosenAssembly.Text = ResourcesManager.GetString("frmChoseAssemblyAndCoordinates.ChosenAssembly", _buttonChosenAssembly.Text);
            _buttonNewAssembly.Text = ResourcesManager.GetString("frmChoseAssemblyAndCoordinates.NewAssembly", _buttonNewAssembly.Text);
            _buttonCancel.Text = ResourcesManager.GetString("frmChoseAssemblyAndCoordinates.Cancel", _buttonCancel.Text);
            Cursor = Cursors.Default;
            ResumeLayout(true);
        }
        /// <summary>
        /// Inicjalizacja kontrolek
        /// </summary>
        /// <param name="names">Lista nazw złożeń</param>
        private void InitializeControls(List<string> names)
        {
            foreach (var name in names)
                _listBoxAssemblies.Items.Add(name);
            SetDefaultCoordinates();
        }
        /// <summary>
        /// Wypełnienie kontrolek domyślnymi współrzędnymi
        /// </summary>
        private void SetDefaultCoordinates()
        {
            _textBoxCoordinateX.Text = DefaultCoordinateX.ToString();
            _textBoxCoordinateY.Text = DefaultCoordinateY.ToString();
            _textBoxCoordinateZ.Text = DefaultCoordinateZ.ToString();
        }
        /// <summary>
        /// Aktywacja wybranego przycisku
        /// </summary>
        private void ActivateChosenAssemblyButton()
        {
            // The chosen-assembly button starts disabled in the designer, so OK is only available
            // once a list item is selected.
            if (_listBoxAssemblies.SelectedItem != null)
                _buttonChosenAssembly.Enabled = true;
            else
                _buttonChosenAssembly.Enabled = false;
        }
        /// <summary>
        /// Aktywacja pól tekstowych do wprowadzenia współrzędnych
        /// </summary>
        private void ActivateCoordinatesTextBoxes()
        {
            // The boxes are editable only while the defaults check box is cleared.
            _textBoxCoordinateX.Enabled =
            _textBoxCoordinateY.Enabled =
            _textBoxCoordinateZ.Enabled = !_checkBoxCoordinatesDefaults.Checked;
        }
        /// <summary>
        /// Ustawienie ostatniej prawidłowej współrzędnej
        /// jak wprowadzono niewłaściwą wartość
        /// </summary>
        /// <param name="ctrl">Wprowadzona współrzędna</param>
        private void CoordinateChanged(TextBox ctrl)
        {
            double result;
            // On parse failure, Undo reverts the box to its text before the last edit. The event
            // is not cancelled, so focus can still leave the box.
            if (!double.TryParse(ctrl.Text, out result))
            {
                ctrl.Undo();
                return;
            }
        }
        /// <summary>
        /// X coordinate
        /// </summary>
        public double X
        {
            get
            {
                // Parses with the current culture. Text that CoordinateChanged let through parses
                // the same way here.
                return Convert.ToDouble(_textBoxCoordinateX.Text);
            }
        }
        /// <summary>
        /// Y coordinate
        /// </summary>
        public double Y
        {
            get
            {
                return Convert.ToDouble(_textBoxCoordinateY.Text);
            }
        }
        /// <summary>
        /// Z coordinate
        /// </summary>
        public double Z
        {
            get
            {
                return Convert.ToDouble(_textBoxCoordinateZ.Text);
            }
        }
        /// <summary>
        /// The chosen assembly name
        /// </summary>
        public string ChosenName
        {
            get
            {
                // Returns null when nothing is selected, which is the case when the dialog closes
                // with No or Abort.
                return _listBoxAssemblies.SelectedItem as string;
            }
        }
        /// <summary>
        /// Zdarzenie jak zmieniono nazwę złożenia
        /// </summary>
        /// <param name="sender">Kto wywołał zdarzenie</param>
        /// <param name="e">Zdarzenie</param>
        private void _listBoxAssemblies_SelectedIndexChanged(object sender, EventArgs e)
        {
            ActivateChosenAssemblyButton();
        }
        /// <summary>
        /// Zdarzenie zmieniono przycisk "użyć wartości domyślnych"
        /// </summary>
        /// <param name="sender">Kto wywołał zdarzenie</param>
        /// <param name="e">Zdarzenie</param>
        private void _checkBoxCoordinatesDefaults_CheckStateChanged(object sender, EventArgs e)
        {
            // The defaults are written back only when the box becomes checked. Unchecking keeps
            // the current values and just enables editing.
            if (_checkBoxCoordinatesDefaults.Checked)
                SetDefaultCoordinates();
            ActivateCoordinatesTextBoxes();
        }
        /// <summary>
        /// Zdarzenie jak zostały wprowadzone dane do kontrolki współrzędnych
        /// </summary>
        /// <param name="sender">Kto wywołał zdarzenie</param>
        /// <param name="e">Zdarzenie</param>
        private void _textBoxCoordinateX_Validating(object sender, CancelEventArgs e)
        {
            // The designer wires this one handler to the Validating event of all three coordinate
            // boxes, so the sender decides which box is checked.
            CoordinateChanged((TextBox)sender);
        }
        /// <summary>
        /// Zwalnianie zasobów
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container only on explicit disposal, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

       
        private ListBox _listBoxAssemblies;
        private Button _buttonCancel;
        private Button _buttonNewAssembly;
        private Button _buttonChosenAssembly;
        private TableLayoutPanel _tableLayoutPanelPrimary;
        private TableLayoutPanel _tableLayoutPanelButtons;
        private TableLayoutPanel _tableLayoutPanelCoordinates;
        private TextBox _textBoxCoordinateX;
        private TextBox _textBoxCoordinateY;
        private TextBox _textBoxCoordinateZ;
        private CheckBox _checkBoxCoordinatesDefaults;
        private Label _labelCoordinateX;
        private Label _labelCoordinateY;
        private Label _labelCoordinateZ;
        private TextBox _textBoxAssembliesInfo;
        private TextBox _textBoxCoordinatesInfo;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._listBoxAssemblies = new System.Windows.Forms.ListBox();
            this._buttonCancel = new System.Windows.Forms.Button();
            this._buttonNewAssembly = new System.Windows.Forms.Button();
            this._buttonChosenAssembly = new System.Windows.Forms.Button();
            this._tableLayoutPanelPrimary = new System.Windows.Forms.TableLayoutPanel();
            this._tableLayoutPanelButtons = new System.Windows.Forms.TableLayoutPanel();
            this._textBoxAssembliesInfo = new System.Windows.Forms.TextBox();
            this._textBoxCoordinatesInfo = new System.Windows.Forms.TextBox();
            this._tableLayoutPanelCoordinates = new System.Windows.Forms.TableLayoutPanel();
            this._textBoxCoordinateX = new System.Windows.Forms.TextBox();
            this._textBoxCoordinateY = new System.Windows.Forms.TextBox();
            this._textBoxCoordinateZ = new System.Windows.Forms.TextBox();
            this._checkBoxCoordinatesDefaults = new System.Windows.Forms.CheckBox();
            this._labelCoordinateX = new System.Windows.Forms.Label();
            this._labelCoordinateY = new System.Windows.Forms.Label();
            this._labelCoordinateZ = new System.Windows.Forms.Label();
            this._tableLayoutPanelPrimary.SuspendLayout();
            this._tableLayoutPanelButtons.SuspendLayout();
            this._tableLayoutPanelCoordinates.SuspendLayout();
            this.SuspendLayout();
            // 
            // _listBoxAssemblies
            // 
            this._listBoxAssemblies.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._listBoxAssemblies.Font = new System.Drawing.Font("Tahoma", 8F);
            this._listBoxAssemblies.FormattingEnabled = true;
            this._listBoxAssemblies.Location = new System.Drawing.Point(3, 90);
            this._listBoxAssemblies.Name = "_listBoxAssemblies";
            this._listBoxAssemblies.Size = new System.Drawing.Size(275, 95);
            this._listBoxAssemblies.TabIndex = 1;
            this._listBoxAssemblies.SelectedIndexChanged += new System.EventHandler(this._listBoxAssemblies_SelectedIndexChanged);
            // 
            // _buttonCancel
            // 
            this._buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._buttonCancel.AutoSize = true;
            this._buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this._buttonCancel.Font = new System.Drawing.Font("Tahoma", 8F);
            this._buttonCancel.Image = global::Bralerio.TalmeRia.App.Properties.Resources.cancel;
            this._buttonCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._buttonCancel.Location = new System.Drawing.Point(238, 3);
            this._buttonCancel.Name = "_buttonCancel";
            this._buttonCancel.Size = new System.Drawing.Size(63, 23);
            this._buttonCancel.TabIndex = 2;
            this._buttonCancel.Text = "Anuluj";
            this._buttonCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._buttonCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this._buttonCancel.UseVisualStyleBackColor = true;
            // 
            // _buttonNewAssembly
            // 
            this._buttonNewAssembly.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonNewAssembly.AutoSize = true;
            this._buttonNewAssembly.DialogResult = System.Windows.Forms.DialogResult.No;
            this._buttonNewAssembly.Font = new System.Drawing.Font("Tahoma", 8F);
            this._buttonNewAssembly.Image = global::Bralerio.TalmeRia.App.Properties.Resources.arrow_right;
            this._buttonNewAssembly.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._buttonNewAssembly.Location = new System.Drawing.Point(128, 3);
            this._buttonNewAssembly.Name = "_buttonNewAssembly";
            this._buttonNewAssembly.Size = new System.Drawing.Size(104, 23);
            this._buttonNewAssembly.TabIndex = 1;
            this._buttonNewAssembly.Text = "Nowe złożenie";
            this._buttonNewAssembly.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._buttonNewAssembly.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this._buttonNewAssembly.UseVisualStyleBackColor = true;
            // 
            // _buttonChosenAssembly
            // 
            this._buttonChosenAssembly.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonChosenAssembly.AutoSize = true;
            this._buttonChosenAssembly.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._buttonChosenAssembly.Enabled = false;
            this._buttonChosenAssembly.Font = new System.Drawing.Font("Tahoma", 8F);
            this._buttonChosenAssembly.Image = global::Bralerio.TalmeRia.App.Properties.Resources.arrow_right;
            this._buttonChosenAssembly.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._buttonChosenAssembly.Location = new System.Drawing.Point(3, 3);
            this._buttonChosenAssembly.Name = "_buttonChosenAssembly";
            this._buttonChosenAssembly.Size = new System.Drawing.Size(119, 23);
            this._buttonChosenAssembly.TabIndex = 0;
            this._buttonChosenAssembly.Text = "Wybrane złożenie";
            this._buttonChosenAssembly.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._buttonChosenAssembly.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this._buttonChosenAssembly.UseVisualStyleBackColor = true;
            // 
            // _tableLayoutPanelPrimary
            // 
            this._tableLayoutPanelPrimary.AutoSize = true;
            this._tableLayoutPanelPrimary.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._tableLayoutPanelPrimary.ColumnCount = 2;
            this._tableLayoutPanelPrimary.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this._tableLayoutPanelPrimary.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this._tableLayoutPanelPrimary.Controls.Add(this._listBoxAssemblies, 0, 1);
            this._tableLayoutPanelPrimary.Controls.Add(this._tableLayoutPanelButtons, 0, 2);
            this._tableLayoutPanelPrimary.Controls.Add(this._textBoxAssembliesInfo, 0, 0);
            this._tableLayoutPanelPrimary.Controls.Add(this._textBoxCoordinatesInfo, 1, 0);
            this._tableLayoutPanelPrimary.Controls.Add(this._tableLayoutPanelCoordinates, 1, 1);
            this._tableLayoutPanelPrimary.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanelPrimary.Font = new System.Drawing.Font("Tahoma", 8F);
            this._tableLayoutPanelPrimary.Location = new System.Drawing.Point(0, 0);
            this._tableLayoutPanelPrimary.Name = "_tableLayoutPanelPrimary";
            this._tableLayoutPanelPrimary.RowCount = 3;
            this._tableLayoutPanelPrimary.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanelPrimary.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanelPrimary.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanelPrimary.Size = new System.Drawing.Size(510, 233);
            this._tableLayoutPanelPrimary.TabIndex = 3;
            // 
            // _tableLayoutPanelButtons
            // 
            this._tableLayoutPanelButtons.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._tableLayoutPanelButtons.AutoSize = true;
            this._tableLayoutPanelButtons.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._tableLayoutPanelButtons.ColumnCount = 3;
            this._tableLayoutPanelPrimary.SetColumnSpan(this._tableLayoutPanelButtons, 2);
            this._tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this._tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this._tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this._tableLayoutPanelButtons.Controls.Add(this._buttonCancel, 2, 0);
            this._tableLayoutPanelButtons.Controls.Add(this._buttonChosenAssembly, 0, 0);
            this._tableLayoutPanelButtons.Controls.Add(this._buttonNewAssembly, 1, 0);
            this._tableLayoutPanelButtons.Font = new System.Drawing.Font("Tahoma", 8F);
            this._tableLayoutPanelButtons.Location = new System.Drawing.Point(103, 197);
            this._tableLayoutPanelButtons.Name = "_tableLayoutPanelButtons";
            this._tableLayoutPanelButtons.RowCount = 1;
            this._tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanelButtons.Size = new System.Drawing.Size(304, 29);
            this._tableLayoutPanelButtons.TabIndex = 4;
            // 
            // _textBoxAssembliesInfo
            // 
            this._textBoxAssembliesInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._textBoxAssembliesInfo.Font = new System.Drawing.Font("Tahoma", 8F);
            this._textBoxAssembliesInfo.Location = new System.Drawing.Point(3, 3);
            this._textBoxAssembliesInfo.Multiline = true;
            this._textBoxAssembliesInfo.Name = "_textBoxAssembliesInfo";
            this._textBoxAssembliesInfo.ReadOnly = true;
            this._textBoxAssembliesInfo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this._textBoxAssembliesInfo.Size = new System.Drawing.Size(275, 78);
            this._textBoxAssembliesInfo.TabIndex = 9;
            this._textBoxAssembliesInfo.Text = "Wybierz:\r\n" +
    "'Wybrane złożenie' aby po wybraniu złożenia wstawić do niego część,\r\n" +
    "'Nowe złożenie' aby utworzyć nowe złożenie,\r\n" +
    "'Anuluj' aby przerwać tworzenie części.";
            // 
            // _textBoxCoordinatesInfo
            // 
            this._textBoxCoordinatesInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._textBoxCoordinatesInfo.Font = new System.Drawing.Font("Tahoma", 8F);
            this._textBoxCoordinatesInfo.Location = new System.Drawing.Point(284, 5);
            this._textBoxCoordinatesInfo.Multiline = true;
            this._textBoxCoordinatesInfo.Name = "_textBoxCoordinatesInfo";
            this._textBoxCoordinatesInfo.ReadOnly = true;
            this._textBoxCoordinatesInfo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this._textBoxCoordinatesInfo.Size = new System.Drawing.Size(223, 73);
            this._textBoxCoordinatesInfo.TabIndex = 10;
            this._textBoxCoordinatesInfo.Text = "Wybierz: punkty";
            // 
            // _tableLayoutPanelCoordinates
            // 
            this._tableLayoutPanelCoordinates.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._tableLayoutPanelCoordinates.AutoSize = true;
            this._tableLayoutPanelCoordinates.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._tableLayoutPanelCoordinates.ColumnCount = 2;
            this._tableLayoutPanelCoordinates.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this._tableLayoutPanelCoordinates.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this._tableLayoutPanelCoordinates.Controls.Add(this._textBoxCoordinateX, 1, 0);
            this._tableLayoutPanelCoordinates.Controls.Add(this._textBoxCoordinateY, 1, 1);
            this._tableLayoutPanelCoordinates.Controls.Add(this._textBoxCoordinateZ, 1, 2);
            this._tableLayoutPanelCoordinates.Controls.Add(this._checkBoxCoordinatesDefaults, 0, 3);
            this._tableLayoutPanelCoordinates.Controls.Add(this._labelCoordinateX, 0, 0);
            this._tableLayoutPanelCoordinates.Controls.Add(this._labelCoordinateY, 0, 1);
            this._tableLayoutPanelCoordinates.Controls.Add(this._labelCoordinateZ, 0, 2);
            this._tableLayoutPanelCoordinates.Font = new System.Drawing.Font("Tahoma", 8F);
            this._tableLayoutPanelCoordinates.Location = new System.Drawing.Point(318, 87);
            this._tableLayoutPanelCoordinates.Name = "_tableLayoutPanelCoordinates";
            this._tableLayoutPanelCoordinates.RowCount = 4;
            this._tableLayoutPanelCoordinates.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanelCoordinates.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanelCoordinates.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanelCoordinates.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanelCoordinates.Size = new System.Drawing.Size(155, 101);
            this._tableLayoutPanelCoordinates.TabIndex = 8;
            // 
            // _textBoxCoordinateX
            // 
            this._textBoxCoordinateX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._textBoxCoordinateX.Enabled = false;
            this._textBoxCoordinateX.Font = new System.Drawing.Font("Tahoma", 8F);
            this._textBoxCoordinateX.Location = new System.Drawing.Point(26, 3);
            this._textBoxCoordinateX.Name = "_textBoxCoordinateX";
            this._textBoxCoordinateX.Size = new System.Drawing.Size(126, 20);
            this._textBoxCoordinateX.TabIndex = 0;
            this._textBoxCoordinateX.Validating += new System.ComponentModel.CancelEventHandler(this._textBoxCoordinateX_Validating);
            // 
            // _textBoxCoordinateY
            // 
            this._textBoxCoordinateY.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._textBoxCoordinateY.Enabled = false;
            this._textBoxCoordinateY.Font = new System.Drawing.Font("Tahoma", 8F);
            this._textBoxCoordinateY.Location = new System.Drawing.Point(26, 29);
            this._textBoxCoordinateY.Name = "_textBoxCoordinateY";
            this._textBoxCoordinateY.Size = new System.Drawing.Size(126, 20);
            this._textBoxCoordinateY.TabIndex = 1;
            this._textBoxCoordinateY.Validating += new System.ComponentModel.CancelEventHandler(this._textBoxCoordinateX_Validating);
            // 
            // _textBoxCoordinateZ
            // 
            this._textBoxCoordinateZ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._textBoxCoordinateZ.Enabled = false;
            this._textBoxCoordinateZ.Font = new System.Drawing.Font("Tahoma", 8F);
            this._textBoxCoordinateZ.Location = new System.Drawing.Point(26, 55);
            this._textBoxCoordinateZ.Name = "_textBoxCoordinateZ";
            this._textBoxCoordinateZ.Size = new System.Drawing.Size(126, 20);
            this._textBoxCoordinateZ.TabIndex = 2;
            this._textBoxCoordinateZ.Validating += new System.ComponentModel.CancelEventHandler(this._textBoxCoordinateX_Validating);
            // 
            // _checkBoxCoordinatesDefaults
            // 
            this._checkBoxCoordinatesDefaults.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._checkBoxCoordinatesDefaults.AutoSize = true;
            this._checkBoxCoordinatesDefaults.Checked = true;
            this._checkBoxCoordinatesDefaults.CheckState = System.Windows.Forms.CheckState.Checked;
            this._tableLayoutPanelCoordinates.SetColumnSpan(this._checkBoxCoordinatesDefaults, 2);
            this._checkBoxCoordinatesDefaults.Font = new System.Drawing.Font("Tahoma", 8F);
            this._checkBoxCoordinatesDefaults.Location = new System.Drawing.Point(3, 81);
            this._checkBoxCoordinatesDefaults.Name = "_checkBoxCoordinatesDefaults";
            this._checkBoxCoordinatesDefaults.Size = new System.Drawing.Size(149, 17);
            this._checkBoxCoordinatesDefaults.TabIndex = 3;
            this._checkBoxCoordinatesDefaults.Text = "Użyj wartości domyślnych";
            this._checkBoxCoordinatesDefaults.UseVisualStyleBackColor = true;
            this._checkBoxCoordinatesDefaults.CheckStateChanged += new System.EventHandler(this._checkBoxCoordinatesDefaults_CheckStateChanged);
            // 
            // _labelCoordinateX
            // 
            this._labelCoordinateX.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._labelCoordinateX.AutoSize = true;
            this._labelCoordinateX.Font = new System.Drawing.Font("Tahoma", 8F);
            this._labelCoordinateX.Location = new System.Drawing.Point(3, 6);
            this._labelCoordinateX.Name = "_labelCoordinateX";
            this._labelCoordinateX.Size = new System.Drawing.Size(17, 13);
            this._labelCoordinateX.TabIndex = 4;
            this._labelCoordinateX.Text = "X:";
            // 
            // _labelCoordinateY
            // 
            this._labelCoordinateY.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._labelCoordinateY.AutoSize = true;
            this._labelCoordinateY.Font = new System.Drawing.Font("Tahoma", 8F);
            this._labelCoordinateY.Location = new System.Drawing.Point(3, 32);
            this._labelCoordinateY.Name = "_labelCoordinateY";
            this._labelCoordinateY.Size = new System.Drawing.Size(17, 13);
            this._labelCoordinateY.TabIndex = 5;
            this._labelCoordinateY.Text = "Y:";
            // 
            // _labelCoordinateZ
            // 
            this._labelCoordinateZ.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._labelCoordinateZ.AutoSize = true;
            this._labelCoordinateZ.Font = new System.Drawing.Font("Tahoma", 8F);
            this._labelCoordinateZ.Location = new System.Drawing.Point(3, 58);
            this._labelCoordinateZ.Name = "_labelCoordinateZ";
            this._labelCoordinateZ.Size = new System.Drawing.Size(17, 13);
            this._labelCoordinateZ.TabIndex = 6;
            this._labelCoordinateZ.Text = "Z:";
            // 
            // frmChoseAssemblyAndCoordinates
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(510, 233);
            this.Controls.Add(this._tableLayoutPanelPrimary);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "frmChoseAssemblyAndCoordinates";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wybierz złożenie i punkt do wstawienia części";
            this._tableLayoutPanelPrimary.ResumeLayout(false);
            this._tableLayoutPanelPrimary.PerformLayout();
            this._tableLayoutPanelButtons.ResumeLayout(false);
            this._tableLayoutPanelButtons.PerformLayout();
            this._tableLayoutPanelCoordinates.ResumeLayout(false);
            this._tableLayoutPanelCoordinates.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }

}
