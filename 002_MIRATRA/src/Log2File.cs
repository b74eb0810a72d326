/*
 * Appends timestamped message and exception records to a text log file. The constructor rotates
 * the file when it has reached the size limit, so rotation happens only when a Log2File is
 * created, never during Write. Write creates a missing file with a machine, OS and user header. It
 * then appends a separator, the current date and whichever of message and exception is non-empty.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Bralerio.TalmeRia.App
{
    public class Log2File
    {
        /// <summary>
        /// Rotation threshold in bytes, which is 500 KiB.
        /// </summary>
        private const long _fileLength = 512000;
        private string _fileName = "";

        public Log2File(string file)
        {
            _fileName = file;
            CheckFileSize(file);
        }
        //Methods
        private void CheckFileSize(string file)
        {
            if (File.Exists(file))
            {
                FileInfo fi = new FileInfo(file);
                if (fi.Length >= _fileLength)
                {
                    // The rotated name pairs the file's creation date with today's date, slashes
                    // turned into dashes, and is always placed in Globals.DIR_USER wherever the
                    // log itself lives.
                    string rotated = Globals.DIR_USER + "\\log (" + fi.CreationTime.ToShortDateString().Replace("/", "-") + " - " + System.DateTime.Now.ToShortDateString().Replace("/", "-") + ").txt";
                    // When a rotated file for the same pair of dates already exists, the log is
                    // appended to it and deleted, because MoveTo throws if the target exists.
                    if (File.Exists(rotated))
                    {
                        File.AppendAllText(rotated, File.ReadAllText(file));
                        fi.Delete();
                    }
                    else
                        fi.MoveTo(rotated);
                }
            }
        }
        //Public methods
        public void Write(string message, string exception)
        {
            string m = "";
            // An empty file name turns Write into a no-op.
            if (_fileName != "")
            {
                // A missing file is created with the header first, so the header appears only at
                // the top of a new log.
                if (File.Exists(_fileName) == false) TouchFile();
                using (StreamWriter sw = new StreamWriter(_fileName, true))
                {
                    m += "==============================" + sw.NewLine;
                    m += "Date: " + System.DateTime.Now.ToString() + sw.NewLine;
                    if (message != "") m += "Message: " + message + sw.NewLine;
                    if (exception != "") m += "Exception: " + exception + sw.NewLine;
                    sw.Write(m);
                }
            }
        }
        private void TouchFile()
        {
            // Makes sure Globals.DIR_USER exists before the header is written.
            Directory.CreateDirectory(Globals.DIR_USER);
            using (StreamWriter sw = new StreamWriter(_fileName, true))
            {
                string machine = "MachineName: " + Environment.MachineName + sw.NewLine;
                machine += "OSVersion: " + Environment.OSVersion.ToString() + sw.NewLine;
                machine += "UserName: " + Environment.UserName + sw.NewLine;
                sw.Write(machine);
            }
        }
    }
}
