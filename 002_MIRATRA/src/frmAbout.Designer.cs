namespace Bralerio.TalmeRia.App {

  partial class frmAbout {
    private System.Windows.Forms.Label copyrightLbl;
    private System.Windows.Forms.LinkLabel renvonixWwwLink;
    private System.Windows.Forms.Label versionLbl;
    private System.Windows.Forms.Label adressLbl;
    private System.Windows.Forms.Button okBtn;
    private System.Windows.Forms.LinkLabel mailLink;
    private System.Windows.Forms.LinkLabel wwwLink;
    private System.Windows.Forms.Label programCodeLbl;
    private System.Windows.Forms.Button registerBtn;
    private System.Windows.Forms.TextBox pKey1Tb;
    private System.Windows.Forms.TextBox pKey2Tb;
    private System.Windows.Forms.TextBox pKey3Tb;
    private System.Windows.Forms.TextBox pKey4Tb;
    private System.Windows.Forms.Button sendCodeBtn;
    private System.Windows.Forms.Panel panel;
    private System.Windows.Forms.ListBox detailsLb;
    private System.Windows.Forms.Label registrationCodeLbl;
    private System.Windows.Forms.TextBox rKey1Tb;
    private System.Windows.Forms.TextBox rKey2Tb;
    private System.Windows.Forms.TextBox rKey3Tb;
    private System.Windows.Forms.TextBox rKey4Tb;
    private System.Windows.Forms.Label aktLbl;
    private System.Windows.Forms.Label adressZalroliaLbl;
    private System.Windows.Forms.Label prodLbl;
    private System.Windows.Forms.LinkLabel enableChangeRegKeyLinkLbl;

    private System.ComponentModel.Container components = null;

    #region Windows Form Designer generated code
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAbout));
      this.copyrightLbl = new System.Windows.Forms.Label();
      this.renvonixWwwLink = new System.Windows.Forms.LinkLabel();
      this.versionLbl = new System.Windows.Forms.Label();
      this.adressLbl = new System.Windows.Forms.Label();
      this.okBtn = new System.Windows.Forms.Button();
      this.mailLink = new System.Windows.Forms.LinkLabel();
      this.wwwLink = new System.Windows.Forms.LinkLabel();
      this.programCodeLbl = new System.Windows.Forms.Label();
      this.registerBtn = new System.Windows.Forms.Button();
      this.pKey1Tb = new System.Windows.Forms.TextBox();
      this.pKey2Tb = new System.Windows.Forms.TextBox();
      this.pKey3Tb = new System.Windows.Forms.TextBox();
      this.pKey4Tb = new System.Windows.Forms.TextBox();
      this.sendCodeBtn = new System.Windows.Forms.Button();
      this.panel = new System.Windows.Forms.Panel();
      this.rKey3Tb = new System.Windows.Forms.TextBox();
      this.rKey2Tb = new System.Windows.Forms.TextBox();
      this.rKey1Tb = new System.Windows.Forms.TextBox();
      this.rKey4Tb = new System.Windows.Forms.TextBox();
      this.registrationCodeLbl = new System.Windows.Forms.Label();
      this.detailsLb = new System.Windows.Forms.ListBox();
      this.aktLbl = new System.Windows.Forms.Label();
      this.adressZalroliaLbl = new System.Windows.Forms.Label();
      this.prodLbl = new System.Windows.Forms.Label();
      this.enableChangeRegKeyLinkLbl = new System.Windows.Forms.LinkLabel();
      this.panel.SuspendLayout();
      this.SuspendLayout();
      // 
      // copyrightLbl
      // 
      this.copyrightLbl.Font = new System.Drawing.Font("Tahoma", 8F);
      this.copyrightLbl.Location = new System.Drawing.Point(73, 379);
      this.copyrightLbl.Name = "copyrightLbl";
      this.copyrightLbl.Size = new System.Drawing.Size(360, 16);
      this.copyrightLbl.TabIndex = 17;
      this.copyrightLbl.Text = "Copyright © 2006 VENDORCO. Wszelkie prawa zastrzeżone";
      // 
      // renvonixWwwLink
      // 
      this.renvonixWwwLink.Font = new System.Drawing.Font("Tahoma", 8F);
      this.renvonixWwwLink.LinkColor = System.Drawing.Color.White;
      this.renvonixWwwLink.Location = new System.Drawing.Point(2, 304);
      this.renvonixWwwLink.Name = "renvonixWwwLink";
      this.renvonixWwwLink.Size = new System.Drawing.Size(152, 24);
      this.renvonixWwwLink.TabIndex = 16;
      this.renvonixWwwLink.TabStop = true;
      this.renvonixWwwLink.Text = "www.cad-reseller.example";
      this.renvonixWwwLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnLinkClick);
      // 
      // versionLbl
      // 
      this.versionLbl.BackColor = System.Drawing.SystemColors.Control;
      this.versionLbl.Font = new System.Drawing.Font("Tahoma", 8F);
      this.versionLbl.ForeColor = System.Drawing.Color.White;
      this.versionLbl.Location = new System.Drawing.Point(376, 29);
      this.versionLbl.Name = "versionLbl";
      this.versionLbl.Size = new System.Drawing.Size(128, 24);
      this.versionLbl.TabIndex = 15;
      this.versionLbl.Text = "Wersja: 1.1.1";
      this.versionLbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // adressLbl
      // 
      this.adressLbl.Font = new System.Drawing.Font("Tahoma", 8F);
      this.adressLbl.ForeColor = System.Drawing.Color.White;
      this.adressLbl.Location = new System.Drawing.Point(5, 62);
      this.adressLbl.Name = "adressLbl";
      this.adressLbl.Size = new System.Drawing.Size(144, 64);
      this.adressLbl.TabIndex = 14;
      this.adressLbl.Text = "Vendorco Sp. z o.o.    00-000 Miasto, ul.Przykładowa 1  tel. (000) 000-00-00";
      // 
      // okBtn
      // 
      this.okBtn.BackColor = System.Drawing.SystemColors.Control;
      this.okBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("okBtn.BackgroundImage")));
      this.okBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.okBtn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.okBtn.Font = new System.Drawing.Font("Tahoma", 8F);
      this.okBtn.Location = new System.Drawing.Point(453, 377);
      this.okBtn.Name = "okBtn";
      this.okBtn.Size = new System.Drawing.Size(43, 20);
      this.okBtn.TabIndex = 11;
      this.okBtn.UseVisualStyleBackColor = false;
      // 
      // mailLink
      // 
      this.mailLink.Font = new System.Drawing.Font("Tahoma", 8F);
      this.mailLink.LinkColor = System.Drawing.Color.White;
      this.mailLink.Location = new System.Drawing.Point(2, 328);
      this.mailLink.Name = "mailLink";
      this.mailLink.Size = new System.Drawing.Size(152, 24);
      this.mailLink.TabIndex = 13;
      this.mailLink.TabStop = true;
      this.mailLink.Text = "serwis@cad-reseller.example";
      this.mailLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnLinkClick);
      // 
      // wwwLink
      // 
      this.wwwLink.Font = new System.Drawing.Font("Tahoma", 8F);
      this.wwwLink.LinkArea = new System.Windows.Forms.LinkArea(0, 19);
      this.wwwLink.LinkColor = System.Drawing.Color.White;
      this.wwwLink.Location = new System.Drawing.Point(2, 280);
      this.wwwLink.Name = "wwwLink";
      this.wwwLink.Size = new System.Drawing.Size(152, 24);
      this.wwwLink.TabIndex = 12;
      this.wwwLink.TabStop = true;
      this.wwwLink.Text = "www.vendorco.example";
      this.wwwLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnLinkClick);
      // 
      // programCodeLbl
      // 
      this.programCodeLbl.Font = new System.Drawing.Font("Tahoma", 8F);
      this.programCodeLbl.ForeColor = System.Drawing.Color.White;
      this.programCodeLbl.Location = new System.Drawing.Point(160, 72);
      this.programCodeLbl.Name = "programCodeLbl";
      this.programCodeLbl.Size = new System.Drawing.Size(96, 16);
      this.programCodeLbl.TabIndex = 18;
      this.programCodeLbl.Text = "Klucz programu:";
      // 
      // registerBtn
      // 
      this.registerBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.registerBtn.AutoSize = true;
      this.registerBtn.Font = new System.Drawing.Font("Tahoma", 8F);
      this.registerBtn.ForeColor = System.Drawing.SystemColors.ControlText;
      this.registerBtn.Location = new System.Drawing.Point(253, 56);
      this.registerBtn.Name = "registerBtn";
      this.registerBtn.Size = new System.Drawing.Size(75, 26);
      this.registerBtn.TabIndex = 20;
      this.registerBtn.Text = "Rejestruj";
      this.registerBtn.Click += new System.EventHandler(this.OnRegistrationClick);
      // 
      // pKey1Tb
      // 
      this.pKey1Tb.Font = new System.Drawing.Font("Tahoma", 8F);
      this.pKey1Tb.Location = new System.Drawing.Point(264, 70);
      this.pKey1Tb.Name = "pKey1Tb";
      this.pKey1Tb.ReadOnly = true;
      this.pKey1Tb.Size = new System.Drawing.Size(48, 20);
      this.pKey1Tb.TabIndex = 22;
      // 
      // pKey2Tb
      // 
      this.pKey2Tb.Font = new System.Drawing.Font("Tahoma", 8F);
      this.pKey2Tb.Location = new System.Drawing.Point(320, 70);
      this.pKey2Tb.Name = "pKey2Tb";
      this.pKey2Tb.ReadOnly = true;
      this.pKey2Tb.Size = new System.Drawing.Size(48, 20);
      this.pKey2Tb.TabIndex = 23;
      // 
      // pKey3Tb
      // 
      this.pKey3Tb.Font = new System.Drawing.Font("Tahoma", 8F);
      this.pKey3Tb.Location = new System.Drawing.Point(376, 70);
      this.pKey3Tb.Name = "pKey3Tb";
      this.pKey3Tb.ReadOnly = true;
      this.pKey3Tb.Size = new System.Drawing.Size(48, 20);
      this.pKey3Tb.TabIndex = 24;
      // 
      // pKey4Tb
      // 
      this.pKey4Tb.Font = new System.Drawing.Font("Tahoma", 8F);
      this.pKey4Tb.Location = new System.Drawing.Point(432, 70);
      this.pKey4Tb.Name = "pKey4Tb";
      this.pKey4Tb.ReadOnly = true;
      this.pKey4Tb.Size = new System.Drawing.Size(48, 20);
      this.pKey4Tb.TabIndex = 25;
      // 
      // sendCodeBtn
      // 
      this.sendCodeBtn.AutoSize = true;
      this.sendCodeBtn.Font = new System.Drawing.Font("Tahoma", 8F);
      this.sendCodeBtn.ForeColor = System.Drawing.SystemColors.ControlText;
      this.sendCodeBtn.Location = new System.Drawing.Point(11, 56);
      this.sendCodeBtn.Name = "sendCodeBtn";
      this.sendCodeBtn.Size = new System.Drawing.Size(216, 26);
      this.sendCodeBtn.TabIndex = 26;
      this.sendCodeBtn.Text = "Wyślij klucz do rejestracji";
      this.sendCodeBtn.Click += new System.EventHandler(this.OnSendCodeClick);
      // 
      // panel
      // 
      this.panel.Controls.Add(this.rKey3Tb);
      this.panel.Controls.Add(this.rKey2Tb);
      this.panel.Controls.Add(this.rKey1Tb);
      this.panel.Controls.Add(this.rKey4Tb);
      this.panel.Controls.Add(this.registrationCodeLbl);
      this.panel.Controls.Add(this.registerBtn);
      this.panel.Controls.Add(this.sendCodeBtn);
      this.panel.Font = new System.Drawing.Font("Tahoma", 8F);
      this.panel.Location = new System.Drawing.Point(152, 96);
      this.panel.Name = "panel";
      this.panel.Size = new System.Drawing.Size(336, 87);
      this.panel.TabIndex = 27;
      // 
      // rKey3Tb
      // 
      this.rKey3Tb.Font = new System.Drawing.Font("Tahoma", 8F);
      this.rKey3Tb.Location = new System.Drawing.Point(246, 19);
      this.rKey3Tb.MaxLength = 8;
      this.rKey3Tb.Name = "rKey3Tb";
      this.rKey3Tb.Size = new System.Drawing.Size(72, 20);
      this.rKey3Tb.TabIndex = 32;
      // 
      // rKey2Tb
      // 
      this.rKey2Tb.Font = new System.Drawing.Font("Tahoma", 8F);
      this.rKey2Tb.Location = new System.Drawing.Point(89, 19);
      this.rKey2Tb.MaxLength = 8;
      this.rKey2Tb.Name = "rKey2Tb";
      this.rKey2Tb.Size = new System.Drawing.Size(72, 20);
      this.rKey2Tb.TabIndex = 29;
      // 
      // rKey1Tb
      // 
      this.rKey1Tb.Font = new System.Drawing.Font("Tahoma", 8F);
      this.rKey1Tb.Location = new System.Drawing.Point(11, 19);
      this.rKey1Tb.MaxLength = 8;
      this.rKey1Tb.Name = "rKey1Tb";
      this.rKey1Tb.Size = new System.Drawing.Size(72, 20);
      this.rKey1Tb.TabIndex = 28;
      // 
      // rKey4Tb
      // 
      this.rKey4Tb.Font = new System.Drawing.Font("Tahoma", 8F);
      this.rKey4Tb.Location = new System.Drawing.Point(168, 19);
      this.rKey4Tb.MaxLength = 8;
      this.rKey4Tb.Name = "rKey4Tb";
      this.rKey4Tb.Size = new System.Drawing.Size(72, 20);
      this.rKey4Tb.TabIndex = 31;
      // 
      // registrationCodeLbl
      // 
      this.registrationCodeLbl.Font = new System.Drawing.Font("Tahoma", 8F);
      this.registrationCodeLbl.ForeColor = System.Drawing.Color.White;
      this.registrationCodeLbl.Location = new System.Drawing.Point(3, 0);
      this.registrationCodeLbl.Name = "registrationCodeLbl";
      this.registrationCodeLbl.Size = new System.Drawing.Size(96, 16);
      this.registrationCodeLbl.TabIndex = 27;
      this.registrationCodeLbl.Text = "Klucz rejestracji:";
      this.registrationCodeLbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // detailsLb
      // 
      this.detailsLb.Font = new System.Drawing.Font("Tahoma", 8F);
      this.detailsLb.FormattingEnabled = true;
      this.detailsLb.Location = new System.Drawing.Point(168, 210);
      this.detailsLb.Name = "detailsLb";
      this.detailsLb.Size = new System.Drawing.Size(320, 147);
      this.detailsLb.TabIndex = 28;
      // 
      // aktLbl
      // 
      this.aktLbl.Font = new System.Drawing.Font("Tahoma", 8F);
      this.aktLbl.ForeColor = System.Drawing.Color.White;
      this.aktLbl.Location = new System.Drawing.Point(155, 9);
      this.aktLbl.Name = "aktLbl";
      this.aktLbl.Size = new System.Drawing.Size(349, 16);
      this.aktLbl.TabIndex = 33;
      this.aktLbl.Text = "Klucz programu:";
      this.aktLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // adressZalroliaLbl
      // 
      this.adressZalroliaLbl.Font = new System.Drawing.Font("Tahoma", 8F);
      this.adressZalroliaLbl.ForeColor = System.Drawing.Color.White;
      this.adressZalroliaLbl.Location = new System.Drawing.Point(5, 62);
      this.adressZalroliaLbl.Name = "adressZalroliaLbl";
      this.adressZalroliaLbl.Size = new System.Drawing.Size(144, 73);
      this.adressZalroliaLbl.TabIndex = 34;
      this.adressZalroliaLbl.Text = "Partnerco sp. z o.o.\r\nul. Przykładowa 2 \r\n00-000 Miasto";
      // 
      // prodLbl
      // 
      this.prodLbl.Font = new System.Drawing.Font("Tahoma", 8F);
      this.prodLbl.ForeColor = System.Drawing.Color.White;
      this.prodLbl.Location = new System.Drawing.Point(0, 280);
      this.prodLbl.Name = "prodLbl";
      this.prodLbl.Size = new System.Drawing.Size(149, 64);
      this.prodLbl.TabIndex = 35;
      this.prodLbl.Text = "tel. 000 000 00 00\r\nfaks 000 000 00 01\r\nwww.partnerco.example\r\ninfo@partnerco.example";
      // 
      // enableChangeRegKeyLinkLbl
      // 
      this.enableChangeRegKeyLinkLbl.AutoSize = true;
      this.enableChangeRegKeyLinkLbl.BackColor = System.Drawing.Color.Transparent;
      this.enableChangeRegKeyLinkLbl.Font = new System.Drawing.Font("Tahoma", 8F);
      this.enableChangeRegKeyLinkLbl.LinkColor = System.Drawing.Color.White;
      this.enableChangeRegKeyLinkLbl.Location = new System.Drawing.Point(168, 190);
      this.enableChangeRegKeyLinkLbl.Name = "enableChangeRegKeyLinkLbl";
      this.enableChangeRegKeyLinkLbl.Size = new System.Drawing.Size(91, 13);
      this.enableChangeRegKeyLinkLbl.TabIndex = 36;
      this.enableChangeRegKeyLinkLbl.TabStop = true;
      this.enableChangeRegKeyLinkLbl.Text = "Change Reg Key:";
      // 
      // frmAbout
      // 
      this.ClientSize = new System.Drawing.Size(514, 398);
      this.Controls.Add(this.enableChangeRegKeyLinkLbl);
      this.Controls.Add(this.prodLbl);
      this.Controls.Add(this.adressZalroliaLbl);
      this.Controls.Add(this.detailsLb);
      this.Controls.Add(this.panel);
      this.Controls.Add(this.pKey4Tb);
      this.Controls.Add(this.pKey3Tb);
      this.Controls.Add(this.pKey2Tb);
      this.Controls.Add(this.pKey1Tb);
      this.Controls.Add(this.programCodeLbl);
      this.Controls.Add(this.aktLbl);
      this.Controls.Add(this.copyrightLbl);
      this.Controls.Add(this.renvonixWwwLink);
      this.Controls.Add(this.versionLbl);
      this.Controls.Add(this.adressLbl);
      this.Controls.Add(this.okBtn);
      this.Controls.Add(this.mailLink);
      this.Controls.Add(this.wwwLink);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmAbout";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "O programie";
      this.Load += new System.EventHandler(this.OnFormLoad);
      this.panel.ResumeLayout(false);
      this.panel.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion
  }
}
