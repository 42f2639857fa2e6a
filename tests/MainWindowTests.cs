using System.Windows.Forms;
using Microsoft.Win32;
using systemOptimizer;
using systemOptimizer.register.mainWindow.registrationGui;
using Xunit;

public class MainWindowTests
{
    [Theory]
    [InlineData("2", false, true, false)]
    [InlineData("", true, false, false)]
    [InlineData("anything", true, false, false)]
    public void TheStartArgumentChoosesTheSection(string from, bool home, bool pcCare, bool register)
    {
        TestEnv.Fresh();
        SystemOptimizerGrandPaGUI window = new SystemOptimizerGrandPaGUI(true, false, from);
        window.Show();
        // The section is picked after Show, not in the constructor, so wait until one is marked.
        Assert.True(TestEnv.WaitFor(() => window.sysWorker.isHomeClicked() || window.sysWorker.isPCCareClicked()));
        Assert.Equal(home, window.sysWorker.isHomeClicked());
        Assert.Equal(pcCare, window.sysWorker.isPCCareClicked());
        Assert.Equal(register, window.sysWorker.isRegisterClicked());
        Assert.Equal(pcCare, FormsHelper.Find<Panel>(window, "pagePcCare").Visible);
        window.Dispose();
    }

    /// <summary>
    /// An administrator's start schedules the logon program, which the build makes as
    /// LogonScript.exe, to run once at the next logon.
    /// </summary>
    [Fact]
    public void AnAdministratorsStartSchedulesLogonScript()
    {
        TestEnv.Fresh();
        // add2StartUp is a non-public static member, so it is called through reflection.
        typeof(SystemOptimizerGrandPaGUI).Assembly.GetType("systemOptimizer.Program").GetMethod("add2StartUp", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, null);
        Assert.EndsWith("LogonScript.exe", (string)Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\RunOnce").GetValue("SystemOptimizer"));
    }

    /// <summary>
    /// Unregistered, PC Care's Fix opens the registration dialog and the registry stays as the
    /// scan found it.
    /// </summary>
    [Fact]
    public void PcCareFixCleansNothingWhenUnregistered()
    {
        TestEnv.Fresh();
        const string RUN = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run";
        // A Run value pointing at a missing file gives the scan exactly one issue.
        Registry.LocalMachine.OpenSubKey(RUN, true).SetValue("Gone", "/no/such/a.exe");
        SystemOptimizerGrandPaGUI window = new SystemOptimizerGrandPaGUI(true, false, "2");
        window.Show();
        Button fix = FormsHelper.Find<Button>(window, "btnPcFix");
        TestEnv.WaitFor(() => window.sysWorker.isPCCareClicked());
        FormsHelper.Find<Button>(window, "btnPcScan").PerformClick();
        // Fix is enabled only once the scan has ended.
        Assert.True(TestEnv.WaitFor(() => fix.Enabled));
        Assert.Equal("1 registry issues found", FormsHelper.Find<Label>(window, "lblPcRegIssues").Text);

        bool dialogShown = false;
        // The handler is armed before the click that opens the dialog.
        FormsHelper.CloseWhenShown<RegistrationGui>(gui => dialogShown = true);
        fix.PerformClick();

        Assert.True(dialogShown);
        // The value is unchanged, so nothing was cleaned.
        Assert.Equal("/no/such/a.exe", Registry.LocalMachine.OpenSubKey(RUN).GetValue("Gone"));
        window.Dispose();
    }
}
