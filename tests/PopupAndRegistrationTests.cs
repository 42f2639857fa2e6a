using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using systemOptimizer.register.mainWindow.registrationBackend;
using systemOptimizer.register.mainWindow.registrationGui;
using systemOptimizer.register.mainWindow.registrationWorker;
using systemOptimizer.registryOptimizer.regCleaner.regCleanWorker;
using Xunit;

public class PopupAndRegistrationTests
{
    /// <summary>
    /// Leaving during a scan asks Yes/No through GeneralPopup: No keeps the scan, Yes stops it.
    /// </summary>
    [Fact]
    public void TheYesNoAnswerDecidesWhetherARunningScanMayBeLeft()
    {
        TestEnv.Fresh();
        Registry.LocalMachine.CreateSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run").SetValue("Gone", "/no/such/a.exe");
        RegCleanerWorker worker = new RegCleanerWorker(true, true);
        ManualResetEvent release = new ManualResetEvent(false);
        // The callback holds the scan thread for up to 5 seconds, so the scan is still running
        // while canYouBeClosed asks.
        worker.startScanForTab2PCCare((issues, path, junk, complete) => release.WaitOne(5000));
        try
        {
            // The answer is armed before the call that shows the popup.
            TestEnv.PressWhenShown("No");
            Assert.False(worker.canYouBeClosed());
            TestEnv.PressWhenShown("Yes");
            Assert.True(worker.canYouBeClosed());
            // Once Yes has stopped the scan, later calls allow closing too.
            Assert.True(worker.canYouBeClosed());
        }
        finally
        {
            // Releasing in finally lets the scan thread end even when an assertion fails.
            release.Set();
        }
    }

    [Fact]
    public void TheLicenceDatabaseRefusesAnUnknownKey()
    {
        Assert.Equal(0, new DBManager().validateKey("ABCD-1234-EFGH"));
        // An empty key is refused the same way, with 0.
        Assert.Equal(0, new DBManager().validateKey(""));
    }

    /// <summary>
    /// A refused key reaches the open key dialog as "not valid" and writes no dereg.act.
    /// </summary>
    [Fact]
    public void ARefusedKeyReachesTheWindowAndLeavesNoLicenceFile()
    {
        TestEnv.Fresh();
        string dereg = Application.StartupPath + "\\dereg.act";
        RegistrationWorker worker = new RegistrationWorker(true, true);
        string status = null;
        // The key is entered while the dialog is open. showGui comes after this line, so the
        // handler is armed first.
        FormsHelper.CloseWhenShown<RegistrationGui>(gui =>
        {
            worker.triggerKeyMatch("ABCD-1234-EFGH");
            Label label = FormsHelper.Find<Label>(gui, "lblStatus");
            TestEnv.WaitFor(() => label.Text == "The key is not valid.");
            status = label.Text;
        });
        worker.showGui(new Point(0, 0));
        Assert.Equal("The key is not valid.", status);
        Assert.False(File.Exists(dereg));
    }
}
