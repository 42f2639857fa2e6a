/*
 * Links a registry scanning back end to its window and to a second caller that scans without the
 * window. The constructor builds the back end and then the window, and hands each a reference to
 * this worker so they can call back into it. Progress from the back end comes in through
 * bkendUpdateLiveScan, and the nonGuiScan flag sends it either to the window or to a stored
 * delegate. Before a new scan or a page change, any running scan or clean is stopped. A counter
 * shared with a background thread lets a stop end the padded progress run.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using VTRegScan;
using systemOptimizer.generalPopup;
using systemOptimizer.register.mainWindow.customRegistrationWorker;
using systemOptimizer.registryOptimizer.regCleaner.regCleanBackend;
using systemOptimizer.registryOptimizer.regCleaner.regCleanGui;

namespace systemOptimizer.registryOptimizer.regCleaner.regCleanWorker
{
    public class RegCleanerWorker
    {
        public RegCleanerWorker(bool isAd, bool isReg)
        {
            try
            {
                // Progress goes to the window until startScanForTab2PCCare switches the flag.
                nonGuiScan = false;
                this.isRegistered = isReg;
                this.isAdmin = isAd;
                this.popup = new GeneralPopup();
                this.customReg = new CustomRegistrationWorker();
                initBkend();
                initGui(isReg);
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void initBkend()
        {
            this.rcBkend = new RegCleanBackend(this);
        }

        private void initGui(bool isReg)
        {
            this.rcGui = new RegCleanerGui(isAdmin, isReg, this);
        }

        public RegCleanerGui showGui()
        {
            return rcGui;
        }

        /// <summary>
        /// Returns to the initial panel and switches progress back to the window, after first
        /// stopping any scan in the back end and window or any clean in the window.
        /// </summary>
        public void showPage1()
        {
            try
            {
                if (rcBkend.busy)
                {
                    iBkendStopScan();
                    iGuiStopScan();
                }
                if (rcGui.bCleanBusy)
                {
                    iGuiStopClean();
                }

                nonGuiScan = false;
                rcGui.showPanelScanInit();

            }
            catch (Exception)
            {
                throw;
            }
        }

        public void startScanForTab2PCCare(upDateScanLabelAndIssuesAndJunkPath delUpdate)
        {
            try
            {
                if (rcBkend.busy)
                {
                    iBkendStopScan();
                    iGuiStopScan();
                }
                if (rcGui.bCleanBusy)
                {
                    iGuiStopClean();
                }
                // The delegate and flag are set before the scan starts, so even the first report
                // goes to the caller and not to the window.
                delNonGuiUpdate = delUpdate;
                nonGuiScan = true;
                iBkendStartScan();
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void cleanRegByTab2()
        {
            // An unresolved list with zero rows and four columns, so the whole last result is
            // passed as resolved.
            string[,] unRes = new string[0, 4];
            // This goes to the back end directly and skips the registration and admin checks in
            // iBkendClean.
            rcBkend.clean(unRes, rcBkend.result());

        }

        public void guiStartScan()
        {
            iBkendStartScan();
        }

        public void guiStopScan()
        {
            iBkendStopScan();
        }

        /// <summary>
        /// Called by the window when a finished scan found fewer than its minimum of issues. The
        /// bar keeps moving for a while with the same count; then the window's
        /// HINT_FAKE_SCAN_FINISHED is set and one more report shows the result page. A stop or
        /// a new scan ends it without that report. Until then the back end counts as busy, so
        /// leaving asks first.
        /// </summary>
        public void guiStartFakeScan()
        {
            // Each padded run takes its own number. A later increment, by iBkendStopScan or by
            // another call here, makes the checks below end this thread.
            int run = ++fakeScanRun;
            int count = rcBkend.result().GetLength(0);
            rcBkend.busy = true;
            new System.Threading.Thread(() =>
            {
                // Thirty steps of 100 ms, about three seconds, each reporting 99 percent with the
                // issue count unchanged.
                for (int i = 0; i < 30; i++)
                {
                    System.Threading.Thread.Sleep(100);
                    if (run != fakeScanRun)
                        return;
                    // Reports go straight to the window, not through bkendUpdateLiveScan, so the
                    // non-window delegate is not called even when nonGuiScan is set.
                    iUpdateLiveScan(Microsoft.Win32.Registry.LocalMachine.Name, "\\SOFTWARE", "Deep Scan", 99, count);
                }
                if (run != fakeScanRun)
                    return;
                // Busy is cleared before the final 100 percent report.
                rcBkend.busy = false;
                rcGui.HINT_FAKE_SCAN_FINISHED = true;
                iUpdateLiveScan(Microsoft.Win32.Registry.LocalMachine.Name, "\\SOFTWARE", "Deep Scan", 100, count);
            }) { IsBackground = true }.Start();
        }

        public string[,] guiGetResult()
        {
            return iBkendGetResult();
        }

        public void guiClean(string[,] unResolvList, string[,] resolvList)
        {
            iBkendClean(unResolvList, resolvList);
        }

        public void guiGetRegistered(int num)
        {
            getRegistered(num);
        }

        /// <summary>
        /// In non-window mode scanNam is dropped and hive and key are joined into one path:
        /// "HKEY_LOCAL_MACHINE" and "\SOFTWARE" give "HKEY_LOCAL_MACHINE\SOFTWARE". Only a report
        /// at exactly 100 passes the results and true. Any other percent passes null results and
        /// false.
        /// </summary>
        public void bkendUpdateLiveScan(string hive, string key, string scanNam, int percentOver, int issueCount)
        {
            try
            {
                if (nonGuiScan)
                {
                    if (percentOver != 100)
                    {
                        delNonGuiUpdate(issueCount, hive + key, null, false);
                    }
                    else
                    {
                        delNonGuiUpdate(issueCount, hive + key, rcBkend.result(), true);
                    }
                }
                else
                {
                    iUpdateLiveScan(hive, key, scanNam, percentOver, issueCount);
                }

            }
            catch (Exception)
            {
                throw;
            }

        }

        public bool canYouBeClosed()
        {
            try
            {
                // The scan check comes first, so while the back end is busy, including during a
                // padded run, the clean state is not looked at. Yes stops the work and allows
                // closing, and No keeps the window open.
                if (rcBkend.busy)
                {
                    popup.init(rcGui.PointToScreen(new Point(0, 0)), rcGui.Size, "Error!", "Processing is not yet done. Are you sure you want to quit?.", "yesNo");
                    if (popup.showPopup() == DialogResult.Yes)
                    {
                        iBkendStopScan();
                        iGuiStopScan();
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else if (rcGui.bCleanBusy)
                {
                    popup.init(rcGui.PointToScreen(new Point(0, 0)), rcGui.Size, "Error!", "Cleaning is not yet done. Are you sure you want to quit?.", "yesNo");
                    if (popup.showPopup() == DialogResult.Yes)
                    {
                        iGuiStopClean();
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else return true;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void getRegistered(int num)
        {
            try
            {
                // The register window's assumed size and its offset from the cleaner window.
                Size registerWindowSize = new Size(750, 517);
                Point registerWindowShift = new Point(30, 6);

                // Random.Next excludes its upper bound, so the fourth argument is 8 or 9.
                this.customReg.init("Register now to clean Windows Registry", "As time passes Windows registry tends to accumulate junk keys/data. Which may seriously hamper performance of your computer. Register PC Awaker now to clean up and optimize Windows registry", "Registry Cleaner found " + num + " errors in Windows registry.", new Random().Next(8, 10), true);
                // The right and bottom edges line up with the cleaner's and are then moved by the
                // shift. With the cleaner at (100,50) and sized 600x400, X is 100+30-(750-600) =
                // -20 and Y is 50+6-(517-400) = -61.
                customReg.showGui(new Point((rcGui.PointToScreen(new Point(0, 0)).X + registerWindowShift.X)-(registerWindowSize.Width-rcGui.Size.Width), (rcGui.PointToScreen(new Point(0, 0)).Y + registerWindowShift.Y)-(registerWindowSize.Height-rcGui.Size.Height)));
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void demandAdmin()
        {
            try
            {
                // Unlike the other popups, this one is placed at screen point (0,0) and not over
                // the window.
                this.popup.init(new Point(0, 0), rcGui.Size, "Error!", "To proceed please restart System Optimmizer with Admin rights.", "ok");
                this.popup.showPopup();
                
            }
            catch (Exception)
            {
                throw;
            }
        }

        #region Backend
        private RegCleanBackend rcBkend;
        /// <summary>
        /// Volatile because the padded-progress thread reads it while the window thread increments
        /// it.
        /// </summary>
        private volatile int fakeScanRun;

        private void iBkendStartScan()
        {
            rcBkend.scan();
        }
        private void iBkendStopScan()
        {
            // Ends any padded progress run before the real scan is stopped.
            fakeScanRun++;
            rcBkend.stopScan();
        }
        private void iUpdateLiveScan(string hive, string key, string scanNam, int percentOver, int issueCount)
        {
            rcGui.updateLiveScan(hive, key, scanNam, percentOver, issueCount);
        }
        private void iGuiStopScan()
        {
            rcGui.stopScan();
        }
        private void iGuiStopClean()
        {
            rcGui.stopClean();
        }
        private string[,] iBkendGetResult()
        {
            return rcBkend.result();
        }
        private void iBkendClean(string[,] unResolvList, string[,] resolvList)
        {
            try
            {
                // A clean started from the window needs registration and then admin rights, and
                // each failed check shows a message and returns without cleaning. After a
                // non-window scan both checks are skipped.
                if (!nonGuiScan)
                {
                    if (!isRegistered)
                    {
                        MessageBox.Show("NOT Registered");
                        MessageBox.Show("NOT YET REGISTERED PUT IN SOMEthing...");
                        return;

                    }
                    if (!isAdmin)
                    {
                        MessageBox.Show("NOT Admin");
                        return;
                    }
                }
                rcBkend.clean(unResolvList, resolvList);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
        /// <summary>
        /// The callback used while nonGuiScan is true. It is set only by startScanForTab2PCCare.
        /// </summary>
        private upDateScanLabelAndIssuesAndJunkPath delNonGuiUpdate;
        private bool nonGuiScan;
        #region Gui
        private GeneralPopup popup;
        private systemOptimizer.registryOptimizer.regCleaner.regCleanGui.RegCleanerGui rcGui;
        /// <summary>
        /// Set once in the constructor and read only by the clean checks here.
        /// </summary>
        bool isRegistered;
        bool isAdmin;
        CustomRegistrationWorker customReg;
        #endregion
    }
}
