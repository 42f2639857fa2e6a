using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using systemOptimizer.registryOptimizer.regCleaner.regCleanBackend;
using systemOptimizer.registryOptimizer.regCleaner.regCleanWorker;
using Xunit;

public class RegistryCleanerTests
{
    private const string CV = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\";
    /// <summary>
    /// This path is spelled "Software" and CV "SOFTWARE". Rows are compared ignoring case.
    /// </summary>
    private const string EXPLORER = "Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\";

    private static void Set(RegistryKey root, string key, string name, object data)
    {
        using (RegistryKey k = root.CreateSubKey(key))
            k.SetValue(name, data);
    }

    /// <summary>
    /// Runs the scan the way PC Care does and returns the rows of its final report.
    /// </summary>
    private static string[,] Scan(RegCleanerWorker worker)
    {
        string[,] rows = null;
        // The callback gets the issue count, the current path, the rows and a completion flag. The
        // rows are kept only from the final report.
        worker.startScanForTab2PCCare((issues, path, junk, complete) => { if (complete) rows = junk; });
        Assert.True(TestEnv.WaitFor(() => rows != null));
        return rows;
    }

    private static HashSet<string> RowSet(string[,] rows)
    {
        HashSet<string> set = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        for (int i = 0; i < rows.GetLength(0); i++)
            set.Add(string.Join("|", rows[i, 0], rows[i, 1], rows[i, 2], rows[i, 3]));
        return set;
    }

    [Theory]
    [InlineData("\"/no/such dir/app.exe\" --min", true)]
    [InlineData("/no/such/file", true)]
    [InlineData("C:\\Program Files\\Gone\\app.exe /s", true)]
    [InlineData("notepad.exe", false)]
    [InlineData("", false)]
    public void PathMissingJudgesOnlyRootedPaths(string data, bool missing)
    {
        Assert.Equal(missing, RegCleanBackend.pathMissing(data));
    }

    [Fact]
    public void PathMissingSparesAnExistingProgramWithArguments()
    {
        string dir = TestEnv.Fresh();
        string exe = Path.Combine(dir, "my app.exe");
        File.WriteAllText(exe, "");
        // Even unquoted, a path with a space and arguments is found to exist.
        Assert.False(RegCleanBackend.pathMissing(exe + " /quiet"));
        Assert.False(RegCleanBackend.pathMissing("\"" + exe + "\" /quiet"));
    }

