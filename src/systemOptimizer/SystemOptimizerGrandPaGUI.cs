using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using systemOptimizer.diskCleaner.diskController.diskWorker;
using systemOptimizer.register.mainWindow.registrationWorker;
using systemOptimizer.registryOptimizer.regCleaner.regCleanWorker;
using systemOptimizer.regularMaintenance.startupController.startupWorker;
using systemOptimizer.regularMaintenance.uninstallerController.uninstallerWorker;

namespace systemOptimizer
{
    /// <summary>
    /// The main window: six section buttons and one content area that hosts each module's own
    /// form. Leaving a section asks its modules' canYouBeClosed; entering one shows its page 1.
    /// </summary>
    public class SystemOptimizerGrandPaGUI : Form
    {
        /// <summary>
        /// These are indexes into SECTION_NAMES, sectionPages and sectionSetters, and into the menu
        /// buttons' Tag. All of them must keep this order.
        /// </summary>
        private const int HOME = 0, PC_CARE = 1, REGISTRY = 2, DISK = 3, MAINTENANCE = 4, REGISTER = 5;
        private static readonly string[] SECTION_NAMES = { "Home", "PC Care", "Registry Optimizer", "Disk Cleaner", "Regular Maintenance", "Register" };

        private bool isAdmin;
        private bool isRegistered;
        private string programFolder;
        internal SystemOptimizerWorker sysWorker = new SystemOptimizerWorker();
        private Action<bool>[] sectionSetters;
        private Control[] sectionPages;
        /// <summary>
        /// -1 means nothing is shown yet, so the first showSection skips canLeave.
        /// </summary>
        private int currentSection = -1;

        private DiskWorker diskWorker;
        private RegCleanerWorker regWorker;
        private StartupWorker startupWorker;
        private UninstallerWorker uninstallerWorker;
        private Form startupForm;
        private Form uninstallerForm;

        private Tab tab = new Tab();
        private ListView lvJunk;
        private ListView lvTemp;
        private string pcCareDiskError;
        private JunkLog pcCareJunkLog;

        public SystemOptimizerGrandPaGUI(bool isAdmin, bool isRegistered, string from)
        {
            this.isAdmin = isAdmin;
            this.isRegistered = isRegistered;
            programFolder = Assembly.GetExecutingAssembly().Location.Substring(0, Assembly.GetExecutingAssembly().Location.LastIndexOf("\\") + 1);
            InitializeComponent();

            diskWorker = new DiskWorker(isAdmin, isRegistered);
            regWorker = new RegCleanerWorker(isAdmin, isRegistered);
            startupWorker = new StartupWorker(isAdmin, isRegistered);
            uninstallerWorker = new UninstallerWorker(isAdmin, isRegistered);
            startupForm = startupWorker.showGui();
            uninstallerForm = uninstallerWorker.showGui();
            // This must follow InitializeComponent, since host adds the module forms to panels
            // that it creates.
            sectionPages = new Control[] { pageHome, pagePcCare, host(regWorker.showGui(), panelContent), host(diskWorker, panelContent), pageMaintenance, pageRegister };
            host(startupForm, panelMaintenanceContent);
            host(uninstallerForm, panelMaintenanceContent);
            sectionSetters = new Action<bool>[] { sysWorker.setHomeClicked, sysWorker.setPCCareClicked, sysWorker.setRegistryOptimizerClicked, sysWorker.setDiskCleanerClicked, sysWorker.setRegularMaintenanceClicked, sysWorker.setRegisterClicked };

            // Any other from value, including an empty one, starts on Home.
            int startSection = from == "2" ? PC_CARE : from == "CallByRegistration" ? REGISTER : HOME;
            // This is deferred to Shown because opening the registration dialog uses
            // PointToScreen, which needs the window on screen.
            Shown += (s, e) => showSection(startSection);
        }

        /// <summary>
        /// Shows a module's form inside a panel of this window instead of as a window of its own.
        /// </summary>
        private static Form host(Form module, Panel parent)
        {
            // A form must stop being top-level before it can join a control collection; otherwise
            // Add throws.
            module.TopLevel = false;
            module.FormBorderStyle = FormBorderStyle.None;
            module.Location = new Point(0, 0);
            parent.Controls.Add(module);
            module.Hide();
            return module;
        }

