using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.Win32;
using systemOptimizer.regularMaintenance.uninstallerController.uninstallerGui;

namespace systemOptimizer.regularMaintenance.uninstallerController.uninstallerWorker
{
    /// <summary>
    /// Feeds UninstallerGui from the Uninstall keys: tab 0 holds HKLM's programs, tab 1 HKCU's,
    /// one row per entry that has a DisplayName. The per-row lookups take the row position as
    /// the window passes it, counted over tab 0 and then tab 1. Each entry is kept as the values
    /// read from its key, not as the key: under Mono, code that closes the same key elsewhere
    /// would end a kept RegistryKey.
    /// </summary>
    public class UninstallerWorker
    {
        /// <summary>
        /// This path is opened under both HKLM and HKCU. A root without it gives an empty tab.
        /// </summary>
        private const string UNINSTALL_KEY = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall";
        /// <summary>
        /// The file is read from and written to programFolder.
        /// </summary>
        private const string LAST_UNINSTALL_FILE = "lastUninstalled.txt";
        private bool isReg;
        private string programFolder;
        /// <summary>
        /// Index 0 is HKLM and index 1 is HKCU, the same order as the tabs.
        /// </summary>
        private List<Dictionary<string, object>>[] entries;
        private UninstallerGui gui;

        public UninstallerWorker(bool isAdmin, bool isReg)
        {
            this.isReg = isReg;
            // This is the directory of the running assembly with its trailing backslash, so
            // "dir\app.exe" gives "dir\". With no backslash the result is empty, and the
            // last-uninstall file then resolves against the current directory.
            programFolder = Assembly.GetExecutingAssembly().Location.Substring(0, Assembly.GetExecutingAssembly().Location.LastIndexOf("\\") + 1);
            // The entries must be loaded before the window is built, because its constructor reads
            // the rows.
            loadEntries();
            gui = new UninstallerGui(this);
            gui.showPage1();
        }

        private void loadEntries()
        {
            entries = new List<Dictionary<string, object>>[] { readEntries(Registry.LocalMachine), readEntries(Registry.CurrentUser) };
        }

        /// <summary>
        /// Subkeys that cannot be opened, or that lack a string DisplayName, are skipped. They get
        /// no row and shift no positions.
        /// </summary>
        private static List<Dictionary<string, object>> readEntries(RegistryKey root)
        {
            List<Dictionary<string, object>> list = new List<Dictionary<string, object>>();
            using (RegistryKey uninstall = root.OpenSubKey(UNINSTALL_KEY))
            {
                if (uninstall == null)
                    return list;
                foreach (string name in uninstall.GetSubKeyNames())
                {
                    using (RegistryKey entry = uninstall.OpenSubKey(name))
                        if (entry != null && entry.GetValue("DisplayName") is string)
                            list.Add(entry.GetValueNames().ToDictionary(v => v, v => entry.GetValue(v), StringComparer.OrdinalIgnoreCase));
                }
            }
            return list;
        }

        public UninstallerGui showGui()
        {
            return gui;
        }

        public void showPage1()
        {
            gui.showPage1();
        }

        public bool canYouBeClosed()
        {
            return true;
        }

        public string[] getTabname()
        {
            return new string[] { "All Users", "Current User" };
        }

        public string[] getCol0()
        {
            return new string[] { "Program Name" };
        }

        public string[] getCol1()
        {
            return getCol0();
        }

        public string[,] getRow0()
        {
            return rows(entries[0]);
        }

        public string[,] getRow1()
        {
            return rows(entries[1]);
        }

        private static string[,] rows(List<Dictionary<string, object>> list)
        {
            string[,] table = new string[list.Count, 1];
            for (int i = 0; i < list.Count; i++)
                table[i, 0] = value(list[i], "DisplayName");
            return table;
        }

        /// <summary>
        /// An index past the last entry, or a negative one, finds no entry and gives null.
        /// </summary>
        private string lookup(int index, string valueName)
        {
            return value(entries[0].Concat(entries[1]).ElementAtOrDefault(index), valueName);
        }