    /// <summary>
    /// One broken entry per RESULT_TYPE member, each beside a valid one of its kind: the scan
    /// finds exactly the broken ones, with their type.
    /// </summary>
    [Fact]
    public void EachCheckFindsWhatIsBrokenAndSparesWhatIsValid()
    {
        string dir = TestEnv.Fresh();
        string ok = Path.Combine(dir, "ok.exe");
        File.WriteAllText(ok, "");
        string gone = "/no/such/file.exe";
        RegistryKey cr = Registry.ClassesRoot, lm = Registry.LocalMachine, cu = Registry.CurrentUser;
        // Rows give the root by its name, such as HKEY_CLASSES_ROOT, so the fixture matches on
        // these names.
        string CR = cr.Name, LM = lm.Name, CU = cu.Name;

        cr.CreateSubKey("AppID\\{app}").Close();
        cr.CreateSubKey("TypeLib\\{tl}").Close();
        cr.CreateSubKey("CLSID\\{good}").Close();
        cr.CreateSubKey("goodclass").Close();
        Set(cr, "CLSID\\{good}", "AppID", "{app}");
        Set(cr, "CLSID\\{good}\\InprocServer32", "", ok);
        Set(cr, "CLSID\\{good}\\TypeLib", "", "{tl}");
        Set(cr, "Interface\\{goodif}\\TypeLib", "", "{tl}");
        Set(cr, "Interface\\{goodif}\\ProxyStubClsid32", "", "{good}");
        Set(cr, "TypeLib\\{tl}\\1.0\\HELPDIR", "", dir);
        Set(cr, "TypeLib\\{tl}\\1.0\\0\\win32", "", ok);
        Set(cr, ".good", "", "goodclass");
        Set(cr, "goodclass\\shell\\open\\command", "", "\"" + ok + "\" %1");
        Set(cr, "goodclass\\shell\\edit\\command", "", ok);
        Set(cr, "goodclass\\CLSID", "", "{good}");
        Set(cr, "goodclass\\DefaultIcon", "", ok + ",0");
        Set(cu, "Software\\Microsoft\\VBExpress\\8.0\\FileMRUList", "File1", ok);
        Set(lm, "SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion\\Fonts", "Ok", ok);
        File.WriteAllText(Path.Combine(dir, "ok.hlp"), "");
        Set(lm, "SOFTWARE\\Microsoft\\Windows\\Help", "ok.hlp", dir);
        // For SharedDLLs the path is the value name, with DWORD data 1.
        Set(lm, CV + "SharedDLLs", ok, 1);
        Set(lm, CV + "Run", "Ok", ok + " -min");
        Set(lm, CV + "Uninstall\\OkApp", "UninstallString", ok);
        Set(lm, "SYSTEM\\ControlSet\\Control\\VirtualDeviceDrivers", "Ok", ok);
        Set(cu, EXPLORER + "FileExts\\.txt\\OpenWithList", "a", ok);
        Set(lm, "SOFTWARE\\Microsoft\\App", "Path", ok);
        Set(lm, "SOFTWARE\\Vendor\\App", "Path", ok);

        // Each entry is root name, key, value name, data and expected check type.
        string[][] broken =
        {
            new[] { CR, "CLSID\\{b1}", "AppID", "{missing}", "ControlAppID" },
            new[] { CR, "CLSID\\{b2}\\InprocServer32", "", gone, "ControlProcServer" },
            new[] { CR, "CLSID\\{b3}\\TypeLib", "", "{missing}", "ControlTypeLib" },
            new[] { CR, "Interface\\{b4}\\TypeLib", "", "{missing}", "ControlInterfaceType" },
            new[] { CR, "Interface\\{b5}\\ProxyStubClsid32", "", "{missing}", "ControlInterfaceProxy" },
            new[] { CR, "TypeLib\\{tl}\\2.0\\HELPDIR", "", "/no/such/dir", "ControlTypeHelp" },
            new[] { CR, "TypeLib\\{tl}\\1.0\\0\\win32", "", gone, "ControlTypeWin32" },
            new[] { CR, ".empty", null, null, "ControlClassSubExt" },
            new[] { CR, "badclass\\shell\\open\\command", "", "\"" + gone + "\" %1", "ControlClassSubOpen" },
            new[] { CR, "badclass\\shell\\edit\\command", "", gone, "ControlClassSubEdit" },
            new[] { CU, "Software\\Microsoft\\VBExpress\\8.0\\FileMRUList", "File2", gone, "User" },
            new[] { CR, ".bad", "", "missingclass", "FullClassName" },
            new[] { CR, "otherclass\\CLSID", "", "{missing}", "FullClsid" },
            new[] { CR, "otherclass\\DefaultIcon", "", gone + ",1", "FullIcon" },
            new[] { LM, "SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion\\Fonts", "Gone", "gone.ttf", "Font" },
            new[] { LM, "SOFTWARE\\Microsoft\\Windows\\HTML Help", "gone.chm", dir, "Help" },
            new[] { LM, CV + "SharedDLLs", gone, "1", "Shared" },
            new[] { LM, CV + "RunOnce", "Gone", gone + " -min", "Startup" },
            new[] { LM, CV + "Uninstall\\GoneApp", "UninstallString", gone, "Uninstall" },
            new[] { LM, "SYSTEM\\ControlSet\\Control\\VirtualDeviceDrivers", "Gone", gone, "Vdf" },
            new[] { CU, EXPLORER + "FileExts\\.doc\\OpenWithList", "a", gone, "HistoryExplorer" },
            new[] { CU, EXPLORER + "UserAssist\\{x}\\Count", "a", gone, "HistoryStart" },
            new[] { CU, EXPLORER + "ComDlg32\\OpenSaveMRU\\txt", "a", gone, "HistoryLink" },
            new[] { CU, EXPLORER + "MenuOrder\\Start Menu\\Programs", "Order", gone, "HistoryMenu" },
            new[] { LM, "SOFTWARE\\Microsoft\\App", "Old", gone, "DeepMs" },
            new[] { LM, "SOFTWARE\\Vendor\\App", "Old", gone, "DeepSft" },
            new[] { CU, EXPLORER + "RunMRU", "a", "notepad", "Mru" },
        };
        HashSet<string> expected = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        foreach (string[] b in broken)
        {
            RegistryKey root = new[] { cr, lm, cu }.First(r => r.Name == b[0]);
            if (b[2] == null)
                root.CreateSubKey(b[1]).Close();
            else
                Set(root, b[1], b[2], b[4] == "Shared" ? (object)1 : b[3]);
            expected.Add(string.Join("|", b[1], b[2] ?? "", b[0], b[4]));
        }

        RegCleanerWorker worker = new RegCleanerWorker(true, true);
        HashSet<string> found = RowSet(Scan(worker));
        // Both differences must be empty, so a missing row and an extra row both fail.
        Assert.Empty(expected.Except(found, StringComparer.OrdinalIgnoreCase));
        Assert.Empty(found.Except(expected, StringComparer.OrdinalIgnoreCase));
    }

