using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using systemOptimizer.customPopup;
using systemOptimizer.regularMaintenance.startupController.startupBackend;
using systemOptimizer.regularMaintenance.startupController.startupWorker;
using systemOptimizer.regularMaintenance.uninstallerController.uninstallerWorker;
using Xunit;

public class MaintenanceTests
{
    private const string RUN = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run";
    /// <summary>
    /// The trailing backslash lets an entry's key name be appended directly.
    /// </summary>
    private const string UNINSTALL = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\";

    private static string[] Row(string[,] rows, string name)
    {
        // First throws if no row has that name, so a missing program fails the test here.
        int i = Enumerable.Range(0, rows.GetLength(0)).First(r => rows[r, 0] == name);
        return new[] { rows[i, 0], rows[i, 1], rows[i, 2] };
    }

    /// <summary>
    /// Disabling takes a program out of Run and remembers it with its path and the date, so a
    /// later start lists it as Disable; enabling puts it back.
    /// </summary>
    [Fact]
    public void DisabledProgramsAreRememberedAndCanBeEnabledAgain()
    {
        TestEnv.Fresh();
        using (RegistryKey run = Registry.LocalMachine.OpenSubKey(RUN, true))
        {
            run.SetValue("Alpha", "/opt/alpha.exe");
            run.SetValue("Beta", "/opt/beta.exe -q");
        }
        StartupWorker worker = new StartupWorker(false, false);
        worker.disableProg(new[] { "Beta" });
        // updateDb saves the disabled list. A new StartupBackend lists Beta only from that saved
        // list, since Beta is gone from Run.
        worker.updateDb();
        Assert.Null(Registry.LocalMachine.OpenSubKey(RUN).GetValue("Beta"));

        StartupBackend later = new StartupBackend();
        string[,] rows = later.listStartupProgs();
        Assert.Equal(new[] { "Alpha", "Enable", "/opt/alpha.exe" }, Row(rows, "Alpha"));
        // The saved path keeps its arguments, "-q" here.
        Assert.Equal(new[] { "Beta", "Disable", "/opt/beta.exe -q" }, Row(rows, "Beta"));
        Assert.NotEqual("Startup programs not yet managed.", later.getLastManageDate());

        // Enabling takes name and path pairs, and the path goes back into Run as given.
        new StartupWorker(false, false).enableProg(new[,] { { "Beta", "/opt/beta.exe -q" } });
        Assert.Equal("/opt/beta.exe -q", Registry.LocalMachine.OpenSubKey(RUN).GetValue("Beta"));
    }

    [Fact]
    public void ApplyEnablesTheCheckedRowsAndDisablesTheOthers()
    {
        TestEnv.Fresh();
        using (RegistryKey run = Registry.LocalMachine.OpenSubKey(RUN, true))
        {
            run.SetValue("Alpha", "/opt/alpha.exe");
            run.SetValue("Beta", "/opt/beta.exe");
            run.SetValue("Gamma", "/opt/gamma.exe");
        }
        Form gui = new StartupWorker(false, false).showGui();
        gui.Show();
        FormsHelper.Find<Button>(gui, "btnManage").PerformClick();
        ListView table = gui.Controls.Find("panelTable", true)[0].Controls.OfType<ListView>().Single();
        // Checked rows are kept enabled, so unchecking Beta alone disables it.
        table.Items.Cast<ListViewItem>().Single(i => i.Text == "Beta").Checked = false;

        FormsHelper.Find<Button>(gui, "btnApply").PerformClick();

        RegistryKey key = Registry.LocalMachine.OpenSubKey(RUN);
        // The names are sorted because GetValueNames gives no fixed order.
        Assert.Equal(new[] { "Alpha", "Gamma" }, key.GetValueNames().OrderBy(n => n));
        table = gui.Controls.Find("panelTable", true)[0].Controls.OfType<ListView>().Single();
        // After Apply, the disabled row stays in the table, marked Disable and unchecked.
        Assert.Equal("Disable", table.Items.Cast<ListViewItem>().Single(i => i.Text == "Beta").SubItems[1].Text);
        Assert.False(table.Items.Cast<ListViewItem>().Single(i => i.Text == "Beta").Checked);
    }

    /// <summary>
    /// Add takes a program through the dialog's OK into Run and the table; Cancel answers No and
    /// adds nothing.
    /// </summary>
    [Fact]
    public void AddPutsTheAcceptedProgramInRunAndCancelAddsNothing()
    {
        string exe = Path.Combine(TestEnv.Fresh(), "tool.exe");
        File.WriteAllText(exe, "");
        Form gui = new StartupWorker(false, false).showGui();
        gui.Show();
        FormsHelper.Find<Button>(gui, "btnManage").PerformClick();
        FormsHelper.CloseWhenShown<frmTopLayer>(dialog =>
        {
            FormsHelper.Find<TextBox>(dialog, "txtBoxName").Text = "Tool";
            FormsHelper.Find<TextBox>(dialog, "txtBoxExePath").Text = exe;
            // The dialog's buttons are picture boxes that react to MouseDown, not to Click.
            FormsHelper.MouseDown(FormsHelper.Find<PictureBox>(dialog, "picBoxOkBtn"));
        });
        FormsHelper.Find<Button>(gui, "btnAdd").PerformClick();
        Assert.Equal(exe, Registry.LocalMachine.OpenSubKey(RUN).GetValue("Tool"));

        frmTopLayer cancelled = null;
        FormsHelper.CloseWhenShown<frmTopLayer>(dialog =>
        {
            cancelled = dialog;
            FormsHelper.MouseDown(FormsHelper.Find<PictureBox>(dialog, "picBoxCancelBtn"));
        });
        FormsHelper.Find<Button>(gui, "btnAdd").PerformClick();
        // Cancel closes the dialog with DialogResult.No.
        Assert.Equal(DialogResult.No, cancelled.DialogResult);
        ListView table = gui.Controls.Find("panelTable", true)[0].Controls.OfType<ListView>().Single();
        // The cancelled add left no second row.
        Assert.Equal(new[] { "Tool" }, table.Items.Cast<ListViewItem>().Select(i => i.Text));
        gui.Dispose();
    }

