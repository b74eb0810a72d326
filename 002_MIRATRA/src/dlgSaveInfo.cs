/*
 * Modal notice that shows the folder where the part file will be saved, with OK and Cancel
 * buttons. After the dialog closes, the caller reads the public canceled field to decide whether
 * to stop creating the part.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Bralerio.TalmeRia.App
{
  /// <summary>
  /// Informacja, gdzie zostanie zapisany plik części; Anuluj przerywa tworzenie części.
  /// </summary>
  public class dlgSaveInfo : Form
  {
    public bool canceled = false;

    public dlgSaveInfo()
    {
      ResourcesManager.File = Globals.LOCALS_PROPERTIES;
      Text = Globals.APPLICATION_NAME + " - " + ResourcesManager.GetString("dlgSaveInfo.Title", "Zapis części");
      FormBorderStyle = FormBorderStyle.FixedDialog;
      StartPosition = FormStartPosition.CenterParent;
      MaximizeBox = false;
      MinimizeBox = false;
      ShowInTaskbar = false;
      ClientSize = new Size(440, 130);

      Label infoLbl = new Label();
      infoLbl.Text = ResourcesManager.GetString("dlgSaveInfo.lblInfo", "Plik części zostanie zapisany w folderze:")
        + Environment.NewLine + Globals.DIR_PARTS_SAVE_IN_USER;
      infoLbl.Location = new Point(12, 12);
      infoLbl.Size = new Size(416, 70);

      Button okBtn = new Button();
      okBtn.Text = "OK";
      okBtn.DialogResult = DialogResult.OK;
      okBtn.Location = new Point(264, 92);

      Button cancelBtn = new Button();
      cancelBtn.Text = ResourcesManager.GetString("dlgSaveInfo.btnCancel", "Anuluj");
      cancelBtn.DialogResult = DialogResult.Cancel;
      cancelBtn.Location = new Point(350, 92);

      Controls.Add(infoLbl);
      Controls.Add(okBtn);
      Controls.Add(cancelBtn);
      // Enter triggers OK and Escape triggers Cancel, so keyboard closes still set DialogResult.
      AcceptButton = okBtn;
      CancelButton = cancelBtn;
    }

    protected override void OnFormClosed(FormClosedEventArgs e)
    {
      // Any close other than the OK button leaves DialogResult different from OK, so canceled
      // becomes true. This includes Escape and the title-bar close.
      canceled = DialogResult != DialogResult.OK;
      base.OnFormClosed(e);
    }
  }
}
