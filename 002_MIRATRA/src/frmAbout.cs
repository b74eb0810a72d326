/*
 * Builds the About dialog, which shows the program key and either the registration controls or the
 * update-expiry line. The constructor sets the background logo, makes labels transparent, splits
 * the key from CryptoClient into four boxes, and picks which contact labels to show from
 * Globals.APPLICATION_MODE. OnFormLoad binds each link's target, and OnLinkClick opens it.
 * Registration validates the four typed parts with CryptoClient, then stores the key in the
 * registry and flips the dialog into its registered state.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Microsoft.Win32;

using Bralerio.TalmeRia.CryptionClient;

namespace Bralerio.TalmeRia.App {

  public partial class frmAbout : Form {
    /// <summary>
    /// Loaded only when the logo file exists; the form owns it and frees it in Dispose.
    /// </summary>
    Bitmap logo;
    string key_string;

    /// <summary>
    /// Write-only toggle: true hides the registration panel and shows the expiry label and
    /// change-key link; false does the reverse.
    /// </summary>
    public bool IsRegistered {
      set {
        panel.Visible = !value;
        aktLbl.Visible = value;

        enableChangeRegKeyLinkLbl.Visible = value;
      }
    }

    public frmAbout(IList<string> normsTofrmAbout) {
      if( File.Exists( Globals.LOGO_ABOUT_BCZ ) )
        logo = new Bitmap(Globals.LOGO_ABOUT_BCZ);
      InitializeComponent();
      if( logo != null )
        BackgroundImage = logo;

      // Alpha 0 keeps the colour's RGB but makes the background fully transparent, so the logo
      // behind the labels shows through.
      adressLbl.BackColor = Color.FromArgb(0, adressLbl.BackColor);
      wwwLink.BackColor = Color.FromArgb(0, wwwLink.BackColor);
      renvonixWwwLink.BackColor = Color.FromArgb(0, wwwLink.BackColor);
      mailLink.BackColor = Color.FromArgb(0, renvonixWwwLink.BackColor);
      versionLbl.BackColor = Color.FromArgb(0, versionLbl.BackColor);
      copyrightLbl.BackColor = Color.FromArgb(0, copyrightLbl.BackColor);
      panel.BackColor = Color.FromArgb(0, panel.BackColor);
      aktLbl.BackColor = Color.FromArgb(0, aktLbl.BackColor);
      adressZalroliaLbl.BackColor = Color.FromArgb(0, aktLbl.BackColor);
      prodLbl.BackColor = Color.FromArgb(0, aktLbl.BackColor);

      programCodeLbl.BackColor =  Color.FromArgb(0, programCodeLbl.BackColor);

      CryptoClient crp = new CryptoClient(Globals.APPLICATION_MODE);
      key_string = crp.ProgramKey;

      // Assumes ProgramKey has at least 16 characters; a shorter key makes Substring throw and the
      // form fails to construct.
      pKey1Tb.Text = key_string.Substring(0, 4);
      pKey2Tb.Text = key_string.Substring(4, 4);
      pKey3Tb.Text = key_string.Substring(8, 4);
      pKey4Tb.Text = key_string.Substring(12, 4);


      // Set after the key boxes are filled; the setter only changes which controls are visible.
      this.IsRegistered = Globals.IS_REGISTERED;
      SetExpirationDate();

      adressLbl.Visible = (Globals.APPLICATION_MODE == PROG_TYPE.BCZ);
      wwwLink.Visible = (Globals.APPLICATION_MODE == PROG_TYPE.BCZ);
      renvonixWwwLink.Visible = ( Globals.APPLICATION_MODE == PROG_TYPE.BCZ );
      mailLink.Visible = (Globals.APPLICATION_MODE == PROG_TYPE.BCZ);
      adressZalroliaLbl.Visible = (Globals.APPLICATION_MODE == PROG_TYPE.RENVONIX);
      prodLbl.Visible = (Globals.APPLICATION_MODE == PROG_TYPE.RENVONIX);

      // ustawienie numeru w wersji;
      System.Reflection.Assembly thisAssembly = System.Reflection.Assembly.GetEntryAssembly();
      versionLbl.Text = string.Concat(
        ResourcesManager.GetString(Globals.LOCALS_PROPERTIES, "frmAbout.lblVersion", "Wersja"),
        thisAssembly.GetName().Version.Major,
        ".",
        thisAssembly.GetName().Version.Minor,
        ".",
        thisAssembly.GetName().Version.Build
        );

      foreach( string slot in normsTofrmAbout )
        detailsLb.Items.Add( slot );

      Localize();

      // Only shows the registration panel again; Globals.IS_REGISTERED and the stored registry
      // value stay as they are.
      enableChangeRegKeyLinkLbl.LinkClicked += delegate (object e, LinkLabelLinkClickedEventArgs i) {
        this.IsRegistered = false;
      };
    }

    void Localize() {
      // Sets the shared resource file, so the single-argument GetString calls below read from it.
      ResourcesManager.File = Globals.LOCALS_PROPERTIES;

      this.Text = Globals.APPLICATION_NAME + " - " +  ResourcesManager.GetString("frmAbout.Title");
      registrationCodeLbl.Text = ResourcesManager.GetString( "frmAbout.lblRegistrationCode" );
      programCodeLbl.Text = ResourcesManager.GetString("frmAbout.lblProgramCode");
      copyrightLbl.Text = ResourcesManager.GetString("frmAbout.lblCopyright");
      sendCodeBtn.Text = ResourcesManager.GetString("frmAbout.btnSendCode");
      registerBtn.Text = ResourcesManager.GetString("frmAbout.btnRegistration");

      enableChangeRegKeyLinkLbl.Text = 
        ResourcesManager.GetString( "frmAbout.enableChangeRegKey", enableChangeRegKeyLinkLbl.Text);
    }

    // informacja o aktualizacji;
    void SetExpirationDate() {
      // Reads Globals.DATE_EXPIRATION each call, so OnRegistrationClick calls this again after it
      // replaces that date.
      aktLbl.Text =
        ResourcesManager.GetString(Globals.LOCALS_PROPERTIES, "frmAbout.lblUpdateTo", "Bezpłatna akutalizacja do") +
        Globals.DATE_EXPIRATION.ToShortDateString();
    }

    #region Dispose
    protected override void Dispose(bool disposing) {
      if( disposing ) {
        if( components != null ) {
          components.Dispose();
        }
        if( logo != null )
          logo.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion

    /// <summary>
    /// Replaces the designer link areas with one link over each whole text, carrying the text as
    /// LinkData; the mail link gets a mailto: prefix.
    /// </summary>
    void OnFormLoad(object sender, EventArgs e) {
      wwwLink.Links.Clear();
      renvonixWwwLink.Links.Clear();
      mailLink.Links.Clear();
      wwwLink.Links.Add(0, wwwLink.Text.Length, wwwLink.Text);
      renvonixWwwLink.Links.Add( 0, renvonixWwwLink.Text.Length, renvonixWwwLink.Text );
      mailLink.Links.Add(0, mailLink.Text.Length, "mailto:" + mailLink.Text);
    }

    void OnLinkClick(object sender, LinkLabelLinkClickedEventArgs e) {
      // Process.Start hands the address to the shell, which opens it with the default browser or
      // mail client.
      string linkAddress = e.Link.LinkData as string;
      System.Diagnostics.Process.Start(linkAddress);
    }

    // przycisk wysyłający kod do rejestracji
    void OnSendCodeClick(object sender, EventArgs e) {
      // Passes the program key as four groups joined by hyphens.
      frmRegistration frm = new frmRegistration( pKey1Tb.Text + "-" + pKey2Tb.Text + "-" + pKey3Tb.Text + "-" + pKey4Tb.Text );
      frm.ShowDialog();
      frm.Dispose();

    }

    // rejestracja programu;
    void OnRegistrationClick(object sender, EventArgs e) {
      try
      {
        // Joins the boxes in on-screen left-to-right order: rKey4Tb sits left of rKey3Tb.
        String key = rKey1Tb.Text + rKey2Tb.Text + rKey4Tb.Text + rKey3Tb.Text;
        CryptoClient crypto = new CryptoClient(Globals.APPLICATION_MODE);
        // When all four boxes are empty, the method does nothing.
        if( key != string.Empty ) {
          try
          {
            // Any exception from validation or from reading the expiry date ends in the wrong-code
            // warning, before anything is written.
            crypto.ValidateCode( DateTime.Now.Ticks, key, Globals.DATE_APPLICATION );
            // The new expiry date and label are set here, before the registry write, and stay set
            // even if that write fails.
            Globals.DATE_EXPIRATION = crypto.GetExpirationDateFromCode( key );
            SetExpirationDate();
          }
          catch
          {
            MessagesManager.Warning("frmAbout.errWrongCode");
            return;
          }
          // zapis do rejestru;
          RegistryKey pKey;
          try {
            pKey = Registry.LocalMachine; // HKEY_LOCAL_MACHINE
            // CreateSubKey opens the key if it exists, or creates it. Writing under
            // HKEY_LOCAL_MACHINE usually needs administrator rights, so a failure is reported
            // below.
            pKey = pKey.CreateSubKey(Globals.REG_KEY, RegistryKeyPermissionCheck.ReadWriteSubTree);
            pKey.SetValue(Globals.REG_APP_REGISTRATION_CODE, key);
            MessagesManager.Information("frmAbout.msgSuccess");
            Globals.IS_REGISTERED = true;
            this.IsRegistered = Globals.IS_REGISTERED;
          }
          catch( Exception ex ){
            MessagesManager.Error("frmAbout.errCantSaveRegKeyInRegistry", ex.ToString(), ex.Message );
          }
        }
      }
      catch(Exception ex)
      {
       MessagesManager.Error( "errUnknow" , ex.ToString(), ex.Message );
      }
    }

  }
}