    private static void Entry(RegistryKey root, string key, string name, string version, string publisher, string uninstall)
    {
        // A null argument leaves that value unset, which gives entries without a version,
        // publisher or uninstall string.
        using (RegistryKey k = root.CreateSubKey(UNINSTALL + key))
        {
            k.SetValue("DisplayName", name);
            if (version != null) k.SetValue("DisplayVersion", version);
            if (publisher != null) k.SetValue("Publisher", publisher);
            if (uninstall != null) k.SetValue("UninstallString", uninstall);
        }
    }

    [Fact]
    public void ProgramsAreListedPerTabWithTheirDetails()
    {
        TestEnv.Fresh();
        Entry(Registry.LocalMachine, "a", "App A", "1.0", "Maker A", null);
        Entry(Registry.LocalMachine, "b", "App B", null, null, null);
        // A key without DisplayName is not counted as a program.
        Registry.LocalMachine.CreateSubKey(UNINSTALL + "nodisplayname").SetValue("Publisher", "x");
        Entry(Registry.CurrentUser, "c", "App C", "3.0", "Maker C", null);

        UninstallerWorker worker = new UninstallerWorker(true, true);
        // Other code (the registry scan) opening and closing the same key must not lose it.
        Registry.LocalMachine.OpenSubKey(UNINSTALL + "a").Dispose();

        // Two machine entries plus one user entry make 3. The key without a name is left out.
        Assert.Equal(3, worker.getNumberOfPrograms());
        // Row0 holds the LocalMachine programs and Row1 the CurrentUser ones. Their order is not
        // fixed, so the names are sorted.
        Assert.Equal(new[] { "App A", "App B" }, worker.getRow0().Cast<string>().OrderBy(n => n));
        Assert.Equal(new[] { "App C" }, worker.getRow1().Cast<string>());
        // The index of App B is looked up because the row order is not fixed.
        int b = worker.getRow0()[0, 0] == "App B" ? 0 : 1;
        // Values left unset come back as null.
        Assert.Null(worker.getVersionName(b));
        Assert.Null(worker.getProgramPublisher(b));
        Assert.Equal("Maker A", worker.getProgramPublisher(1 - b));
        Assert.Equal("No program uninstalled yet.", worker.getLastUninstalledProgram());

        // A row picked on the second tab shows that tab's program.
        Form gui = worker.showGui();
        gui.Show();
        // This picture box opens the program list page.
        FormsHelper.Click(FormsHelper.Find<PictureBox>(gui, "picboxPg1SelectSoftwares"));
        TabControl tabs = gui.Controls.Find("panelPg2Background", true)[0].Controls.OfType<TabControl>().Single();
        // Tab 1 holds the CurrentUser programs, so its first row is App C.
        tabs.SelectedIndex = 1;
        tabs.TabPages[1].Controls.OfType<ListView>().Single().Items[0].Selected = true;
        Assert.Equal("Maker C", gui.Controls.Find("lblPg2DynamicPublisherAtInfoPanel", true)[0].Text);
        Assert.Equal("3.0", gui.Controls.Find("lblPg2DynamicVersionAtInfoPanel", true)[0].Text);
        gui.Dispose();
    }

    /// <summary>
    /// Uninstall runs the entry's UninstallString; here a script that removes its own entry.
    /// </summary>
    [Fact]
    public void UninstallRunsTheUninstallerRecordsItAndRefreshesTheList()
    {
        string dir = TestEnv.Fresh();
        string script = Path.Combine(dir, "uninstall.sh");
        // The script removes its own entry's key from the Mono registry folder. $1 is the key name
        // passed after the script path, "mine" here.
        File.WriteAllText(script, "#!/bin/sh\nrm -rf \"$MONO_REGISTRY_PATH/LocalMachine/software/microsoft/windows/currentversion/uninstall/$1\"\n");
        // The shell can only run the script once it is executable.
        System.Diagnostics.Process.Start("chmod", "+x " + script).WaitForExit();
        Entry(Registry.LocalMachine, "mine", "My App", null, null, script + " mine");
        Entry(Registry.LocalMachine, "other", "Other App", null, null, null);
        UninstallerWorker worker = new UninstallerWorker(true, true);
        Registry.LocalMachine.OpenSubKey(UNINSTALL + "mine").Dispose();

        worker.uninstallTheProcess("My App");

        // The uninstalled entry is gone from the refreshed list.
        Assert.Equal(new[] { "Other App" }, worker.getRow0().Cast<string>());
        Assert.Equal("My App", worker.getLastUninstalledProgram());
        // The uninstall date is kept as a short date.
        Assert.Equal(System.DateTime.Now.ToShortDateString(), worker.getLastUninstalledProgramDate());
        ListView tab0 = worker.showGui().Controls.Find("panelPg2Background", true)[0].Controls.OfType<TabControl>().Single().TabPages[0].Controls.OfType<ListView>().Single();
        Assert.Equal(new[] { "Other App" }, tab0.Items.Cast<ListViewItem>().Select(i => i.Text));
    }
}
