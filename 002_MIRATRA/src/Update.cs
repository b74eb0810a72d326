/*
 * Runs the producer's update check through UpdateWrapper and maps its result code to one of four
 * outcomes: an exit flag for the caller, an information message, a warning, or no reaction. Run
 * has to be called before ShouldApplicationExit is read. The flag starts false and only Run sets
 * it.
 */
using System;
using System.Windows.Forms;

namespace Bralerio.TalmeRia.App
{
    /// <summary>
    /// Aktualizacja programu przez program aktualizujący producenta (Data\Binaries\Bralerio.Update.dll).
    /// </summary>
    class Update
    {
        private bool fieldShouldApplicationExit = false;

        /// <summary>
        /// Nowa wersja została wdrożona: program musi się zamknąć, aby mogła się uruchomić.
        /// </summary>
        public bool ShouldApplicationExit
        {
            get { return fieldShouldApplicationExit; }
        }

        public void Run()
        {
            UpdateWrapper.CHK_type result;
            try
            {
                result = (UpdateWrapper.CHK_type)UpdateWrapper.CheckForUpdate(Globals.DIR_DATA + "\\update.ini", "update.ini",
                    Globals.MUTEX_NAME, Globals.APPLICATION_NAME, true, true);
            }
            catch (Exception)
            {
                // An exception from the wrapper call is turned into the DLL-error code. It then
                // reaches the default branch and shows the update-failed warning instead of
                // propagating.
                result = UpdateWrapper.CHK_type.CHK_DLL_ERR;
            }

            switch (result)
            {
                case UpdateWrapper.CHK_type.CHK_OK:
                    fieldShouldApplicationExit = true;
                    break;
                case UpdateWrapper.CHK_type.CHK_ACTUAL:
                    MessagesManager.Information("msgUpdateActual");
                    break;
                case UpdateWrapper.CHK_type.CHK_CLK_CANCEL:
                // Cancel, later and not-yet results need no message, so they fall through
                // silently.
                case UpdateWrapper.CHK_type.CHK_LATER:
                case UpdateWrapper.CHK_type.CHK_NOT_YET:
                    break;
                default:
                    MessagesManager.Warning("wrnUpdateFailed");
                    break;
            }
        }
    }
}
