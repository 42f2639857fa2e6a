using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Microsoft.Win32;
using VTRegScan;
using systemOptimizer.registryOptimizer.regCleaner.regCleanWorker;

namespace systemOptimizer.registryOptimizer.regCleaner.regCleanBackend
{
    /// <summary>
    /// Scans the registry for broken entries, one check per RESULT_TYPE member in enum order, on
    /// a thread of its own, and removes the entries the user chose. A result row is
    /// {key path, value name or "" for the key itself, root hive name, RESULT_TYPE name}.
    /// </summary>
    public class RegCleanBackend
    {
        /// <summary>
        /// One row of the scan table. Pattern segments: "*" any subkey, ".*" subkeys that start
        /// with a dot, "~" subkeys that do not, "*!Name" any subkey but Name. Value: the value to
        /// test ("" the default one), or null for every value; deep rows also walk all subkeys.
        /// KeyLevel rows test the key itself and remove it whole.
        /// </summary>
        private class Check
        {
            public RESULT_TYPE Type;
            public RegistryKey Root;
            public string[] Patterns;
            public string Value;
            public bool Deep;
            public bool KeyLevel;
            /// <summary>
            /// clean() removes by RemoveKey alone, while inspect() reads KeyLevel alone. Every row
            /// in the table sets both or neither.
            /// </summary>
            public bool RemoveKey;
            public string ScanName;
            /// <summary>
            /// Arguments: the opened key, the value name and its data.
            /// </summary>
            public Func<RegistryKey, string, object, bool> IsIssue;
        }

        private RegCleanerWorker worker;
        /// <summary>
        /// Bumped by every scan and stop. A scan thread keeps working only while this still equals
        /// the number it started with.
        /// </summary>
        private volatile int generation;
        /// <summary>
        /// Stays at 0 rows by 4 columns until a scan finishes.
        /// </summary>
        private string[,] issues = new string[0, 4];
        public volatile bool busy;
        private readonly Check[] checks;

