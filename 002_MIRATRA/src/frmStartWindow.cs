/*
 * Builds a fixed-size start dialog from the main window's state: a logo strip at the top when its
 * image file exists, a list of the names of all of main's category forms, and a bottom panel. The
 * panel holds a show-at-start checkbox, preset from main.DisplayStartWindow, and an OK button that
 * sets DialogResult.OK and also answers Enter. The dialog writes nothing back to main; the caller
 * reads the user's choice through DisplayStartWindow.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Bralerio.TalmeRia.App.Interfaces;
using Bralerio.TalmeRia.App.frmMainComponents;

namespace Bralerio.TalmeRia.App
{
  /// <summary>
  /// Panel startowy: logo, lista kategorii katalogu i opcja wyświetlania przy starcie.
  /// </summary>
  public class frmStartWindow : Form
  {
    private CheckBox displayCb;

    public frmStartWindow(IMain main)
    {
      ResourcesManager.File = Globals.LOCALS_PROPERTIES;
      Text = Globals.APPLICATION_NAME + " - " + ResourcesManager.GetString("frmStartWindow.Title", "Start");
      FormBorderStyle = FormBorderStyle.FixedDialog;
      StartPosition = FormStartPosition.CenterScreen;
      MaximizeBox = false;
      MinimizeBox = false;
      ShowInTaskbar = false;
      ClientSize = new Size(420, 320);

      PictureBox logoPb = new PictureBox();
      logoPb.Dock = DockStyle.Top;
      logoPb.Height = 90;
      logoPb.BackColor = Color.White;
      logoPb.SizeMode = PictureBoxSizeMode.CenterImage;
      if (File.Exists(Globals.LOGO_START_WINDOW_BCZ))
        logoPb.Image = new Bitmap(Globals.LOGO_START_WINDOW_BCZ);

      ListBox categoriesLb = new ListBox();
      categoriesLb.Dock = DockStyle.Fill;
      categoriesLb.IntegralHeight = false;
      foreach (frmMainCategory category in main.CategoryForms)
        categoriesLb.Items.Add(category.CategoryName);

      displayCb = new CheckBox();
      displayCb.Text = ResourcesManager.GetString("frmStartWindow.cbDisplay", "Wyświetlaj przy starcie");
      displayCb.Checked = main.DisplayStartWindow;
      displayCb.AutoSize = true;
      displayCb.Location = new Point(8, 10);

      Button okBtn = new Button();
      okBtn.Text = "OK";
      okBtn.DialogResult = DialogResult.OK;
      okBtn.Location = new Point(330, 6);

      Panel bottomPnl = new Panel();
      bottomPnl.Dock = DockStyle.Bottom;
      bottomPnl.Height = 38;
      bottomPnl.Controls.Add(displayCb);
      bottomPnl.Controls.Add(okBtn);

      // WinForms docks controls in reverse order of addition. The Fill list is added first, so it
      // is laid out last and gets only the space left between the Top logo and the Bottom panel;
      // added after them, it would lie partly under them.
      Controls.Add(categoriesLb);
      Controls.Add(logoPb);
      Controls.Add(bottomPnl);
      AcceptButton = okBtn;
    }

    /// <summary>
    /// Reads the checkbox live, so after the dialog closes it gives the state the user left,
    /// starting from main.DisplayStartWindow.
    /// </summary>
    public bool DisplayStartWindow
    {
      get { return displayCb.Checked; }
    }
  }
}
