/*
 * Generic modal window with an instruction above a read-only, scrollable text box whose content
 * can be selected and copied. One button closes it and answers both Enter and Escape.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Bralerio.TalmeRia.App
{
  /// <summary>
  /// Okno z instrukcją i tekstem tylko do odczytu do skopiowania; jeden przycisk zamyka okno.
  /// </summary>
  public class dlgUniversal : Form
  {
    public dlgUniversal(string caption, string instruction, string text, string buttonCaption)
    {
      Text = caption;
      StartPosition = FormStartPosition.CenterParent;
      ShowInTaskbar = false;
      ClientSize = new Size(480, 320);

      Label instructionLbl = new Label();
      instructionLbl.Text = instruction;
      instructionLbl.Dock = DockStyle.Top;
      instructionLbl.Height = 40;

      TextBox textTb = new TextBox();
      textTb.Multiline = true;
      textTb.ReadOnly = true;
      textTb.ScrollBars = ScrollBars.Vertical;
      textTb.Dock = DockStyle.Fill;
      // Line endings are first reduced to "\n" and then expanded to the platform newline. Text
      // using either "\n" or "\r\n" therefore breaks into lines.
      textTb.Text = text.Replace("\r\n", "\n").Replace("\n", Environment.NewLine);

      Button closeBtn = new Button();
      closeBtn.Text = buttonCaption;
      closeBtn.DialogResult = DialogResult.OK;
      closeBtn.Dock = DockStyle.Bottom;

      // The Fill box is added first because docking is laid out in reverse order of adding. The
      // label and button then take their edges before the box fills the rest.
      Controls.Add(textTb);
      Controls.Add(instructionLbl);
      Controls.Add(closeBtn);
      AcceptButton = closeBtn;
      CancelButton = closeBtn;
    }
  }
}
