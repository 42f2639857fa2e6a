using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using systemOptimizer.registryOptimizer.regCleaner.regCleanWorker;

namespace systemOptimizer.registryOptimizer.regCleaner.regCleanGui
{
    /// <summary>
    /// Borderless form of five panels that each fill it. The show methods hide the rest and show
    /// one: init, progress, result, clean, finish.
    /// </summary>
    public class RegCleanerGui : Form
    {
        #region Declared Variables

        #region Delegates
        delegate void SetTextCallback(string hive, string key, string scanNam, int percentComplete, int issueCount);
        /// <summary>
        /// Used both for Invoke marshalling and as the callAfterPause target.
        /// </summary>
        private delegate void delShowFinishPanel();
        /// <summary>
        /// Replaced by showPanelClean for each clean run.
        /// </summary>
        private BackgroundWorker bkWrkrPnlClnUp = new BackgroundWorker();       //BackgroundWorker object for worker to panelCleanUp UI cycle.
        #endregion

        #region Private Variables
        private const int MINIMUM_ISSUE_COUNT = 10;								// variable to allow fake scan if less issues than this constant are found.
        private const int HINT_FAKE_SCAN_PROGRESS = 3169;						// for the loading panelScanProgress, has no real meaning
        private Thread pauseThread;
        private delShowFinishPanel callAfterPause;
        
        private string[,] issueList;											// the issueList returned by the regCleanWorker that represents all the issues detected
        private string[,] issueNotToResolve;									// the list of issues which the user doesn't want to resolve
        /// <summary>
        /// Holds the checked rows in list order, filled on a worker thread. The removal itself does
        /// not change it.
        /// </summary>
        private string[,] issueToResolve;										// the list containing the issues that were successfully resolved
        
        private RegCleanerWorker worker;										// the current worker thread
        
        private ListView lv;													// represents the ListView widget that will be generated dynamically in panelScanResult
        
        private int totalIssue, issueResolved, issueToResolveCount;				// the no. of issues overall, no. resolved, and the no. to to resolved
        private int unChkCount, chkCount;										// the count for checked and unchecked issues, the uncheckedIndexes are the indexes of the unchecked issues item
        private int[] uncheckedIndexes;
        private int actualIssue;												// the actual no. of issues found, used when there are less than MINIMUM_ISSUE_COUNT issues found
        
        /// <summary>
        /// Start, back and showPanelScanProgress reset it to false. While it is true, the next
        /// live-scan report ends the scan.
        /// </summary>
        public bool HINT_FAKE_SCAN_FINISHED = false;							// used to detect the end of the scan phase
        /// <summary>
        /// True ends bwWorker's loop and makes panelCleanWork ignore ticks.
        /// </summary>
        private bool HINT_STOP_CLEANING;
        
        private bool isRegistered;												// self explanatory
        private bool isAdmin;													// self explanatory
        private string[] col = new string[] { "Sub Key", "Data", "Root" };
        /// <summary>
        /// A two-line file next to the executable: the last scan date, then the issue count.
        /// </summary>
        private string dbPath = Application.StartupPath + "\\db";
        private string lastScanDate;
        private string lastScanResult;
        
        /// <summary>
        /// Drawn from 20 to 79 at each scan and clean. The bars step only up to about this value,
        /// then wait for the real end.
        /// </summary>
        private int progressBarRandVal;														// the no. upto which the progressBar will be shifted to chr new scan --- 
        /// <summary>
        /// Set true by each clean tick; false once the stop flag is seen or the finish panel shows.
        /// </summary>
        public bool bCleanBusy;									// used as an indicator for the FormClosing event handler to determine whether to terminate the process or not depending on
        #endregion
        //the clean progress. The user will be allowed to close the application during scan progress though.

        // This mutex, used to prevent bad reference to protected variables HINT_*
        private System.Threading.Mutex mut;
        #endregion


