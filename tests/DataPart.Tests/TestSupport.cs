using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Bralerio.TalmeRia.App;
using Microsoft.Win32;
using Xunit;

// One program state (Globals, registry, open CAD sessions) for the whole run.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DataPart.Tests
{
    /// <summary>
    /// Runs test code as the program runs it: on a UI thread, with the program's settings in the
    /// registry of this run (HOME and MONO_REGISTRY_PATH point at a temporary folder).
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// WinForms needs an STA thread; an exception there would end the process, so it is caught
        /// and rethrown here.
        /// </summary>
        public static void Run(Action action)
        {
            Exception failure = null;
            Thread thread = new Thread(() =>
            {
                try { action(); }
                catch (Exception e) { failure = e; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // The limit turns a modal dialog left open into a failed test instead of a hung run.
            Assert.True(thread.Join(TimeSpan.FromSeconds(90)), "UI thread did not finish");
            if (failure != null)
                throw new TargetInvocationException(failure);
        }

        /// <summary>Runs the action, closing each message box it opens; returns their texts.</summary>
        public static List<string> Messages(Action action)
        {
            List<string> texts = new List<string>();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
            {
                // A WinForms timer ticks only while this thread pumps messages, which a modal
                // message box does.
                timer.Interval = 50;
                timer.Tick += delegate
                {
                    // Copied first, because closing a form changes Application.OpenForms while it
                    // is enumerated. The form type and field are internal to the WinForms
                    // implementation, so they are found by name.
                    foreach (Form form in new List<Form>(OpenForms()))
                        if (form.GetType().Name == "MessageBoxForm")
                        {
                            texts.Add(Field<string>(form, "msgbox_text"));
                            form.Close();
                        }
                };
                timer.Start();
                action();
            }
            return texts;
        }

        static IEnumerable<Form> OpenForms()
        {
            foreach (Form form in Application.OpenForms)
                yield return form;
        }

        public static T Field<T>(object owner, string name)
        {
            // GetField skips private fields of base classes, so each type up the chain is
            // searched.
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            // Finds by name only; a missing name gives null and so a NullReferenceException, and
            // an overloaded name throws AmbiguousMatchException.
            return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }

        /// <summary>The program's user settings (HKCU) and user folder, as on a first run with no dialogs.</summary>
        public static void ResetUser()
        {
            ResourcesManager.CultureInfo = System.Globalization.CultureInfo.GetCultureInfo("en-US");
            // false: no exception when the key does not exist yet.
            Registry.CurrentUser.DeleteSubKeyTree(Globals.REG_KEY, false);
            if (Directory.Exists(Globals.DIR_USER))
                Directory.Delete(Globals.DIR_USER, true);
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(Globals.REG_KEY))
            {
                // The splash, start window and save-info dialogs would block the UI thread.
                key.SetValue(Globals.REG_DISPLAY_SPLASH, false);
                key.SetValue(Globals.REG_DISPLAY_START_WINDOW, false);
                key.SetValue(Globals.REG_DISPLAY_DLG_SAVE_INFO, false);
            }
        }

        /// <summary>Starts the main form as Program.Main does (Load runs on Show), runs the test on it and closes it.</summary>
        public static void WithMain(Action<frmMain> test)
        {
            Run(() =>
            {
                frmMain main = new frmMain();
                main.Show();
                // Lets the messages queued by Show and Load run before the test looks at the form.
                Application.DoEvents();
                // Closing in finally still saves the layout when the test fails.
                try { test(main); }
                finally { main.Close(); }
            });
        }

        public static string TempFolder()
        {
            // A new folder each call, never deleted, so tests cannot see each other's files.
            string folder = Path.Combine(Path.GetTempPath(), "datapart-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }
    }

    /// <summary>The Renvonix Design stand-in, installed beside the tests and registered as its installer does.</summary>
    static class Cad
    {
        public static void Register()
        {
            string dll = Path.Combine(Application.StartupPath, "RenvonixDesign", "Program", "renvonix-api.dll");
            // Main of this type does the registration.
            Assembly.LoadFrom(dll).GetType("com.renvonix.automation.RenvonixRoot").GetMethod("Main").Invoke(null, null);
        }

        /// <summary>Runs the action and returns what the CAD printed meanwhile.</summary>
        public static string Output(Action action)
        {
            // The original writer comes back even when the action throws.
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try { action(); }
            finally { Console.SetOut(console); }
            return output.ToString();
        }
    }
}
