namespace Bralerio.TalmeRia.App
{
    using System;
    using System.Reflection;
    using System.Diagnostics;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Abstract with a private constructor, so it cannot be instantiated; only the static members
    /// are used.
    /// </summary>
    public abstract class OneInstance
    {
        [DllImport("User32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int cmdShow);
        [DllImport("User32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);
        /// <summary>
        /// Returns the mutex handle as an int. The handle is never closed, so this process holds
        /// the named mutex for its whole lifetime.
        /// </summary>
        [DllImport("Kernel32.dll", EntryPoint = "CreateMutexA", SetLastError = true)]
        private static extern int CreateMutex(IntPtr lpMutexAttributes, bool InitialOwner, string MutexName);

        private const int ERROR_ALREADY_EXISTS = 183;
        /// <summary>
        /// Value of SW_SHOWNORMAL for ShowWindowAsync.
        /// </summary>
        private const int WS_SHOWNORMAL = 1;
 
        private OneInstance()
        {
        }

        /// <summary>
        /// Metoda zwracająca proces drugiej instancji programu.
        /// </summary>
        /// <returns>Instancja procesu.</returns>
        public static Process GetRunningInstance()
        {
            Assembly entryAssembly = Assembly.GetEntryAssembly();
            Process currentProcess = Process.GetCurrentProcess();

            // Wyszukanie wszystkich wystąpień procesu z aktualną nazwą.
            Process[] processes = Process.GetProcessesByName(currentProcess.ProcessName);

            // Wyszukanie innego procesu niż aktualny.
            Process instance = null;
            foreach (Process process in processes)
            {
                if (process.Id != currentProcess.Id)
                {
                    try
                    {
                        // Czy nazwa pliku wykonywalnego jest tożsama z plikiem uruchomionym?
                        if (entryAssembly.Location.Replace("/", "\\") ==
                            process.MainModule.FileName)
                        {
                            instance = process;
                            break;
                        }
                    }
                    // Proces innego użytkownika lub innej bitowości nie udostępnia swoich modułów.
                    catch (System.ComponentModel.Win32Exception)
                    {
                    }
                }
            }
            // Every process except the one returned is disposed here; the caller owns the returned
            // Process.
            foreach (Process process in processes)
                if (process != instance) process.Dispose();
            currentProcess.Dispose();
            // Jeżeli proces będzie istniał to pokaż go.
            if (instance != null)
            {
                // If the other instance has no main window yet, its handle is zero and neither
                // call brings anything up.
                ShowWindowAsync(instance.MainWindowHandle, WS_SHOWNORMAL);
                SetForegroundWindow(instance.MainWindowHandle);
            }
            // Wróć do drugiej instancji
            return instance;
        }

        /// <summary>
        /// Metoda sprawdzająca czy istnieją uruchomione procesy z daną nazwą mutex-a.
        /// </summary>
        /// <param name="mutexName">Nazwa mutex-a.</param>
        /// <returns>True - istnieją procesy utworzone z tym mutex-em. False - nie istnieją procesy.</returns>
        public static bool MutexRunningProcesses(string mutexName)
        {
            // GetLastWin32Error is meaningful because of SetLastError = true. It is read only when
            // a handle came back, since CreateMutex also returns a handle when the mutex already
            // exists.
            if (CreateMutex(IntPtr.Zero, true, mutexName) != 0 &&
                Marshal.GetLastWin32Error() == ERROR_ALREADY_EXISTS)
            {
                return true;
            }
            return false;
        }
    }
}
