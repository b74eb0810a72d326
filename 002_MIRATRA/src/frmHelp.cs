/*
 * Help window that loads a plain-text help file chosen by type number and culture and shows it
 * read-only. It also offers a "show next time" checkbox, whose final state the caller reads
 * through ShowNextTime after the window closes. A missing help file shows empty text instead of
 * raising an error.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Bralerio.TalmeRia.App
{
  /// <summary>
  /// Okno pomocy: tekst z Data/Help/help{type}.{culture}.txt (0 - gwinty, 1 - co nowego, 2 - wymagania).
  /// </summary>
  public class frmHelp : Form
  {
    private CheckBox showNextTimeCb;
    private TextBox helpTb;

    public frmHelp(bool showNextTime, int type, string culture)
    {
      ResourcesManager.File = Globals.LOCALS_PROPERTIES;
      Text = Globals.APPLICATION_NAME + " - " + ResourcesManager.GetString("frmHelp.Title", "Pomoc");
      StartPosition = FormStartPosition.CenterParent;
      ShowInTaskbar = false;
      ClientSize = new Size(480, 360);

      helpTb = new TextBox();
      helpTb.Multiline = true;
      helpTb.ReadOnly = true;
      helpTb.ScrollBars = ScrollBars.Vertical;
      helpTb.Dock = DockStyle.Fill;
      helpTb.Text = ReadHelp(type, culture);

      showNextTimeCb = new CheckBox();
      showNextTimeCb.Text = ResourcesManager.GetString("frmHelp.cbShowNextTime", "Pokaż następnym razem");
      showNextTimeCb.Checked = showNextTime;
      showNextTimeCb.AutoSize = true;
      showNextTimeCb.Location = new Point(8, 10);

      Button okBtn = new Button();
      okBtn.Text = "OK";
      okBtn.DialogResult = DialogResult.OK;
      okBtn.Location = new Point(390, 6);

      Panel bottomPnl = new Panel();
      bottomPnl.Dock = DockStyle.Bottom;
      bottomPnl.Height = 38;
      bottomPnl.Controls.Add(showNextTimeCb);
      bottomPnl.Controls.Add(okBtn);

      Controls.Add(helpTb);
      Controls.Add(bottomPnl);
      AcceptButton = okBtn;
    }

    public bool ShowNextTime
    {
      get { return showNextTimeCb.Checked; }
    }

    private static string ReadHelp(int type, string culture)
    {
      // Example: type 1 with culture "en" gives DIR_HELP + "help1.en.txt". No separator is
      // inserted, so DIR_HELP must already end with one.
      string file = Globals.DIR_HELP + "help" + type + "." + culture + ".txt";
      // Newlines are normalized to the platform form, so files with Unix-style line ends still
      // display as separate lines.
      return File.Exists(file) ? File.ReadAllText(file).Replace("\r\n", "\n").Replace("\n", Environment.NewLine) : "";
    }
  }
}