        private bool canLeave(int section)
        {
            switch (section)
            {
                // PC Care runs the registry worker's scan, so leaving it asks that worker.
                case PC_CARE:
                case REGISTRY:
                    return regWorker.canYouBeClosed();
                case DISK:
                    return diskWorker.canYouBeClosed();
                case MAINTENANCE:
                    return startupWorker.canYouBeClosed() && uninstallerWorker.canYouBeClosed();
                default:
                    return true;
            }
        }

        private void showSection(int section)
        {
            // A refused leave returns before any button or page changes.
            if (currentSection >= 0 && !canLeave(currentSection))
                return;
            sysWorker.setAllUnclicked();
            sectionSetters[section](true);
            foreach (Control page in sectionPages)
                page.Hide();
            sectionPages[section].Show();
            currentSection = section;
            switch (section)
            {
                case HOME:
                    showHome();
                    break;
                case REGISTRY:
                    regWorker.showPage1();
                    break;
                case DISK:
                    diskWorker.ShowPage1();
                    break;
                case MAINTENANCE:
                    showMaintenanceModule(true);
                    break;
                case REGISTER:
                    openRegistration();
                    break;
            }
        }

        private void sectionButton_Click(object sender, EventArgs e)
        {
            // Tag holds the section index set when the menu buttons are built.
            showSection((int)((Control)sender).Tag);
        }

        /// <summary>
        /// The junk total that DiskCleanerBackEnd stores after a disk scan.
        /// </summary>
        private void showHome()
        {
            string path = programFolder + "TotalJunkFoundForHomeDisplay.a";
            // Trim drops the line break that WriteLine adds, and an empty file counts as no scan.
            string total = File.Exists(path) ? File.ReadAllText(path).Trim() : "";
            lblHomeJunk.Text = total.Length > 0 ? total + " junk and temporary files were found by the last disk scan." : "No disk scan has run yet.";
        }

        private void showMaintenanceModule(bool startup)
        {
            if (startup)
            {
                uninstallerForm.Hide();
                startupForm.Show();
                startupWorker.showPage1();
            }
            else
            {
                startupForm.Hide();
                uninstallerForm.Show();
                uninstallerWorker.showPage1();
            }
        }

        private void openRegistration()
        {
            new RegistrationWorker(isAdmin, isRegistered).showGui(PointToScreen(panelContent.Location));
        }

        #region PC Care
        private void btnPcScan_Click(object sender, EventArgs e)
        {
            // Both buttons stay disabled until showPcCareResult runs. The disk scan starts only
            // when the registry scan reports complete.
            btnPcScan.Enabled = false;
            btnPcFix.Enabled = false;
            regWorker.startScanForTab2PCCare(pcCareRegUpdate);
        }

        /// <summary>
        /// Called from the registry scan's thread; the disk scan follows the finished registry
        /// scan on a thread of its own.
        /// </summary>
        private void pcCareRegUpdate(int issues, string scanPath, string[,] junk, bool complete)
        {
            // BeginInvoke lets the scan thread carry on without waiting for the UI thread.
            BeginInvoke((MethodInvoker)delegate
            {
                lblPcStatus.Text = "Scanning: " + scanPath;
                lblPcRegIssues.Text = issues + " registry issues found";
                if (complete)
                {
                    lblPcStatus.Text = "Scanning the disk...";
                    // A background thread does not keep the process alive after the window closes.
                    new Thread(pcCareDiskScan) { IsBackground = true }.Start();
                }
            });
        }

        private void pcCareDiskScan()
        {
            // A failure leaves pcCareJunkLog null and its message in pcCareDiskError. The UI
            // thread reads both only after BeginInvoke.
            pcCareJunkLog = null;
            pcCareDiskError = null;
            try
            {
                diskWorker.InitializeTravListAndJunkTempListForTab2();
                pcCareJunkLog = diskWorker.makeJunkLog();
            }
            catch (Exception ex)
            {
                pcCareDiskError = ex.Message;
            }
            BeginInvoke((MethodInvoker)showPcCareResult);
        }

