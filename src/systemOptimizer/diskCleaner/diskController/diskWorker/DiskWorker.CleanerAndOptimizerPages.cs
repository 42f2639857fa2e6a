/*
 * Runs the disk cleaner and disk optimizer screens of the DiskWorker form. It turns back-end
 * folder flags into tick images, starts scans and cleanups on BackgroundWorker pairs, and fills
 * the result tables and drive summaries. The workers mostly pace their progress with sleeps and
 * ReportProgress; their ProgressChanged and RunWorkerCompleted handlers update bars and labels on
 * the UI thread and switch pages through the showP* methods. The optimizer goes from
 * pictureBox31_Click (drive list and file sample) to pictureBox13_Click to
 * backgroundWorker_diskoptimzer, which starts the analysis and defrag processes. Fields such as
 * diskToBeOptimized, listOfFiles, folderIndex, fileIndex, resultStruct, canBeClosed and
 * cancelImmediately carry state between these handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Windows.Forms;
using systemOptimizer.Properties;

namespace systemOptimizer.diskCleaner.diskController.diskWorker
{
    public partial class DiskWorker : Form
    {
        /// <summary>
        /// Draws the folder-selection page from the back-end flags: a true flag shows
        /// Resources.tichwithbox and a false one shows Resources.tickbox. The eight whichFolder
        /// entries map in order to pictureBox44 through pictureBox51.
        /// </summary>
        private void showPanel_dskClnSlectFolder()
        {
            if (backEnd.diskCleaner.workingBackEndObj.clearWindowFiles.whichFolder[0] == true)
                pictureBox44.Image = Resources.tichwithbox;
            else
                pictureBox44.Image = Resources.tickbox;

            if (backEnd.diskCleaner.workingBackEndObj.clearWindowFiles.whichFolder[1] == true)
                pictureBox45.Image = Resources.tichwithbox;
            else
                pictureBox45.Image = Resources.tickbox;

            if (backEnd.diskCleaner.workingBackEndObj.clearWindowFiles.whichFolder[2] == true)
                pictureBox46.Image = Resources.tichwithbox;
            else
                pictureBox46.Image = Resources.tickbox;

            if (backEnd.diskCleaner.workingBackEndObj.clearWindowFiles.whichFolder[3] == true)
                pictureBox47.Image = Resources.tichwithbox;
            else
                pictureBox47.Image = Resources.tickbox;

            if (backEnd.diskCleaner.workingBackEndObj.clearWindowFiles.whichFolder[4] == true)
                pictureBox48.Image = Resources.tichwithbox;
            else
                pictureBox48.Image = Resources.tickbox;

            if (backEnd.diskCleaner.workingBackEndObj.clearWindowFiles.whichFolder[5] == true)
                pictureBox49.Image = Resources.tichwithbox;
            else
                pictureBox49.Image = Resources.tickbox;

            if (backEnd.diskCleaner.workingBackEndObj.clearWindowFiles.whichFolder[6] == true)
                pictureBox50.Image = Resources.tichwithbox;
            else
                pictureBox50.Image = Resources.tickbox;

            if (backEnd.diskCleaner.workingBackEndObj.clearWindowFiles.whichFolder[7] == true)
                pictureBox51.Image = Resources.tichwithbox;
            else
                pictureBox51.Image = Resources.tickbox;



            // On XP the option behind panel27 is hidden and its flag is cleared, so cleaning skips
            // it even if it was set. This runs after pictureBox44 has already been drawn from that
            // flag.
            String OSInfo = getOSInfo();
            if (OSInfo == "XP")
            {
                panel27.Hide();
                backEnd.diskCleaner.workingBackEndObj.clearWindowFiles.whichFolder[0] = false;
            }




            // Firefox flags map in reverse order: whichFolderFirefox[3] goes to pictureBox56 and
            // [0] to pictureBox59. The Google flags [0..3] map to pictureBox60..63 and the IE
            // flags [0..3] to pictureBox52..55.
            if (backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.whichFolderFirefox[3] == true)
                pictureBox56.Image = Resources.tichwithbox;
            else
                pictureBox56.Image = Resources.tickbox;

            if (backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.whichFolderFirefox[2] == true)
                pictureBox57.Image = Resources.tichwithbox;
            else
                pictureBox57.Image = Resources.tickbox;

            if (backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.whichFolderFirefox[1] == true)
                pictureBox58.Image = Resources.tichwithbox;
            else
                pictureBox58.Image = Resources.tickbox;

            if (backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.whichFolderFirefox[0] == true)
                pictureBox59.Image = Resources.tichwithbox;
            else
                pictureBox59.Image = Resources.tickbox;



            if (backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.whichFolderGoogle[0] == true)
                pictureBox60.Image = Resources.tichwithbox;
            else
                pictureBox60.Image = Resources.tickbox;

            if (backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.whichFolderGoogle[1] == true)
                pictureBox61.Image = Resources.tichwithbox;
            else
                pictureBox61.Image = Resources.tickbox;

            if (backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.whichFolderGoogle[2] == true)
                pictureBox62.Image = Resources.tichwithbox;
            else
                pictureBox62.Image = Resources.tickbox;

            if (backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.whichFolderGoogle[3] == true)
                pictureBox63.Image = Resources.tichwithbox;
            else
                pictureBox63.Image = Resources.tickbox;


            if (backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.whichFolderIE[0] == true)
                pictureBox52.Image = Resources.tichwithbox;
            else
                pictureBox52.Image = Resources.tickbox;

            if (backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.whichFolderIE[1] == true)
                pictureBox53.Image = Resources.tichwithbox;
            else
                pictureBox53.Image = Resources.tickbox;

            if (backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.whichFolderIE[2] == true)
                pictureBox54.Image = Resources.tichwithbox;
            else
                pictureBox54.Image = Resources.tickbox;

            if (backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.whichFolderIE[3] == true)
                pictureBox55.Image = Resources.tichwithbox;
            else
                pictureBox55.Image = Resources.tickbox;

            // Each returned name is matched by a case-sensitive substring test, so "Google Chrome"
            // sets browserInst[0] and a name containing "FIREFOX" sets browserInst[2]. A browser
            // that is not found only has its panel hidden; its flags stay as they were.
            String[] installedBrowsers = backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.getInstBrowserList();

            Boolean[] browserInst = { false, false, false };

            foreach (String browser in installedBrowsers)
            {
                if (browser.Contains("Google"))
                    browserInst[0] = true;

                if (browser.Contains("EXPLORE"))
                    browserInst[1] = true;

                if (browser.Contains("FIREFOX"))
                    browserInst[2] = true;
            }


            if (browserInst[0] == false)
                panel_Google.Hide();

            if (browserInst[1] == false)
                panel_IE.Hide();

            if (browserInst[2] == false)
                panel_Fire.Hide();


            // The panel is shown only after every image and visibility change is made, so it
            // appears already filled in.
            Panel_dikcln_selectFolder.Show();

        }

        /// <summary>
        /// Start-scan button. Without admin rights it shows a warning and returns before any
        /// back-end state changes.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            if (isAdmin == false)
            {
                messageBox.init(this.PointToScreen(new Point(0, 0)), new Size(530, 445), "Warning", "Please restart application as administrator", "ok");
                messageBox.showPopup();
                return;
            }


            // The traverse and junk lists are prepared before startScanning and before the
            // path-traverser worker starts. That worker indexes backEnd.listOfTraverseString.
            backEnd.setTravListAndJunkList();

            showP2();
            backEnd.startScanning();
            // Two workers run side by side: the scanning worker, and the path traverser that shows
            // a path name every 200 ms.
            backgroundWorker1_scanning.RunWorkerAsync();
            backgroundWorker_path_traverser.RunWorkerAsync();
        }

        private void pictureBox8_Click(object sender, EventArgs e)
        {
            // This only sets CancellationPending; the scanning worker and
            // backgroundWorker1_reversing_bar stop at their next check of that flag.
            backgroundWorker1_scanning.CancelAsync();
        }

        /// <summary>
        /// Sends up to 100 reports with a random 0–49 ms gap. Each report moves the cleaner bar
        /// back one step. The loop ends early whenever backgroundWorker1_scanning has a
        /// cancellation pending.
        /// </summary>
        private void backgroundWorker1_reversing_bar_DoWork(object sender, DoWorkEventArgs e)
        {
            for (int i = 0; i < 100; i++)
            {
                System.Threading.Thread.Sleep(new Random().Next(0, 50));
                backgroundWorker1_reversing_bar.ReportProgress(i);
                if (backgroundWorker1_scanning.CancellationPending)
                    return;
            }
        }

        // The bar's value when the rewind began; -1 until the rewind's first report.
        private int maxValue = -1;

        private void backgroundWorker1_reversing_bar_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Records the bar's value at the first rewind report, so the thresholds below stay
            // fixed while the bar moves down.
            if (maxValue < 0)
                maxValue = progressBar1.Value;

            // The bar stops at 1, so it never reaches 0 through this handler.
            if (progressBar1.Value > 1)
                progressBar1.Value -= 1;

            // The label gets one, two or three dots by thirds of the starting value. For example,
            // with maxValue 60, values 41–60 show "Cancelling.", 21–40 show "Cancelling.." and
            // 1–20 show "Cancelling...".
            if (progressBar1.Value > (maxValue * 2 / 3))
            {
                label9.Text = "Cancelling.";
            }
            else
                if (progressBar1.Value > (maxValue / 3))
                {
                    label9.Text = "Cancelling..";
                }
                else
                    if (progressBar1.Value > 0)
                    {
                        label9.Text = "Cancelling...";
                    }
        }

        private void backgroundWorker1_reversing_bar_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Resetting to -1 makes the next rewind take a new starting value.
            maxValue = -1;
            showP0();
        }

        private void p2_VisibleChanged(object sender, EventArgs e)
        {
            // A DateTime left at its default has year 1, so any year below 10 is treated as never
            // having run.
            if (backEnd.lastScanDateTime.Year < 10)
                label14.Text = "No last cleaning opreation";
            else
                label14.Text = backEnd.lastScanDateTime.ToString();
        }

        private void panel9_VisibleChanged(object sender, EventArgs e)
        {
        }

        private void p3_VisibleChanged(object sender, EventArgs e)
        {
        }

        private void pictureBox16_Click(object sender, EventArgs e)
        {
            showP1();
        }

        /// <summary>
        /// Sends 101 reports (0 to 100) for the junk bar. Each step sleeps a random time below
        /// backEnd.junkFileFound milliseconds, so more junk means a slower bar; with 0 found,
        /// Random.Next(0, 0) returns 0 and there is no delay.
        /// </summary>
        private void backgroundWorker1_remove_junk_DoWork(object sender, DoWorkEventArgs e)
        {
            Random rnd = new Random();
            // One step chosen from 95 to 98 gets an extra 1 s stop, so the bar stalls just before
            // it finishes.
            int pause = rnd.Next(95, 99);
            for (int i = 0; i < 101; i++)
            {
                System.Threading.Thread.Sleep(rnd.Next(0, backEnd.junkFileFound));
                if (i == pause)
                    System.Threading.Thread.Sleep(1000);

                backgroundWorker1_remove_junk.ReportProgress(i);
            }
        }

        private void backgroundWorker1_remove_junk_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar2.Value = e.ProgressPercentage;
            label27.Text = "Status: " + e.ProgressPercentage + "% completed.";
        }

        private void backgroundWorker1_remove_junk_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The junk and temp workers run together. Each completion handler returns while the
            // other worker is still busy, so showP5 is called by whichever worker completes last.
            if (backgroundWorker1_remove_temp_file.IsBusy == true)
                return;
            showP5();
        }

        /// <summary>
        /// Same pacing as the junk worker, but scaled by backEnd.temporaryFileFound. The extra 500
        /// ms stop falls on one step from 90 to 98.
        /// </summary>
        private void backgroundWorker1_remove_temp_file_DoWork(object sender, DoWorkEventArgs e)
        {
            Random rnd = new Random();
            int pause = rnd.Next(90, 99);
            for (int i = 0; i < 101; i++)
            {
                System.Threading.Thread.Sleep(rnd.Next(0, backEnd.temporaryFileFound));
                if (i == pause)
                    System.Threading.Thread.Sleep(500);
                backgroundWorker1_remove_temp_file.ReportProgress(i);
            }
        }

        private void backgroundWorker1_remove_temp_file_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar3.Value = e.ProgressPercentage;
            label28.Text = "Status: " + e.ProgressPercentage + "% completed.";
        }

        private void backgroundWorker1_remove_temp_file_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (backgroundWorker1_remove_junk.IsBusy == true)
                return;
            showP5();
        }

        /// <summary>
        /// Clean button. systemFileTables and browserFileTables must already exist from showTabs;
        /// their checked rows are the exact set passed to startCleaning.
        /// </summary>
        private void pictureBox15_Click(object sender, EventArgs e)
        {
            if (isUpGraded == true)
            {
                systemFilesToBeDeleted = systemFileTables[0].CheckedItems;

                browserFilesToBeDeleted = browserFileTables[0].CheckedItems;

                backEnd.startCleaning(systemFilesToBeDeleted, browserFilesToBeDeleted);


                // The page is switched before both cleanup workers start, so their first reports
                // land on a visible progress page.
                showP4();
                backgroundWorker1_remove_junk.RunWorkerAsync();
                backgroundWorker1_remove_temp_file.RunWorkerAsync();
            }
            else
            {
                // A version that is not upgraded gets the upgrade popup instead, and nothing is
                // cleaned.
                startCleanPopUp();
            }
        }

        private void pictureBox27_Click(object sender, EventArgs e)
        {
            showP1();
        }

        /// <summary>
        /// Sends up to 10000 reports, one every 200 ms, until a cancellation is requested. The
        /// report number is used only as an index into the traverse list.
        /// </summary>
        private void backgroundWorker_path_traverser_DoWork(object sender, DoWorkEventArgs e)
        {
            for (int i = 0; i < 10000; i++)
            {
                System.Threading.Thread.Sleep(200);
                backgroundWorker_path_traverser.ReportProgress(i);
                if (backgroundWorker_path_traverser.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void backgroundWorker_path_traverser_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Index i shows the i-th traverse string while one exists. After the list runs out, a
            // fixed "scanning" text is shown.
            if (e.ProgressPercentage < backEnd.listOfTraverseString.Length)
            {
                label13.Text = "Scanning:";
                label14.Text = backEnd.listOfTraverseString[e.ProgressPercentage];
            }
            else
                label14.Text = "scanning";
        }

        private void p5_VisibleChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the two result tabs after a scan: the system junk list on the left and the
        /// browser temp list on the right, then the savings label. backEnd.diskCleaner.totalSize is
        /// set to 0 first, and the label is chosen from its value after both tables are built.
        /// </summary>
        private void showTabs()
        {
            backEnd.diskCleaner.totalSize = 0;

            String[] columnsName = { "Size", "Name" };

            String[,] systemFiles = new string[backEnd.junkFileList.Length, 2];

            String[] headerTextForTabs = { "In System" };

            systemFiles = backEnd.getJunkFileList();

            systemFileTables = new System.Windows.Forms.ListView[1];

            systemFileTables[0] = tab.generateTable(columnsName, systemFiles, new System.Drawing.Point(0, 0), new System.Drawing.Size(239, 213), true);

            // Every row starts checked, so by default the Clean button passes every listed file.
            for (int i = 0; i < systemFileTables[0].Items.Count; i++)
                systemFileTables[0].Items[i].Checked = true;

            // The previous tab control is removed before the new one is added, so repeated scans
            // replace the panel's contents instead of stacking controls.
            this.panelSystemFiles.Controls.Remove(leftTabCustomTabControl);


            leftTabCustomTabControl = tab.generateTabs(headerTextForTabs, systemFileTables, new System.Drawing.Point(0, 0), new System.Drawing.Size(248, 222));

            // The hover handler is attached to the new table only. The old table goes away with
            // the control removed above.
            systemFileTables[0].ItemMouseHover += new System.Windows.Forms.ListViewItemMouseHoverEventHandler(this.systemFiles_ItemMouseHover);



            this.panelSystemFiles.Controls.Add(leftTabCustomTabControl);

            // This byte text is temporary; the unit-based text at the end of the method replaces
            // it.
            label4.Text = (backEnd.junkSize + backEnd.tempSize) + " bytes of disk space can be saved on cleanup ";

            columnsName = new String[] { "Size", "Name" };

            String[,] browserFiles = new string[backEnd.tempFileList.Length, 2];

            String[] browserTabHeaders = { "In Browser" };

            browserFiles = backEnd.getTemporaryFileList();

            browserFileTables = new System.Windows.Forms.ListView[1];

            browserFileTables[0] = tab.generateTable(columnsName, browserFiles, new System.Drawing.Point(0, 0), new System.Drawing.Size(239, 213), true);

            for (int i = 0; i < browserFileTables[0].Items.Count; i++)
                browserFileTables[0].Items[i].Checked = true;

            browserFileTables[0].ItemMouseHover += new System.Windows.Forms.ListViewItemMouseHoverEventHandler(this.browserFiles_ItemMouseHover);

            this.panelBrowserFiles.Controls.Remove(rightTabCustomTabControl);

            rightTabCustomTabControl = tab.generateTabs(browserTabHeaders, browserFileTables, new System.Drawing.Point(0, 0), new System.Drawing.Size(248, 222));


            this.panelBrowserFiles.Controls.Add(rightTabCustomTabControl);

            // Picks the largest unit that gives at least 1 and truncates it. For example, a
            // totalSize of 3,500,000 gives under 1 at the GB step and 3 at the MB step, so the
            // label reads "3 MB". Any total below 1024 shows "0 KB".
            if (Math.Abs(backEnd.diskCleaner.totalSize / (1024 * 1024 * 1024)) >= 1)
                this.label4.Text = ((int)(Math.Abs(backEnd.diskCleaner.totalSize / (1024 * 1024 * 1024)))) + " GB of disk space can be saved on cleanup ";
            else
                if (Math.Abs(backEnd.diskCleaner.totalSize / (1024 * 1024)) >= 1)
                    this.label4.Text = ((int)(Math.Abs(backEnd.diskCleaner.totalSize / (1024 * 1024)))) + " MB of disk space can be saved on cleanup ";
                else
                    this.label4.Text = ((int)(Math.Abs(backEnd.diskCleaner.totalSize / (1024)))) + " KB of disk space can be saved on cleanup ";
        }

        private void browserFiles_ItemMouseHover(object sender, ListViewItemMouseHoverEventArgs e)
        {
            // Shows the row's second subitem; the second column is the one columnsName lists as
            // "Name".
            toolTipB.Show(e.Item.SubItems[1].Text, browserFileTables[0]);
        }

        private void systemFiles_ItemMouseHover(object sender, ListViewItemMouseHoverEventArgs e)
        {
            toolTipA.Show(e.Item.SubItems[1].Text, systemFileTables[0]);
        }

        private void panelSystemFiles_VisibleChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each MouseEnter/MouseLeave pair below swaps one button between its hover and idle images
        /// and keeps no other state.
        /// </summary>
        private void pictureBox2_MouseEnter(object sender, EventArgs e)
        {
            pictureBox2.Image = Resources.startScanButtonHover3;
        }

        private void pictureBox2_MouseLeave(object sender, EventArgs e)
        {
            pictureBox2.Image = Resources.startScanButtonIdle3;
        }

        private void pictureBox15_MouseEnter(object sender, EventArgs e)
        {
            pictureBox15.Image = Resources.cleanBtnHover;
        }

        private void pictureBox15_MouseLeave(object sender, EventArgs e)
        {
            pictureBox15.Image = Resources.cleanBtnIdle;
        }

        private void pictureBox8_MouseEnter(object sender, EventArgs e)
        {
            pictureBox8.Image = Resources.cancelHover;
        }

        private void pictureBox4_MouseEnter(object sender, EventArgs e)
        {
            pictureBox4.Image = Resources.upgradeFullVersionButtonHover;
        }

        private void pictureBox4_MouseLeave(object sender, EventArgs e)
        {
            pictureBox4.Image = Resources.upgradeFullVersionButton;
        }

        private void pictureBox8_MouseLeave(object sender, EventArgs e)
        {
            pictureBox8.Image = Resources.canelIdle;
        }








        private void pictureBox16_MouseEnter(object sender, EventArgs e)
        {
            pictureBox16.Image = Resources.cancelHover;
        }

        private void pictureBox16_MouseLeave(object sender, EventArgs e)
        {
            pictureBox16.Image = Resources.canelIdle;
        }

        private void pictureBox27_MouseEnter(object sender, EventArgs e)
        {
            pictureBox27.Image = Resources.finishHover;
        }

        private void pictureBox27_MouseLeave(object sender, EventArgs e)
        {
            pictureBox27.Image = Resources.finishIdle;
        }

        private void pictureBox25_MouseEnter(object sender, EventArgs e)
        {
            pictureBox25.Image = Resources.cancelHover;
        }

        private void pictureBox25_MouseLeave(object sender, EventArgs e)
        {
            pictureBox25.Image = Resources.canelIdle;
        }


        private void pictureBox11_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Finds the ready drive whose letter matches the first character of the selected entry.
        /// Entries are built in pictureBox31_Click as "X:" followed by a label, so that character
        /// is the drive letter.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            DriveInfo[] drives = optimizerBackEnd.getDrives();
            String curSelect = comboBox1.SelectedItem.ToString();
            foreach (DriveInfo drive in drives)
            {
                if (drive.IsReady == true)
                {
                    Char letter = drive.Name[0];
                    if (letter.ToString() == curSelect[0].ToString())
                    {
                        // Only the letter is kept, with no colon. Other code adds ":\\" or passes
                        // it on as it stands.
                        diskToBeOptimized = drive.Name[0].ToString();
                        label25.Text = drive.Name + " Drive summary";
                        // Long division truncates to whole GB. For example, 500,107,862,016 bytes
                        // gives 465 GB.
                        label33.Text = (drive.TotalSize / (1024 * 1024 * 1024)) + " GB";


                        label34.Text = (drive.TotalFreeSpace / (1024 * 1024 * 1024)) + " GB";

                        label46.Text = drive.DriveType + "";

                        label44.Text = optimizerBackEnd.getLastDefragOn(drive.Name);
                    }
                }
            }
        }
        private void backgroundWorker_diskoptimzer_DoWork(object sender, DoWorkEventArgs e)
        {
            // analysisEndPercent falls in 40..59 and defragStartPercent in 61..80, so the first is
            // always below the second. The progress runs in phases: analysis up to
            // analysisEndPercent, after analysis up to defragStartPercent, defrag at
            // defragStartPercent, then up to 100.
            analysisEndPercent = random.Next(40, 60);
            defragStartPercent = random.Next(61, 81);
            // canBeClosed stays false for the whole run and is set back to true in
            // RunWorkerCompleted, whether the run was cancelled or not.
            canBeClosed = false;
            analysisProcess = optimizerBackEnd.startDefragAnalysis(diskToBeOptimized);
            int i = 0;
            // Each analysis step waits 500–999 ms, so for 40–59 steps this phase lasts about 20 to
            // 60 seconds. getDefragAnalysisResult is called only after this loop.
            for (i = 0; i < analysisEndPercent; i++)
            {
                backgroundWorker_diskoptimzer.ReportProgress(i);
                System.Threading.Thread.Sleep(new Random().Next(500, 1000));
                if (backgroundWorker_diskoptimzer.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
            }
            String result = optimizerBackEnd.getDefragAnalysisResult();
            for (int i1 = analysisEndPercent; i1 < defragStartPercent; i1++)
            {

                backgroundWorker_diskoptimzer.ReportProgress(i1);
                System.Threading.Thread.Sleep(new Random().Next(10, 200));
                if (backgroundWorker_diskoptimzer.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

            }


            // resultStruct is read later on the UI thread by RunWorkerCompleted and
            // setP3_diskOptimizer_label, so it has to be set before this method returns normally.
            resultStruct = optimizerBackEnd.getStructOfResult(result);

            if (resultStruct.shouldFragmentIt)
            {
                // defragStartPercent is reported only when defragmentation follows. That report is what starts
                // the file-name worker in ProgressChanged.
                backgroundWorker_diskoptimzer.ReportProgress(defragStartPercent);
                defragProcess = optimizerBackEnd.startDefragnow(diskToBeOptimized);
                // ReadToEnd blocks this worker until the defrag's output ends, so the bar holds at
                // defragStartPercent for the whole defrag. Cancellation is not checked during that
                // wait.
                defragProcess.StandardOutput.ReadToEnd();
            }

            // Starts at defragStartPercent + 1 because defragStartPercent was already reported, or deliberately skipped when no
            // defrag ran.
            for (int i2 = defragStartPercent + 1; i2 < 101; i2++)
            {
                backgroundWorker_diskoptimzer.ReportProgress(i2);
                System.Threading.Thread.Sleep(new Random().Next(10, 200));
                if (backgroundWorker_diskoptimzer.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }
        private void backgroundWorker_diskoptimzer_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar4.Value = e.ProgressPercentage;
            label48.Text = "Status: " + e.ProgressPercentage + "% completed.";
            // Past analysisEndPercent, label68 is driven by the file-name worker instead.
            if (e.ProgressPercentage < analysisEndPercent)
                label68.Text = "Analysing...";
            // Equality is used because defragStartPercent is reported exactly once, and only on the defrag path.
            if (e.ProgressPercentage == defragStartPercent)
            {
                // Starts the file-name worker that writes to label68 while the defrag runs. It is
                // stopped again from RunWorkerCompleted on the cancel path.
                backgroundWorker_diskOptimizer_scanning.RunWorkerAsync();
            }
        }

        private void backgroundWorker_diskoptimzer_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On normal completion the page depends on resultStruct.shouldFragmentIt: the defrag
            // result page or the no-need page. Both get the same summary labels.
            if (e.Cancelled == false)
            {
                if (resultStruct.shouldFragmentIt)
                {
                    setP3_diskOptimizer_label();
                    showP3_diskOptimizer_defrag();
                }
                else
                {
                    showP3_diskOptimizer_noNeed();
                    setP3_diskOptimizer_label();
                }
            }
            else
            {
                // cancelImmediately skips the rewind animation for one cancel only, because it is
                // reset to false just below.
                if (cancelImmediately == false)
                {
                    backgroundWorker_dskoptmizer_rev.RunWorkerAsync();
                }
                backgroundWorker_diskOptimizer_scanning.CancelAsync();
                cancelImmediately = false;
            }
            canBeClosed = true;
        }

        /// <summary>
        /// Copies the four result values into two sets of labels, so both result pages show the
        /// same volume size, free space, fragmented space and largest free space.
        /// </summary>
        private void setP3_diskOptimizer_label()
        {
            label49.Text = diskToBeOptimized + " drive summary";
            label51.Text = diskToBeOptimized + " drive summary";
            label51.Text = resultStruct.volumeSize;
            label53.Text = resultStruct.freeSpace;
            label55.Text = resultStruct.fragmentedSpace;
            label57.Text = resultStruct.largestfreespacesize;
            label64.Text = resultStruct.volumeSize;
            label62.Text = resultStruct.freeSpace;
            label60.Text = resultStruct.fragmentedSpace;
            label58.Text = resultStruct.largestfreespacesize;
        }

        /// <summary>
        /// Sends 101 reports, 10–59 ms apart. The ProgressChanged handler moves progressBar4 down
        /// one step for each report.
        /// </summary>
        private void backgroundWorker_dskoptmizer_rev_DoWork(object sender, DoWorkEventArgs e)
        {
            for (int i = 0; i < 101; i++)
            {
                System.Threading.Thread.Sleep(new Random().Next(10, 60));
                backgroundWorker_dskoptmizer_rev.ReportProgress(i);
                if (backgroundWorker_dskoptmizer_rev.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void backgroundWorker_dskoptmizer_rev_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The bar stops at 1, as in the cleaner's rewind.
            if (progressBar4.Value > 1)
                progressBar4.Value -= 1;
            label48.Text = "cancelling";
        }

        private void backgroundWorker_dskoptmizer_rev_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A cancelled rewind returns without leaving the current page; only a rewind that runs
            // to the end goes back to page 0.
            if (e.Cancelled == true)
                return;
            showP0();
        }

        /// <summary>
        /// Optimize button, with three cases: upgraded and admin starts the run; not upgraded
        /// always shows the upgrade popup, whatever the admin state; upgraded without admin shows
        /// the restart warning.
        /// </summary>
        private void pictureBox13_Click(object sender, EventArgs e)
        {
            if (isUpGraded == true && isAdmin == true)
            {
                showP2_diskOptimizer();
                backgroundWorker_diskoptimzer.RunWorkerAsync();
            }
            else if (isUpGraded == false)
                startDiskOptiPopUp();
            else
            {
                messageBox.init(this.PointToScreen(new Point(0, 0)), new Size(530, 445), "Warning", "Please restart application as administrator", "ok");
                messageBox.showPopup();
               
            }
        }

        private void pictureBox29_MouseEnter(object sender, EventArgs e)
        {
            pictureBox29.Image = Resources.finishHover;
        }

        private void pictureBox29_MouseLeave(object sender, EventArgs e)
        {
            pictureBox29.Image = Resources.finishIdle;
        }

        private void pictureBox32_MouseEnter(object sender, EventArgs e)
        {
            pictureBox32.Image = Resources.finishHover;
        }

        private void pictureBox32_MouseLeave(object sender, EventArgs e)
        {
            pictureBox32.Image = Resources.finishIdle;
        }

        private void pictureBox32_Click(object sender, EventArgs e)
        {
            showP0();
        }

        private void pictureBox29_Click(object sender, EventArgs e)
        {
            showP0();
        }

        private void pictureBox13_MouseEnter(object sender, EventArgs e)
        {
            pictureBox13.Image = Resources.optmizeNowButtonHover;
        }

        private void pictureBox13_MouseLeave(object sender, EventArgs e)
        {
            pictureBox13.Image = Resources.optmizeNowButtonIdle;
        }

        private void pictureBox9_Click(object sender, EventArgs e)
        {

        }

        private void backgroundWorker_diskOptimizer_scanning_DoWork(object sender, DoWorkEventArgs e)
        {
            // This j is local and only paces reports. ProgressChanged uses the fields folderIndex
            // and fileIndex instead. One file name is shown every 50 ms until cancelled.
            int j = 0;
            // The do-while sends at least one report even if a cancellation is already pending
            // when the worker starts.
            do
            {
                System.Threading.Thread.Sleep(50);
                backgroundWorker_diskOptimizer_scanning.ReportProgress(j);
                j++;
            }
            while (!backgroundWorker_diskOptimizer_scanning.CancellationPending);
            // Cancel is always set, because the loop ends only on a cancellation request.
            e.Cancel = true;
        }
        /// <summary>
        /// Collects a sample of file paths for the optimizer's animation. It lists the files under
        /// each top-level folder of the chosen drive's root, one folder at a time.
        /// </summary>
        private String[][] getListOfFiles()
        {
            String[] topFolders = System.IO.Directory.GetDirectories(diskToBeOptimized + ":\\");
            int i = 0;
            int totalFiles = 0;
            String[][] fileLists = new String[topFolders.Length][];
            
                foreach (String folder in topFolders)
                {
                    // The 2000 cap is checked before each folder, so the total can pass 2000 by up
                    // to one folder's file count. Once the cap is reached, the remaining folders
                    // are skipped.
                    if (totalFiles < 2000)
                    {
                        try
                        {
                            // If a folder throws, for example when access is denied, i is not
                            // advanced, so the next folder fills the same slot. The unused slots
                            // at the end stay null.
                            fileLists[i] = System.IO.Directory.GetFiles(folder, "*", System.IO.SearchOption.AllDirectories);
                            totalFiles += fileLists[i++].Length;
                        }
                        catch (Exception)
                        {

                        }
                    }
                    else break;

                }
            
            return fileLists;
        }
        /// <summary>
        /// Steps through listOfFiles one report at a time: it shows the next name in the current
        /// folder, or moves to the next folder when the current one is used up or null. For
        /// example, with folders of lengths 2, null and 1, the reports show f0[0] and f0[1], skip
        /// twice, show f2[0], then wrap to folder 0.
        /// </summary>
        private void backgroundWorker_diskOptimizer_scanning_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

            if (listOfFiles[folderIndex] != null)
            {
                if (fileIndex < listOfFiles[folderIndex].Length)
                {
                    label68.Text = listOfFiles[folderIndex][fileIndex];
                    fileIndex++;

                }
                else
                {
                    // The modulo makes the walk wrap around. Reports that only advance the folder
                    // leave label68 unchanged, so empty or null slots show up as short pauses.
                    folderIndex = (++folderIndex) % listOfFiles.Length;
                    fileIndex = 0;
                }

            }
            else
            {
                folderIndex = (++folderIndex) % listOfFiles.Length;
                fileIndex = 0;
            }
        }

        /// <summary>
        /// Cancel button for the optimizer. The processes are killed before CancelAsync, which lets
        /// a worker blocked in ReadToEnd reach its next cancellation check.
        /// </summary>
        private void pictureBox25_Click(object sender, EventArgs e)
        {
            // Each of the defrag and the analysis run is killed only while still running.
            if (defragProcess != null && defragProcess.HasExited != true)
            {
                defragProcess.Kill();
                defragProcess.CloseMainWindow();
            }
            if (analysisProcess != null && analysisProcess.HasExited != true)
            {
                analysisProcess.Kill();
                // Killing the analysis does not end processes it started, so every process whose
                // name contains "Defrag" is killed too, not only ones started here.
                Process[] processes = Process.GetProcesses();
                foreach (Process process in processes)
                {
                    if (process.ProcessName.Contains("Defrag"))
                    {
                        process.Kill();
                    }
                }
            }
            // Once the worker sees the request, RunWorkerCompleted takes the cancelled branch: it
            // starts the rewind unless cancelImmediately is set, and stops the file-name worker.
            backgroundWorker_diskoptimzer.CancelAsync();
        }

        private void pictureBox33_MouseEnter(object sender, EventArgs e)
        {
        }

        private void pictureBox33_MouseLeave(object sender, EventArgs e)
        {
        }

        private void pictureBox31_MouseEnter(object sender, EventArgs e)
        {
        }

        private void pictureBox31_MouseLeave(object sender, EventArgs e)
        {
        }

        private void pictureBox35_Click(object sender, EventArgs e)
        {
            parentUpGradeNow();
        }

        /// <summary>
        /// Opens the optimizer page. Without admin rights it shows a notice and returns to page 0
        /// before any drive data is read.
        /// </summary>
        private void pictureBox31_Click(object sender, EventArgs e)
        {
            if (isAdmin == false)
            {
                messageBox.init(this.PointToScreen(new Point(0, 0)), new Size(530, 445), "INFO", "Please restart application as administrator", "ok");
                messageBox.showPopup();
                showP0();
                return;
            }
            showP1_diskOptimizer();
            comboBox1.Items.Clear();
            String systemDirectory = System.Environment.SystemDirectory;
            // SystemDirectory starts with the drive, such as "C:\Windows\system32", so systemPath[0] is
            // "C:".
            String[] systemPath = systemDirectory.Split('\\');
            // The system drive is always the first entry. It is added here and then skipped in the
            // loop below, which compares d.Name with "C:\\"-style text.
            comboBox1.Text = systemPath[0] + "  SYSTEM DRIVE";
            comboBox1.Items.Add(systemPath[0] + "  SYSTEM DRIVE");
            DriveInfo[] allDrives = optimizerBackEnd.getDrives();
            foreach (DriveInfo d in allDrives)
            {
                if (d.IsReady == true)
                {
                    if (d.Name != systemPath[0] + "\\")
                    {
                        // The other ready drives are listed as their first two characters (letter
                        // and colon), two spaces, then the upper-cased volume label.
                        // comboBox1_SelectedIndexChanged depends on this format.
                        comboBox1.Items.Add(d.Name[0] + "" + d.Name[1] + "  " + d.VolumeLabel.ToUpper());
                    }
                    else
                    {
                        label25.Text = systemPath[0] + " Drive summary";
                        label33.Text = (d.TotalSize / (1024 * 1024 * 1024)) + " GB";
                        label34.Text = (d.TotalFreeSpace / (1024 * 1024 * 1024)) + " GB";
                        label46.Text = d.DriveType + "";
                        label44.Text = optimizerBackEnd.getLastDefragOn(d.Name);
                    }
                }
            }
            // Clear left the selection at -1, so setting index 0 raises SelectedIndexChanged,
            // which fills the summary labels again for the system drive.
            comboBox1.SelectedIndex = 0;
            // Splitting "C:" on ':' leaves "C", so diskToBeOptimized holds the letter alone, as in
            // the combo handler.
            String[] tmp = systemPath[0].Split(':');
            diskToBeOptimized = tmp[0];
            // The file sample is built on the UI thread before this handler returns, and it is
            // built for the system drive.
            listOfFiles = getListOfFiles();

        }

        private void pictureBox33_Click(object sender, EventArgs e)
        {
        }

        private void pictureBox4_Click(object sender, EventArgs e)
        {
            parentUpGradeNow();

        }
    }


}
