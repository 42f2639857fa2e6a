using System;
using System.Security.Principal;
using System.Windows.Forms;
using System.Threading;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Reflection;

namespace systemOptimizer
{
    /// <summary>
    /// Single-instance launcher: the first copy runs the GUI, and later copies only signal it and
    /// exit.
    /// </summary>
    static class Program
    {
        // Main entry point.
        [STAThread]
        static void Main(string[] args)
        {
            // If a mutex already exists with this name, 
            // then another instance with that name holds 
            // the mutex.
            
            if (mutex.WaitOne(TimeSpan.Zero, true))
            {
                add2StartUp();
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                if(args.Length > 0)
                    Application.Run(new SystemOptimizerGrandPaGUI(isAllowed(), false, args[0]));
                else
                    Application.Run(new SystemOptimizerGrandPaGUI(isAllowed(), false, ""));
                mutex.ReleaseMutex();
            }
            else
            {
                // The mutex is already held by another instance.
                // Force the first instance to the top 
                // of the stack.
                NativeMethods.SendNotifyMessage(
                    (IntPtr)NativeMethods.HWND_BROADCAST,
                    NativeMethods.WM_SHOWME, (IntPtr)0, (IntPtr)0);
            }
        }
        /// <summary>
        /// This named mutex is shared across processes and is created before Main runs. Initial
        /// ownership applies only to the process that creates it, so a later copy gets false from
        /// the zero-timeout wait.
        /// </summary>
        private static Mutex mutex = new System.Threading.Mutex(true, "{8F6F0AC4-B9A1-45fd-A8CF-72F04E6BDE8F}");
        private static void add2StartUp()
        {
            // Writing under HKLM needs administrator rights.
            if (isAllowed())
            {
                //here getting the application path
                string applicationPath = Assembly.GetExecutingAssembly().Location.Substring(0, Assembly.GetExecutingAssembly().Location.LastIndexOf(@"\") + 1);
                // Windows deletes RunOnce values once they run, so the helper runs once per
                // scheduling. Each administrator launch schedules it again.
                RegistryKey key = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\RunOnce", true);
                // Example: C:\Tools\App.exe gives C:\Tools\LogonScript.exe.
                key.SetValue("SystemOptimizer", applicationPath + "LogonScript.exe");
                key.Close();
           }
        }
        private static bool isAllowed()
        {
            WindowsIdentity identity = WindowsIdentity.GetCurrent();
            WindowsPrincipal principal = new WindowsPrincipal(identity);

            // Under UAC this is true only for an elevated token.
            return principal.IsInRole(WindowsBuiltInRole.Administrator);
        }
        }
    class NativeMethods
    {
        // Remote control interface

        // Special HWND value for broadcast messages
        public const int HWND_BROADCAST =0xffff;

        // A WM_XXX message to show the app
        public static readonly int WM_SHOWME =
        RegisterWindowMessage("WM_SHOWME");

        // API declarations for non-standard messages:

        [DllImport("user32")]
        public static extern int RegisterWindowMessage(
           string message);

        /// <summary>
        /// This returns without waiting for receivers, so a hung window cannot stall the second
        /// copy.
        /// </summary>
        [DllImport("user32")]
        public static extern bool SendNotifyMessage(
           IntPtr hwnd, int msg, IntPtr wparam, IntPtr lparam);
    }
    
}