        private static string value(Dictionary<string, object> entry, string valueName)
        {
            object data;
            // Data that is not a string, such as a DWORD, also gives null.
            return entry != null && entry.TryGetValue(valueName, out data) ? data as string : null;
        }

        /// <summary>
        /// DisplayIcon's path, without the icon index after a comma.
        /// </summary>
        public string getIcon(int index)
        {
            string icon = lookup(index, "DisplayIcon");
            // For "dir\app.exe",0 this gives dir\app.exe.
            return icon == null ? null : icon.Split(',')[0].Trim('"');
        }

        public string getVersionName(int index)
        {
            return lookup(index, "DisplayVersion");
        }

        public string getProgramPublisher(int index)
        {
            return lookup(index, "Publisher");
        }

        public string getInstalledDate(int index)
        {
            return lookup(index, "InstallDate");
        }

        public int getNumberOfPrograms()
        {
            return entries[0].Count + entries[1].Count;
        }

        public string getLastUninstalledProgram()
        {
            return readLastUninstalled(0, "No program uninstalled yet.");
        }

        public string getLastUninstalledProgramDate()
        {
            return readLastUninstalled(1, "-");
        }

        /// <summary>
        /// The file holds two lines: the name and the date of the last uninstall.
        /// </summary>
        private string readLastUninstalled(int line, string none)
        {
            string path = programFolder + LAST_UNINSTALL_FILE;
            // A file that holds only the name line gives the default for the date.
            return File.Exists(path) ? File.ReadAllLines(path).ElementAtOrDefault(line) ?? none : none;
        }

        /// <summary>
        /// Runs the entry's UninstallString and waits for it, records the name and date, and
        /// refreshes the window's tabs.
        /// </summary>
        public void uninstallTheProcess(string name)
        {
            // This takes the first entry whose DisplayName equals name exactly, checking HKLM
            // before HKCU. A null name or no match returns without running anything.
            string command = value(entries[0].Concat(entries[1]).FirstOrDefault(e => value(e, "DisplayName") == name), "UninstallString");
            if (command == null)
                return;
            string file, arguments;
            splitCommand(command, out file, out arguments);
            try
            {
                // Without the shell, file must name an executable. WaitForExit blocks the caller,
                // the window's click handler, until the uninstaller exits.
                Process proc = Process.Start(new ProcessStartInfo(file, arguments) { UseShellExecute = false });
                proc.WaitForExit();
            }
            catch (Exception)
            {
                return;
            }
            // This is written whatever the uninstaller's exit code was, and it replaces both lines
            // of the file.
            File.WriteAllLines(programFolder + LAST_UNINSTALL_FILE, new string[] { name, DateTime.Now.ToShortDateString() });
            // The entries are reloaded before refreshTab, which rebuilds the tables from them.
            loadEntries();
            gui.refreshTab();
        }

        /// <summary>
        /// The program is the quoted part, or the longest part before a space that names a file;
        /// the rest are its arguments.
        /// </summary>
        private static void splitCommand(string command, out string file, out string arguments)
        {
            command = command.Trim();
            int end;
            if (command.StartsWith("\""))
            {
                end = command.IndexOf('"', 1);
                file = end > 0 ? command.Substring(1, end - 1) : command.Substring(1);
                arguments = end > 0 ? command.Substring(end + 1).Trim() : "";
                return;
            }
            for (end = command.Length; end > 0 && !File.Exists(command.Substring(0, end)); end = command.LastIndexOf(' ', end - 1))
            {
            }
            if (end <= 0)
                end = command.IndexOf(' ') < 0 ? command.Length : command.IndexOf(' ');
            file = command.Substring(0, end);
            arguments = command.Substring(end).Trim();
        }

        public bool isRegistered()
        {
            return isReg;
        }

        public void OpenLink(string sUrl)
        {
            try
            {
                Process.Start(sUrl);
            }
            catch (Exception e)
            {
                // The test is on the exact type name, so a subclass of Win32Exception still takes
                // the second launch.
                if (e.GetType().ToString() != "System.ComponentModel.Win32Exception")
                {
                    try
                    {
                        Process.Start(new ProcessStartInfo("IExplore.exe", sUrl));
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }
    }
}
