/*
 * A dockable panel holding a tab control whose one designed tab shows a shafts view driven by a
 * Shafts.MainPresenter. The constructor builds the designer controls first, then fixes the panel's
 * docking behaviour, creates the view and its presenter, puts the view into the tab, and only then
 * localizes, so Localize can rely on the tab page already existing. GetPersistString returns a
 * fixed key that identifies this panel when docking layouts are saved and restored.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using WeifenLuo.WinFormsUI;

using Bralerio.TalmeRia.GridColumns;
using Bralerio.TalmeRia.CryptionClient;


using Bralerio.TalmeRia.App.Interfaces;

namespace Bralerio.TalmeRia.App.Forms.frmMainComponents
{
  /// <summary>
  /// Class hosting various helpers components (i.e. those responsible for displaying thread information etc.
  /// </summary>
  public class frmMainHelpers : DockContent
  {
    public const string PERSIST_STRING = "frmMainHelpers";

    private System.Windows.Forms.TabControl tabCtrl;
    private System.Windows.Forms.TabPage shaftsTabPage;

    private System.ComponentModel.IContainer components = null;

    private Shafts.MainPresenter shaftsPresenter;

    // Plugins tabs
    private TabPage pluginPage = new System.Windows.Forms.TabPage();

    #region "Constructors"


  /// <summary>
  /// Constructor of the frmMainHelpers
  /// </summary>
    public frmMainHelpers()
    {
      InitializeComponent();

      // Drag-and-drop, redocking and the close button are switched off, and HideOnClose makes
      // closing hide the panel rather than dispose it.
      AllowDrop = false;
      AllowRedocking = false;
      CloseButton = false;

      this.HideOnClose = true;

      Helpers.ShaftsView shaftsView = new Helpers.ShaftsView();
      shaftsView.Dock = DockStyle.Fill;
      // The presenter hooks itself to the view's events; holding it in a field keeps it alive as
      // long as the panel.
      shaftsPresenter = new Shafts.MainPresenter(shaftsView);
      shaftsTabPage.Controls.Add(shaftsView);

      Localize();
    }

    #endregion


    #region "Events"
    /// <summary>
    /// Only the first control on pluginPage is resized, to the panel's whole Width and Height
    /// rather than the tab's client area; an empty page is left alone.
    /// </summary>
    private void tabCtrl_SizeChanged(object sender, EventArgs e)
    {
      if (pluginPage.Controls.Count > 0)
      {
        pluginPage.Controls[0].Width = Width;
        pluginPage.Controls[0].Height = Height;
        System.Diagnostics.Debug.WriteLine("tabCtrl_SizeChanged : " +
          pluginPage.Controls[0].Width.ToString() + ", " + pluginPage.Controls[0].Height.ToString());
      }
    }
    #endregion

    #region "Public methods"

    protected override string GetPersistString()
    {
      return PERSIST_STRING;
    }
    #endregion
    #region "Private methods"

    private void Localize()
    {
      // Points ResourcesManager at the properties file before the lookups below.
      ResourcesManager.File = Globals.LOCALS_PROPERTIES;

      TabText = ResourcesManager.GetString("frmMainHelpers.Title", TabText);
      // Text mirrors TabText so the window caption and the tab label match.
      Text = TabText;

      shaftsTabPage.Text = ResourcesManager.GetString("shafts.Title", shaftsTabPage.Text);
    }
    #endregion

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// The form's Name is set to PERSIST_STRING, and the bracketed placeholder texts are later
    /// overwritten by Localize with the GetString results.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainHelpers));
      this.tabCtrl = new System.Windows.Forms.TabControl();
      this.shaftsTabPage = new System.Windows.Forms.TabPage();
      this.tabCtrl.SuspendLayout();
      this.shaftsTabPage.SuspendLayout();
      this.SuspendLayout();
      // 
      // tabCtrl
      // 
      this.tabCtrl.Controls.Add(this.shaftsTabPage);
      this.tabCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tabCtrl.Location = new System.Drawing.Point(0, 0);
      this.tabCtrl.Name = "tabCtrl";
      this.tabCtrl.SelectedIndex = 0;
      this.tabCtrl.Size = new System.Drawing.Size(355, 369);
      this.tabCtrl.TabIndex = 0;
      // 
      // shaftsTabPage
      // 
      this.shaftsTabPage.Location = new System.Drawing.Point(4, 22);
      this.shaftsTabPage.Name = "shaftsTabPage";
      this.shaftsTabPage.Padding = new System.Windows.Forms.Padding(3);
      this.shaftsTabPage.Size = new System.Drawing.Size(347, 343);
      this.shaftsTabPage.TabIndex = 0;
      this.shaftsTabPage.Text = "[Shafts]";
      this.shaftsTabPage.UseVisualStyleBackColor = true;
      // 
      // frmMainHelpers
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(355, 369);
      this.Controls.Add(this.tabCtrl);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = PERSIST_STRING;
      this.TabText = "[Helpers]";
      this.Text = "[Helpers]";
      this.tabCtrl.ResumeLayout(false);
      this.shaftsTabPage.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
