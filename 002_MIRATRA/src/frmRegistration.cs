/*
 * Registration dialog that collects first name, last name, company and e-mail, and sends them
 * along with the program key passed to the constructor. OnOkClick validates the fields, picks the
 * recipient by Globals.APPLICATION_MODE and tries to open a mailto link in the default mail
 * program. If starting that link fails, it shows the same data as plain text in a dlgUniversal so
 * the user can send it by hand. The form closes after either path.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.Reflection;
using System.Diagnostics;

namespace Bralerio.TalmeRia.App
{
    public class frmRegistration : Form
    {
        private System.ComponentModel.Container components = null;
        public frmRegistration(string key)
        {
            InitializeComponent();

            // Created after InitializeComponent and filled with the controls so that Dispose(true)
            // disposes them together.
            components = new System.ComponentModel.Container();
            this.components.Add(this.imieLbl);
            this.components.Add(this.imieTb);
            this.components.Add(this.nazwiskoLbl);
            this.components.Add(this.nazwiskoTb);
            this.components.Add(this.firmaLbl);
            this.components.Add(this.firmaTb);
            this.components.Add(this.mailLbl);
            this.components.Add(this.mailTb);
            this.components.Add(this.tableLayoutPanel);
            this.components.Add(this.pictureBox);
            // Runs after InitializeComponent so the localized texts replace the designer defaults.
            this.Localize();

            this.keyString = key;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private System.Windows.Forms.Button okBtn;
        private System.Windows.Forms.Label imieLbl;
        private System.Windows.Forms.TextBox imieTb;
        private System.Windows.Forms.TextBox nazwiskoTb;
        private System.Windows.Forms.Label nazwiskoLbl;
        private System.Windows.Forms.TextBox firmaTb;
        private System.Windows.Forms.Label firmaLbl;
        private System.Windows.Forms.Label mailLbl;
        private System.Windows.Forms.TextBox mailTb;
        /// <summary>
        /// Program key from the constructor, inserted unescaped into both message forms.
        /// </summary>
        private string keyString;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.PictureBox pictureBox;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRegistration));
            this.okBtn = new System.Windows.Forms.Button();
            this.imieLbl = new System.Windows.Forms.Label();
            this.imieTb = new System.Windows.Forms.TextBox();
            this.nazwiskoTb = new System.Windows.Forms.TextBox();
            this.nazwiskoLbl = new System.Windows.Forms.Label();
            this.firmaTb = new System.Windows.Forms.TextBox();
            this.firmaLbl = new System.Windows.Forms.Label();
            this.mailLbl = new System.Windows.Forms.Label();
            this.mailTb = new System.Windows.Forms.TextBox();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // _buttonOK
            // 
            this.okBtn.Anchor = (System.Windows.Forms.AnchorStyles)System.Windows.Forms.AnchorStyles.Right;
            this.okBtn.Location = new System.Drawing.Point(425, 276);
            this.okBtn.Margin = new System.Windows.Forms.Padding(4);
            this.okBtn.Name = "_buttonOK";
            this.okBtn.Size = new System.Drawing.Size(75, 23);
            this.okBtn.TabIndex = 0;
            this.okBtn.Text = "OK";
            this.okBtn.Click += new System.EventHandler(this.OnOkClick);
            // 
            // lab_imie
            // 
            this.imieLbl.Anchor = (System.Windows.Forms.AnchorStyles)System.Windows.Forms.AnchorStyles.Right;
            this.imieLbl.AutoSize = true;
            this.imieLbl.Location = new System.Drawing.Point(31, 167);
            this.imieLbl.Margin = new System.Windows.Forms.Padding(4);
            this.imieLbl.Name = "lab_imie";
            this.imieLbl.Size = new System.Drawing.Size(29, 13);
            this.imieLbl.TabIndex = 1;
            this.imieLbl.Text = "Imię:";
            this.imieLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtb_imie
            // 
            this.imieTb.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.imieTb.Location = new System.Drawing.Point(68, 164);
            this.imieTb.Margin = new System.Windows.Forms.Padding(4);
            this.imieTb.Name = "txtb_imie";
            this.imieTb.Size = new System.Drawing.Size(432, 20);
            this.imieTb.TabIndex = 2;
            // 
            // txtb_nazwisko
            // 
            this.nazwiskoTb.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.nazwiskoTb.Location = new System.Drawing.Point(68, 192);
            this.nazwiskoTb.Margin = new System.Windows.Forms.Padding(4);
            this.nazwiskoTb.Name = "txtb_nazwisko";
            this.nazwiskoTb.Size = new System.Drawing.Size(432, 20);
            this.nazwiskoTb.TabIndex = 4;
            // 
            // lab_nazwisko
            // 
            this.nazwiskoLbl.Anchor = (System.Windows.Forms.AnchorStyles)System.Windows.Forms.AnchorStyles.Right;
            this.nazwiskoLbl.AutoSize = true;
            this.nazwiskoLbl.Location = new System.Drawing.Point(4, 195);
            this.nazwiskoLbl.Margin = new System.Windows.Forms.Padding(4);
            this.nazwiskoLbl.Name = "lab_nazwisko";
            this.nazwiskoLbl.Size = new System.Drawing.Size(56, 13);
            this.nazwiskoLbl.TabIndex = 3;
            this.nazwiskoLbl.Text = "Nazwisko:";
            this.nazwiskoLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtb_firma
            // 
            this.firmaTb.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.firmaTb.Location = new System.Drawing.Point(68, 220);
            this.firmaTb.Margin = new System.Windows.Forms.Padding(4);
            this.firmaTb.Name = "txtb_firma";
            this.firmaTb.Size = new System.Drawing.Size(432, 20);
            this.firmaTb.TabIndex = 6;
            // 
            // lab_firma
            // 
            this.firmaLbl.Anchor = (System.Windows.Forms.AnchorStyles)System.Windows.Forms.AnchorStyles.Right;
            this.firmaLbl.AutoSize = true;
            this.firmaLbl.Location = new System.Drawing.Point(25, 223);
            this.firmaLbl.Margin = new System.Windows.Forms.Padding(4);
            this.firmaLbl.Name = "lab_firma";
            this.firmaLbl.Size = new System.Drawing.Size(35, 13);
            this.firmaLbl.TabIndex = 5;
            this.firmaLbl.Text = "Firma:";
            this.firmaLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_mail
            // 
            this.mailLbl.Anchor = (System.Windows.Forms.AnchorStyles)System.Windows.Forms.AnchorStyles.Right;
            this.mailLbl.AutoSize = true;
            this.mailLbl.Location = new System.Drawing.Point(22, 251);
            this.mailLbl.Margin = new System.Windows.Forms.Padding(4);
            this.mailLbl.Name = "lab_mail";
            this.mailLbl.Size = new System.Drawing.Size(38, 13);
            this.mailLbl.TabIndex = 7;
            this.mailLbl.Text = "E-mail:";
            this.mailLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtb_mail
            // 
            this.mailTb.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.mailTb.Location = new System.Drawing.Point(68, 248);
            this.mailTb.Margin = new System.Windows.Forms.Padding(4);
            this.mailTb.Name = "txtb_mail";
            this.mailTb.Size = new System.Drawing.Size(432, 20);
            this.mailTb.TabIndex = 8;
            // 
            // _pictBxLogo
            // 
            this.tableLayoutPanel.SetColumnSpan(this.pictureBox, 2);
            this.pictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox.Image = ((System.Drawing.Image)(resources.GetObject("_pictBxLogo.Image")));
            this.pictureBox.Location = new System.Drawing.Point(0, 0);
            this.pictureBox.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox.Name = "_pictBxLogo";
            this.pictureBox.Size = new System.Drawing.Size(504, 160);
            this.pictureBox.TabIndex = 9;
            this.pictureBox.TabStop = false;
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.AutoSize = true;
            this.tableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel.Controls.Add(this.pictureBox, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.okBtn, 1, 5);
            this.tableLayoutPanel.Controls.Add(this.mailLbl, 0, 4);
            this.tableLayoutPanel.Controls.Add(this.mailTb, 1, 4);
            this.tableLayoutPanel.Controls.Add(this.firmaLbl, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.imieTb, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.nazwiskoLbl, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.nazwiskoTb, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.imieLbl, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.firmaTb, 1, 3);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel.Name = "_tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 6;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.Size = new System.Drawing.Size(501, 303);
            this.tableLayoutPanel.TabIndex = 10;
            // 
            // frmRegistration
            // 
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(501, 303);
            this.Controls.Add(this.tableLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRegistration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Rejestracja";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private void Localize()
        {
            // Points the shared ResourcesManager.File at the properties file; later code that
            // reads messages must set it back, as OnOkClick does.
            ResourcesManager.File = Globals.LOCALS_PROPERTIES;
            this.Text = Globals.APPLICATION_NAME + " - " + ResourcesManager.GetString("frmRegistration.Title");
            this.imieLbl.Text = ResourcesManager.GetString("frmRegistration.lblFirstName");
            this.nazwiskoLbl.Text = ResourcesManager.GetString("frmRegistration.lblSecondName");
            this.firmaLbl.Text = ResourcesManager.GetString("frmRegistration.lblCompany");
            this.mailLbl.Text = ResourcesManager.GetString("frmRegistration.lblEmail");
        }

        private void OnOkClick(object sender, EventArgs e)
        {
            // A blank or whitespace-only field stops here with a warning, and the form stays open.
            if (this.firmaTb.Text.Trim().Length == 0 || this.imieTb.Text.Trim().Length == 0 ||
                this.nazwiskoTb.Text.Trim().Length == 0 || this.mailTb.Text.Trim().Length == 0)
            {
                MessagesManager.Warning("frmRegistration.wrnPutAllData");
                return;
            }
            
            // Only checks for an @ character; an address without one is rejected and the form
            // stays open.
            if (!this.mailTb.Text.Contains("@"))
                MessagesManager.Warning("frmRegistration.wrnWrongEmail");
            else
            {
                Assembly ass = Assembly.GetEntryAssembly();
                string mail = string.Empty;
                // An unknown mode throws before the try block, so the exception leaves this
                // handler and the finally never closes the form.
                switch (Globals.APPLICATION_MODE)
                {
                    case Bralerio.TalmeRia.CryptionClient.PROG_TYPE.RENVONIX:
                        mail = "registration@vendor-one.example";
                        break;
                    case Bralerio.TalmeRia.CryptionClient.PROG_TYPE.SOLID_EDGE:
                        mail = "registration@vendor-two.example";
                        break;
                    default:
                        throw new ApplicationException("Wrong PROG_TYPE!");
                }

                StringBuilder bld = new StringBuilder();
                // Builds a mailto URI; user text goes through Uri.EscapeDataString so spaces,
                // ampersands and similar characters cannot break the query, and %0a is an already
                // encoded line feed between body lines.
                bld.Append(String.Format("mailto:{0}", mail));
                bld.Append(String.Format("?subject={0} {1} - Registration",
                    Globals.APPLICATION_NAME, Globals.APPLICATION_MODE));
                bld.Append(String.Format("&body=First Name: {0}%0a", Uri.EscapeDataString(this.imieTb.Text.Trim())));
                bld.Append(String.Format("Last Name: {0}%0a", Uri.EscapeDataString(this.nazwiskoTb.Text.Trim())));
                bld.Append(String.Format("Company: {0}%0a", Uri.EscapeDataString(this.firmaTb.Text.Trim())));
                bld.Append(String.Format("E-mail: {0}%0a", Uri.EscapeDataString(this.mailTb.Text.Trim())));
                bld.Append(String.Format("Program Key: {0}%0a", this.keyString));
                bld.Append(String.Format("Application: {0} {1} - {2}",
                    Globals.APPLICATION_NAME, Globals.APPLICATION_MODE, ass.GetName().Version));
            
                try
                {
                    // Starting a mailto URI hands it to the registered mail handler; any
                    // exception, such as when no handler exists, switches to the manual text
                    // below.
                    System.Diagnostics.Process.Start(bld.ToString());
                }
                catch (Exception)
                {
                    bld = new StringBuilder();
                    // The same fields, unescaped and one per line, for copying into a message by
                    // hand.
                    bld.AppendLine(String.Format("To: {0}", mail));
                    bld.AppendLine(String.Format("Subject: {0} {1} - Registration",
                        Globals.APPLICATION_NAME, Globals.APPLICATION_MODE));
                    bld.AppendLine(String.Format("First Name: {0}", this.imieTb.Text.Trim()));
                    bld.AppendLine(String.Format("Last Name: {0}", this.nazwiskoTb.Text.Trim()));
                    bld.AppendLine(String.Format("Company: {0}", this.firmaTb.Text.Trim()));
                    bld.AppendLine(String.Format("E-mail: {0}", this.mailTb.Text.Trim()));
                    bld.AppendLine(String.Format("Program Key: {0}", this.keyString));
                    bld.AppendLine(String.Format("Application: {0} {1} - {2}",
                        Globals.APPLICATION_NAME, Globals.APPLICATION_MODE, ass.GetName().Version));

                    // Switches the shared resource file back to messages, since Localize left it
                    // on the properties file.
                    ResourcesManager.File = Globals.LOCALS_MESSAGES;

                    dlgUniversal dlg = new dlgUniversal(
                        ResourcesManager.GetString("frmRegistration.dlg.Caption"),
                        String.Format(ResourcesManager.GetString("frmRegistration.dlg.Instruction"), mail),
                        bld.ToString(),
                        ResourcesManager.GetString("frmRegistration.dlg.ButtonCaption"));
                    dlg.ShowDialog();
                    dlg.Dispose();
                }
                finally
                {
                    // Runs after both the mail start and the fallback dialog, so the form closes
                    // either way.
                    this.Close();
                }
            }
        }
    }
}