        #region Constructor
        public RegCleanerGui(bool isAd, bool isReg, RegCleanerWorker wkr)
        {
            try
            {
                this.isRegistered = isReg;
                this.isAdmin = isAd;
                this.worker = wkr;
                this.bCleanBusy = false;
                this.issueResolved = 0;
                this.mut = new System.Threading.Mutex();
                // Controls must exist before showPanelScanInit runs, and it also reads
                // isRegistered.
                InitializeComponent();
                showPanelScanInit();
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
        //========================================================================SYSTEM SUMMARY PANEL


        #region regCleanGui Events
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region panelScanInit Events
        private void picBoxUpgradeBtn_MouseDown(object sender, MouseEventArgs e)
        {
            OpenLink("http://www.zalvinor.com/");
        }

        private void picBoxUpgradeBtn_MouseEnter(object sender, EventArgs e)
        {
            this.picBoxUpgradeBtn.Image = global::regCleaner2.Properties.Resources.upgradeFullVersionButtonHover;
        }

        private void picBoxUpgradeBtn_MouseLeave(object sender, EventArgs e)
        {
            this.picBoxUpgradeBtn.Image = global::regCleaner2.Properties.Resources.upgradeFullVersionButton;
        }

        private void picBoxStartScanBtn_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                progressBarRandVal = (new Random()).Next(20, 80);
                // Any running scan is stopped before the counters are reset and a new one starts.
                worker.guiStopScan();
                HINT_FAKE_SCAN_FINISHED = false;
                if(issueList != null)
                    issueList = null;
                showPanelScanInit();         // needed to detect the case where the stopScan is called during startScan.
                progBar.Value = 0;
                lblIssueLeft.Text = "";
                lblIssueResolved.Text = "";
                // True ends any clean tick loop still running.
                this.HINT_STOP_CLEANING = true;
                this.progBar2.Value = 0;
                // Takes the previous total here; the clean click sets it again.
                this.issueToResolveCount = totalIssue;
                this.issueResolved = 0;
                worker.guiStartScan();
                showPanelScanProgress();
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void picBoxStartScanBtn_MouseEnter(object sender, EventArgs e)
        {
            picBoxStartScanBtn.BackgroundImage = global::regCleaner2.Properties.Resources.startScanButtonHover;
        }

        private void picBoxStartScanBtn_MouseLeave(object sender, EventArgs e)
        {
            picBoxStartScanBtn.BackgroundImage = global::regCleaner2.Properties.Resources.startScanButtonIdle;
        }
        #endregion


        #region panelScanProgress Events
        private void picBoxBackBtn_MouseEnter(object sender, EventArgs e)
        {
            picBoxBackBtn.BackgroundImage = global::regCleaner2.Properties.Resources.cancelHover;
        }

        private void picBoxBackBtn_MouseLeave(object sender, EventArgs e)
        {
            picBoxBackBtn.BackgroundImage = global::regCleaner2.Properties.Resources.cancelIdle;
        }

        private void picBoxBackBtn_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (!worker.canYouBeClosed())      // call the stopScan only if the scan is still in progress
                    return;
                else
                    worker.guiStopScan();

                HINT_FAKE_SCAN_FINISHED = false;
                if (issueList != null)
                    issueList = null;
                showPanelScanInit();
                progBar.Value = 0;
                lblIssueLeft.Text = "";
                lblIssueResolved.Text = "";
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion



        #region panelScanResult Events
        private void picBoxCleanBtn_MouseEnter(object sender, EventArgs e)
        {
            picBoxCleanBtn.BackgroundImage = global::regCleaner2.Properties.Resources.cleanBtnHover;
        }

        private void picBoxCleanBtn_MouseLeave(object sender, EventArgs e)
        {
            picBoxCleanBtn.BackgroundImage = global::regCleaner2.Properties.Resources.cleanBtnIdle;
        }

        private void picBoxCleanBtn_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Only a registered admin session cleans. Otherwise the worker is asked to
                // register, or else to raise rights.
                if (isRegistered == true && isAdmin == true)
                {
                    progressBarRandVal = (new Random()).Next(20, 80);
                    #region Issues to be resolved
                    ListView.CheckedIndexCollection chk;        // the checked indexes
                    chk = lv.CheckedIndices;
                    chkCount = chk.Count;
                    unChkCount = (lv.Items.Count) - (chk.Count); 
                    uncheckedIndexes = new int[unChkCount];
                    int p = 0;
                    // Builds the unchecked indexes in ascending order, which getChkStatusItems
                    // depends on.
                    for (int i = 0; i < lv.Items.Count; i++)
                    {
                        if (!chk.Contains(i))
                        {
                            uncheckedIndexes[p] = i;
                            p++;
                        }
                    }
                    #endregion

                    // uncheckedIndexes, unChkCount and chkCount must be set before this, since
                    // getChkStatusItems reads them on the worker thread.
                    this.bkWrkrStoreIssueToResolve.RunWorkerAsync();
                    
                    issueToResolveCount = chkCount;
                    // With no rows checked, the result panel stays up.
                    if (issueToResolveCount > 0)
                        showPanelClean();
                }
                else if (isRegistered == false)
                    worker.guiGetRegistered(this.totalIssue);
                else if (isAdmin == false)
                    worker.demandAdmin();
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void panelResultBkWrkr(object sender,DoWorkEventArgs e)
        {
            getChkStatusItems();
        }
        #endregion

        #region panelClean Events
        private void picBoxCancelBtn_MouseDown(object sender, MouseEventArgs e)
        {
            //cancel the cleaning process by stopping the clean
            HINT_STOP_CLEANING = true;
            // The flag ends bwWorker's loop, and the counters go back to the full total.
            showPanelScanResult();
            progBar2.Value = 0;
            issueToResolveCount = totalIssue;
            issueResolved = 0;
        }

        private void picBoxCancelBtn_MouseEnter(object sender, EventArgs e)
        {
            this.picBoxCancelBtn.BackgroundImage = global::regCleaner2.Properties.Resources.cancelHover;
        }

        private void picBoxCancelBtn_MouseLeave(object sender, EventArgs e)
        {
            this.picBoxCancelBtn.BackgroundImage = global::regCleaner2.Properties.Resources.cancelIdle;
        }

        /// <summary>
        /// Runs on the UI thread once per tick from bwWorker, and each tick counts one checked row
        /// as resolved. The finish test comes before the decrement, so with 3 rows, ticks 1 to 3
        /// count down to 0 and tick 4 finishes.
        /// </summary>
        private void panelCleanWork(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                if (this.HINT_STOP_CLEANING == false)
                {
                    this.bCleanBusy = true;
                    lblIssueLeft.Text = issueToResolveCount.ToString();
                    lblIssueResolved.Text = issueResolved.ToString();
                    lblPercentOver2.Text = progBar2.Value + "% Completed";
                    if (progBar2.Value < progressBarRandVal)
                    {
                        // Next's upper bound is exclusive, so the step is 5 to 12, and the bar can
                        // pass progressBarRandVal by up to 12.
                        progBar2.Step = (new Random()).Next(5, 13);
                        progBar2.PerformStep();
                    }
                    if(issueToResolveCount > 0 && issueToResolve != null)
                            lblIssueKey.Text = issueToResolve[issueToResolveCount - 1, 1] + issueToResolve[issueToResolveCount-1, 0];

                    if (issueToResolveCount == 0)
                    {
                        progBar2.Value = 100;
                        HINT_STOP_CLEANING = true;
                        updateSystemSummary();
                        // After 500 ms the pause thread calls showPanelScanFinish, which invokes
                        // itself onto the UI thread.
                        pauseThread = new Thread(runAfterPause);
                        callAfterPause = showPanelScanFinish;
                        pauseThread.Start();
                    }
                    if (issueToResolveCount > 0)
                    {
                        issueToResolveCount--;
                        issueResolved++;
                    }
                }
                else
                {
                    this.bCleanBusy = false;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void bwWorker(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker b_worker = sender as BackgroundWorker;
            // Posts a tick about every 10 ms until the flag reads true. ReportProgress runs
            // panelCleanWork on the UI thread.
            while (getHINT_STOP_CLEANING(false) == false)
            {
                Thread.Sleep(10);
                b_worker.ReportProgress(1);
            }
        }

        #endregion
        #endregion


        #region User defined methods
        //================================================================================Live Scan
        public void updateLiveScan(string hive, string key, string scanNam, int percentOver, int issueCount)
        {
            try
            {
                // Called from the scan thread. Invoke blocks that thread until the UI thread has
                // run this call.
                if (lblHive.InvokeRequired || lblKey.InvokeRequired || lblScanNam.InvokeRequired || progBar.InvokeRequired)
                {
                    SetTextCallback d = new SetTextCallback(updateLiveScan);
                    this.Invoke(d, new object[] { hive, key, scanNam, percentOver, issueCount });
                }
                else
                {
                    lblHive.Text = hive;
                    lblKey.Text = key;
                    lblScanNam.Text = scanNam;
                    lblIssueCount.Text = issueCount.ToString() + " Issues found";
                    // The label shows the bar's value, not percentOver.
                    if (progBar.Value == 0)
                        lblPercentOver.Text = "Initiating...";
                    else
                        lblPercentOver.Text = progBar.Value + "% Completed";

                    // When HINT_FAKE_SCAN_FINISHED is set, the next report fills the bar and opens
                    // the results with that report's count.
                    if (HINT_FAKE_SCAN_FINISHED == true)
                    {
                        progBar.Increment(100);
                        lblPercentOver.Text = "100% Completed";
                        HINT_FAKE_SCAN_FINISHED = true;
                        totalIssue = issueCount;      //UI always displays from totalIssue
                        pauseThread = new Thread(runAfterPause);
                        callAfterPause = showPanelScanResult;
                        pauseThread.Start();
                    }
                    else if (percentOver == 100 && issueCount >= MINIMUM_ISSUE_COUNT)
                    {
                        progBar.Increment(percentOver);
                        lblPercentOver.Text = "100% Completed";
                        totalIssue = issueCount;      //UI always displays from totalIssue
                        pauseThread = new Thread(runAfterPause);
                        callAfterPause = showPanelScanResult;
                        pauseThread.Start();
                    }
                    else if (percentOver == 100 && issueCount < MINIMUM_ISSUE_COUNT)
                    {
                        totalIssue = issueCount;        //UI always displays from totalIssue
                        actualIssue = issueCount;
                        worker.guiStartFakeScan();
                    }
                    else if (progBar.Value < progressBarRandVal)
                    {
                        progBar.Step = (new Random()).Next(1, 1);
                        progBar.PerformStep();
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void stopScan()
        {
            try
            {
                // Ignored once HINT_FAKE_SCAN_FINISHED is set, so a late stop does not undo a
                // finished scan. It touches controls directly, so it must be called on the UI
                // thread.
                if (!HINT_FAKE_SCAN_FINISHED)
                {
                    HINT_FAKE_SCAN_FINISHED = false;
                    if (issueList != null)
                        issueList = null;
                    showPanelScanInit();
                    progBar.Value = 0;
                    lblIssueLeft.Text = "";
                    lblIssueResolved.Text = "";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void stopClean()
        {
            try
            {
                // Acts only while cleaning runs; the toggle then sets the flag to true, which ends
                // bwWorker's loop.
                if (getHINT_STOP_CLEANING(false) == false)
                {
                    getHINT_STOP_CLEANING(true);
                    this.progBar2.Value = 0;
                    this.issueToResolveCount = totalIssue;
                    this.issueResolved = 0;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }



        //================================================================================Private Methods


        #region Panel Show/Hide Methods
        public void showPanelScanInit()
        {
            try
            {
                panelScanProgress.Hide();
                panelScanResult.Hide();
                panelClean.Hide();
                panelScanFinish.Hide();
                panelScanInit.Show();

                if (isRegistered)
                {
                    showPanelSystemSummary();
                }
                else
                {
                    showPanelRecommendedAction();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void showPanelSystemSummary()
        {
            try
            {
                panelRecommendedAction.Hide();
                fetchSystemSummary();
                lblLastScanDate.Text = lastScanDate;
                lblLastScanResult.ForeColor = Color.White;
                // Matches the text fetchSystemSummary sets when no file exists, so that message
                // gets no "issues found" suffix.
                if (lastScanResult.Contains("not yet"))
                {
                    lblLastScanResult.Text = lastScanResult;
                }
                else
                {
                    lblLastScanResult.Text = lastScanResult + " issues found";
                }
                panelSystemSummary.Show();
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void showPanelRecommendedAction()
        {
            panelSystemSummary.Hide();
            panelRecommendedAction.Show();
        }

        private void showPanelScanProgress()
        {
            try
            {
                HINT_FAKE_SCAN_FINISHED = false;
                panelScanInit.Hide();
                panelScanResult.Hide();
                panelClean.Hide();
                panelScanFinish.Hide();
                panelScanProgress.Show();
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void showPanelScanResult()
        {
            try
            {
                delShowFinishPanel d = showPanelScanResult;
                if (this.lblHive.InvokeRequired)
                {
                    this.Invoke(d);
                }
                else
                {
                    // The list is fetched fresh and the table rebuilt each time, with the old
                    // ListView removed first.
                    issueList = worker.guiGetResult();
                    if (lv != null)
                        panelScanResult.Controls.Remove(lv);

                    lv = generateTable(col, issueList, new Point(12, 151), new Size(500, 190), true);
                    panelScanResult.Controls.Add(lv);

                    if (issueList.GetLength(0) == 0)
                        showPanelScanFinish();					// if user doesn't want to go ahead with clean bypass the result panel
                    else
                    {
                        panelScanInit.Hide();
                        panelScanProgress.Hide();
                        panelClean.Hide();
                        panelScanFinish.Hide();
                        lblTotIssueFound.Text = totalIssue.ToString() + " Total Issues";
                        panelScanResult.Show();
                    }
                    // Saves totalIssue, which updateLiveScan set before the pause thread started.
                    updateSystemSummary();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void showPanelClean()
        {
            try
            {
                panelScanInit.Hide();
                panelScanProgress.Hide();
                panelScanResult.Hide();
                panelScanFinish.Hide();
                // Must be false before the worker starts, or bwWorker would leave its loop at
                // once. A worker still running from before is kept and simply ticks again.
                HINT_STOP_CLEANING = false;

                if (!bkWrkrPnlClnUp.IsBusy)
                {
                    bkWrkrPnlClnUp = new BackgroundWorker();
                    // ReportProgress throws unless this is set.
                    bkWrkrPnlClnUp.WorkerReportsProgress = true;
                    bkWrkrPnlClnUp.DoWork += bwWorker;
                    bkWrkrPnlClnUp.ProgressChanged += panelCleanWork;
                    bkWrkrPnlClnUp.RunWorkerAsync();
                }

                panelClean.Show();
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void showPanelScanFinish()
        {
            try
            {
                delShowFinishPanel d = showPanelScanFinish;
                if (this.lblHive.InvokeRequired)
                {
                    this.Invoke(d);
                }
                else if (panelScanFinish.Visible != true)
                {
                    bCleanBusy = false;
                    panelScanInit.Hide();
                    panelScanProgress.Hide();
                    panelScanResult.Hide();
                    panelClean.Hide();

                    // When no issues were found, or issueResolved is one above totalIssue, all
                    // three icons show OK, totalIssue takes issueResolved's value, and guiClean is
                    // not called.
                    if (((totalIssue - issueResolved) == -1) || (totalIssue == 0))
                    {
                        totalIssue = issueResolved;
                        picBoxFinish1.BackgroundImage = global::regCleaner2.Properties.Resources.okIcon;
                        picBoxFinish2.BackgroundImage = global::regCleaner2.Properties.Resources.okIcon;
                        picBoxFinish3.BackgroundImage = global::regCleaner2.Properties.Resources.okIcon;
                    }

                    lblIssuesFound.Text = totalIssue.ToString();
                    lblIssueCleared.Text = issueResolved.ToString();
                    lblIssueUnresolved.Text = (totalIssue - issueResolved).ToString();
                    panelScanFinish.Show();

                    // Registry entries are removed only here, after the finish panel shows. The
                    // unchecked rows and the full list go to guiClean.
                    if (((totalIssue - issueResolved) != -1) && (totalIssue != 0))
                        worker.guiClean(issueNotToResolve, issueList);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion


        // Return the HINT_STOP_CLEANING Variable in a sync fashion.
        private bool getHINT_STOP_CLEANING(bool bToggle)
        {
            // bToggle true flips the flag under the mutex; false only reads it.
            try
            {
                mut.WaitOne();
                if (bToggle)
                {
                    if (HINT_STOP_CLEANING)
                        HINT_STOP_CLEANING = false;
                    else
                        HINT_STOP_CLEANING = true;
                }
                mut.ReleaseMutex();
                return HINT_STOP_CLEANING;
            }
            catch (Exception)
            {
                throw;
            }
        }


        #region System Summary methods

        /// <summary>
        /// Overwrites the file. The date uses the current culture's format and is shown as is,
        /// never parsed.
        /// </summary>
        private void updateSystemSummary()
        {
            // The two lines that fetchSystemSummary reads back: the date and the issue count.
            File.WriteAllLines(dbPath, new string[] { DateTime.Now.ToString(), totalIssue.ToString() });
        }

        /// <summary>
        /// A missing file sets the "not yet" texts; otherwise the first two lines of dbPath are
        /// read.
        /// </summary>
        private void fetchSystemSummary()
        {
            try
            {
                if(!File.Exists(dbPath))
                {
                    lastScanDate = "Scan not yet performed.";
                    lastScanResult = "Scan not yet performed.";
                    return;
                }

                // create reader & open file
                using (StreamReader tr = File.OpenText(dbPath))
                {
                    // read contents from file
                    lastScanDate = tr.ReadLine();
                    lastScanResult = tr.ReadLine();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion


        /// <summary>
        /// Runs on bkWrkrStoreIssueToResolve's thread. It splits issueList by the indexes the click
        /// handler saved, and expects lv to have as many rows as issueList.
        /// </summary>
        private void getChkStatusItems()
        {
            try
            {
                issueNotToResolve = new string[unChkCount, 4];
                for (int i = 0; i < unChkCount; i++)
                {
                    issueNotToResolve[i, 0] = issueList[uncheckedIndexes[i], 0];
                    issueNotToResolve[i, 1] = issueList[uncheckedIndexes[i], 1];
                    issueNotToResolve[i, 2] = issueList[uncheckedIndexes[i], 2];
                    issueNotToResolve[i, 3] = issueList[uncheckedIndexes[i], 3];
                }

                issueToResolve = new string[chkCount, 4];
                int[] resolveIndx = new int[chkCount];
                int p = 0;
                int z = 0;
                for (int i = 0; i < (chkCount + unChkCount); i++)
                {
                    if (p < uncheckedIndexes.Length)
                    {
                        if (uncheckedIndexes[p] == i) { p++; continue; }
                    }
                    if (z < resolveIndx.Length)
                    {
                        resolveIndx[z] = i;
                        z++;
                    }
                }

                for (int i = 0; i < chkCount; i++)
                {
                    issueToResolve[i, 0] = issueList[resolveIndx[i], 0];
                    issueToResolve[i, 1] = issueList[resolveIndx[i], 1];
                    issueToResolve[i, 2] = issueList[resolveIndx[i], 2];
                    issueToResolve[i, 3] = issueList[resolveIndx[i], 3];
                }
            }
            catch(Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// The function returns you a ListView object constructed using the specified data.  
        /// </summary>
        private ListView generateTable(string[] col, string[,] row, Point pos, Size siz, bool chkBoxVal)
        {
            try
            {
                ListView lst = new ListView();

                #region setting the lv properties
                lst.Bounds = new Rectangle(pos, siz);
                lst.BorderStyle = BorderStyle.None;
                lst.View = View.Details;
                lst.LabelEdit = false;
                lst.AllowColumnReorder = true;
                lst.FullRowSelect = true;
                lst.GridLines = true;
                lst.Sorting = SortOrder.None;
                lst.CheckBoxes = chkBoxVal;
                #endregion

                #region creating the row items array
                ListViewItem[] lvi = new ListViewItem[row.GetLength(0)];
                for (int i = 0; i < row.GetLength(0); i++)
                {
                    lvi[i] = new ListViewItem(row[i, 0], 0);
                    for (int j = 1; j < row.GetLength(1); j++)
                    {
                        lvi[i].SubItems.Add(row[i, j]);
                        // Every row starts with the table's checkbox setting, so here all rows
                        // start checked.
                        lvi[i].Checked = chkBoxVal;
                    }
                }
                #endregion

                #region adding columns and rows to the ListView
                foreach (string temp in col)
                {
                    lst.Columns.Add(temp, 200, HorizontalAlignment.Left);
                }


                foreach (ListViewItem temp in lvi)
                {
                    lst.Items.AddRange(new ListViewItem[] { temp });
                }
                #endregion

                return lst;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void OpenLink(string sUrl)
        {
            try
            {
                System.Diagnostics.Process.Start(sUrl);
            }
            catch (Exception ex1)
            {
                // The second start is tried only when the first failure is not a Win32Exception;
                // its own errors are dropped.
                if (ex1.GetType().ToString() != "System.ComponentModel.Win32Exception")
                {
                    try
                    {
                        System.Diagnostics.ProcessStartInfo sInfo = new System.Diagnostics.ProcessStartInfo("IExplore.exe", sUrl);
                        System.Diagnostics.Process.Start(sInfo);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        #endregion
		
        /// <summary>
        /// Runs on its own thread and keeps the finished bar up for half a second before the next
        /// panel. callAfterPause must be set before Start.
        /// </summary>
        private void runAfterPause()
        {
            Thread.Sleep(500);
            callAfterPause();
        }

        private void RegCleanerGui_Load(object sender, EventArgs e)
        {
            // With TransparencyKey Honeydew, the form's Honeydew areas show through.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = System.Drawing.Color.Transparent;
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegCleanerGui));
            this.panelScanInit = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.panelSystemSummary = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.lblLastScanDate = new System.Windows.Forms.Label();
            this.lblLastScanResult = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.panelRecommendedAction = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.picBoxUpgradeBtn = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.picBoxStartScanBtn = new System.Windows.Forms.PictureBox();
            this.panelScanProgress = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.lblIssueCount = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblScanNam = new System.Windows.Forms.Label();
            this.lblHive = new System.Windows.Forms.Label();
            this.lblKey = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.lblPercentOver = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.progBar = new System.Windows.Forms.ProgressBar();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.picBoxBackBtn = new System.Windows.Forms.PictureBox();
            this.panelScanResult = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.lblTotIssueFound = new System.Windows.Forms.Label();
            this.picBoxCleanBtn = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.panelClean = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblIssueKey = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblIssueResolved = new System.Windows.Forms.Label();
            this.lblIssueLeft = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblPercentOver2 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBox15 = new System.Windows.Forms.PictureBox();
            this.progBar2 = new System.Windows.Forms.ProgressBar();
            this.picBoxCancelBtn = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.panelScanFinish = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.lblIssueUnresolved = new System.Windows.Forms.Label();
            this.picBoxFinish1 = new System.Windows.Forms.PictureBox();
            this.lblIssueCleared = new System.Windows.Forms.Label();
            this.picBoxFinish3 = new System.Windows.Forms.PictureBox();
            this.lblIssuesFound = new System.Windows.Forms.Label();
            this.picBoxFinish2 = new System.Windows.Forms.PictureBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.bkWrkrStoreIssueToResolve = new System.ComponentModel.BackgroundWorker();
            this.panelScanInit.SuspendLayout();
            this.panelSystemSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.panelRecommendedAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxUpgradeBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxStartScanBtn)).BeginInit();
            this.panelScanProgress.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxBackBtn)).BeginInit();
            this.panelScanResult.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxCleanBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.panelClean.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxCancelBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.panelScanFinish.SuspendLayout();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxFinish1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxFinish3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxFinish2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            this.SuspendLayout();
            // 
            // panelScanInit
            // 
            this.panelScanInit.BackColor = System.Drawing.Color.Transparent;
            this.panelScanInit.Controls.Add(this.label16);
            this.panelScanInit.Controls.Add(this.panelSystemSummary);
            this.panelScanInit.Controls.Add(this.panelRecommendedAction);
            this.panelScanInit.Controls.Add(this.pictureBox2);
            this.panelScanInit.Controls.Add(this.picBoxStartScanBtn);
            this.panelScanInit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelScanInit.Location = new System.Drawing.Point(0, 0);
            this.panelScanInit.Name = "panelScanInit";
            this.panelScanInit.Size = new System.Drawing.Size(530, 445);
            this.panelScanInit.TabIndex = 2;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.White;
            this.label16.Location = new System.Drawing.Point(27, 109);
            this.label16.MaximumSize = new System.Drawing.Size(480, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(477, 32);
            this.label16.TabIndex = 4;
            this.label16.Text = "Click on the \"Start Scan Now\" button to analyze the amount of wasted resources in Windows registry.";
            // 
            // panelSystemSummary
            // 
            this.panelSystemSummary.BackgroundImage = global::regCleaner2.Properties.Resources.systemSummary;
            this.panelSystemSummary.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelSystemSummary.Controls.Add(this.pictureBox4);
            this.panelSystemSummary.Controls.Add(this.lblLastScanDate);
            this.panelSystemSummary.Controls.Add(this.lblLastScanResult);
            this.panelSystemSummary.Controls.Add(this.label14);
            this.panelSystemSummary.Controls.Add(this.label13);
            this.panelSystemSummary.Controls.Add(this.label12);
            this.panelSystemSummary.Location = new System.Drawing.Point(0, 315);
            this.panelSystemSummary.Name = "panelSystemSummary";
            this.panelSystemSummary.Size = new System.Drawing.Size(530, 130);
            this.panelSystemSummary.TabIndex = 3;
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox4.Image = global::regCleaner2.Properties.Resources.line;
            this.pictureBox4.Location = new System.Drawing.Point(17, 28);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(480, 1);
            this.pictureBox4.TabIndex = 6;
            this.pictureBox4.TabStop = false;
            // 
            // lblLastScanDate
            // 
            this.lblLastScanDate.AutoSize = true;
            this.lblLastScanDate.BackColor = System.Drawing.Color.Transparent;
            this.lblLastScanDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastScanDate.ForeColor = System.Drawing.Color.White;
            this.lblLastScanDate.Location = new System.Drawing.Point(201, 76);
            this.lblLastScanDate.Name = "lblLastScanDate";
            this.lblLastScanDate.Size = new System.Drawing.Size(33, 15);
            this.lblLastScanDate.TabIndex = 5;
            this.lblLastScanDate.Text = "Date";
            // 
            // lblLastScanResult
            // 
            this.lblLastScanResult.AutoSize = true;
            this.lblLastScanResult.BackColor = System.Drawing.Color.Transparent;
            this.lblLastScanResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastScanResult.ForeColor = System.Drawing.Color.White;
            this.lblLastScanResult.Location = new System.Drawing.Point(201, 46);
            this.lblLastScanResult.Name = "lblLastScanResult";
            this.lblLastScanResult.Size = new System.Drawing.Size(50, 15);
            this.lblLastScanResult.TabIndex = 4;
            this.lblLastScanResult.Text = "number";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(18, 76);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(152, 15);
            this.label14.TabIndex = 3;
            this.label14.Text = "Last Registry Scan On:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(18, 46);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(126, 15);
            this.label13.TabIndex = 2;
            this.label13.Text = "Last Scan Results:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(12, 10);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(117, 15);
            this.label12.TabIndex = 1;
            this.label12.Text = "System Summary";
            // 
            // panelRecommendedAction
            // 
            this.panelRecommendedAction.BackgroundImage = global::regCleaner2.Properties.Resources.recommendedAction;
            this.panelRecommendedAction.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panelRecommendedAction.Controls.Add(this.label11);
            this.panelRecommendedAction.Controls.Add(this.label10);
            this.panelRecommendedAction.Controls.Add(this.picBoxUpgradeBtn);
            this.panelRecommendedAction.Location = new System.Drawing.Point(0, 315);
            this.panelRecommendedAction.Name = "panelRecommendedAction";
            this.panelRecommendedAction.Size = new System.Drawing.Size(530, 130);
            this.panelRecommendedAction.TabIndex = 2;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(28, 64);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(221, 13);
            this.label11.TabIndex = 2;
            this.label11.Text = " Clean up registry now for better performance.";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(28, 42);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(417, 13);
            this.label10.TabIndex = 1;
            this.label10.Text = "With time Windows Registry tends to accumulate junk which may slow down computer.";
            // 
            // picBoxUpgradeBtn
            // 
            this.picBoxUpgradeBtn.BackColor = System.Drawing.Color.Transparent;
            this.picBoxUpgradeBtn.Image = global::regCleaner2.Properties.Resources.upgradeFullVersionButton;
            this.picBoxUpgradeBtn.Location = new System.Drawing.Point(295, 79);
            this.picBoxUpgradeBtn.Name = "picBoxUpgradeBtn";
            this.picBoxUpgradeBtn.Size = new System.Drawing.Size(229, 42);
            this.picBoxUpgradeBtn.TabIndex = 0;
            this.picBoxUpgradeBtn.TabStop = false;
            this.picBoxUpgradeBtn.MouseLeave += new System.EventHandler(this.picBoxUpgradeBtn_MouseLeave);
            this.picBoxUpgradeBtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBoxUpgradeBtn_MouseDown);
            this.picBoxUpgradeBtn.MouseEnter += new System.EventHandler(this.picBoxUpgradeBtn_MouseEnter);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = global::regCleaner2.Properties.Resources.recleanStep1;
            this.pictureBox2.Location = new System.Drawing.Point(5, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(520, 86);
            this.pictureBox2.TabIndex = 1;
            this.pictureBox2.TabStop = false;
            // 
            // picBoxStartScanBtn
            // 
            this.picBoxStartScanBtn.BackgroundImage = global::regCleaner2.Properties.Resources.startScanButtonIdle;
            this.picBoxStartScanBtn.Location = new System.Drawing.Point(145, 211);
            this.picBoxStartScanBtn.Name = "picBoxStartScanBtn";
            this.picBoxStartScanBtn.Size = new System.Drawing.Size(218, 54);
            this.picBoxStartScanBtn.TabIndex = 0;
            this.picBoxStartScanBtn.TabStop = false;
            this.picBoxStartScanBtn.MouseLeave += new System.EventHandler(this.picBoxStartScanBtn_MouseLeave);
            this.picBoxStartScanBtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBoxStartScanBtn_MouseDown);
            this.picBoxStartScanBtn.MouseEnter += new System.EventHandler(this.picBoxStartScanBtn_MouseEnter);
            // 
            // panelScanProgress
            // 
            this.panelScanProgress.BackColor = System.Drawing.Color.Transparent;
            this.panelScanProgress.Controls.Add(this.panel7);
            this.panelScanProgress.Controls.Add(this.panel5);
            this.panelScanProgress.Controls.Add(this.panel6);
            this.panelScanProgress.Controls.Add(this.pictureBox1);
            this.panelScanProgress.Controls.Add(this.picBoxBackBtn);
            this.panelScanProgress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelScanProgress.Location = new System.Drawing.Point(0, 0);
            this.panelScanProgress.Name = "panelScanProgress";
            this.panelScanProgress.Size = new System.Drawing.Size(530, 445);
            this.panelScanProgress.TabIndex = 3;
            // 
            // panel7
            // 
            this.panel7.BackgroundImage = global::regCleaner2.Properties.Resources.issuesFound;
            this.panel7.Controls.Add(this.lblIssueCount);
            this.panel7.Location = new System.Drawing.Point(46, 125);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(442, 47);
            this.panel7.TabIndex = 16;
            // 
            // lblIssueCount
            // 
            this.lblIssueCount.AutoSize = true;
            this.lblIssueCount.BackColor = System.Drawing.Color.Transparent;
            this.lblIssueCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIssueCount.ForeColor = System.Drawing.Color.Red;
            this.lblIssueCount.Location = new System.Drawing.Point(65, 10);
            this.lblIssueCount.Name = "lblIssueCount";
            this.lblIssueCount.Size = new System.Drawing.Size(117, 24);
            this.lblIssueCount.TabIndex = 12;
            this.lblIssueCount.Text = "issue count";
            // 
            // panel5
            // 
            this.panel5.BackgroundImage = global::regCleaner2.Properties.Resources.systemSummary;
            this.panel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel5.Controls.Add(this.label4);
            this.panel5.Controls.Add(this.label3);
            this.panel5.Controls.Add(this.label2);
            this.panel5.Controls.Add(this.lblScanNam);
            this.panel5.Controls.Add(this.lblHive);
            this.panel5.Controls.Add(this.lblKey);
            this.panel5.Location = new System.Drawing.Point(21, 293);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(489, 111);
            this.panel5.TabIndex = 14;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(15, 75);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 13);
            this.label4.TabIndex = 15;
            this.label4.Text = "Sub Key";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(15, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "Scanning Hive";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(14, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "Scan Description";
            // 
            // lblScanNam
            // 
            this.lblScanNam.AutoSize = true;
            this.lblScanNam.BackColor = System.Drawing.Color.Transparent;
            this.lblScanNam.ForeColor = System.Drawing.Color.White;
            this.lblScanNam.Location = new System.Drawing.Point(112, 25);
            this.lblScanNam.Name = "lblScanNam";
            this.lblScanNam.Size = new System.Drawing.Size(59, 13);
            this.lblScanNam.TabIndex = 12;
            this.lblScanNam.Text = "scan name";
            // 
            // lblHive
            // 
            this.lblHive.AutoSize = true;
            this.lblHive.BackColor = System.Drawing.Color.Transparent;
            this.lblHive.ForeColor = System.Drawing.Color.White;
            this.lblHive.Location = new System.Drawing.Point(112, 49);
            this.lblHive.Name = "lblHive";
            this.lblHive.Size = new System.Drawing.Size(29, 13);
            this.lblHive.TabIndex = 11;
            this.lblHive.Text = "Hive";
            // 
            // lblKey
            // 
            this.lblKey.AutoSize = true;
            this.lblKey.BackColor = System.Drawing.Color.Transparent;
            this.lblKey.ForeColor = System.Drawing.Color.White;
            this.lblKey.Location = new System.Drawing.Point(112, 75);
            this.lblKey.MaximumSize = new System.Drawing.Size(350, 30);
            this.lblKey.Name = "lblKey";
            this.lblKey.Size = new System.Drawing.Size(47, 13);
            this.lblKey.TabIndex = 10;
            this.lblKey.Text = "Sub Key";
            // 
            // panel6
            // 
            this.panel6.BackgroundImage = global::regCleaner2.Properties.Resources.systemSummary;
            this.panel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel6.Controls.Add(this.lblPercentOver);
            this.panel6.Controls.Add(this.panel4);
            this.panel6.Controls.Add(this.progBar);
            this.panel6.Location = new System.Drawing.Point(21, 178);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(489, 105);
            this.panel6.TabIndex = 13;
            // 
            // lblPercentOver
            // 
            this.lblPercentOver.AutoSize = true;
            this.lblPercentOver.BackColor = System.Drawing.Color.Transparent;
            this.lblPercentOver.ForeColor = System.Drawing.Color.White;
            this.lblPercentOver.Location = new System.Drawing.Point(104, 78);
            this.lblPercentOver.Name = "lblPercentOver";
            this.lblPercentOver.Size = new System.Drawing.Size(55, 13);
            this.lblPercentOver.TabIndex = 5;
            this.lblPercentOver.Text = "Initiating...";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.BackgroundImage = global::regCleaner2.Properties.Resources.processingComp;
            this.panel4.Controls.Add(this.pictureBox14);
            this.panel4.Location = new System.Drawing.Point(17, 16);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(60, 71);
            this.panel4.TabIndex = 4;
            // 
            // pictureBox14
            // 
            this.pictureBox14.Image = global::regCleaner2.Properties.Resources.processingGif;
            this.pictureBox14.Location = new System.Drawing.Point(5, 4);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(50, 50);
            this.pictureBox14.TabIndex = 3;
            this.pictureBox14.TabStop = false;
            // 
            // progBar
            // 
            this.progBar.Location = new System.Drawing.Point(104, 37);
            this.progBar.Name = "progBar";
            this.progBar.Size = new System.Drawing.Size(352, 23);
            this.progBar.Step = 1;
            this.progBar.TabIndex = 3;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::regCleaner2.Properties.Resources.recleanStep2;
            this.pictureBox1.Location = new System.Drawing.Point(5, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(520, 86);
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // picBoxBackBtn
            // 
            this.picBoxBackBtn.BackgroundImage = global::regCleaner2.Properties.Resources.cancelIdle;
            this.picBoxBackBtn.Location = new System.Drawing.Point(401, 410);
            this.picBoxBackBtn.Name = "picBoxBackBtn";
            this.picBoxBackBtn.Size = new System.Drawing.Size(111, 32);
            this.picBoxBackBtn.TabIndex = 4;
            this.picBoxBackBtn.TabStop = false;
            this.picBoxBackBtn.MouseLeave += new System.EventHandler(this.picBoxBackBtn_MouseLeave);
            this.picBoxBackBtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBoxBackBtn_MouseDown);
            this.picBoxBackBtn.MouseEnter += new System.EventHandler(this.picBoxBackBtn_MouseEnter);
            // 
            // panelScanResult
            // 
            this.panelScanResult.BackColor = System.Drawing.Color.Transparent;
            this.panelScanResult.Controls.Add(this.panel10);
            this.panelScanResult.Controls.Add(this.panel8);
            this.panelScanResult.Controls.Add(this.picBoxCleanBtn);
            this.panelScanResult.Controls.Add(this.pictureBox3);
            this.panelScanResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelScanResult.Location = new System.Drawing.Point(0, 0);
            this.panelScanResult.Name = "panelScanResult";
            this.panelScanResult.Size = new System.Drawing.Size(530, 445);
            this.panelScanResult.TabIndex = 4;
            // 
            // panel10
            // 
            this.panel10.BackgroundImage = global::regCleaner2.Properties.Resources.systemSummary;
            this.panel10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel10.Controls.Add(this.label15);
            this.panel10.Location = new System.Drawing.Point(46, 348);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(442, 47);
            this.panel10.TabIndex = 7;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(17, 12);
            this.label15.MaximumSize = new System.Drawing.Size(430, 40);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(405, 26);
            this.label15.TabIndex = 0;
            this.label15.Text = "Above table shows list of junk and obolete Windows Registry entries. Click on Clean button to optimize and clean Windows Registry.";
            // 
            // panel8
            // 
            this.panel8.BackgroundImage = global::regCleaner2.Properties.Resources.issuesFound;
            this.panel8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel8.Controls.Add(this.lblTotIssueFound);
            this.panel8.Location = new System.Drawing.Point(46, 104);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(442, 47);
            this.panel8.TabIndex = 6;
            // 
            // lblTotIssueFound
            // 
            this.lblTotIssueFound.AutoSize = true;
            this.lblTotIssueFound.BackColor = System.Drawing.Color.Transparent;
            this.lblTotIssueFound.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotIssueFound.ForeColor = System.Drawing.Color.Red;
            this.lblTotIssueFound.Location = new System.Drawing.Point(66, 12);
            this.lblTotIssueFound.Name = "lblTotIssueFound";
            this.lblTotIssueFound.Size = new System.Drawing.Size(113, 24);
            this.lblTotIssueFound.TabIndex = 7;
            this.lblTotIssueFound.Text = "total issues";
            // 
            // picBoxCleanBtn
            // 
            this.picBoxCleanBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picBoxCleanBtn.BackgroundImage")));
            this.picBoxCleanBtn.Location = new System.Drawing.Point(406, 401);
            this.picBoxCleanBtn.Name = "picBoxCleanBtn";
            this.picBoxCleanBtn.Size = new System.Drawing.Size(111, 32);
            this.picBoxCleanBtn.TabIndex = 1;
            this.picBoxCleanBtn.TabStop = false;
            this.picBoxCleanBtn.MouseLeave += new System.EventHandler(this.picBoxCleanBtn_MouseLeave);
            this.picBoxCleanBtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBoxCleanBtn_MouseDown);
            this.picBoxCleanBtn.MouseEnter += new System.EventHandler(this.picBoxCleanBtn_MouseEnter);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackgroundImage = global::regCleaner2.Properties.Resources.recleanStep3;
            this.pictureBox3.Location = new System.Drawing.Point(5, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(520, 86);
            this.pictureBox3.TabIndex = 0;
            this.pictureBox3.TabStop = false;
            // 
            // panelClean
            // 
            this.panelClean.BackColor = System.Drawing.Color.Transparent;
            this.panelClean.Controls.Add(this.panel2);
            this.panelClean.Controls.Add(this.panel1);
            this.panelClean.Controls.Add(this.picBoxCancelBtn);
            this.panelClean.Controls.Add(this.pictureBox7);
            this.panelClean.Controls.Add(this.pictureBox6);
            this.panelClean.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelClean.Location = new System.Drawing.Point(0, 0);
            this.panelClean.Name = "panelClean";
            this.panelClean.Size = new System.Drawing.Size(530, 445);
            this.panelClean.TabIndex = 5;
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = global::regCleaner2.Properties.Resources.systemSummary;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.lblIssueKey);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.lblIssueResolved);
            this.panel2.Controls.Add(this.lblIssueLeft);
            this.panel2.Location = new System.Drawing.Point(12, 277);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(489, 111);
            this.panel2.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(14, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Removing key:";
            // 
            // lblIssueKey
            // 
            this.lblIssueKey.AutoSize = true;
            this.lblIssueKey.BackColor = System.Drawing.Color.Transparent;
            this.lblIssueKey.ForeColor = System.Drawing.Color.White;
            this.lblIssueKey.Location = new System.Drawing.Point(160, 20);
            this.lblIssueKey.MaximumSize = new System.Drawing.Size(350, 13);
            this.lblIssueKey.Name = "lblIssueKey";
            this.lblIssueKey.Size = new System.Drawing.Size(32, 13);
            this.lblIssueKey.TabIndex = 3;
            this.lblIssueKey.Text = "string";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(14, 45);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(108, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "Number of issues left:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(14, 74);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(134, 13);
            this.label7.TabIndex = 5;
            this.label7.Text = "Number of issues resolved:";
            // 
            // lblIssueResolved
            // 
            this.lblIssueResolved.AutoSize = true;
            this.lblIssueResolved.BackColor = System.Drawing.Color.Transparent;
            this.lblIssueResolved.ForeColor = System.Drawing.Color.White;
            this.lblIssueResolved.Location = new System.Drawing.Point(161, 74);
            this.lblIssueResolved.Name = "lblIssueResolved";
            this.lblIssueResolved.Size = new System.Drawing.Size(42, 13);
            this.lblIssueResolved.TabIndex = 7;
            this.lblIssueResolved.Text = "number";
            // 
            // lblIssueLeft
            // 
            this.lblIssueLeft.AutoSize = true;
            this.lblIssueLeft.BackColor = System.Drawing.Color.Transparent;
            this.lblIssueLeft.ForeColor = System.Drawing.Color.White;
            this.lblIssueLeft.Location = new System.Drawing.Point(161, 45);
            this.lblIssueLeft.Name = "lblIssueLeft";
            this.lblIssueLeft.Size = new System.Drawing.Size(42, 13);
            this.lblIssueLeft.TabIndex = 6;
            this.lblIssueLeft.Text = "number";
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::regCleaner2.Properties.Resources.systemSummary;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.lblPercentOver2);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.progBar2);
            this.panel1.Location = new System.Drawing.Point(12, 162);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(489, 105);
            this.panel1.TabIndex = 10;
            // 
            // lblPercentOver2
            // 
            this.lblPercentOver2.AutoSize = true;
            this.lblPercentOver2.BackColor = System.Drawing.Color.Transparent;
            this.lblPercentOver2.ForeColor = System.Drawing.Color.White;
            this.lblPercentOver2.Location = new System.Drawing.Point(103, 83);
            this.lblPercentOver2.Name = "lblPercentOver2";
            this.lblPercentOver2.Size = new System.Drawing.Size(55, 13);
            this.lblPercentOver2.TabIndex = 5;
            this.lblPercentOver2.Text = "Initiating...";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.BackgroundImage = global::regCleaner2.Properties.Resources.processingComp;
            this.panel3.Controls.Add(this.pictureBox15);
            this.panel3.Location = new System.Drawing.Point(17, 16);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(60, 71);
            this.panel3.TabIndex = 4;
            // 
            // pictureBox15
            // 
            this.pictureBox15.Image = global::regCleaner2.Properties.Resources.processingGif;
            this.pictureBox15.Location = new System.Drawing.Point(5, 4);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new System.Drawing.Size(50, 50);
            this.pictureBox15.TabIndex = 3;
            this.pictureBox15.TabStop = false;
            // 
            // progBar2
            // 
            this.progBar2.Location = new System.Drawing.Point(104, 46);
            this.progBar2.Name = "progBar2";
            this.progBar2.Size = new System.Drawing.Size(352, 23);
            this.progBar2.TabIndex = 1;
            // 
            // picBoxCancelBtn
            // 
            this.picBoxCancelBtn.BackgroundImage = global::regCleaner2.Properties.Resources.cancelIdle;
            this.picBoxCancelBtn.Location = new System.Drawing.Point(390, 404);
            this.picBoxCancelBtn.Name = "picBoxCancelBtn";
            this.picBoxCancelBtn.Size = new System.Drawing.Size(111, 32);
            this.picBoxCancelBtn.TabIndex = 9;
            this.picBoxCancelBtn.TabStop = false;
            this.picBoxCancelBtn.MouseLeave += new System.EventHandler(this.picBoxCancelBtn_MouseLeave);
            this.picBoxCancelBtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBoxCancelBtn_MouseDown);
            this.picBoxCancelBtn.MouseEnter += new System.EventHandler(this.picBoxCancelBtn_MouseEnter);
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackgroundImage = global::regCleaner2.Properties.Resources.resolvingIssueBanner;
            this.pictureBox7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox7.Location = new System.Drawing.Point(46, 109);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(422, 42);
            this.pictureBox7.TabIndex = 8;
            this.pictureBox7.TabStop = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackgroundImage = global::regCleaner2.Properties.Resources.recleanStep4;
            this.pictureBox6.Location = new System.Drawing.Point(5, 0);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(520, 86);
            this.pictureBox6.TabIndex = 0;
            this.pictureBox6.TabStop = false;
            // 
            // panelScanFinish
            // 
            this.panelScanFinish.BackColor = System.Drawing.Color.Transparent;
            this.panelScanFinish.Controls.Add(this.panel9);
            this.panelScanFinish.Controls.Add(this.pictureBox9);
            this.panelScanFinish.Controls.Add(this.pictureBox8);
            this.panelScanFinish.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelScanFinish.ForeColor = System.Drawing.Color.White;
            this.panelScanFinish.Location = new System.Drawing.Point(0, 0);
            this.panelScanFinish.Name = "panelScanFinish";
            this.panelScanFinish.Size = new System.Drawing.Size(530, 445);
            this.panelScanFinish.TabIndex = 6;
            // 
            // panel9
            // 
            this.panel9.BackgroundImage = global::regCleaner2.Properties.Resources.finishBkground;
            this.panel9.Controls.Add(this.label5);
            this.panel9.Controls.Add(this.lblIssueUnresolved);
            this.panel9.Controls.Add(this.picBoxFinish1);
            this.panel9.Controls.Add(this.lblIssueCleared);
            this.panel9.Controls.Add(this.picBoxFinish3);
            this.panel9.Controls.Add(this.lblIssuesFound);
            this.panel9.Controls.Add(this.picBoxFinish2);
            this.panel9.Controls.Add(this.label9);
            this.panel9.Controls.Add(this.label8);
            this.panel9.Location = new System.Drawing.Point(32, 210);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(456, 141);
            this.panel9.TabIndex = 12;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(142, 50);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Issues Found";
            // 
            // lblIssueUnresolved
            // 
            this.lblIssueUnresolved.AutoSize = true;
            this.lblIssueUnresolved.BackColor = System.Drawing.Color.Transparent;
            this.lblIssueUnresolved.ForeColor = System.Drawing.Color.White;
            this.lblIssueUnresolved.Location = new System.Drawing.Point(309, 109);
            this.lblIssueUnresolved.Name = "lblIssueUnresolved";
            this.lblIssueUnresolved.Size = new System.Drawing.Size(42, 13);
            this.lblIssueUnresolved.TabIndex = 11;
            this.lblIssueUnresolved.Text = "number";
            // 
            // picBoxFinish1
            // 
            this.picBoxFinish1.BackColor = System.Drawing.Color.Transparent;
            this.picBoxFinish1.BackgroundImage = global::regCleaner2.Properties.Resources.alertIcon;
            this.picBoxFinish1.Location = new System.Drawing.Point(107, 49);
            this.picBoxFinish1.Name = "picBoxFinish1";
            this.picBoxFinish1.Size = new System.Drawing.Size(16, 16);
            this.picBoxFinish1.TabIndex = 3;
            this.picBoxFinish1.TabStop = false;
            // 
            // lblIssueCleared
            // 
            this.lblIssueCleared.AutoSize = true;
            this.lblIssueCleared.BackColor = System.Drawing.Color.Transparent;
            this.lblIssueCleared.ForeColor = System.Drawing.Color.White;
            this.lblIssueCleared.Location = new System.Drawing.Point(309, 79);
            this.lblIssueCleared.Name = "lblIssueCleared";
            this.lblIssueCleared.Size = new System.Drawing.Size(42, 13);
            this.lblIssueCleared.TabIndex = 10;
            this.lblIssueCleared.Text = "number";
            // 
            // picBoxFinish3
            // 
            this.picBoxFinish3.BackColor = System.Drawing.Color.Transparent;
            this.picBoxFinish3.BackgroundImage = global::regCleaner2.Properties.Resources.alertred;
            this.picBoxFinish3.Location = new System.Drawing.Point(107, 106);
            this.picBoxFinish3.Name = "picBoxFinish3";
            this.picBoxFinish3.Size = new System.Drawing.Size(16, 16);
            this.picBoxFinish3.TabIndex = 4;
            this.picBoxFinish3.TabStop = false;
            // 
            // lblIssuesFound
            // 
            this.lblIssuesFound.AutoSize = true;
            this.lblIssuesFound.BackColor = System.Drawing.Color.Transparent;
            this.lblIssuesFound.ForeColor = System.Drawing.Color.White;
            this.lblIssuesFound.Location = new System.Drawing.Point(309, 50);
            this.lblIssuesFound.Name = "lblIssuesFound";
            this.lblIssuesFound.Size = new System.Drawing.Size(42, 13);
            this.lblIssuesFound.TabIndex = 9;
            this.lblIssuesFound.Text = "number";
            // 
            // picBoxFinish2
            // 
            this.picBoxFinish2.BackColor = System.Drawing.Color.Transparent;
            this.picBoxFinish2.BackgroundImage = global::regCleaner2.Properties.Resources.okIcon;
            this.picBoxFinish2.Location = new System.Drawing.Point(107, 77);
            this.picBoxFinish2.Name = "picBoxFinish2";
            this.picBoxFinish2.Size = new System.Drawing.Size(16, 16);
            this.picBoxFinish2.TabIndex = 5;
            this.picBoxFinish2.TabStop = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(142, 109);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(94, 13);
            this.label9.TabIndex = 8;
            this.label9.Text = "Issues Unresolved";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(142, 79);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(85, 13);
            this.label8.TabIndex = 7;
            this.label8.Text = "Issues Resolved";
            // 
            // pictureBox9
            // 
            this.pictureBox9.BackgroundImage = global::regCleaner2.Properties.Resources.regCleanBanner;
            this.pictureBox9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox9.Location = new System.Drawing.Point(32, 122);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(446, 49);
            this.pictureBox9.TabIndex = 1;
            this.pictureBox9.TabStop = false;
            // 
            // pictureBox8
            // 
            this.pictureBox8.BackgroundImage = global::regCleaner2.Properties.Resources.recleanStep5;
            this.pictureBox8.Location = new System.Drawing.Point(5, 0);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(520, 86);
            this.pictureBox8.TabIndex = 0;
            this.pictureBox8.TabStop = false;
            // 
            // bkWrkrStoreIssueToResolve
            // 
            this.bkWrkrStoreIssueToResolve.DoWork += new System.ComponentModel.DoWorkEventHandler(this.panelResultBkWrkr);
            // 
            // RegCleanerGui
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Honeydew;
            this.ClientSize = new System.Drawing.Size(530, 445);
            this.Controls.Add(this.panelScanFinish);
            this.Controls.Add(this.panelClean);
            this.Controls.Add(this.panelScanResult);
            this.Controls.Add(this.panelScanProgress);
            this.Controls.Add(this.panelScanInit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "RegCleanerGui";
            this.Text = "regCleanerGui";
            this.TransparencyKey = System.Drawing.Color.Honeydew;
            this.Load += new System.EventHandler(this.RegCleanerGui_Load);
            this.panelScanInit.ResumeLayout(false);
            this.panelScanInit.PerformLayout();
            this.panelSystemSummary.ResumeLayout(false);
            this.panelSystemSummary.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.panelRecommendedAction.ResumeLayout(false);
            this.panelRecommendedAction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxUpgradeBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxStartScanBtn)).EndInit();
            this.panelScanProgress.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxBackBtn)).EndInit();
            this.panelScanResult.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxCleanBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.panelClean.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxCancelBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.panelScanFinish.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxFinish1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxFinish3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxFinish2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panelScanInit;
        private System.Windows.Forms.Panel panelScanProgress;
        private System.Windows.Forms.PictureBox picBoxStartScanBtn;
        private System.Windows.Forms.ProgressBar progBar;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Panel panelScanResult;
        private System.Windows.Forms.PictureBox picBoxCleanBtn;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label lblIssueCount;
        private System.Windows.Forms.Panel panelClean;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.ProgressBar progBar2;
        private System.Windows.Forms.Label lblIssueResolved;
        private System.Windows.Forms.Label lblIssueLeft;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblIssueKey;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.Panel panelScanFinish;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.PictureBox picBoxCancelBtn;
        private System.Windows.Forms.PictureBox picBoxFinish1;
        private System.Windows.Forms.Label lblIssueUnresolved;
        private System.Windows.Forms.Label lblIssueCleared;
        private System.Windows.Forms.Label lblIssuesFound;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox picBoxFinish2;
        private System.Windows.Forms.PictureBox picBoxFinish3;
        private System.Windows.Forms.Panel panelRecommendedAction;
        private System.Windows.Forms.PictureBox picBoxUpgradeBtn;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel panelSystemSummary;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblLastScanDate;
        private System.Windows.Forms.Label lblLastScanResult;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBox15;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox pictureBox14;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblScanNam;
        private System.Windows.Forms.Label lblHive;
        private System.Windows.Forms.Label lblKey;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label lblTotIssueFound;
        private System.Windows.Forms.PictureBox picBoxBackBtn;
        /// <summary>
        /// It has no completion handler, so the clean click does not wait for it; the clean ticks
        /// read issueToResolve only once it is set.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bkWrkrStoreIssueToResolve;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label lblPercentOver;
        private System.Windows.Forms.Label lblPercentOver2;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.PictureBox pictureBox4;

        #endregion
    }
}