        private void showPcCareResult()
        {
            lblPcStatus.Text = "Scan complete.";
            lblPcJunk.Text = pcCareJunkLog != null ? pcCareJunkLog.issueFound + " junk and temporary files found" : "The disk scan could not run: " + pcCareDiskError;
            panelPcJunk.Controls.Clear();
            panelPcTemp.Controls.Clear();
            // A null list gives an empty table. btnPcFix_Click reads lvJunk and lvTemp.
            lvJunk = fileTable(pcCareJunkLog == null ? null : pcCareJunkLog.junkList);
            lvTemp = fileTable(pcCareJunkLog == null ? null : pcCareJunkLog.tempList);
            panelPcJunk.Controls.Add(lvJunk);
            panelPcTemp.Controls.Add(lvTemp);
            btnPcScan.Enabled = true;
            btnPcFix.Enabled = true;
        }

        /// <summary>
        /// A checked row per file: the size text that WorkingBackEnd.deleteFile reads, then the
        /// path.
        /// </summary>
        private ListView fileTable(string[] files)
        {
            files = files ?? new string[0];
            string[,] rows = new string[files.Length, 2];
            for (int i = 0; i < files.Length; i++)
            {
                long size = File.Exists(files[i]) ? new FileInfo(files[i]).Length : 0;
                // Units are binary, so 1536 bytes gives "1.5 KB", and a missing file gives "0
                // Bytes".
                rows[i, 0] = size >= 1073741824 ? ((float)size / 1073741824) + " GB" : size >= 1048576 ? ((float)size / 1048576) + " MB" : size >= 1024 ? ((float)size / 1024) + " KB" : size + " Bytes";
                rows[i, 1] = files[i];
            }
            // The table fills its 250 by 230 panel.
            ListView lv = tab.generateTable(new string[] { "Size", "Name" }, rows, new Point(0, 0), new Size(250, 230), true);
            foreach (ListViewItem item in lv.Items)
                item.Checked = true;
            return lv;
        }

        /// <summary>
        /// Cleans the checked files and every registry issue found, then restarts through
        /// RestartApplication. cleanRegByTab2 skips the registry worker's own checks, so an
        /// unregistered copy is stopped here and sent to the registration dialog.
        /// </summary>
        private void btnPcFix_Click(object sender, EventArgs e)
        {
            if (!isRegistered)
            {
                openRegistration();
                return;
            }
            // lvJunk and lvTemp exist here, since Fix starts disabled and only showPcCareResult
            // enables it.
            diskWorker.generateOptimizeDataForPcCare(lvJunk.CheckedItems, lvTemp.CheckedItems);
            regWorker.cleanRegByTab2();
            try
            {
                // If the helper cannot start, the error is ignored and this copy keeps running.
                Process.Start(programFolder + "RestartApplication.exe", "CallByTab2");
            }
            catch (Exception)
            {
            }
        }
        #endregion

        private void SystemOptimizerGrandPaGUI_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every module is asked, whether shown or not, and && stops at the first refusal.
            e.Cancel = !(regWorker.canYouBeClosed() && diskWorker.canYouBeClosed() && startupWorker.canYouBeClosed() && uninstallerWorker.canYouBeClosed());
        }

