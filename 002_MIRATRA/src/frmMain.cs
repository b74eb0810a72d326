/*
 * Main window of a parts-catalogue program: it hosts docked category, tree, grid, search, helper
 * and picture-tab panels, and it tracks the selected category and part. Startup runs in two
 * stages. The constructor reads user settings from the CurrentUser registry and localizes the
 * menus. The Load handler then checks registration, builds the categories from the XML
 * configuration, builds the menus, and restores or recreates the dock layout. Selecting a part
 * goes through SetGrid, which stores CurrentPart, fills the grid and pictures and enables the
 * insert commands; InsertPart then hands the grid's current row to that part. On closing, the
 * layout is written to XML and the settings go back to the registry, where the next start reads
 * them.
 */
using System;
using System.IO;
using System.Xml;
using System.Data;
using System.Drawing;
using System.Xml.XPath;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using System.Configuration;
using System.Collections.Specialized;
using System.Globalization;

using Microsoft.Win32;
using WeifenLuo.WinFormsUI;

using Bralerio.TalmeRia.CryptionClient;

using Bralerio.TalmeRia.App.Properties;
using Bralerio.TalmeRia.App.Interfaces;
using Bralerio.TalmeRia.App.Commons;
using Bralerio.TalmeRia.App.frmMainComponents;
using Bralerio.TalmeRia.App.Forms.frmMainComponents;
using Bralerio.TalmeRia.App.LinkedStandards;
using System.Collections;

namespace Bralerio.TalmeRia.App
{
    public class frmMain : Form, IMain
    {
        #region Variables

        /// <summary>
        /// Created on the first Update menu click and reused for later clicks.
        /// </summary>
        Update update = null;

        /// <summary>
        /// Callback passed to the dock panel's LoadFromXml; it maps each saved persist string back
        /// to a panel form.
        /// </summary>
        DeserializeDockContent deserializeDockContent;

        public LinkedStandards.LinkedStandards LinkedStandards
        {
            get { return fieldLinkedStandards; }
        }

        /// <summary>
        /// fieldCulture begins as en-US and may be replaced by the registry value in the
        /// constructor or by a language menu click; it is written back to the registry on close.
        /// </summary>
        string fieldCurrentPartId = "", fieldCurrentStandardsCategoryId = "", fieldCulture = "en-US";
        /// <summary>
        /// Parts table of the restored category, assigned in GetRegSection from the matching
        /// category's Parts.
        /// </summary>
        DataTable fieldCurrentStandardsSubCategoryParts;

        /// <summary>
        /// Demo part identifiers; InsertPart splits each one on '_' and compares the fourth segment
        /// with the selected row's Id, so "a_b_c_42" allows the row whose Id is "42".
        /// </summary>
        public IList<string> fieldDemoIds = new List<string>();
        public List<string> fieldStandardsNames = new List<string>();

        public string CurrentPartId
        {
            get { return fieldCurrentPartId; }
            set { fieldCurrentPartId = value; }
        }
        public string CurrentStandardsCategoryId
        {
            get { return fieldCurrentStandardsCategoryId; }
            set
            {
                fieldCurrentStandardsCategoryId = value;
            }
        }
        public string Culture
        {
            get { return fieldCulture; }
        }

        public DataTable CurrentStandardsSubCategoryParts
        {
            get { return fieldCurrentStandardsSubCategoryParts; }
            set { fieldCurrentStandardsSubCategoryParts = value; }
        }

        public IList<string> DemoPartIds
        {
            get { return fieldDemoIds; }
            set { fieldDemoIds = value; }
        }

        public List<string> StandardsNames
        {
            get { return fieldStandardsNames; }
            set { fieldStandardsNames = value; }
        }

