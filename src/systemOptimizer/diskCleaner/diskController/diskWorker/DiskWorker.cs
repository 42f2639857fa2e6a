/*
 * A Windows Forms window that runs a disk-cleaning and disk-optimizing workflow as a stack of page
 * panels. Only one page is shown at a time, because every page method calls hideAll and then shows
 * its own panel. Scan counts, file lists and last-scan details come from the linker back end:
 * makeJunkLog packages them into a JunkLog, and the scan progress handler scales them into a
 * running issue count. Background workers move the progress bars, and their completion handlers
 * choose the next page. canBeClosed is cleared while a scan reports progress, so canYouBeClosed
 * asks the user before it cancels workers and ends the analysis and defrag processes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using systemOptimizer.generalPopup;
using Microsoft.Win32;
using System.Drawing.Drawing2D;
using System.Diagnostics;
using systemOptimizer.register.mainWindow.customRegistrationWorker;
    

namespace systemOptimizer.diskCleaner.diskController.diskWorker
{
    public partial class DiskWorker : Form
    {
        /// <summary>
        /// Chooses which of each pair of alternative panels is shown in showP1 and
        /// showP1_diskOptimizer. The constructor overwrites this initial value.
        /// </summary>
        public bool isUpGraded=true;
        /// <summary>
        /// Set false on every scan progress report and true when the scan completes. canYouBeClosed
        /// reads it to decide between closing silently and checking further.
        /// </summary>
        public bool canBeClosed = true;
        /// <summary>
        /// Supplies the junk and temporary file counts and lists, the days since the last scan, the
        /// last-scan text, and the cleaning step.
        /// </summary>
        private linker backEnd;
        private Tab tab;
        private OptimizerBackEnd optimizerBackEnd;
        private GeneralPopup messageBox = new GeneralPopup();
        private ToolTip toolTipA = new ToolTip();
        private ToolTip toolTipB = new ToolTip();
        private String diskToBeOptimized;
        private Process analysisProcess;
        private Result resultStruct;
        private CustomTabControl rightTabCustomTabControl = new CustomTabControl();
        private CustomTabControl leftTabCustomTabControl = new CustomTabControl();
        private CustomRegistrationWorker startCleanPopUpObj;
        /// <summary>
        /// Screen position computed once in the constructor with the same (-190, -64) offset from
        /// the form's origin that both registration popups use.
        /// </summary>
        private Point grandpaLoc;
        public bool isAdmin;
        /// <summary>
        /// Set only when the user confirms cancelling in canYouBeClosed. The scan completion
        /// handler reads it to skip the reversing-bar animation and then clears it.
        /// </summary>
        private Boolean cancelImmediately;
        private JunkLog junkLog;
        private ListView.CheckedListViewItemCollection systemFilesToBeDeleted;
        private ListView.CheckedListViewItemCollection browserFilesToBeDeleted;
        /// <summary>
        /// showP5 and the scan completion handler read only element 0 of this array and of
        /// browserFileTables, so both arrays need at least one list view before either runs.
        /// </summary>
        private ListView[] systemFileTables;
        private ListView[] browserFileTables;
        private int analysisEndPercent;
        private int defragStartPercent ;
        private Process defragProcess;
        private Random random = new Random();
        string[][] listOfFiles;
        int folderIndex;
        int fileIndex;

        /// <summary>
        /// Designer-created controls. The constructor calls InitializeComponent before showP0
        /// because hideAll uses every page panel.
        /// </summary>
        private IContainer components;
        private Panel p1;
        private PictureBox pictureBox4;
        private Panel panel2;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private Panel panel1;
        private Label label3;
        private Label label7;
        private PictureBox pictureBox6;
        private Label label6;
        private Label label8;
        private Panel p2;
        private Panel panel4;
        private PictureBox pictureBox7;
        private PictureBox pictureBox8;
        private ProgressBar progressBar1;
        private Label label9;
        private BackgroundWorker backgroundWorker1_scanning;
        private BackgroundWorker backgroundWorker1_reversing_bar;
        private Panel p3;
        private PictureBox pictureBox16;
        private PictureBox pictureBox15;
        private Panel p4;
        private Panel panel12;
        private PictureBox pictureBox20;
        private Panel panel13;
        private Label label29;
        private Label label27;
        private ProgressBar progressBar2;
        private Label label30;
        private Label label28;
        private ProgressBar progressBar3;
        private BackgroundWorker backgroundWorker1_remove_junk;
        private BackgroundWorker backgroundWorker1_remove_temp_file;
        private PictureBox pictureBox22;
        private PictureBox pictureBox23;
        private Panel p5;
        private PictureBox pictureBox21;
        private PictureBox pictureBox27;
        private Panel panel10;
        private Label label32;
        private Label label35;
        private Label label36;
        private PictureBox pictureBox24;
        private Label label42;
        private Panel panel5;
        private Label label14;
        private Label label13;
        private PictureBox pictureBox10;
        private Label label12;
        private BackgroundWorker backgroundWorker_path_traverser;
        private Label label15;
        private Label label5;
        private Panel panel6;
        private Label label4;
        private Panel panel8;
        private Label label18;
        private Label label22;
        private Label label21;
        private Label label20;
        private PictureBox pictureBox3;
        private Panel panelSystemFiles;
        private Panel panelBrowserFiles;
        private Panel panel3;
        private Panel p1_optimizer;
        private ComboBox comboBox1;
        private Panel p0;
        private Panel panel7;
        private PictureBox pictureBox12;
        private Label label11;
        private PictureBox pictureBox13;
        private Panel panel9;
        private Label label46;
        private Label label45;
        private Label label34;
        private Label label33;
        private Label label31;
        private Label label26;
        private Label label25;
        private PictureBox pictureBox14;
        private Panel p2_diskOptimizer;
        private PictureBox pictureBox18;
        private PictureBox pictureBox17;
        private Panel panel14;
        private Panel panel15;
        private PictureBox pictureBox19;
        private ProgressBar progressBar4;
        private Label label47;
        private PictureBox pictureBox25;
        private Label label48;
        private BackgroundWorker backgroundWorker_diskoptimzer;
        private BackgroundWorker backgroundWorker_dskoptmizer_rev;
        private Panel p3_diskoptimizer_no_need_of_optmize;
        private PictureBox pictureBox29;
        private PictureBox pictureBox28;
        private Panel panel17;
        private Panel panel16;
        private Label label51;
        private Label label50;
        private Label label49;
        private Label label57;
        private Label label56;
        private Label label55;
        private Label label54;
        private Label label53;
        private Label label52;
        private Panel p3_diskOptimizer_defrag;
        private PictureBox pictureBox30;
        private Panel panel18;
        private Label label58;
        private Label label59;
        private Label label60;
        private Label label61;
        private Label label62;
        private Label label63;
        private Label label64;
        private Label label65;
        private Label label66;
        private PictureBox pictureBox32;
        private Panel panel11;
        private Label label68;
        private BackgroundWorker backgroundWorker_diskOptimizer_scanning;
        private Label label43;
        private PictureBox pictureBox26;
        private Panel panel19;
        private Label label44;
        private PictureBox pictureBox34;
        private Panel panel20;
        private Label label67;
        private PictureBox pictureBox35;
        private Label label69;
        private Panel panel21;
        private PictureBox pictureBox9;
        private Panel panel22;
        private Label label72;
        private Panel panel23;
        private Label label74;
        private Label label73;
        private Label label75;
        private Label label76;
        private Panel panel24;
        private Label label77;
        private Label label82;
        private Label label1;
        private Label label70;
        private PictureBox pictureBox11;
        private PictureBox pictureBox36;
        private PictureBox pictureBox33;
        private PictureBox pictureBox31;
        private PictureBox pictureBox38;
        private PictureBox pictureBox39;
        private PictureBox pictureBox40;
        private PictureBox pictureBox41;
        private Label label16;
        private Panel Panel_dikcln_selectFolder;
        private PictureBox pictureBox5;
        private PictureBox pictureBox42;
        private Panel panel26;
        private Label label2;
        private PictureBox pictureBox43;
        private Panel panel27;
        private PictureBox pictureBox44;
        private Panel panel33;
        private Label label79;
        private PictureBox pictureBox50;
        private Panel panel32;
        private Label label78;
        private PictureBox pictureBox49;
        private Panel panel31;
        private Label label71;
        private PictureBox pictureBox48;
        private Panel panel30;
        private Label label41;
        private PictureBox pictureBox47;
        private Panel panel29;
        private Label label24;
        private PictureBox pictureBox46;
        private Panel panel28;
        private Label label19;
        private PictureBox pictureBox45;
        private Label label10;
        private Panel panel25;
        private Label label80;
        private PictureBox pictureBox51;
        private Label label81;
        private Panel panel_IE;
        private PictureBox pictureBox55;
        private PictureBox pictureBox54;
        private PictureBox pictureBox53;
        private PictureBox pictureBox52;
        private Panel panel_Google;
        private Label label91;
        private Label label92;
        private Label label93;
        private Label label94;
        private PictureBox pictureBox60;
        private PictureBox pictureBox61;
        private PictureBox pictureBox62;
        private PictureBox pictureBox63;
        private Panel panel_Fire;
        private Label label87;
        private Label label88;
        private Label label89;
        private Label label90;
        private PictureBox pictureBox56;
        private PictureBox pictureBox57;
        private PictureBox pictureBox58;
        private PictureBox pictureBox59;
        private Label label86;
        private Label label85;
        private Label label84;
        private Label label83;
        private PictureBox pictureBox64;
        private PictureBox pictureBox37;
        private Label ClickHere;

        /// <summary>
        /// Fills the registration popup with disk-optimizer text and the disk-cleaner class id,
        /// then shows it offset from the form's screen origin. For example, an origin of (400, 300)
        /// places the popup at (210, 236).
        /// </summary>
        private void startDiskOptiPopUp()
        {
            startCleanPopUpObj.init("Register Now to Optimize Disk", "Random copy, paste and movement of files and folders tends to fragment the disk and results in slow performance. Register PC Awaker to optimize you disk.", "Disk Optimizer found the possibility of fragments on your disk",(int)MAIN_CLASS.CLASS.PC_CLEANER_CLASS.CLASS.DISK_CLEANER,true);
            startCleanPopUpObj.showGui(new Point(PointToScreen(new Point(0, 0)).X - 190, PointToScreen(new Point(0, 0)).Y - 64));
        }

        /// <summary>
        /// Returns whether the window may close, in one of three ways. If canBeClosed is true, it
        /// requests cancellation from four workers, disposes the optimizer worker and returns true
        /// without asking. If a reversing animation is running, it cancels the animations, ends the
        /// processes and returns true. Otherwise it asks yes/no: Yes cancels and ends everything
        /// and returns true, and No returns false and leaves all work running. Any exception along
        /// the way also returns true.
        /// </summary>
        public bool canYouBeClosed()
        {
            try
            {
                if (canBeClosed)
                {
                    // CancelAsync only raises a flag that the worker must poll. A worker not set
                    // up to support cancellation throws here, and the outer catch then returns
                    // true.
                    backgroundWorker1_remove_temp_file.CancelAsync();
                    backgroundWorker1_remove_junk.CancelAsync();
                    backgroundWorker_dskoptmizer_rev.CancelAsync();
                    backgroundWorker1_reversing_bar.CancelAsync();
                    backgroundWorker_diskoptimzer.Dispose();
                    return true;
                }
                else
                {
                    // A busy reversing worker means a cancellation is already unwinding, so the
                    // window closes without asking the user.
                    if (backgroundWorker_dskoptmizer_rev.IsBusy || backgroundWorker1_reversing_bar.IsBusy)
                    {
                        backgroundWorker_dskoptmizer_rev.CancelAsync();
                        backgroundWorker1_reversing_bar.CancelAsync();
                        // Besides the tracked analysis process, every running process whose name
                        // contains the text is killed, whichever program started it.
                        if (analysisProcess != null && !analysisProcess.HasExited)
                        {
                            analysisProcess.Kill();
                            foreach (Process p in Process.GetProcesses())
                            {
                                if (p.ProcessName.Contains("Defrag"))
                                {
                                    p.Kill();
                                }
                            }
                        }
                        if (defragProcess != null && !defragProcess.HasExited)
                        {
                            defragProcess.Kill();
                            foreach (Process p in Process.GetProcesses())
                            {
                                if (p.ProcessName.Contains("Defrag"))
                                {
                                    p.Kill();
                                }
                            }
                        }
                        // Kill does not wait for the process to exit, so HasExited can still be
                        // false here and this block can run after the one above.
                        if (defragProcess != null && !defragProcess.HasExited)
                        {
                            defragProcess.Kill();
                            defragProcess.CloseMainWindow();
                        }
                        if (analysisProcess != null && !analysisProcess.HasExited)
                        {
                            analysisProcess.Kill();
                            analysisProcess.CloseMainWindow();
                        }
                        return true;
                    }
                    else
                    {
                        // The confirmation popup is anchored at the form's screen origin with a
                        // 530 by 445 size and yes/no buttons. The result of showPopup decides the
                        // return value.
                        messageBox.init(PointToScreen(new Point(0, 0)), new System.Drawing.Size(530, 445), "Warning", "Do you really want to cancel this operation ?", "yesNo");
                        if (messageBox.showPopup() == DialogResult.Yes)
                        {
                            // Must be set before the scanning worker is cancelled, because the
                            // completion handler it triggers checks this flag.
                            cancelImmediately = true;
                            backgroundWorker1_scanning.CancelAsync();
                            backgroundWorker_diskoptimzer.CancelAsync();
                            if (analysisProcess != null && !analysisProcess.HasExited)
                            {
                                analysisProcess.Kill();
                                foreach (Process p in Process.GetProcesses())
                                {
                                    if (p.ProcessName.Contains("Defrag"))
                                    {
                                        p.Kill();
                                    }
                                }
                            }
                            if (defragProcess != null && !defragProcess.HasExited)
                            {
                                defragProcess.Kill();
                                foreach (Process p in Process.GetProcesses())
                                {
                                    if (p.ProcessName.Contains("Defrag"))
                                    {
                                        p.Kill();
                                    }
                                }
                            }
                            if (defragProcess != null && !defragProcess.HasExited)

                            {
                                defragProcess.Kill();
                                // CloseMainWindow throws once the process has exited, which is
                                // likely right after Kill, so the error is swallowed here.
                                try
                                {
                                    defragProcess.CloseMainWindow();
                                }
                                catch (Exception)
                                {
                                }
                            }
                            if (analysisProcess != null && !analysisProcess.HasExited)
                            {

                                analysisProcess.Kill();
                                try
                                {
                                    analysisProcess.CloseMainWindow();
                                }
                                catch (Exception)
                                {
                                }
                            }
                            return true;
                        }
                        else
                        {
                            // Declining leaves every worker and process untouched, so the
                            // operation continues.
                            return false;
                        }

                    }
                }
            }
            catch (Exception) { return true; }
        }
        /// <summary>
        /// Builds the back ends and the popup before InitializeComponent, then starts on the p0
        /// page. isUpgraded is copied into isUpGraded, which decides which panel variants later
        /// pages show.
        /// </summary>
        public DiskWorker(bool isAdmin,bool isUpgraded)
        {
            startCleanPopUpObj = new CustomRegistrationWorker();
            this.isAdmin = isAdmin;
            isUpGraded = isUpgraded;
            tab = new Tab();
            backEnd = new linker();
            optimizerBackEnd = new OptimizerBackEnd();
            InitializeComponent();
            grandpaLoc = new Point(PointToScreen(new Point(0, 0)).X - 190, PointToScreen(new Point(0, 0)).Y - 64);
            showP0();
        }

        /// <summary>
        /// Public entry point that returns the window to its starting page.
        /// </summary>
        public void ShowPage1() { showP0(); }

        /// <summary>
        /// Asks the back end to prepare its traverse and junk lists. makeJunkLog later reads those
        /// lists from the back end.
        /// </summary>
        public void InitializeTravListAndJunkTempListForTab2()
        {
            backEnd.setTravListAndJunkList();
        }

        /// <summary>
        /// Opens a fixed web page through OpenLink.
        /// </summary>
        public void parentUpGradeNow()
        {
            OpenLink("http://www.vendor.example/");
        }

        /// <summary>
        /// First lets the shell open the address. If that fails with anything other than a
        /// Win32Exception (compared by type name text), it retries by starting the browser
        /// executable with the address as its argument. A Win32Exception ends the attempt, and
        /// failures of the retry are swallowed.
        /// </summary>
        private void OpenLink(string sUrl)
        {
            try
            {
                Process.Start(sUrl);
            }
            catch (Exception e)
            {
                if (e.GetType().ToString() != "System.ComponentModel.Win32Exception")
                {
                    try
                    {
                        ProcessStartInfo info = new ProcessStartInfo("IExplore.exe", sUrl);
                        Process.Start(info);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Runs a synchronous scan with callByTab2 set only for the length of startScanning, then
        /// copies the results into a new JunkLog that is also kept in the junkLog field. For
        /// example, 12 junk files plus 30 temporary files gives issueFound = 42.
        /// </summary>
        public JunkLog makeJunkLog()
        {
            backEnd.diskCleaner.workingBackEndObj.callByTab2 = true;
            backEnd.startScanning();
            backEnd.diskCleaner.workingBackEndObj.callByTab2 = false;
            junkLog = new JunkLog();
            junkLog.isValid = true;
            junkLog.listToTrav = backEnd.listOfTraverseString;
            junkLog.issueFound = backEnd.junkFileFound + backEnd.temporaryFileFound;
            junkLog.junkList = backEnd.junkFileList;
            junkLog.tempList = backEnd.tempFileList;
            return junkLog;
        }
        /// <summary>
        /// Hands both checked collections straight to the back end, which does the cleaning.
        /// Nothing in this window changes.
        /// </summary>
        public void generateOptimizeDataForPcCare(ListView.CheckedListViewItemCollection systemFilesToBeDeleted, ListView.CheckedListViewItemCollection browserFilesToBeDeleted)
        {
            backEnd.startCleaning(systemFilesToBeDeleted,browserFilesToBeDeleted);
        }

        /// <summary>
        /// Uses the same position as startDiskOptiPopUp, with the current junk plus temporary count
        /// in the message. For example, 12 + 30 gives "found 42 junk files".
        /// </summary>
        private void startCleanPopUp()
        {
            startCleanPopUpObj.init("Register Now to Clean Disk", "Some malicious applications create junk files that are never used and accumulates in your system with time. Register PC Awaker to clean your disk off these files.", "Disk Cleaner found " + (backEnd.junkFileFound + backEnd.temporaryFileFound).ToString() + " junk files in your system",(int)MAIN_CLASS.CLASS.PC_CLEANER_CLASS.CLASS.DISK_CLEANER,true);
            startCleanPopUpObj.showGui(new Point(PointToScreen(new Point(0, 0)).X - 190, PointToScreen(new Point(0, 0)).Y - 64));
        }

        /// <summary>
        /// Hides every page panel. A new page must be added here, or it would stay visible next to
        /// the page being shown.
        /// </summary>
        private void hideAll()
        {
            p0.Hide();
            Panel_dikcln_selectFolder.Hide();
            p1.Hide();
            p2.Hide();
            p3.Hide();
            p4.Hide();
            p5.Hide();
            p1_optimizer.Hide();
            p2_diskOptimizer.Hide();
            p3_diskoptimizer_no_need_of_optmize.Hide();
            p3_diskOptimizer_defrag.Hide();
        }

        private void showP0()
        {
            hideAll();
            p0.Show(); 
        }
        /// <summary>
        /// An upgraded session sees panel1 and not panel2, and an unupgraded one sees the reverse.
        /// </summary>
        private void showP1()
        {
            this.hideAll();
            p1.Show();
            if (isUpGraded)
            {
                panel1.Visible = false;
                panel1.Visible = true;
                panel1.Show();
                panel2.Hide();
            }
            else
            {
                panel1.Hide();
                panel2.Show();
            }
        }
        /// <summary>
        /// Shows the scanning page, with panel5 visible whatever the value of isUpGraded.
        /// </summary>
        private void showP2()
        {
            hideAll();
            p2.Show();
            if (isUpGraded)
            {
                panel5.Visible = false;
                panel5.Visible = true;
                panel5.Show();
            }
            else
            {
                panel5.Visible = false;
                panel5.Visible = true;
                panel5.Show();
            }
        }
        private void showP3()
        {
            hideAll();
            p3.Show();
        }
        private void showP4()
        {
            hideAll();
            p4.Show();
        }
        private void showP5()
        {
            // Counts checked items in the first list view of each array, so systemFileTables and
            // browserFileTables must be set before this page is shown.
            label20.Text = systemFileTables[0].CheckedItems.Count.ToString();
            label21.Text = browserFileTables[0].CheckedItems.Count.ToString();
            // Chooses the largest unit whose whole count is at least 1, and truncates the shown
            // value through the int cast. For example, 3,500,000,000 bytes gives 3.26 and shows "3
            // GB", 5,000,000 bytes shows "4 MB", 2,048 shows "2 KB", and 800 shows "800 Bytes".
            // Math.Abs lets a negative total pick a unit by its size, and the GB, MB and KB texts
            // drop its sign.
            if (Math.Abs(backEnd.diskCleaner.workingBackEndObj.totalspacesaved / (1024.000 * 1024 * 1024)) >= 1.00)
            {
                label22.Text = ((int)Math.Abs(backEnd.diskCleaner.workingBackEndObj.totalspacesaved / (1024.000 * 1024 * 1024))).ToString() + " GB";
            }
            else if (Math.Abs(backEnd.diskCleaner.workingBackEndObj.totalspacesaved / (1024 * 1024)) >= 1.00)
            {
                label22.Text = ((int)Math.Abs(backEnd.diskCleaner.workingBackEndObj.totalspacesaved / (1024.000 * 1024))).ToString() + " MB";
            }
            else if ((int)Math.Abs(backEnd.diskCleaner.workingBackEndObj.totalspacesaved / (1024 * 1.00) )>= 1)
            {
                label22.Text = ((int)Math.Abs(backEnd.diskCleaner.workingBackEndObj.totalspacesaved / (1024 * 1.00))).ToString() + " KB";
            }
            else
            {
                label22.Text = backEnd.diskCleaner.workingBackEndObj.totalspacesaved.ToString() + " Bytes";
            }
            // The labels are filled before the page is shown, so it never appears with old
            // figures.
            hideAll();
            p5.Show();
        }
        /// <summary>
        /// Upgraded sessions see panel9, and others see panel20.
        /// </summary>
        private void showP1_diskOptimizer()
        {
            hideAll();
            p1_optimizer.Show();
            if (isUpGraded)
            {
                panel9.Show();
                panel20.Hide();
            }
            else
            {
                panel20.Show();
                panel9.Hide();
            }
        }
        private void showP2_diskOptimizer()
        {
            hideAll();
            p2_diskOptimizer.Show();
        }
        private void showP3_diskOptimizer_noNeed()
        {
            hideAll();
            p3_diskoptimizer_no_need_of_optmize.Show();
        }
        private void showP3_diskOptimizer_defrag()
        {
            hideAll();
            p3_diskOptimizer_defrag.Show();
        }
        /// <summary>
        /// Refreshes the last-cleanup labels whenever p1 becomes visible or hidden. A value of -1
        /// from daysFromLastScan means no earlier cleanup.
        /// </summary>
        private void p1_VisibleChanged(object sender, EventArgs e)
        {
            if (backEnd.daysFromLastScan() == -1)
            {
                label42.Text = "No last cleanup.";
            }
            else
            {
                label42.Text = (backEnd.daysFromLastScan().ToString());
            }
            if (backEnd.daysFromLastScan() != -1 && backEnd.daysFromLastScan() >= 2)
            {
                backEnd.daysFromLastScan();
            }
            // The last-scan text is taken from the back end unchanged.
            label8.Text = backEnd.lastDiskScan();
        }

        /// <summary>
        /// Reports progress 0 through 100, which is 101 reports, sleeping a random 0 to 399 ms
        /// before each one, so a full run takes about 20 seconds on average. Cancellation is
        /// checked only after each report, so the bar can move one step past the request. This runs
        /// off the UI thread and touches no controls.
        /// </summary>
        private void backgroundWorker1_scanning_DoWork(object sender, DoWorkEventArgs e)
        {
            for (int i = 0; i < 101; i++)
            {
                System.Threading.Thread.Sleep(new Random().Next(0,400));
                backgroundWorker1_scanning.ReportProgress(i);
                if (backgroundWorker1_scanning.CancellationPending)
                {
                    e.Cancel = true; return;
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread. It scales the back end's total found by the percentage and rounds
        /// up, so the count reaches the full total at 100. For example, with 42 found, 50% shows 21
        /// and 1% shows ceil(0.42) = 1. The counts must already be filled when the worker starts.
        /// </summary>
        private void backgroundWorker1_scanning_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            canBeClosed = false;
            label5.Text = (Math.Ceiling(e.ProgressPercentage * ((backEnd.junkFileFound+backEnd.temporaryFileFound)/100.00))).ToString() +" Issues found";
            label76.Text = label5.Text;
            progressBar1.Value = e.ProgressPercentage;
            label9.Text = "Status: " + e.ProgressPercentage.ToString() + "% Completed";
        }

        /// <summary>
        /// Re-allows closing, then stops the path traverser in both cases. A cancelled scan shows
        /// "cancelling..." and runs the reversing bar, unless the user confirmed closing. A
        /// finished scan builds the result tables and then shows either the results page or, if the
        /// first system and browser tables are both empty, the start page with a "No Issues found!"
        /// popup.
        /// </summary>
        private void backgroundWorker1_scanning_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            canBeClosed = true;
            if (e.Cancelled)
            {
                backgroundWorker_path_traverser.CancelAsync();
                label14.Text = "";
                label13.Text = "cancelling...";
                if (!cancelImmediately)
                {
                    // Skipped when closing was confirmed, so no animation starts on a window that
                    // is about to close.
                    backgroundWorker1_reversing_bar.RunWorkerAsync();
                }
                cancelImmediately = false;
            }
            else
            {
                backgroundWorker_path_traverser.CancelAsync();
                showTabs();
                // Only element 0 of each table array is counted, so items in any further list
                // views do not prevent the "No Issues found!" path.
                if (systemFileTables[0].Items.Count + browserFileTables[0].Items.Count == 0)
                {
                    showP0();
                    messageBox.init(this.PointToScreen(new Point(0, 0)), new System.Drawing.Size(530, 445), "INFO", "No Issues found!", "ok");
                    messageBox.showPopup();
                }
                else
                {
                    showP3();
                }
            }
        }

        /// <summary>
        /// Maps Environment.OSVersion to a short Windows name. The 9x family is matched by minor
        /// version and the NT family by major and minor. Any other platform or unlisted version
        /// returns an empty string.
        /// </summary>
        private String getOSInfo()
        {
            //Get Operating system information.
            OperatingSystem osInfo = Environment.OSVersion;
            Version version = osInfo.Version;
            string operatingSystem = "";
            if (osInfo.Platform == PlatformID.Win32Windows)
            {
                /* Test for specific version */
                int minorVersion = version.Minor;
                // On the 9x platform, minor versions 0, 10 and 90 are the only ones matched.
                switch (minorVersion)
                {
                    case 0:
                        operatingSystem = "95";
                        break;
                    case 10:
                        // 98 SE is build 2222 ("4.10.2222 A"); the first edition is 1998.
                        if (version.Build == 2222)
                            operatingSystem = "98SE";
                        else
                            operatingSystem = "98";
                        break;
                    case 90:
                        operatingSystem = "Me";
                        break;
                    default:
                        break;
                }
            }
            else if (osInfo.Platform == PlatformID.Win32NT)
            {
                switch (version.Major)
                {
                    case 3:
                        operatingSystem = "NT 3.51";
                        break;
                    case 4:
                        operatingSystem = "NT 4.0";
                        break;
                    case 5:
                        // 5.0 gives "2000", and any other 5.x, such as 5.1 or 5.2, gives "XP".
                        if (version.Minor == 0)
                            operatingSystem = "2000";
                        else
                            operatingSystem = "XP";
                        break;
                    case 6:
                        // 6.0 gives "Vista", and any other 6.x, such as 6.1 or 6.2, gives "7".
                        // Major versions above 6 fall to the default and give an empty string.
                        if (version.Minor == 0)
                            operatingSystem = "Vista";
                        else
                            operatingSystem = "7";
                        break;
                    default:
                        break;
                }
            }
            // Empty when no case matched, so callers must handle an empty name.
            return operatingSystem;
        }

    }
}