        /// <summary>
        /// A second copy broadcasts WM_SHOWME before it exits: this copy comes to the front.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == NativeMethods.WM_SHOWME)
            {
                if (WindowState == FormWindowState.Minimized)
                    WindowState = FormWindowState.Normal;
                Activate();
            }
            // The message still reaches the base handler.
            base.WndProc(ref m);
        }

        /// <summary>
        /// Menu buttons are built from SECTION_NAMES with Tag set to their index. Each maintenance
        /// button asks only the module it hides.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelMenu = new System.Windows.Forms.FlowLayoutPanel();
            this.panelContent = new System.Windows.Forms.Panel();
            this.pageHome = new System.Windows.Forms.Panel();
            this.lblHomeJunk = new System.Windows.Forms.Label();
            this.pagePcCare = new System.Windows.Forms.Panel();
            this.btnPcScan = new System.Windows.Forms.Button();
            this.btnPcFix = new System.Windows.Forms.Button();
            this.lblPcStatus = new System.Windows.Forms.Label();
            this.lblPcRegIssues = new System.Windows.Forms.Label();
            this.lblPcJunk = new System.Windows.Forms.Label();
            this.panelPcJunk = new System.Windows.Forms.Panel();
            this.panelPcTemp = new System.Windows.Forms.Panel();
            this.pageMaintenance = new System.Windows.Forms.Panel();
            this.btnStartupManager = new System.Windows.Forms.Button();
            this.btnUninstaller = new System.Windows.Forms.Button();
            this.panelMaintenanceContent = new System.Windows.Forms.Panel();
            this.pageRegister = new System.Windows.Forms.Panel();
            this.btnRegister = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // panelMenu
            // 
            this.panelMenu.BackColor = System.Drawing.Color.SteelBlue;
            this.panelMenu.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.panelMenu.Location = new System.Drawing.Point(0, 0);
            this.panelMenu.Name = "panelMenu";
            this.panelMenu.Padding = new System.Windows.Forms.Padding(10, 20, 0, 0);
            this.panelMenu.Size = new System.Drawing.Size(180, 580);
            for (int i = 0; i < SECTION_NAMES.Length; i++)
            {
                Button btn = new System.Windows.Forms.Button { Text = SECTION_NAMES[i], Tag = i, Size = new System.Drawing.Size(160, 40), BackColor = System.Drawing.Color.White };
                btn.Click += new System.EventHandler(this.sectionButton_Click);
                this.panelMenu.Controls.Add(btn);
            }
            // 
            // panelContent
            // 
            // The modules draw on a transparent background, some in white: a grey area shows them.
            this.panelContent.BackColor = System.Drawing.Color.Gray;
            this.panelContent.Controls.Add(this.pageHome);
            this.panelContent.Controls.Add(this.pagePcCare);
            this.panelContent.Controls.Add(this.pageMaintenance);
            this.panelContent.Controls.Add(this.pageRegister);
            this.panelContent.Location = new System.Drawing.Point(190, 10);
            this.panelContent.Name = "panelContent";
            this.panelContent.Size = new System.Drawing.Size(550, 560);
            // 
            // pageHome
            // 
            this.pageHome.Controls.Add(this.lblHomeJunk);
            this.pageHome.BackColor = System.Drawing.Color.White;
            this.pageHome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageHome.Name = "pageHome";
            this.lblHomeJunk.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblHomeJunk.Location = new System.Drawing.Point(20, 30);
            this.lblHomeJunk.Name = "lblHomeJunk";
            this.lblHomeJunk.Size = new System.Drawing.Size(500, 60);
            // 
            // pagePcCare
            // 
            this.pagePcCare.Controls.Add(this.btnPcScan);
            this.pagePcCare.Controls.Add(this.btnPcFix);
            this.pagePcCare.Controls.Add(this.lblPcStatus);
            this.pagePcCare.Controls.Add(this.lblPcRegIssues);
            this.pagePcCare.Controls.Add(this.lblPcJunk);
            this.pagePcCare.Controls.Add(this.panelPcJunk);
            this.pagePcCare.Controls.Add(this.panelPcTemp);
            this.pagePcCare.BackColor = System.Drawing.Color.White;
            this.pagePcCare.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pagePcCare.Name = "pagePcCare";
            this.btnPcScan.Location = new System.Drawing.Point(20, 20);
            this.btnPcScan.Name = "btnPcScan";
            this.btnPcScan.Size = new System.Drawing.Size(120, 35);
            this.btnPcScan.Text = "Scan";
            this.btnPcScan.Click += new System.EventHandler(this.btnPcScan_Click);
            this.btnPcFix.Enabled = false;
            this.btnPcFix.Location = new System.Drawing.Point(150, 20);
            this.btnPcFix.Name = "btnPcFix";
            this.btnPcFix.Size = new System.Drawing.Size(120, 35);
            this.btnPcFix.Text = "Fix";
            this.btnPcFix.Click += new System.EventHandler(this.btnPcFix_Click);
            this.lblPcStatus.Location = new System.Drawing.Point(20, 70);
            this.lblPcStatus.Name = "lblPcStatus";
            this.lblPcStatus.Size = new System.Drawing.Size(520, 20);
            this.lblPcRegIssues.Location = new System.Drawing.Point(20, 95);
            this.lblPcRegIssues.Name = "lblPcRegIssues";
            this.lblPcRegIssues.Size = new System.Drawing.Size(520, 20);
            this.lblPcJunk.Location = new System.Drawing.Point(20, 120);
            this.lblPcJunk.Name = "lblPcJunk";
            this.lblPcJunk.Size = new System.Drawing.Size(520, 20);
            this.panelPcJunk.Location = new System.Drawing.Point(20, 150);
            this.panelPcJunk.Name = "panelPcJunk";
            this.panelPcJunk.Size = new System.Drawing.Size(250, 230);
            this.panelPcTemp.Location = new System.Drawing.Point(280, 150);
            this.panelPcTemp.Name = "panelPcTemp";
            this.panelPcTemp.Size = new System.Drawing.Size(250, 230);
            // 
            // pageMaintenance
            // 
            this.pageMaintenance.Controls.Add(this.btnStartupManager);
            this.pageMaintenance.Controls.Add(this.btnUninstaller);
            this.pageMaintenance.Controls.Add(this.panelMaintenanceContent);
            this.pageMaintenance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageMaintenance.Name = "pageMaintenance";
            this.btnStartupManager.Location = new System.Drawing.Point(0, 0);
            this.btnStartupManager.Name = "btnStartupManager";
            this.btnStartupManager.Size = new System.Drawing.Size(150, 30);
            this.btnStartupManager.Text = "Startup Manager";
            this.btnStartupManager.Click += (s, e) => { if (uninstallerWorker.canYouBeClosed()) showMaintenanceModule(true); };
            this.btnUninstaller.Location = new System.Drawing.Point(160, 0);
            this.btnUninstaller.Name = "btnUninstaller";
            this.btnUninstaller.Size = new System.Drawing.Size(150, 30);
            this.btnUninstaller.Text = "Uninstaller";
            this.btnUninstaller.Click += (s, e) => { if (startupWorker.canYouBeClosed()) showMaintenanceModule(false); };
            this.panelMaintenanceContent.Location = new System.Drawing.Point(0, 35);
            this.panelMaintenanceContent.Name = "panelMaintenanceContent";
            this.panelMaintenanceContent.Size = new System.Drawing.Size(550, 525);
            // 
            // pageRegister
            // 
            this.pageRegister.Controls.Add(this.btnRegister);
            this.pageRegister.BackColor = System.Drawing.Color.White;
            this.pageRegister.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageRegister.Name = "pageRegister";
            this.btnRegister.Location = new System.Drawing.Point(20, 30);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new System.Drawing.Size(220, 35);
            this.btnRegister.Text = "Enter your registration key";
            this.btnRegister.Click += (s, e) => openRegistration();
            // 
            // SystemOptimizerGrandPaGUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(750, 580);
            this.Controls.Add(this.panelContent);
            this.Controls.Add(this.panelMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "SystemOptimizerGrandPaGUI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "System Optimizer";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SystemOptimizerGrandPaGUI_FormClosing);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel panelMenu;
        private System.Windows.Forms.Panel panelContent;
        private System.Windows.Forms.Panel pageHome;
        private System.Windows.Forms.Label lblHomeJunk;
        private System.Windows.Forms.Panel pagePcCare;
        private System.Windows.Forms.Button btnPcScan;
        private System.Windows.Forms.Button btnPcFix;
        private System.Windows.Forms.Label lblPcStatus;
        private System.Windows.Forms.Label lblPcRegIssues;
        private System.Windows.Forms.Label lblPcJunk;
        private System.Windows.Forms.Panel panelPcJunk;
        private System.Windows.Forms.Panel panelPcTemp;
        private System.Windows.Forms.Panel pageMaintenance;
        private System.Windows.Forms.Button btnStartupManager;
        private System.Windows.Forms.Button btnUninstaller;
        private System.Windows.Forms.Panel panelMaintenanceContent;
        private System.Windows.Forms.Panel pageRegister;
        private System.Windows.Forms.Button btnRegister;
    }
}
