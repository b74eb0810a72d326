/*
 * Entry point that allows one running instance. It registers the mutex named in Globals, and only
 * if no other instance is found does it set up visual styles, send unhandled exceptions from both
 * the AppDomain and the Windows Forms thread to a single error dialog, and run frmMain.
 */
#define DEBUG

using System;
using System.Security.Principal;
using System.Windows.Forms;
using System.Threading;


using Bralerio.TalmeRia.CryptionClient;
using Bralerio.TalmeRia.GridColumns;


namespace Bralerio.TalmeRia.App
{
	static class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		/// 
		[STAThread]
    static void Main()
		{
      OneInstance.MutexRunningProcesses(Globals.MUTEX_NAME);
      if (OneInstance.GetRunningInstance() == null)
      {
        // These two calls must come before any window exists; SetCompatibleTextRenderingDefault
        // throws once a window has been created.
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);

        //Unhandle exceptions
        AppDomain.CurrentDomain.UnhandledException +=
          new UnhandledExceptionEventHandler(OnUnhandledException);

        Application.ThreadException +=
          new System.Threading.ThreadExceptionEventHandler(AppThreadException);

        Application.Run(new frmMain());
      }
      else
        Application.Exit();
		}

    static void OnUnhandledException(object sender, UnhandledExceptionEventArgs e)
    {
      HandleUnhandledException(e.ExceptionObject);
    }

    static void AppThreadException(object source, ThreadExceptionEventArgs e)
    {
      HandleUnhandledException(e.Exception);
    }

    /// <summary>
    /// Shows the exception's ToString output together with its Message.
    /// </summary>
    private static void HandleUnhandledException(object o)
    {
      MessagesManager.Error("Unknow error!",o.ToString(), ((Exception)o).Message);
    }
  }
}
