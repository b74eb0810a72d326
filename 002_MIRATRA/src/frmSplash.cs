/*
 * Builds a borderless splash form, centred on screen and kept off the taskbar. It is white and 400
 * by 250, or, when the splash image file exists, takes that image as its background and its size,
 * and shows the application name centred over the whole form.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Bralerio.TalmeRia.App
{
  /// <summary>
  /// Logo startowe pokazywane podczas ładowania programu.
  /// </summary>
  public class frmSplash : Form
  {
    public frmSplash()
    {
      FormBorderStyle = FormBorderStyle.None;
      StartPosition = FormStartPosition.CenterScreen;
      ShowInTaskbar = false;
      BackColor = Color.White;
      Size = new Size(400, 250);

      if (File.Exists(Globals.LOGO_SPLASH_BCZ))
      {
        BackgroundImage = new Bitmap(Globals.LOGO_SPLASH_BCZ);
        Size = BackgroundImage.Size;
      }

      Label nameLbl = new Label();
      nameLbl.Text = Globals.APPLICATION_NAME;
      nameLbl.Font = new Font("Tahoma", 20F, FontStyle.Bold);
      // Transparent, so the background image shows through this label, which covers the whole
      // form.
      nameLbl.BackColor = Color.Transparent;
      nameLbl.TextAlign = ContentAlignment.MiddleCenter;
      nameLbl.Dock = DockStyle.Fill;
      Controls.Add(nameLbl);
    }
  }
}
