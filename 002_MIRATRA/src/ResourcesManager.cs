/*
 * Reads localized strings from compiled .resources files whose name is built from a base name, the
 * current UI culture and the extension. The base name set through the static File property is
 * shared by all callers, so code must set it right before reading. The three-argument GetString
 * bypasses it with an explicit base name. Every lookup opens and closes the resource file again.
 */
using System;
using System.Resources;
using System.Globalization;
using System.Threading;
using System.IO;

namespace Bralerio.TalmeRia.App
{
    /// <summary>
    /// Interakcja z plikiem resources.
    /// </summary>
    public static class ResourcesManager
    {
        private static string _fileExt = "resources";

        private static string _file;
        public static string File
        {
            get
            {
                // The getter returns the full file name, not the stored base name, so assigning
                // File its own value would append the culture and extension twice.
                return GetFullFile(_file);
            }
            set
            {
                _file = value;
            }
        }

        /// <summary>
        /// Captured from the thread that first touches the class; later changes to the thread's UI
        /// culture are not picked up unless this property is set.
        /// </summary>
        private static CultureInfo _ci = Thread.CurrentThread.CurrentUICulture;
        public static CultureInfo CultureInfo
        {
            get
            {
                return _ci;
            }
            set
            {
                _ci = value;
            }
        }

        private static string GetFullFile(string file)
        {
            // Example: base name messages and culture pl-PL give messages.pl-PL.resources, because
            // CultureInfo converts to its Name here.
            return file + "." + _ci + "." + _fileExt;
        }

        /// <summary>
        /// Wyświetla aktualne zasoby w treści przycisków.
        /// </summary>
        /// <param name="key">Klucze w pliku messages.properties.</param>
        /// <returns>String z zawartości.</returns>
        public static string GetString(string file, string key, string defaultValue)
        {
            return GetStr(GetFullFile(file), key, defaultValue);
        }

        public static string GetString(string key, string defaultValue)
        {
            return GetStr(File, key, defaultValue);
        }

        public static string GetString(string key)
        {
            return GetStr(File, key, "");
        }

        private static string GetStr(string file, string key, string defaultValue)
        {
            string str = "";

            // A missing file throws FileNotFoundException, while a missing key, a non-string
            // resource or an empty value all yield defaultValue.
            if (System.IO.File.Exists(file))
            {
                ResourceSet rs = new ResourceSet(file);
                try
                {
                    str = rs.GetString(key);
                }
                catch (Exception)
                {
                    str = defaultValue;
                }
                rs.Close();

                if (String.IsNullOrEmpty(str)) str = defaultValue;
            }
            else
                throw new FileNotFoundException("Can't find language file: " + file);

            return str;
        }

    }
}
