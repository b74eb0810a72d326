/*
 * A dockable tab filled by one picture box. It shows a default logo loaded from Globals.LOGO_BCZ
 * when that file exists, or any image passed to SetImage. Each instance persists under
 * "frmMainTab_" plus its id, so several tabs can be restored separately. Clicking the picture or
 * the form calls main.HideSearch. SetImage and Reset dispose the current image unless it is the
 * default logo, and Dispose releases the default logo.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using WeifenLuo.WinFormsUI;
using Bralerio.TalmeRia.App.Interfaces;

namespace Bralerio.TalmeRia.App.frmMainComponents
{
  public class frmMainTab : DockContent
  {
    private Bitmap defaultLogo;
    private IMain main;
    private string fieldId = "";

    private System.Windows.Forms.PictureBox pbTop;
    private System.ComponentModel.IContainer components = null;

    #region "Constructors"
    public frmMainTab(string id, string name, IMain main)
    {
      InitializeComponent();

      this.CloseButton = false;
      //We Need Name, First time it is restored it needs the Name. Next creation, we can skip this.
      this.Name = name;
      this.Text = name;
      this.TabText = name;
      this.ToolTipText = name;

      this.HideOnClose = true;

      this.main = main;

      this.fieldId = id;

      if (System.IO.File.Exists(Globals.LOGO_BCZ))
      {
        defaultLogo = new Bitmap(Globals.LOGO_BCZ);
        pbTop.Image = defaultLogo;
      }
    }
    #endregion

    #region "Public properties"
    public string Id 
    {
      get { return fieldId; }
    }
    #endregion


    protected override string GetPersistString()
    {
      // For example, id "3" gives "frmMainTab_3".
      return "frmMainTab" + "_" + this.Id;
    }

    public void Reset()
    {
      if (pbTop.Image != defaultLogo) pbTop.Image.Dispose();
      pbTop.Image = defaultLogo;
    }

    public void SetImage(Image image)
    {
      if (pbTop.Image != defaultLogo) pbTop.Image.Dispose();
      pbTop.Image = image;
    }

    #region "Event Handlers"
    private void OnClick(object sender, EventArgs e)
    {
      main.HideSearch();
    }
    #endregion

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      if (disposing && defaultLogo != null) defaultLogo.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainTab));
      this.pbTop = new System.Windows.Forms.PictureBox();
      ((System.ComponentModel.ISupportInitialize)(this.pbTop)).BeginInit();
      this.SuspendLayout();
      // 
      // pbTop
      // 
      this.pbTop.BackColor = System.Drawing.Color.White;
      this.pbTop.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pbTop.Location = new System.Drawing.Point(0, 0);
      this.pbTop.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
      this.pbTop.Name = "pbTop";
      this.pbTop.Size = new System.Drawing.Size(520, 510);
      this.pbTop.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.pbTop.TabIndex = 0;
      this.pbTop.TabStop = false;
      this.pbTop.Click += new System.EventHandler(this.OnClick);
      // 
      // frmMainTab
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(520, 510);
      this.CloseButton = false;
      this.Controls.Add(this.pbTop);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.HideOnClose = true;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "frmMainTab";
      this.TabText = "frmMainTab";
      this.Text = "frmMainTab";
      this.Click += new System.EventHandler(this.OnClick);
      ((System.ComponentModel.ISupportInitialize)(this.pbTop)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