        public RegCleanBackend(RegCleanerWorker wkr)
        {
            worker = wkr;
            // clean() maps a result back to one of these three hives by Name. A check on any other
            // root could not be cleaned.
            RegistryKey cr = Registry.ClassesRoot, lm = Registry.LocalMachine, cu = Registry.CurrentUser;
            string explorer = "Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\";
            string cv = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\";
            checks = new Check[]
            {
                row(RESULT_TYPE.ControlAppID, cr, "Control", "AppID", (k, n, d) => keyMissing(cr, "AppID\\", d), "CLSID\\*"),
                row(RESULT_TYPE.ControlProcServer, cr, "Control", "", (k, n, d) => pathMissing(d), "CLSID\\*\\InprocServer32"),
                row(RESULT_TYPE.ControlTypeLib, cr, "Control", "", (k, n, d) => keyMissing(cr, "TypeLib\\", d), "CLSID\\*\\TypeLib"),
                row(RESULT_TYPE.ControlInterfaceType, cr, "Control", "", (k, n, d) => keyMissing(cr, "TypeLib\\", d), "Interface\\*\\TypeLib"),
                row(RESULT_TYPE.ControlInterfaceProxy, cr, "Control", "", (k, n, d) => keyMissing(cr, "CLSID\\", d), "Interface\\*\\ProxyStubClsid32"),
                new Check { Type = RESULT_TYPE.ControlTypeHelp, Root = cr, ScanName = "Control", Patterns = new[] { "TypeLib\\*\\*\\HELPDIR" }, KeyLevel = true, RemoveKey = true,
                    IsIssue = (k, n, d) => { string dir = k.GetValue("") as string; return string.IsNullOrEmpty(dir) || !Directory.Exists(Environment.ExpandEnvironmentVariables(dir)); } },
                row(RESULT_TYPE.ControlTypeWin32, cr, "Control", "", (k, n, d) => pathMissing(d), "TypeLib\\*\\*\\0\\win32"),
                new Check { Type = RESULT_TYPE.ControlClassSubExt, Root = cr, ScanName = "Control", Patterns = new[] { ".*" }, KeyLevel = true, RemoveKey = true,
                    IsIssue = (k, n, d) => k.ValueCount == 0 && k.SubKeyCount == 0 },
                row(RESULT_TYPE.ControlClassSubOpen, cr, "Control", "", (k, n, d) => pathMissing(d), "~\\shell\\open\\command"),
                row(RESULT_TYPE.ControlClassSubEdit, cr, "Control", "", (k, n, d) => pathMissing(d), "~\\shell\\edit\\command"),
                row(RESULT_TYPE.User, cu, "User", null, (k, n, d) => pathMissing(d), "Software\\Microsoft\\VBExpress\\8.0\\FileMRUList"),
                row(RESULT_TYPE.FullClassName, cr, "Full", "", (k, n, d) => keyMissing(cr, "", d), ".*"),
                row(RESULT_TYPE.FullClsid, cr, "Full", "", (k, n, d) => keyMissing(cr, "CLSID\\", d), "~\\CLSID"),
                row(RESULT_TYPE.FullIcon, cr, "Full", "", (k, n, d) => d is string && pathMissing(((string)d).Split(',')[0]), "~\\DefaultIcon"),
                row(RESULT_TYPE.Font, lm, "Fonts", null, (k, n, d) => d is string && !File.Exists(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), Environment.ExpandEnvironmentVariables((string)d))), "SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion\\Fonts"),
                row(RESULT_TYPE.Help, lm, "Help", null, (k, n, d) => d is string && !File.Exists(Path.Combine(Environment.ExpandEnvironmentVariables((string)d), n)), "SOFTWARE\\Microsoft\\Windows\\Help", "SOFTWARE\\Microsoft\\Windows\\HTML Help"),
                row(RESULT_TYPE.Shared, lm, "Shared Libraries", null, (k, n, d) => pathMissing(n), cv + "SharedDLLs"),
                row(RESULT_TYPE.Startup, lm, "Startup", null, (k, n, d) => pathMissing(d), cv + "Run", cv + "RunOnce", cv + "RunOnceEx"),
                row(RESULT_TYPE.Uninstall, lm, "Installation Strings", "UninstallString", (k, n, d) => pathMissing(d), cv + "Uninstall\\*"),
                row(RESULT_TYPE.Vdf, lm, "Virtual Devices", null, (k, n, d) => pathMissing(d), "SYSTEM\\ControlSet\\Control\\VirtualDeviceDrivers"),
                deep(RESULT_TYPE.HistoryExplorer, cu, "History and Start Menu", explorer + "FileExts"),
                deep(RESULT_TYPE.HistoryStart, cu, "History and Start Menu", explorer + "UserAssist"),
                deep(RESULT_TYPE.HistoryLink, cu, "History and Start Menu", explorer + "ComDlg32\\OpenSaveMRU"),
                deep(RESULT_TYPE.HistoryMenu, cu, "History and Start Menu", explorer + "MenuOrder\\Start Menu\\Programs"),
                deep(RESULT_TYPE.DeepMs, lm, "Deep Scan", "SOFTWARE\\Microsoft"),
                deep(RESULT_TYPE.DeepSft, lm, "Deep Scan", "SOFTWARE\\*!Microsoft"),
                new Check { Type = RESULT_TYPE.Mru, Root = cu, ScanName = "MRU", Deep = true, IsIssue = (k, n, d) => true,
                    Patterns = new[] { explorer + "RecentDocs", explorer + "RunMRU", explorer + "ComDlg32\\LastVisitedMRU", "Software\\Microsoft\\Internet Explorer\\TypedURLs" } },
            };
        }

        private static Check row(RESULT_TYPE type, RegistryKey root, string scanName, string value, Func<RegistryKey, string, object, bool> isIssue, params string[] patterns)
        {
            return new Check { Type = type, Root = root, ScanName = scanName, Value = value, IsIssue = isIssue, Patterns = patterns };
        }

        /// <summary>
        /// History and deep rows: every string value in the subtree that names a path that is
        /// gone.
        /// </summary>
        private static Check deep(RESULT_TYPE type, RegistryKey root, string scanName, string pattern)
        {
            return new Check { Type = type, Root = root, ScanName = scanName, Deep = true, Patterns = new[] { pattern }, IsIssue = (k, n, d) => pathMissing(d) };
        }

        /// <summary>
        /// Empty or non-string data is never an issue. Otherwise prefix + data is opened and its
        /// absence is reported: with prefix "CLSID\\" and data "{x}", "CLSID\\{x}" is tried.
        /// </summary>
        private static bool keyMissing(RegistryKey root, string prefix, object data)
        {
            string name = data as string;
            if (string.IsNullOrEmpty(name))
                return false;
            using (RegistryKey k = root.OpenSubKey(prefix + name))
                return k == null;
        }

        /// <summary>
        /// True when a string names a file or folder that does not exist. Only a rooted path
        /// ("C:\..." or "/...", after environment variables) is judged; the path is the quoted
        /// part, or the longest part before a space that exists, so arguments are ignored.
        /// </summary>
        public static bool pathMissing(object data)
        {
            string s = data as string;
            if (s == null)
                return false;
            s = Environment.ExpandEnvironmentVariables(s).Trim();
            if (s.StartsWith("\""))
            {
                int end = s.IndexOf('"', 1);
                // An unclosed quote keeps everything after it.
                s = end > 0 ? s.Substring(1, end - 1) : s.Substring(1);
            }
            // Only "X:\..." or "/..." is judged. Relative names and "\\server" paths are never
            // reported missing.
            bool rooted = s.StartsWith("/") || (s.Length > 2 && char.IsLetter(s[0]) && s[1] == ':' && s[2] == '\\');
            if (!rooted)
                return false;
            // Tries the whole string first, then each prefix that ends before a space, longest
            // first. LastIndexOf returns -1 when no space is left, which ends the loop. Example:
            // for "C:\Program Files\App\app.exe /s", the loop stops at "C:\Program
            // Files\App\app.exe" if that file exists.
            for (int end = s.Length; end > 0; end = s.LastIndexOf(' ', end - 1))
            {
                string part = s.Substring(0, end);
                if (File.Exists(part) || Directory.Exists(part))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Starts a scan on its own thread and returns at once. A scan that is still running is
        /// dropped.
        /// </summary>
        public void scan()
        {
            // The number is bumped before the thread starts, so any earlier scan thread sees a
            // mismatch and quits without writing issues.
            int gen = ++generation;
            busy = true;
            new Thread(() => runScan(gen)) { IsBackground = true }.Start();
        }

        public void stopScan()
        {
            // Does not wait for the thread; issues keeps the last finished result.
            generation++;
            busy = false;
        }

        public string[,] result()
        {
            return issues;
        }

        private void runScan(int gen)
        {
            List<string[]> found = new List<string[]>();
            HashSet<string> seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            DateTime lastReport = DateTime.MinValue;
            for (int c = 0; c < checks.Length; c++)
            {
                Check check = checks[c];
                foreach (string path in check.Patterns.SelectMany(p => expand(check.Root, "", p.Split('\\'), 0)))
                {
                    // The generation is compared before each pattern match and each key, so a stop
                    // or a new scan ends this thread within one key.
                    if (gen != generation)
                        return;
                    foreach (string keyPath in check.Deep ? subtree(check.Root, path) : new[] { path })
                    {
                        if (gen != generation)
                            return;
                        inspect(check, keyPath, found, seen);
                        if ((DateTime.Now - lastReport).TotalMilliseconds > 30)
                        {
                            // Percent is the share of checks already done. With 27 checks the last
                            // one reports 26 * 100 / 27 = 96, so only the final call below ever
                            // sends 100, and that value signals completion.
                            worker.bkendUpdateLiveScan(check.Root.Name, "\\" + keyPath, check.ScanName, c * 100 / checks.Length, found.Count);
                            lastReport = DateTime.Now;
                        }
                    }
                }
            }
            string[,] rows = new string[found.Count, 4];
            for (int i = 0; i < found.Count; i++)
                for (int j = 0; j < 4; j++)
                    rows[i, j] = found[i][j];
            // Checked again after the copy, so a scan stopped meanwhile leaves issues and busy
            // alone.
            if (gen != generation)
                return;
            // issues is set before the 100 report, so a caller reading result() on that report
            // gets this scan's rows.
            issues = rows;
            busy = false;
            worker.bkendUpdateLiveScan("", "", "", 100, found.Count);
        }

        private void inspect(Check check, string keyPath, List<string[]> found, HashSet<string> seen)
        {
            using (RegistryKey key = check.Root.OpenSubKey(keyPath))
            {
                if (key == null)
                    return;
                string[] names = check.KeyLevel ? new[] { "" } : check.Value != null ? new[] { check.Value } : key.GetValueNames();
                foreach (string name in names)
                {
                    // Key-level rows pass null data and the name "". Value rows skip any value
                    // whose data is null.
                    object data = check.KeyLevel ? null : key.GetValue(name);
                    if ((!check.KeyLevel && data == null) || !check.IsIssue(key, name, data))
                        continue;
                    string[] issue = { keyPath, check.KeyLevel ? "" : name, check.Root.Name, check.Type.ToString() };
                    // The key leaves out the type, so a value flagged by two checks is listed
                    // once, under the earlier check. The doubled backslash marks where the key
                    // path ends, since a key path never has an empty segment.
                    if (seen.Add(issue[2] + "\\" + issue[0] + "\\\\" + issue[1] + "\\" + check.KeyLevel))
                        found.Add(issue);
                }
            }
        }

        private static IEnumerable<string> expand(RegistryKey root, string prefix, string[] segments, int index)
        {
            if (index == segments.Length)
            {
                yield return prefix;
                yield break;
            }
            string seg = segments[index];
            IEnumerable<string> names;
            if (seg.StartsWith("*") || seg == ".*" || seg == "~")
            {
                // An empty prefix lists the root itself. A wildcard under a key that does not open
                // yields no paths.
                using (RegistryKey key = prefix == "" ? null : root.OpenSubKey(prefix))
                {
                    string[] all = prefix == "" ? root.GetSubKeyNames() : key == null ? new string[0] : key.GetSubKeyNames();
                    string except = seg.StartsWith("*!") ? seg.Substring(2) : null;
                    names = all.Where(n => seg == ".*" ? n.StartsWith(".") : seg == "~" ? !n.StartsWith(".") : !n.Equals(except, StringComparison.OrdinalIgnoreCase)).ToArray();
                }
            }
            else
            {
                // Literal segments are not checked here; inspect() skips keys that do not open.
                names = new[] { seg };
            }
            foreach (string name in names)
                foreach (string path in expand(root, prefix == "" ? name : prefix + "\\" + name, segments, index + 1))
                    yield return path;
        }

        private static IEnumerable<string> subtree(RegistryKey root, string path)
        {
            // Pre-order: a key comes before its subkeys.
            yield return path;
            string[] subKeys;
            using (RegistryKey key = root.OpenSubKey(path))
                subKeys = key == null ? new string[0] : key.GetSubKeyNames();
            foreach (string sub in subKeys)
                foreach (string p in subtree(root, path + "\\" + sub))
                    yield return p;
        }

        /// <summary>
        /// Removes every row of resolvList that unResolvList does not hold: the whole key for the
        /// key-level types, else the value.
        /// </summary>
        public void clean(string[,] unResolvList, string[,] resolvList)
        {
            HashSet<string> keep = new HashSet<string>();
            for (int i = 0; i < unResolvList.GetLength(0); i++)
                keep.Add(string.Join("\n", unResolvList[i, 0], unResolvList[i, 1], unResolvList[i, 2], unResolvList[i, 3]));
            for (int i = 0; i < resolvList.GetLength(0); i++)
            {
                if (keep.Contains(string.Join("\n", resolvList[i, 0], resolvList[i, 1], resolvList[i, 2], resolvList[i, 3])))
                    continue;
                Check check = checks.First(c => c.Type.ToString() == resolvList[i, 3]);
                RegistryKey root = new[] { Registry.ClassesRoot, Registry.LocalMachine, Registry.CurrentUser }.First(r => r.Name == resolvList[i, 2]);
                try
                {
                    if (check.RemoveKey)
                    {
                        // false: a key already gone is not an error.
                        root.DeleteSubKeyTree(resolvList[i, 0], false);
                    }
                    else
                    {
                        // Opened writable. A value name of "" removes the default value.
                        using (RegistryKey key = root.OpenSubKey(resolvList[i, 0], true))
                            if (key != null)
                                key.DeleteValue(resolvList[i, 1], false);
                    }
                }
                catch (Exception)
                {
                    // An entry that cannot be removed (no access) stays; the others go on.
                }
            }
        }
    }
}