    /// <summary>
    /// Clean removes what the user left to resolve: a value, or the whole key for the key-level
    /// types; a row in unResolvList stays. PC Care's cleanRegByTab2 then removes the rest.
    /// </summary>
    [Fact]
    public void CleanHonoursUnresolvedRowsAndTheKeyValueRule()
    {
        TestEnv.Fresh();
        Set(Registry.LocalMachine, CV + "Run", "Gone1", "/no/such/a.exe");
        Set(Registry.LocalMachine, CV + "Run", "Gone2", "/no/such/b.exe");
        Registry.ClassesRoot.CreateSubKey(".empty").Close();
        RegCleanerWorker worker = new RegCleanerWorker(true, true);
        string[,] rows = Scan(worker);
        // The two Run values plus the empty .empty key make 3 rows.
        Assert.Equal(3, rows.GetLength(0));
        int keep = Enumerable.Range(0, 3).First(i => rows[i, 1] == "Gone2");
        // The unresolved list holds one full row of four columns.
        string[,] unresolved = new string[1, 4];
        for (int j = 0; j < 4; j++)
            unresolved[0, j] = rows[keep, j];

        worker.guiClean(unresolved, rows);

        using (RegistryKey run = Registry.LocalMachine.OpenSubKey(CV + "Run"))
        {
            Assert.Null(run.GetValue("Gone1"));
            Assert.NotNull(run.GetValue("Gone2"));
        }
        // The key-level type removes the whole .empty key, not just a value.
        Assert.Null(Registry.ClassesRoot.OpenSubKey(".empty"));

        // cleanRegByTab2 works on the result of the last scan, so the scan is run again first.
        Scan(worker);
        worker.cleanRegByTab2();
        Assert.Equal(0, Scan(worker).GetLength(0));
        // Only values are removed from Run; the key itself stays.
        Assert.NotNull(Registry.LocalMachine.OpenSubKey(CV + "Run"));
    }

    [Fact]
    public void StopScanEndsARunningScanWithoutAResult()
    {
        TestEnv.Fresh();
        Set(Registry.LocalMachine, CV + "Run", "Gone", "/no/such/a.exe");
        RegCleanerWorker worker = new RegCleanerWorker(true, true);
        int reports = 0;
        bool completed = false;
        worker.startScanForTab2PCCare((issues, path, junk, complete) =>
        {
            completed |= complete;
            // Stopping from inside the first report means no later report may come.
            if (reports++ == 0)
                worker.guiStopScan();
        });
        // Wait up to 2 seconds for a completion that must not arrive.
        TestEnv.WaitFor(() => completed, 2000);
        Assert.False(completed);
        Assert.Equal(1, reports);
        Assert.True(worker.canYouBeClosed());
    }

    /// <summary>
    /// With fewer issues than the window's minimum the bar runs on, then the result page shows
    /// the real count, and the summary that a registered window shows next time holds it. Clean
    /// removes the issues left checked and keeps the one the user unchecked.
    /// </summary>
    [Fact]
    public void AFewIssuesStillReachTheResultPageAndTheSummary()
    {
        TestEnv.Fresh();
        Set(Registry.LocalMachine, CV + "Run", "Gone1", "/no/such/a.exe");
        Set(Registry.LocalMachine, CV + "Run", "Gone2", "/no/such/b.exe");
        Set(Registry.LocalMachine, CV + "Run", "Gone3", "/no/such/c.exe");
        RegCleanerWorker worker = new RegCleanerWorker(true, true);
        System.Windows.Forms.Form gui = worker.showGui();
        gui.Show();
        worker.guiStartScan();

        System.Windows.Forms.Control result = gui.Controls.Find("panelScanResult", true)[0];
        // The bar runs on for small counts, so the result page can take a while to appear.
        Assert.True(TestEnv.WaitFor(() => result.Visible, 15000));
        // The label shows the real 3, not the window's minimum.
        Assert.Equal("3 Total Issues", gui.Controls.Find("lblTotIssueFound", true)[0].Text);
        Assert.Equal(3, worker.guiGetResult().GetLength(0));
        System.Windows.Forms.ListView list = result.Controls.OfType<System.Windows.Forms.ListView>().Single();
        // Unchecking Gone2 leaves it unresolved.
        list.Items.Cast<System.Windows.Forms.ListViewItem>().Single(i => i.SubItems[1].Text == "Gone2").Checked = false;
        FormsHelper.MouseDown(gui.Controls.Find("picBoxCleanBtn", true)[0]);
        Assert.True(TestEnv.WaitFor(() => gui.Controls.Find("panelScanFinish", true)[0].Visible, 15000));
        // The clean follows the finish page; the key is left open so that it cannot end the
        // clean's own handle.
        TestEnv.WaitFor(() => Registry.LocalMachine.OpenSubKey(CV + "Run").GetValueNames().Length < 3, 5000);
        Assert.Equal(new[] { "Gone2" }, Registry.LocalMachine.OpenSubKey(CV + "Run").GetValueNames());
        // Three issues minus the one unchecked gives 2 cleared.
        Assert.Equal("2", gui.Controls.Find("lblIssueCleared", true)[0].Text);
        gui.Dispose();

        System.Windows.Forms.Form next = new RegCleanerWorker(true, true).showGui();
        // The next window reads the last scan's count and date from the saved summary.
        Assert.Equal("3 issues found", next.Controls.Find("lblLastScanResult", true)[0].Text);
        Assert.Equal(DateTime.Now.Date, DateTime.Parse(next.Controls.Find("lblLastScanDate", true)[0].Text).Date);
        // The saved summary is removed, so no later test starts with it.
        File.Delete(System.Windows.Forms.Application.StartupPath + "\\db");
    }
}