        /// <summary>
        /// The getter returns the status-label text. A null or empty value clears the label and its
        /// icon. Any other value is shown with the orange tag icon and prefixed by the current
        /// category name; if no category matches, GetStandardsCategoryName returns null and the
        /// text becomes " " plus the value.
        /// </summary>
        public String SelectedPartName
        {
            get { return tsslCurentName.Text; }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    tsslCurentName.Image = null;
                    tsslCurentName.Text = string.Empty;
                }
                else
                {
                    tsslCurentName.Image = Resources.tag_orange;
                    tsslCurentName.Text = GetStandardsCategoryName(CurrentStandardsCategoryId) + " " + value;
                }
            }
        }

        /// <summary>
        /// Set only by FillTree when it is given a non-empty name.
        /// </summary>
        string fieldCurrentStandardsCategoryName;
        public string CurrentStandardsCategoryName
        {
            get { return fieldCurrentStandardsCategoryName; }
        }
        /// <summary>
        /// Part whose data the grid shows; SetGrid sets it, or clears it to null when there is no
        /// data, and InsertPart needs it to be non-null.
        /// </summary>
        TPart fieldCurrentPart;
        public TPart CurrentPart
        {
            get { return fieldCurrentPart; }
            set { fieldCurrentPart = value; }
        }

        /// <summary>
        /// Whether the help window is offered again; saved to the registry on close and reloaded in
        /// CheckRegistration and GetRegSection.
        /// </summary>
        bool fieldIsHelpForThreadsVisible;
        public bool HelpForThreadsVisible
        {
            get { return fieldIsHelpForThreadsVisible; }
            set { fieldIsHelpForThreadsVisible = value; }
        }

        bool fieldDisplaySplash;
        public bool DisplaySplash
        {
            get { return fieldDisplaySplash; }
            set { fieldDisplaySplash = value; }
        }

        /// <summary>
        /// Changed only by the start-window menu item, the start window itself, or the
        /// constructor's registry read.
        /// </summary>
        bool fieldDisplayStartWindow;
        public bool DisplayStartWindow
        {
            get { return fieldDisplayStartWindow; }
        }

        /// <summary>
        /// Filled by CreateCategories from the XML configuration; stays null until the Load handler
        /// runs.
        /// </summary>
        IList<frmMainCategory> fieldCategoryForms;
        public IList<frmMainCategory> CategoryForms
        {
            get { return fieldCategoryForms; }
        }

        /// <summary>
        /// Formularze zakładek
        /// </summary>
        IList<frmMainTab> tabForms;

        /// <summary>
        /// Formularz wyszukiwania
        /// </summary>
        frmMainSearch searchForm;

        /// <summary>
        /// Formularz drzewa
        /// </summary>
        frmMainTree treeForm;

        /// <summary>
        /// Formularz tabeli komórkowej
        /// </summary>
        frmMainGrid gridForm;

        /// <summary>
        /// Formularz pomocników (wały)
        /// </summary>
        frmMainHelpers helpersForm;

        /// <summary>
        /// Holds the most recently constructed main window, assigned at the start of the
        /// constructor.
        /// </summary>
        public static frmMain me;

        /// <summary>
        /// Tick count of the last clean close, read from the registry; it stays 0 when the key is
        /// missing, so the clock check in CheckRegistration cannot trigger.
        /// </summary>
        private long lastRun;

        /// <summary>
        /// Set by CreateLinkedStandards from the linked-standards XML reader.
        /// </summary>
        LinkedStandards.LinkedStandards fieldLinkedStandards;
        #endregion

        #region Constructor
        /// <summary>
        /// Reads only CurrentUser settings and applies the culture before Localize runs, so the
        /// menus are translated before the Load handler builds the panels.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();

            try
            {
                me = this;
                // Must exist before the Load handler calls LoadFromXml, which resolves each saved
                // panel through this delegate.
                deserializeDockContent = new DeserializeDockContent(GetContentFromPersistString);

                // The key may be missing on a first run; OpenSubKey then returns null and the else
                // branch supplies defaults.
                RegistryKey regKey = Registry.CurrentUser;
                regKey = regKey.OpenSubKey(Globals.REG_KEY, RegistryKeyPermissionCheck.ReadSubTree);

                // Applies the default culture first, so resource lookups work even when no
                // registry key exists.
                ResourcesManager.CultureInfo = CultureInfo.GetCultureInfo(fieldCulture);

                if (regKey != null)
                {
                    // Registry booleans are stored as their strings "True"/"False" by SetValue on
                    // close, and Convert.ToBoolean parses them back.
                    DisplaySplash = Convert.ToBoolean(
                        regKey.GetValue(Globals.REG_DISPLAY_SPLASH, true));
                    fieldDisplayStartWindow = Convert.ToBoolean(regKey.GetValue(Globals.REG_DISPLAY_START_WINDOW, false));
                    fieldCulture = regKey.GetValue(Globals.REG_LANG, "en-US") as string;

                    ResourcesManager.CultureInfo = CultureInfo.GetCultureInfo(fieldCulture);

                    // The closing handler writes a long through SetValue, which stores it as a
                    // string, so the value is cast to string and parsed. When the value is absent,
                    // the default is the current tick count.
                    lastRun = long.Parse((string)(regKey.GetValue(Globals.REG_LAST_RUN, DateTime.Now.Ticks.ToString())));
                }
                else
                {
                    // On a first run with no settings key, both the splash and the start window
                    // are shown.
                    DisplaySplash = true;
                    fieldDisplayStartWindow = true;
                }

                Cursor = Cursors.WaitCursor;

                Localize();

                Cursor = Cursors.Default;
            }
            catch (ApplicationException e)
            {
                // Only ApplicationException is caught here; other exceptions leave the
                // constructor.
                MessagesManager.Error("errLoadMain", e.ToString(), e.Message);
            }
        }
        #endregion

        #region Events

        #region Main menu
        private void OnMenuCloseClick(object sender, EventArgs e)
        {
            Close();
        }

        private void OnMenuAboutClick(object sender, EventArgs e)
        {
            // Builds the list on the first open only. For each category and each row with a
            // non-empty Norm it adds "CategoryName: Norm", skipping duplicates; CreateCategories
            // clears the list when categories are rebuilt.
            if (StandardsNames.Count == 0)
            {
                string stdName;
                foreach (frmMainCategory x in CategoryForms)
                {
                    for (int i = 0; i < x.Parts.Rows.Count; i++)
                    {
                        if (x.Parts.Rows[i]["Norm"].ToString() != "")
                        {
                            stdName = x.CategoryName + ": " + x.Parts.Rows[i]["Norm"].ToString();
                            if (!StandardsNames.Contains(stdName)) StandardsNames.Add(stdName);
                        }
                    }
                }
            }

            StandardsNames.Sort();
            frmAbout about = new frmAbout(StandardsNames);
            about.ShowDialog();
            about.Dispose(); // Mono: niezwolnione okno z oknami komunikatów psuje finalizator przy zamknięciu

            // Re-checks registration after the dialog closes; if IS_REGISTERED is now set, the
            // demo menu is hidden and updating is enabled.
            if (Globals.IS_REGISTERED)
            {
                tsmiDemo.Visible = false;
                tsmiUpdate.Enabled = true;
            }
        }

        private void OnMenuUpdateClick(object sender, EventArgs e)
        {
            if (update == null)
                update = new Update();

            update.Run();

            // The update object can ask the program to quit, in which case the main window closes
            // right away.
            if (update.ShouldApplicationExit == true)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Re-runs CreatePanels with layout suspended, docking every panel back to its default
        /// position.
        /// </summary>
        private void OnMenuLoadDefaultPanelsClick(object sender, EventArgs e)
        {
            this.SuspendLayout();
            dockPanel.SuspendLayout(true);

            CreatePanels();

            dockPanel.ResumeLayout(true, true);
            this.ResumeLayout(true);
        }

        private void OnMenuDisplayStartWindowClick(object sender, EventArgs e)
        {
            tsmiDisplayStartWindow.Checked = !tsmiDisplayStartWindow.Checked;
            fieldDisplayStartWindow = tsmiDisplayStartWindow.Checked;
        }

        /// <summary>
        /// Only the in-memory folder changes here; OnMainFormClosing saves it to the registry.
        /// </summary>
        private void OnMenuChangePartsDirClick(object sender, EventArgs e)
        {
            fbdChangePartsDir.Description = ResourcesManager.GetString(Globals.LOCALS_PROPERTIES, "lblCurrentPartsFolder", "Obecny folder to : ") + Globals.DIR_PARTS_SAVE_IN_USER;
            fbdChangePartsDir.SelectedPath = Globals.DIR_PARTS_SAVE_IN_USER;

            if (fbdChangePartsDir.ShowDialog() == DialogResult.OK)
            {
                Globals.DIR_PARTS_SAVE_IN_USER = fbdChangePartsDir.SelectedPath;
            }
        }

        private void OnMenuDisplayStartLogoClick(object sender, EventArgs e)
        {
            tsmiDisplayStartLogo.Checked = !tsmiDisplayStartLogo.Checked;
            DisplaySplash = tsmiDisplayStartLogo.Checked;
        }

        /// <summary>
        /// Maps the sender's name to a help page number: 0 for threads, 1 for what's new and 2 for
        /// requirements. An unknown name falls back to 0.
        /// </summary>
        private void OnMenuHelpClick(object sender, EventArgs e)
        {
            int type = 0;
            string name = ((ToolStripMenuItem)sender).Name;

            switch (name)
            {
                case "tsmiHelpGwinty":
                    type = 0;
                    break;
                case "tsmiHelpWhatsNew":
                    type = 1;
                    break;
                case "tsmiHelpRequirements":
                    type = 2;
                    break;
            }

            DisplayHelpWindow(type);
        }

        private void OnMenuLangClick(object sender, EventArgs e)
        {
            // Item names are built by CreateLangMenu as tsmiLang_xx_YY, so "tsmiLang_pl_PL" splits
            // into three parts and gives "pl-PL".
            string[] ss = ((ToolStripMenuItem)sender).Name.Split('_');
            string culture = ss[1] + "-" + ss[2];

            // Only the stored culture changes; Localize is not called, so the new language is
            // saved on close and applied by the constructor at the next start.
            if (fieldCulture != culture)
            {
                fieldCulture = culture;
                MessagesManager.Information("msgLangChanged");
            }
        }
        #endregion

        #region Tool strip menu

        private void OnInsertPartClick(object sender, EventArgs e)
        {
            InsertPart(false);
        }

        private void OnInsertPartIntoAssemblyClick(object sender, EventArgs e)
        {
            InsertPart(true);
        }
        #endregion

        /// <summary>
        /// The order of calls matters. Registration must be known before InitializeMenu hides or
        /// fills the demo menu. Categories and tabs must exist before the layout is loaded, because
        /// GetContentFromPersistString looks them up. The tree form must exist before GetRegSection
        /// fills it.
        /// </summary>
        private void OnMainFormLoad(object sender, EventArgs e)
        {
            //// Display splash
            frmSplash splash = null;
            if (DisplaySplash)
            {
                splash = new frmSplash();
                splash.Show();
                // Pumps pending messages so the splash is painted before the slow initialization
                // below.
                Application.DoEvents();
            }

            //// Iinitilize containers.
            tabForms = new List<frmMainTab>(2);

            fieldCategoryForms = new List<frmMainCategory>();

            dockPanel.BringToFront();

            CheckRenvonixVersion();
            CheckRegistration();

            // Materials are loaded only in Sld_Part mode.
            if (Globals.APPLICATION_MODE == PROG_TYPE.Sld_Part)
                Materials.Initialize(Globals.MATERIALS_FILE);

            //// Initialize components.
            InitializeStandards();
            InitializeCenter();
            InitializeMenu();

            if (DisplayStartWindow)
            {
                // Closes the splash before the modal start window so the splash does not stay over
                // it.
                if (DisplaySplash && splash != null) splash.Close();
                frmStartWindow startWindow = new frmStartWindow(this);
                startWindow.ShowDialog();
                fieldDisplayStartWindow = startWindow.DisplayStartWindow;
                tsmiDisplayStartWindow.Checked = DisplayStartWindow;
            }

            if (DisplaySplash && splash != null) splash.Close();
            // Closes every docked form so the layout is loaded into an empty dock panel.
            while (dockPanel.Contents.Count > 0)
                ((Form)dockPanel.Contents[0]).Close();

            // A saved layout from the last close is restored when it exists; otherwise the default
            // arrangement from CreatePanels is used.
            if (File.Exists(Globals.CONFIGURATION_PANELS_USER))
                dockPanel.LoadFromXml(Globals.CONFIGURATION_PANELS_USER, deserializeDockContent);
            else
            {
                CreatePanels();
            }

            // Runs after the layout is restored, so categories added since the layout was saved
            // appear in the same dock state as the visible ones.
            CheckCategoriesVisibility();

            GetRegSection();
        }

        /// <summary>
        /// Layout and settings are saved only when panels are docked. The empty-file step creates
        /// the user directory and file so SaveAsXml has a path to write to.
        /// </summary>
        private void OnMainFormClosing(object sender, FormClosingEventArgs e)
        {
            if (dockPanel.Contents.Count > 0)
            {
                if (!File.Exists(Globals.CONFIGURATION_PANELS_USER))
                {
                    Directory.CreateDirectory(Globals.DIR_USER);

                    using (File.Create(Globals.CONFIGURATION_PANELS_USER)) { }
                }
                dockPanel.SaveAsXml(Globals.CONFIGURATION_PANELS_USER);

                // Closes the panels after saving, so their closing does not affect the stored
                // layout.
                while (dockPanel.Contents.Count > 0)
                    ((Form)dockPanel.Contents[0]).Close();

                RegistryKey regKey = Registry.CurrentUser;
                regKey = regKey.CreateSubKey(Globals.REG_KEY);
                // Each value is written in its own try block, so one failed write does not stop
                // the remaining values from being saved.
                try
                {
                    regKey.SetValue(Globals.REG_LAST_CATEGORY, CurrentStandardsCategoryId);
                }
                catch (Exception) { }
                try
                {
                    regKey.SetValue(Globals.REG_LAST_NODE, CurrentPartId);
                }
                catch (Exception) { }
                try
                {
                    regKey.SetValue(Globals.REG_DIR_PARTS, Globals.DIR_PARTS_SAVE_IN_USER);
                }
                catch (Exception) { }
                try
                {
                    regKey.SetValue(Globals.REG_SHOW_THREAD_HELP, HelpForThreadsVisible);
                }
                catch (Exception) { }
                try
                {
                    regKey.SetValue(Globals.REG_DISPLAY_SPLASH, DisplaySplash);
                }
                catch (Exception) { }
                try
                {
                    regKey.SetValue(Globals.REG_DISPLAY_START_WINDOW, DisplayStartWindow);
                }
                catch (Exception) { }
                try
                {
                    regKey.SetValue(Globals.REG_LANG, fieldCulture);
                }
                catch (Exception) { }
                try
                {
                    regKey.SetValue(Globals.REG_LAST_RUN, DateTime.Now.Ticks);
                }
                catch (Exception) { }
                regKey.Close();
            }

            // When the close did not come from Application.Exit, the program is exited here so
            // that other open forms do not keep it running. When it did come from
            // Application.Exit, skipping the call avoids a second exit.
            if (e.CloseReason != CloseReason.ApplicationExitCall)
                Application.Exit();
        }

        /// <summary>
        /// Works only when a tree node is selected; without one it does nothing. The tree node's
        /// row is used only for the demo check. The part itself is built from the grid's current
        /// row, taken from BindingContext over CurrentPart's data and table name. The cursor is
        /// reset in finally even if the insert throws.
        /// </summary>
        public void InsertPart(Boolean intoAssembly)
        {
            this.Cursor = Cursors.WaitCursor;

            Boolean isSelectedItem = true;
            TreeNode treeNode;
            DataRow dataRow;

            try
            {
                treeNode = treeForm.SelectedNode;
                if (treeNode != null)
                {
                    dataRow = (DataRow)treeNode.Tag;

                    // When unregistered, the flag ends true only if some demo id's fourth segment
                    // equals the row Id. An empty DemoPartIds list leaves it at its initial true.
                    if (!Globals.IS_REGISTERED)
                    {
                        // Demo
                        char[] pS = new char[] { '_' };
                        string[] splited;
                        foreach (string id in DemoPartIds)
                        {
                            splited = id.Split(pS);
                            if (dataRow["Id"].ToString() == splited[3])
                            {
                                isSelectedItem = true;
                                break;
                            }
                            else
                            {
                                isSelectedItem = false;
                            }
                        }
                    }

                    if (isSelectedItem && CurrentPart != null)
                    {
                        CurrentPart.InsertPart(((DataRowView)BindingContext[CurrentPart.SubCategoryData, CurrentPart.XmlTableName].Current).Row, intoAssembly);
                    }
                    else MessagesManager.Warning("wrnDemoDraw");
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        #endregion

        /// <summary>
        /// Expects tabForms to hold the 3D tab at index 0 and the 2D tab at index 1, as set up by
        /// InitializeCenter. Both tabs are reset first so a part without pictures shows none. Any
        /// exception is reported as a grid error instead of being thrown.
        /// </summary>
        public void SetGrid(TPart part)
        {
            try
            {
                tabForms[0].Reset();
                tabForms[1].Reset();

                if (part != null && part.SubCategoryData != null)
                {
                    CurrentPart = part;
                    gridForm.SetData();
                    gridForm.SetGridColumnStyle();
                    gridForm.ShowCombos();

                    string handleDir2D = Globals.DIR_PICTURES_2D + part.Picture2D;
                    string handleDir3D = Globals.DIR_PICTURES_3D + part.Picture3D;

                    // The bitmap is copied so the file stream and the first bitmap can be disposed
                    // while the tab keeps an independent image.
                    if (File.Exists(handleDir2D))
                        using (Stream picture = File.OpenRead(handleDir2D))
                        using (Bitmap read = new Bitmap(picture))
                            tabForms[1].SetImage(new Bitmap(read));
                    if (File.Exists(handleDir3D))
                        using (Stream picture = File.OpenRead(handleDir3D))
                        using (Bitmap read = new Bitmap(picture))
                            tabForms[0].SetImage(new Bitmap(read));

                    SelectedPartName = part.CaptionName;
                    AllowInsertingPart(true);
                }
                else
                {
                    // With no part or no data, the grid is emptied, the status label is cleared
                    // and the insert commands are disabled.
                    CurrentPart = null;
                    gridForm.SetData();
                    SelectedPartName = "";
                    AllowInsertingPart(false);
                }
            }
            catch (Exception e)
            {
                MessagesManager.Error("errGridGeneral", e.ToString(), e.Message);
            }
        }

        /// <summary>
        /// With an empty name only the tree is refilled and the stored category name is kept.
        /// Exceptions from filling are swallowed.
        /// </summary>
        public void FillTree(string id, string name)
        {
            try
            {
                if (string.IsNullOrEmpty(name))
                    treeForm.Fill(id);
                else
                {
                    treeForm.Fill(id, name);
                    fieldCurrentStandardsCategoryName = name;
                }
            }
            catch (Exception) { }
        }

        public void SelectNodeIdInCurrentTree(string nodeId)
        {
            treeForm.SelectTreeNodeId(nodeId);
        }

        /// <summary>
        /// Returns null for any mode other than the two handled below.
        /// </summary>
        public TPart CreatePart(DataRow row)
        {
            if (Globals.APPLICATION_MODE == PROG_TYPE.Renvonix_Part)
                return new TRenvonixPart(row, false);

            if (Globals.APPLICATION_MODE == PROG_TYPE.Sld_Part)
            {
                TSolideEdgePart part = new TSolideEdgePart(row);
                // In this mode CurrentStandardsCategoryId must hold an unsigned number, or
                // Convert.ToUInt32 throws.
                part.CategoryId = Convert.ToUInt32(CurrentStandardsCategoryId);
                return part;
            }

            return null;
        }

        public void HideSearch()
        {
            searchForm.HideForm();
        }

        /// <summary>
        /// Wyswietlanie okna pomocy
        /// </summary>
        public void DisplayHelpWindow(int type)
        {
            // The help window returns whether it should show next time, and that result is kept
            // for saving on close.
            frmHelp f = new frmHelp(HelpForThreadsVisible, type, Culture);
            f.ShowDialog();
            HelpForThreadsVisible = f.ShowNextTime;
        }

        /// <summary>
        /// Linear search over CategoryForms; returns null when no category has the id.
        /// </summary>
        public string GetStandardsCategoryName(string id)
        {
            string r = null;
            foreach (frmMainCategory value in CategoryForms)
            {
                if (value.Id == id)
                {
                    r = value.Name;
                    break;
                }
            }
            return r;
        }

        void InitializeStandards()
        {
            CreateCategories();
            CreateLinkedStandards();
        }

        /// <summary>
        /// Rebuilds CategoryForms from the XML configuration, clearing old categories and the
        /// cached standards names first. Only the Name element whose lang attribute equals the
        /// current culture is used, so a category with no such element gets an empty name. Icon and
        /// logo paths are prefixed with the icons directory. Parse and file errors are reported
        /// through MessagesManager.
        /// </summary>
        void CreateCategories()
        {
            // Categories
            if (CategoryForms.Count > 0)
            {
                CategoryForms.Clear();

                if (StandardsNames.Count > 0)
                    StandardsNames.Clear();
            }

            using (XmlTextReader xmlTextReader = new XmlTextReader(Globals.XML_CONFIGURATION))
            {
                XmlDocument xmlDocument = new XmlDocument();
                try
                {
                    xmlDocument.Load(xmlTextReader);

                    string handleName, handleXml, handleIcon, handleLogo;
                    frmMainCategory category;
                    foreach (XmlNode node in xmlDocument.SelectNodes("/Configuration/Categories/Category"))
                    {
                        if (node.HasChildNodes)
                        {
                            handleName = handleXml = handleIcon = handleLogo = "";
                            foreach (XmlNode childNode in node.ChildNodes)
                            {
                                switch (childNode.Name)
                                {
                                    case "Name":
                                        if (childNode.Attributes["lang"].Value == fieldCulture)
                                            handleName = childNode.InnerText;
                                        break;
                                    case "Xml":
                                        handleXml = childNode.InnerText;
                                        break;
                                    case "Icon":
                                        handleIcon = Globals.DIR_ICONS + childNode.InnerText;
                                        break;
                                    case "Logo":
                                        handleLogo = Globals.DIR_ICONS + childNode.InnerText;
                                        break;
                                }
                            }
                            category = new frmMainCategory(handleName, handleXml, handleIcon, handleLogo, this);
                            // A category form that disposed itself during construction is left
                            // out.
                            if (!category.IsDisposed) CategoryForms.Add(category);
                        }
                    }
                }
                catch (XPathException e)
                {
                    MessagesManager.Error("errConfigFileXmlSection", e.ToString(), e.Message);
                }
                catch (XmlException e)
                {
                    MessagesManager.Error("errConfigFileXml", e.ToString(), e.Message);
                }
                catch (FileNotFoundException e)
                {
                    MessagesManager.Error("errConfigFileNotFound", e.ToString(), e.Message);
                }
                catch (ApplicationException e)
                {
                    MessagesManager.Error("errConfigFileGeneral", e.ToString(), e.Message);
                }
            }
        }

        void CreateLinkedStandards()
        {
            Reader reader = new Reader(Globals.XML_LINKED_STANDARDS);
            fieldLinkedStandards = reader.Read();
        }

        /// <summary>
        /// Takes the dock state of the first visible category and shows every hidden category in
        /// that state. If no category is visible, nothing changes.
        /// </summary>
        void CheckCategoriesVisibility()
        {
            if (CategoryForms == null) return;

            DockState state = DockState.Unknown;
            foreach (frmMainCategory category in CategoryForms)
            {
                if (category.Visible)
                {
                    state = category.VisibleState;
                    break;
                }
            }

            foreach (frmMainCategory category in CategoryForms)
            {
                if (!category.Visible && state != DockState.Unknown)
                {
                    category.ShowHint = state;
                    category.Show(dockPanel);
                }
            }
        }

        /// <summary>
        /// Reuses existing search, helper, tree and grid forms, creating each only if its field is
        /// null. Categories go to top auto-hide, the tabs become documents, search and helpers go
        /// to right auto-hide, the tree docks left and the grid docks bottom.
        /// </summary>
        void CreatePanels()
        {
            this.SuspendLayout();

            foreach (frmMainCategory categoryForm in CategoryForms)
            {
                categoryForm.ShowHint = DockState.DockTopAutoHide;
                categoryForm.Show(dockPanel);
            }

            foreach (frmMainTab tabForm in tabForms)
            {
                tabForm.ShowHint = DockState.Document;
                tabForm.Show(dockPanel);
            }

            if (searchForm == null)
                searchForm = new frmMainSearch(this);
            searchForm.ShowHint = DockState.DockRightAutoHide;
            searchForm.Show(dockPanel);

            if (helpersForm == null)
                helpersForm = new frmMainHelpers();
            helpersForm.ShowHint = DockState.DockRightAutoHide;
            helpersForm.Show(dockPanel);

            if (treeForm == null)
                treeForm = new frmMainTree(this);
            treeForm.ShowHint = DockState.DockLeft;
            treeForm.Show(dockPanel);

            if (gridForm == null)
                gridForm = new frmMainGrid(this);
            gridForm.ShowHint = DockState.DockBottom;
            gridForm.Show(dockPanel);

            this.ResumeLayout(true);
        }

        /// <summary>
        /// Recursively collects every subdirectory under path, adding each directory after its own
        /// subdirectories; for A containing B containing C it adds A\B\C, then A\B.
        /// </summary>
        void EnumerateDirectories(ArrayList pathes, string path)
        {
            string[] dirContents = Directory.GetDirectories(path);
            foreach (string d in dirContents)
            {
                EnumerateDirectories(pathes, d);
                pathes.Add(d);
            }
        }

        /// <summary>
        /// Index and order matter: the 3D tab is at 0 and the 2D tab at 1, as SetGrid and
        /// GetContentFromPersistString expect.
        /// </summary>
        void InitializeCenter()
        {
            if (tabForms.Count > 0) tabForms.Clear();

            tabForms.Add(new frmMainTab("0", "3D", this));
            tabForms.Add(new frmMainTab("1", "2D", this));
        }

        /// <summary>
        /// Depends on CheckRegistration and CreateCategories having run. Each category gives its
        /// catalogue menu item, and when unregistered also its demo item. When the demo menu is
        /// rebuilt, DemoPartIds is cleared as well.
        /// </summary>
        void InitializeMenu()
        {
            CreateLangMenu();

            if (Globals.APPLICATION_MODE == PROG_TYPE.Renvonix_Part)
                tsmiHelpGwinty.Visible = false;

            if (Globals.IS_REGISTERED)
                tsmiDemo.Visible = false;

            if (Globals.ALLOW_UPDATE) tsmiUpdate.Enabled = true;

            tsmiDisplayStartLogo.Checked = DisplaySplash;
            tsmiDisplayStartWindow.Checked = DisplayStartWindow;

            if (tsmiCatalogue.DropDownItems.Count > 0) tsmiCatalogue.DropDownItems.Clear();

            if (!Globals.IS_REGISTERED && tsmiDemo.DropDownItems.Count > 0)
            {
                tsmiDemo.DropDownItems.Clear();

                if (DemoPartIds.Count > 0) DemoPartIds.Clear();
            }

            foreach (frmMainCategory cat in CategoryForms)
            {
                tsmiCatalogue.DropDownItems.Add(cat.CategoryMenuItem);

                if (!Globals.IS_REGISTERED)
                    tsmiDemo.DropDownItems.Add(cat.DemoMenuItem);
            }
        }

        /// <summary>
        /// Each appSettings key such as "de-DE" becomes an item named tsmiLang_de_DE, whose text is
        /// that setting's value. OnMenuLangClick reverses this name back into a culture. Keys
        /// without a '-' would leave h[1] out of range.
        /// </summary>
        void CreateLangMenu()
        {
            if (tsmiLang.DropDownItems.Count > 0) tsmiLang.DropDownItems.Clear();

            string s = "tsmiLang_";
            char[] pS = new char[] { '-' };
            NameValueCollection settings = ConfigurationManager.AppSettings;
            for (int i = 0; i < settings.Keys.Count; i++)
            {
                string[] h = settings.Keys[i].Split(pS);

                string name = s + h[0] + "_" + h[1];
                tsmiLang.DropDownItems.Add(new ToolStripMenuItem(settings[i], null, OnMenuLangClick, name));
            }
        }

        /// <summary>
        /// Stores the ProductVersion value from a fixed LocalMachine key when that key exists;
        /// otherwise RENVONIX_VERSION is left unchanged.
        /// </summary>
        void CheckRenvonixVersion()
        {
            RegistryKey regKey = Registry.LocalMachine;
            regKey = regKey.OpenSubKey("SOFTWARE\\Renvonix, Inc.\\Renvonix Design", false);
            if (regKey != null)
            {
                Globals.RENVONIX_VERSION = regKey.GetValue("ProductVersion").ToString();
                regKey.Close();
            }
        }

        /// <summary>
        /// Returns an empty string when the key or its HomeDirectory value is missing.
        /// </summary>
        string GetRenvonixHomeDirectory()
        {
            RegistryKey regKey = Registry.LocalMachine;
            regKey = regKey.OpenSubKey("SOFTWARE\\Renvonix, Inc.\\Renvonix Design", RegistryKeyPermissionCheck.ReadSubTree);
            if (regKey == null)
                return string.Empty;

            object values = regKey.GetValue("HomeDirectory");
            if (values == null)
                return string.Empty;

            return values.ToString();
        }

        /// <summary>
        /// Reads the registration code from LocalMachine, defaulting to empty, and validates it
        /// against the current ticks and the application date. Each validation exception becomes a
        /// warning and leaves the program unregistered.
        /// </summary>
        void CheckRegistration()
        {
            RegistryKey regKey = Registry.LocalMachine;
            regKey = regKey.OpenSubKey(Globals.REG_KEY, RegistryKeyPermissionCheck.ReadSubTree);

            string code = string.Empty;

            CryptoClient cClient = new CryptoClient(Globals.APPLICATION_MODE);
            try
            {
                if (regKey != null)
                    code = (String)regKey.GetValue(Globals.REG_APP_REGISTRATION_CODE, string.Empty);

                if (cClient.ValidateCode(DateTime.Now.Ticks, code, Globals.DATE_APPLICATION))
                    Globals.IS_REGISTERED = true;
            }
            catch (BczRegCodeNotValidException)
            {
                MessagesManager.Warning("wrnBczRegCodeNotValid");
            }
            catch (BczRegCodeOldDateException)
            {
                MessagesManager.Warning("wrnBczRegCodeOldDate");
            }
            catch (Exception)
            {
                MessagesManager.Warning("wrnBczRegGeneral");
            }

            // A saved last-close time later than now triggers a warning and cancels registration.
            if ((lastRun - DateTime.Now.Ticks) > 0)
            {
                MessagesManager.Warning("wrnClockManipulation");
                Globals.IS_REGISTERED = false;
            }

            if (Globals.IS_REGISTERED)
            {
                // When registered, the code also supplies the expiration date and the list of
                // allowed part types. Updates are allowed only until that expiration date.
                Globals.DATE_EXPIRATION = cClient.GetExpirationDateFromCode(code);
                Globals.PARTS_PERMISSIONS_LIST = cClient.GetAllowedTypesFromCode(code);
                Globals.ALLOW_UPDATE = cClient.GetExpirationDateFromCode(code) < DateTime.Now ? false : true;
            }
            else
            {
                // When unregistered, every part type is allowed in the list; InsertPart limits
                // demo use through DemoPartIds instead.
                for (int x = 0; x < Globals.PARTS_PERMISSIONS_LIST.Length; x++)
                    Globals.PARTS_PERMISSIONS_LIST[x] = true;
            }

            // The thread-help flag is read here only in Sld_Part mode with the key present. Every
            // other case, including Sld_Part without the key, takes the else branch. GetRegSection
            // later overwrites the flag from the CurrentUser key.
            if (Globals.APPLICATION_MODE == PROG_TYPE.Sld_Part && regKey != null)
                HelpForThreadsVisible = Convert.ToBoolean(regKey.GetValue(Globals.REG_SHOW_THREAD_HELP, true));
            else
            {
                Globals.RENVONIX_HOME_DIRECTORY =  GetRenvonixHomeDirectory();
                HelpForThreadsVisible = false;
            }
        }

        void AllowInsertingPart(bool active)
        {
            tssbInsertPart.Enabled = active;
            tsmiInsertPart.Enabled = active;
        }

        /// <summary>
        /// Persist strings of the form type_id resolve to existing objects. "frmMainTab_1" returns
        /// tabForms[1], the 2D tab, and "frmMainCategory_x" returns the category with Id x, or
        /// null. Single-word strings create a new grid, search, tree or helpers form and store it
        /// in its field. Any other string returns null, so that panel is not restored.
        /// </summary>
        private IDockContent GetContentFromPersistString(string persistString)
        {
            char[] pS = new char[] { '_' };
            string[] splited = persistString.Split(pS);

            if (splited.Length > 1)
            {
                if (splited[0] == "frmMainTab")
                    return tabForms[Convert.ToInt16(splited[1])];
                else if (splited[0] == "frmMainCategory")
                {
                    frmMainCategory cat = null;

                    foreach (frmMainCategory cc in CategoryForms)
                    {
                        if (cc.Id == splited[1])
                        {
                            cat = cc;
                            break;
                        }
                    }
                    return cat;
                }
                else return null;
            }
            else
            {
                if (persistString == "frmMainGrid")
                    return gridForm = new frmMainGrid(this);
                else if (persistString == "frmMainSearch")
                    return searchForm = new frmMainSearch(this);
                else if (persistString == "frmMainTree")
                    return treeForm = new frmMainTree(this);
                else if (persistString == frmMainHelpers.PERSIST_STRING)
                    return helpersForm = new frmMainHelpers();

                else return null;
            }
        }

        /// <summary>
        /// Restores the parts folder, defaulting to DIR_PARTS_SAVE_IN_DEFAULT, and the thread-help
        /// flag. The last category and part are taken only if they are still empty. When both are
        /// known, the matching category's parts and name are applied to the tree, which is filled
        /// to that part. Errors are reported instead of thrown.
        /// </summary>
        void GetRegSection()
        {
            RegistryKey regKey = Registry.CurrentUser;
            regKey = regKey.OpenSubKey(Globals.REG_KEY);
            try
            {
                if (regKey != null)
                {
                    Globals.DIR_PARTS_SAVE_IN_USER = regKey.GetValue(Globals.REG_DIR_PARTS, Globals.DIR_PARTS_SAVE_IN_DEFAULT).ToString();
                    HelpForThreadsVisible = Convert.ToBoolean(regKey.GetValue(Globals.REG_SHOW_THREAD_HELP, true));

                    if (CurrentStandardsCategoryId == "")
                        CurrentStandardsCategoryId = regKey.GetValue(Globals.REG_LAST_CATEGORY, "").ToString();

                    if (CurrentPartId == "")
                        CurrentPartId = regKey.GetValue(Globals.REG_LAST_NODE, "").ToString();

                    if (CurrentPartId != "" && CurrentStandardsCategoryId != "")
                    {
                        foreach (frmMainCategory cat in CategoryForms)
                        {
                            if (cat.Id == CurrentStandardsCategoryId)
                            {
                                CurrentStandardsSubCategoryParts = cat.Parts;
                                treeForm.TabText = cat.Name;
                                treeForm.ToolTipText = cat.Name;
                                treeForm.Fill(CurrentPartId);
                            }
                        }
                    }
                    regKey.Close();
                }
            }
            catch (Exception e)
            {
                MessagesManager.Error("errRegRead", e.ToString(), e.Message);
            }
        }

        /// <summary>
        /// Sets the resources file and culture before any lookup. Each text falls back to the
        /// control's current text when no translation exists, and the About item has the
        /// application name appended.
        /// </summary>
        public void Localize()
        {
            SuspendLayout();
            Cursor = Cursors.WaitCursor;

            ResourcesManager.File = Globals.LOCALS_PROPERTIES;
            ResourcesManager.CultureInfo = CultureInfo.GetCultureInfo(fieldCulture);

            Text = Globals.APPLICATION_NAME;

            tsmiProgram.Text = ResourcesManager.GetString("frmMain.menuProgram", tsmiProgram.Text);
            tsmiInsertPart.Text = ResourcesManager.GetString("frmMain.menuProgramDraw", tsmiInsertPart.Text);
            tsmiClose.Text = ResourcesManager.GetString("frmMain.menuProgramClose", tsmiClose.Text);
            tsmiCatalogue.Text = ResourcesManager.GetString("frmMain.menuCatalogue", tsmiCatalogue.Text);
            tsmiSettings.Text = ResourcesManager.GetString("frmMain.menuSettings", tsmiSettings.Text);
            tsmiDisplayStartLogo.Text = ResourcesManager.GetString("frmMain.menuSettingsDisplayStartLogo", tsmiDisplayStartLogo.Text);
            tsmiDisplayStartWindow.Text = ResourcesManager.GetString("frmMain.menuSettingsDisplayStartWindow", tsmiDisplayStartWindow.Text);
            tsmiLang.Text = ResourcesManager.GetString("frmMain.menuSettingsLang", tsmiLang.Text);
            tsmiLoadDefaultPanels.Text = ResourcesManager.GetString("frmMain.menuSettingsLoadDefaultPanels", tsmiLoadDefaultPanels.Text);
            tsmiChangePartsDir.Text = ResourcesManager.GetString("frmMain.menuSettingsChangePartsDir", tsmiChangePartsDir.Text);
            tsmiUpdate.Text = ResourcesManager.GetString("frmMain.menuUpdate", tsmiUpdate.Text);
            tsmiDemo.Text = ResourcesManager.GetString("frmMain.menuDemo", tsmiDemo.Text);
            tsmiAbout.Text = ResourcesManager.GetString("frmMain.menuAbout", tsmiAbout.Text) + " " + Globals.APPLICATION_NAME;
            tsmiHelp.Text = ResourcesManager.GetString("frmMain.menuHelp", tsmiHelp.Text);

            tsmiHelpGwinty.Text = ResourcesManager.GetString("frmMain.menuHelpGwinty", tsmiHelpGwinty.Text);
            tsmiHelpWhatsNew.Text = ResourcesManager.GetString("frmMain.menuHelpWhatsNew", tsmiHelpWhatsNew.Text);
            tsmiHelpRequirements.Text = ResourcesManager.GetString("frmMain.menuHelpRequirements", tsmiHelpRequirements.Text);

            tssbInsertPart.Text = ResourcesManager.GetString("frmMain.btnInsertPart", tssbInsertPart.Text);
            tsmiInsertPartIntoAssembly.Text = ResourcesManager.GetString("frmMain.btnInsertPartIntoAssembly", tsmiInsertPartIntoAssembly.Text);
            tssbInsertPart.ToolTipText = tssbInsertPart.Text;

            tsmiDisplaySaveInfo.Text = ResourcesManager.GetString("$0008", "Okno opcji zapisu");

            Cursor = Cursors.Default;
            ResumeLayout(true);
        }

        /// <summary>
        /// Writes the negated check state as a string and then toggles the check, so the registry
        /// and the menu end up matching. CreateSubKey creates the key if it is missing.
        /// </summary>
        private void tsmiDisplaySaveInfo_Click(object sender, EventArgs e)
        {
            RegistryKey regKey = Registry.CurrentUser;
            regKey = regKey.CreateSubKey(Globals.REG_KEY);
            if (regKey != null)
            {
                regKey.SetValue(Globals.REG_DISPLAY_DLG_SAVE_INFO, (!tsmiDisplaySaveInfo.Checked).ToString());
                tsmiDisplaySaveInfo.Checked = !tsmiDisplaySaveInfo.Checked;
                regKey.Close();
            }
        }

        /// <summary>
        /// Refreshes the save-info check from the registry each time the Settings menu is clicked,
        /// defaulting to true.
        /// </summary>
        private void tsmiSettings_Click(object sender, EventArgs e)
        {
            RegistryKey regKey = Registry.CurrentUser;
            regKey = regKey.CreateSubKey(Globals.REG_KEY);
            if (regKey != null)
            {
                tsmiDisplaySaveInfo.Checked = Convert.ToBoolean(regKey.GetValue(Globals.REG_DISPLAY_DLG_SAVE_INFO, true));
                regKey.Close();
            }
        }

        #region Windows Form Designer generated code

        private IContainer components = null;

        private StatusStrip ssMain;
        private ToolStripMenuItem tsmiProgram;
        private ToolStripMenuItem tsmiCatalogue;
        private ToolStripMenuItem tsmiSettings;
        private ToolStripMenuItem tsmiAbout;
        private ToolStripMenuItem tsmiUpdate;
        private ToolStripMenuItem tsmiHelp;
        private ToolStripMenuItem tsmiInsertPart;
        private ToolStripMenuItem tsmiClose;
        public MenuStrip msMain;
        private ToolStripMenuItem tsmiDisplayStartWindow;
        public ToolStripSplitButton tssbInsertPart;
        private ToolStripStatusLabel tsslCurentName;
        private ToolStripMenuItem tsmiLoadDefaultPanels;
        private ToolStripMenuItem tsmiHelpGwinty;
        private ToolStripMenuItem tsmiDemo;
        private ToolStripMenuItem tsmiChangePartsDir;
        private FolderBrowserDialog fbdChangePartsDir;
        private ToolStripMenuItem tsmiDisplayStartLogo;
        private DockPanel dockPanel;
        private ToolStripMenuItem tsmiHelpWhatsNew;
        private ToolStripMenuItem tsmiHelpRequirements;
        private ToolStripMenuItem tsmiLang;
        private ToolStripMenuItem tsmiInsertPartIntoAssembly;
        private ToolStripMenuItem tsmiDisplaySaveInfo;

        /// <summary>
        /// Disposes the designer container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Both insert commands start disabled until SetGrid enables them, and the
        /// update item starts disabled until registration or ALLOW_UPDATE enables it.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmMain));
            this.ssMain = new StatusStrip();
            this.tsslCurentName = new ToolStripStatusLabel();
            this.tssbInsertPart = new ToolStripSplitButton();
            this.tsmiInsertPartIntoAssembly = new ToolStripMenuItem();
            this.msMain = new MenuStrip();
            this.tsmiProgram = new ToolStripMenuItem();
            this.tsmiInsertPart = new ToolStripMenuItem();
            this.tsmiClose = new ToolStripMenuItem();
            this.tsmiCatalogue = new ToolStripMenuItem();
            this.tsmiSettings = new ToolStripMenuItem();
            this.tsmiDisplayStartLogo = new ToolStripMenuItem();
            this.tsmiDisplayStartWindow = new ToolStripMenuItem();
            this.tsmiDisplaySaveInfo = new ToolStripMenuItem();
            this.tsmiLang = new ToolStripMenuItem();
            this.tsmiLoadDefaultPanels = new ToolStripMenuItem();
            this.tsmiChangePartsDir = new ToolStripMenuItem();
            this.tsmiUpdate = new ToolStripMenuItem();
            this.tsmiDemo = new ToolStripMenuItem();
            this.tsmiAbout = new ToolStripMenuItem();
            this.tsmiHelp = new ToolStripMenuItem();
            this.tsmiHelpGwinty = new ToolStripMenuItem();
            this.tsmiHelpWhatsNew = new ToolStripMenuItem();
            this.tsmiHelpRequirements = new ToolStripMenuItem();
            this.fbdChangePartsDir = new FolderBrowserDialog();
            this.dockPanel = new DockPanel();
            this.ssMain.SuspendLayout();
            this.msMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // ssMain
            // 
            this.ssMain.Items.AddRange(new ToolStripItem[] {
            this.tsslCurentName,
            this.tssbInsertPart});
            this.ssMain.Location = new Point(0, 513);
            this.ssMain.MinimumSize = new Size(0, 30);
            this.ssMain.Name = "ssMain";
            this.ssMain.RightToLeft = RightToLeft.No;
            this.ssMain.ShowItemToolTips = true;
            this.ssMain.Size = new Size(772, 30);
            this.ssMain.TabIndex = 2;
            this.ssMain.Text = "ssMain";
            // 
            // tsslCurentName
            // 
            this.tsslCurentName.AutoToolTip = true;
            this.tsslCurentName.ImageAlign = ContentAlignment.MiddleLeft;
            this.tsslCurentName.Margin = new Padding(2);
            this.tsslCurentName.Name = "tsslCurentName";
            this.tsslCurentName.Size = new Size(640, 26);
            this.tsslCurentName.Spring = true;
            // 
            // tssbInsertPart
            // 
            this.tssbInsertPart.DropDownItems.AddRange(new ToolStripItem[] {
            this.tsmiInsertPartIntoAssembly});
            this.tssbInsertPart.Enabled = false;
            this.tssbInsertPart.Font = new Font("Tahoma", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.tssbInsertPart.Image = Resources.picture_go;
            this.tssbInsertPart.ImageTransparentColor = Color.Magenta;
            this.tssbInsertPart.Name = "tssbInsertPart";
            this.tssbInsertPart.RightToLeft = RightToLeft.No;
            this.tssbInsertPart.Size = new Size(113, 28);
            this.tssbInsertPart.Text = "Utwórz część";
            this.tssbInsertPart.ToolTipText = "Utwórz część";
            this.tssbInsertPart.ButtonClick += new EventHandler(this.OnInsertPartClick);
            // 
            // tsmiInsertPartIntoAssembly
            // 
            this.tsmiInsertPartIntoAssembly.Image = Resources.picture_go;
            this.tsmiInsertPartIntoAssembly.Name = "tsmiInsertPartIntoAssembly";
            this.tsmiInsertPartIntoAssembly.Size = new Size(210, 22);
            this.tsmiInsertPartIntoAssembly.Text = "Utwórz część w złożeniu";
            this.tsmiInsertPartIntoAssembly.Visible = false;
            this.tsmiInsertPartIntoAssembly.Click += new EventHandler(this.OnInsertPartIntoAssemblyClick);
            // 
            // msMain
            // 
            this.msMain.Font = new Font("Tahoma", 8F);
            this.msMain.Items.AddRange(new ToolStripItem[] {
            this.tsmiProgram,
            this.tsmiCatalogue,
            this.tsmiSettings,
            this.tsmiUpdate,
            this.tsmiDemo,
            this.tsmiAbout,
            this.tsmiHelp});
            this.msMain.Location = new Point(0, 0);
            this.msMain.Name = "msMain";
            this.msMain.Size = new Size(772, 24);
            this.msMain.TabIndex = 4;
            this.msMain.Text = "msMain";
            // 
            // tsmiProgram
            // 
            this.tsmiProgram.DropDownItems.AddRange(new ToolStripItem[] {
            this.tsmiInsertPart,
            this.tsmiClose});
            this.tsmiProgram.Image = Resources.disk;
            this.tsmiProgram.Name = "tsmiProgram";
            this.tsmiProgram.Size = new Size(75, 20);
            this.tsmiProgram.Text = "Program";
            // 
            // tsmiInsertPart
            // 
            this.tsmiInsertPart.Enabled = false;
            this.tsmiInsertPart.Image = Resources.picture_go;
            this.tsmiInsertPart.Name = "tsmiInsertPart";
            this.tsmiInsertPart.Size = new Size(110, 22);
            this.tsmiInsertPart.Text = "Utwórz";
            this.tsmiInsertPart.Click += new EventHandler(this.OnInsertPartClick);
            // 
            // tsmiClose
            // 
            this.tsmiClose.Image = Resources.cancel;
            this.tsmiClose.Name = "tsmiClose";
            this.tsmiClose.Size = new Size(110, 22);
            this.tsmiClose.Text = "Zamknij";
            this.tsmiClose.Click += new EventHandler(this.OnMenuCloseClick);
            // 
            // tsmiCatalogue
            // 
            this.tsmiCatalogue.Image = Resources.folder;
            this.tsmiCatalogue.Name = "tsmiCatalogue";
            this.tsmiCatalogue.Size = new Size(71, 20);
            this.tsmiCatalogue.Text = "Katalog";
            // 
            // tsmiSettings
            // 
            this.tsmiSettings.DropDownItems.AddRange(new ToolStripItem[] {
            this.tsmiDisplayStartLogo,
            this.tsmiDisplayStartWindow,
            this.tsmiDisplaySaveInfo,
            this.tsmiLang,
            this.tsmiLoadDefaultPanels,
            this.tsmiChangePartsDir});
            this.tsmiSettings.Image = Resources.wrench;
            this.tsmiSettings.Name = "tsmiSettings";
            this.tsmiSettings.Size = new Size(87, 20);
            this.tsmiSettings.Text = "Ustawienia";
            this.tsmiSettings.Click += new EventHandler(this.tsmiSettings_Click);
            // 
            // tsmiDisplayStartLogo
            // 
            this.tsmiDisplayStartLogo.Name = "tsmiDisplayStartLogo";
            this.tsmiDisplayStartLogo.Size = new Size(270, 22);
            this.tsmiDisplayStartLogo.Text = "Wyświetlaj logo startowe";
            this.tsmiDisplayStartLogo.Click += new EventHandler(this.OnMenuDisplayStartLogoClick);
            // 
            // tsmiDisplayStartWindow
            // 
            this.tsmiDisplayStartWindow.Name = "tsmiDisplayStartWindow";
            this.tsmiDisplayStartWindow.Size = new Size(270, 22);
            this.tsmiDisplayStartWindow.Text = "Wyświetlaj panel startowy";
            this.tsmiDisplayStartWindow.Click += new EventHandler(this.OnMenuDisplayStartWindowClick);
            // 
            // tsmiDisplaySaveInfo
            // 
            this.tsmiDisplaySaveInfo.Name = "tsmiDisplaySaveInfo";
            this.tsmiDisplaySaveInfo.Size = new Size(270, 22);
            this.tsmiDisplaySaveInfo.Text = "Wyświetlaj monit o zapisie";
            this.tsmiDisplaySaveInfo.Click += new EventHandler(this.tsmiDisplaySaveInfo_Click);
            // 
            // tsmiLang
            // 
            this.tsmiLang.Name = "tsmiLang";
            this.tsmiLang.Size = new Size(270, 22);
            this.tsmiLang.Text = "Język programu";
            // 
            // tsmiLoadDefaultPanels
            // 
            this.tsmiLoadDefaultPanels.Image = Resources.layers;
            this.tsmiLoadDefaultPanels.Name = "tsmiLoadDefaultPanels";
            this.tsmiLoadDefaultPanels.Size = new Size(270, 22);
            this.tsmiLoadDefaultPanels.Text = "Przywróć domyślne ustawienia paneli";
            this.tsmiLoadDefaultPanels.Click += new EventHandler(this.OnMenuLoadDefaultPanelsClick);
            // 
            // tsmiChangePartsDir
            // 
            this.tsmiChangePartsDir.Image = Resources.folder_explore;
            this.tsmiChangePartsDir.Name = "tsmiChangePartsDir";
            this.tsmiChangePartsDir.Size = new Size(270, 22);
            this.tsmiChangePartsDir.Text = "Zmień folder generowanych plików części";
            this.tsmiChangePartsDir.Click += new EventHandler(this.OnMenuChangePartsDirClick);
            // 
            // tsmiUpdate
            // 
            this.tsmiUpdate.Enabled = false;
            this.tsmiUpdate.Image = Resources.world_go;
            this.tsmiUpdate.Name = "tsmiUpdate";
            this.tsmiUpdate.Size = new Size(92, 20);
            this.tsmiUpdate.Text = "Aktualizacja";
            this.tsmiUpdate.Click += new EventHandler(this.OnMenuUpdateClick);
            // 
            // tsmiDemo
            // 
            this.tsmiDemo.Image = Resources.folder_bug;
            this.tsmiDemo.Name = "tsmiDemo";
            this.tsmiDemo.Size = new Size(62, 20);
            this.tsmiDemo.Text = "Demo";
            // 
            // tsmiAbout
            // 
            this.tsmiAbout.Image = Resources.information;
            this.tsmiAbout.Name = "tsmiAbout";
            this.tsmiAbout.Size = new Size(94, 20);
            this.tsmiAbout.Text = "O Programie";
            this.tsmiAbout.Click += new EventHandler(this.OnMenuAboutClick);
            // 
            // tsmiHelp
            // 
            this.tsmiHelp.DropDownItems.AddRange(new ToolStripItem[] {
            this.tsmiHelpGwinty,
            this.tsmiHelpWhatsNew,
            this.tsmiHelpRequirements});
            this.tsmiHelp.Font = new Font("Tahoma", 8F);
            this.tsmiHelp.Image = Resources.help;
            this.tsmiHelp.Name = "tsmiHelp";
            this.tsmiHelp.Size = new Size(66, 20);
            this.tsmiHelp.Text = "Pomoc";
            // 
            // tsmiHelpGwinty
            // 
            this.tsmiHelpGwinty.Image = Resources.help;
            this.tsmiHelpGwinty.Name = "tsmiHelpGwinty";
            this.tsmiHelpGwinty.Size = new Size(179, 22);
            this.tsmiHelpGwinty.Text = "Gwinty";
            this.tsmiHelpGwinty.Click += new EventHandler(this.OnMenuHelpClick);
            // 
            // tsmiHelpWhatsNew
            // 
            this.tsmiHelpWhatsNew.Image = ((Image)(resources.GetObject("tsmiHelpWhatsNew.Image")));
            this.tsmiHelpWhatsNew.Name = "tsmiHelpWhatsNew";
            this.tsmiHelpWhatsNew.Size = new Size(179, 22);
            this.tsmiHelpWhatsNew.Text = "Co nowego w wersji?";
            this.tsmiHelpWhatsNew.Click += new EventHandler(this.OnMenuHelpClick);
            // 
            // tsmiHelpRequirements
            // 
            this.tsmiHelpRequirements.Image = ((Image)(resources.GetObject("tsmiHelpRequirements.Image")));
            this.tsmiHelpRequirements.Name = "tsmiHelpRequirements";
            this.tsmiHelpRequirements.Size = new Size(179, 22);
            this.tsmiHelpRequirements.Text = "Wymagania programu";
            this.tsmiHelpRequirements.Click += new EventHandler(this.OnMenuHelpClick);
            // 
            // dockPanel
            // 
            this.dockPanel.ActiveAutoHideContent = null;
            this.dockPanel.Dock = DockStyle.Fill;
            this.dockPanel.Font = new Font("Tahoma", 8F);
            this.dockPanel.Location = new Point(0, 24);
            this.dockPanel.Name = "dockPanel";
            this.dockPanel.ShowDocumentIcon = true;
            this.dockPanel.Size = new Size(772, 519);
            this.dockPanel.TabIndex = 6;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(772, 543);
            this.Controls.Add(this.ssMain);
            this.Controls.Add(this.dockPanel);
            this.Controls.Add(this.msMain);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MinimumSize = new Size(780, 570);
            this.Name = "frmMain";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "DataPart";
            this.Load += new EventHandler(this.OnMainFormLoad);
            this.FormClosing += new FormClosingEventHandler(this.OnMainFormClosing);
            this.ssMain.ResumeLayout(false);
            this.ssMain.PerformLayout();
            this.msMain.ResumeLayout(false);
            this.msMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
