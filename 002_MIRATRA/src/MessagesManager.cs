/*
 * Shows localized message boxes for errors, warnings, information and questions, looking up each
 * text by key in the messages resource file through ResourcesManager. Every method first points
 * the shared static ResourcesManager.File at the messages file, because other code switches it to
 * other files. The text is then read with the key itself as the fallback, so an unknown key
 * appears as the raw key text. Errors are also written to the log file and to debug output before
 * the box appears.
 */
using System.Windows.Forms;
using System.Diagnostics;

namespace Bralerio.TalmeRia.App
{
    /// <summary>
    /// Interakcja z plikiem message.properties
    /// </summary>
    public static class MessagesManager
    {
        /// <summary>
        /// Created once, when the class is first used; Error writes every reported error through
        /// it.
        /// </summary>
        private static Log2File _log2File = new Log2File(Globals.LOG_FILE);

        /// <summary>
        /// Komunikat z błędem .NET, rozlokowanie elementów np. okna
        /// </summary>
        /// <param name="key">Komunikat.</param>
        public static void Error(string key, string exception, string msgForUser)
        {
            // If the messages file is missing, GetString throws FileNotFoundException out of this
            // method before anything is logged or shown.
            ResourcesManager.File = Globals.LOCALS_MESSAGES;
            string msg = ResourcesManager.GetString(key, key);
            
            // Logged before MessageBox.Show, which blocks until the user closes the box, so the
            // record is written first.
            _log2File.Write(msg, exception);
            Debug.WriteLine("Error ocurded: " + msg + " | " + exception);
            MessageBox.Show(msg + "\n\n" + msgForUser,
                Globals.APPLICATION_NAME + " - " + ResourcesManager.GetString("errCaption"),
                MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Komunikat ostrzegawczy.
        /// </summary>
        /// <param name="key">Komunikat.</param>
        public static void Warning(string key)
        {
            ResourcesManager.File = Globals.LOCALS_MESSAGES;
            MessageBox.Show(ResourcesManager.GetString(key, key),
                Globals.APPLICATION_NAME + " - " + ResourcesManager.GetString("warningCaption"),
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Komunikat informacyjny.
        /// </summary>
        /// <param name="key">Komunikat.</param>
        public static void Information(string key)
        {
            ResourcesManager.File = Globals.LOCALS_MESSAGES;
            MessageBox.Show(ResourcesManager.GetString(key, key),
                Globals.APPLICATION_NAME + " - " + ResourcesManager.GetString("infoCaption"),
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Komunikat pytający użytkownika
        /// </summary>
        /// <param name="key">Komunikat.</param>
        /// <param name="buttons">Wyświetlane przyciski.</param>
        /// <returns>DialogResult z najciśniętszym przyciskiem.</returns>
        public static DialogResult Question(string key, MessageBoxButtons buttons)
        {
            ResourcesManager.File = Globals.LOCALS_MESSAGES;
            // The clicked button goes back to the caller, for example DialogResult.Yes when
            // buttons is YesNo and the user picks Yes.
            return MessageBox.Show(ResourcesManager.GetString(key, key),
                Globals.APPLICATION_NAME + " - " + ResourcesManager.GetString("questionCaption"),
                buttons, MessageBoxIcon.Question);
        }

    }

}
