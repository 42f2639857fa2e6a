/*
 * Drives a two-page uninstaller window: page one shows either a system summary or a
 * recommended-action panel, and page two shows installed programs in a tabbed pair of lists built
 * from the worker's column and row arrays. The constructor asks the worker for both tables, turns
 * each into a ListView, wraps them in a CustomTabControl and places it on page two. Choosing a
 * row, clicking the tab strip or opening page two fills the info pane through the worker's
 * lookups, all keyed by one index counted across both tabs. The Uninstall button hands the chosen
 * program's name back to the worker, and refreshTab rebuilds the lists and tab control from the
 * worker's current data.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using systemOptimizer.regularMaintenance.uninstallerController.uninstallerWorker;

namespace systemOptimizer.regularMaintenance.uninstallerController.uninstallerGui
{
    public partial class UninstallerGui : Form
    {
        /// <summary>
        /// The row position counted over tab 0 and then tab 1, as the worker's lookups take it.
        /// </summary>
        private int selectedIndex;
        /// <summary>
        /// Stays null until a row is chosen or initializeSelectionOnTab runs, and
        /// picboxPg2Uninstall_Click passes it on unchecked.
        /// </summary>
        private string selectedProgramName;
        /// <summary>
        /// Holds exactly two lists whose positions match the tab positions; the upper bound of 2 in
        /// listView_SelectedIndexChanged relies on this.
        /// </summary>
        private ListView[] lvs;
        /// <summary>
        /// Supplies the table data, the tab names and each program's details, and carries out
        /// uninstalls and link opening.
        /// </summary>
        private UninstallerWorker parent;
        /// <summary>
        /// Reassigned by every generateTabs call; refreshTab removes and disposes the previous one
        /// before building its replacement.
        /// </summary>
        CustomTabControl customTabControl;

        /// <summary>
        /// InitializeComponent must run first because showTab adds the tab control to
        /// panelPg2Background. The tab control sits at (20, 100) and is 245 high, so it ends at y
        /// 345, just above the info pane at y 346 and below the step image, which ends at y 94.
        /// </summary>
        public UninstallerGui(UninstallerWorker worker)
        {
            InitializeComponent();
            parent = worker;

            // Both tab names from getTabname must line up with these two lists, or generateTabs
            // shows an error and returns a control without pages.
            lvs = new ListView[2];
            lvs[0] = generateTable(parent.getCol0(), parent.getRow0(), new Point(0, 0), new Size(500, 215), false);
            lvs[1] = generateTable(parent.getCol1(), parent.getRow1(), new Point(0, 0), new Size(500, 215), false);
            showTab(generateTabs(parent.getTabname(), lvs, new Point(20, 100), new Size(509, 245)));
        }

        /// <summary>
        /// Builds one TabPage per name, each holding the list at the same position, then styles the
        /// control and wires its Click. On a count mismatch the field still points at the new,
        /// empty control, which is what gets returned and shown.
        /// </summary>
        public CustomTabControl generateTabs(string[] tabName, ListView[] tables, Point pos, Size siz)
        {
            // instantiating a CustomTabControl            
            customTabControl = new CustomTabControl();

            int tableSize = tabName.Length;
            // error checking
            if (tableSize != tables.Length)
            {
                MessageBox.Show("ERROR in generateTabs");
                return customTabControl;
            }

            TabPage[] tabs = new TabPage[tableSize];
            for (int i = 0; i < tableSize; i++)
            {
                tabs[i] = new TabPage();
                tabs[i].ImageKey = "(none)";
                // Each page gets the tab control's own position and size; the list inside it is
                // placed at (0, 0) of the page.
                tabs[i].Location = pos;
                tabs[i].Name = tabName[i];
                tabs[i].Padding = new Padding(3);
                tabs[i].Size = siz;
                tabs[i].TabIndex = 2;
                tabs[i].Text = tabName[i];
                tabs[i].UseVisualStyleBackColor = true;
                tabs[i].Controls.Add(tables[i]);
            }

            // Anchoring top, left and right lets the control widen with the page panel while
            // keeping its height.
            customTabControl.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);

            //this tab control can only be populated after the tabpages are created
            for (int i = 0; i < tableSize; i++)
            {
                customTabControl.Controls.Add(tabs[i]);
            }

            // A click on the tab strip resets the info pane to the first row of whichever tab is
            // now active.
            customTabControl.Click += new EventHandler(customTabControl_Click);

            customTabControl.DisplayStyle = TabStyle.Chrome;

            // Configurating the DisplayStyleProvider
            customTabControl.DisplayStyleProvider.BorderColor = SystemColors.ControlDark;
            customTabControl.DisplayStyleProvider.BorderColorHot = SystemColors.ControlDark;
            customTabControl.DisplayStyleProvider.BorderColorSelected = Color.FromArgb(127, 157, 185);
            customTabControl.DisplayStyleProvider.CloserColor = Color.DarkGray;                                // use Color.Empty instead if you dont want any changing color feature
            customTabControl.DisplayStyleProvider.CloserColorActive = Color.White;
            customTabControl.DisplayStyleProvider.FocusTrack = false;
            customTabControl.DisplayStyleProvider.HotTrack = true;
            customTabControl.DisplayStyleProvider.ImageAlign = ContentAlignment.MiddleRight;
            customTabControl.DisplayStyleProvider.Opacity = 1F;
            customTabControl.DisplayStyleProvider.Overlap = 16;
            customTabControl.DisplayStyleProvider.Padding = new Point(7, 5);
            customTabControl.DisplayStyleProvider.Radius = 16;
            customTabControl.DisplayStyleProvider.ShowTabCloser = true;
            customTabControl.DisplayStyleProvider.TextColor = SystemColors.ControlText;
            customTabControl.DisplayStyleProvider.TextColorDisabled = SystemColors.ControlDark;
            customTabControl.DisplayStyleProvider.TextColorSelected = SystemColors.ControlText;

            customTabControl.HotTrack = true;
            customTabControl.Location = pos;
            customTabControl.Name = "customTabControl5";
            customTabControl.RightToLeftLayout = false;
            // Tab 0 starts active, so the first info pane shown on page two describes tab 0's
            // first row.
            customTabControl.SelectedIndex = 0;
            customTabControl.Size = siz;
            customTabControl.TabIndex = 5;
            return customTabControl;
        }

        //generates ListView from arrays col and row
        // col: array of column headings -- row: 2D array of the table
        public ListView generateTable(string[] col, string[,] row, Point pos, Size siz, bool chkBox)
        {
            ListView table = new ListView();

            table.Bounds = new Rectangle(pos, siz);
            table.BorderStyle = BorderStyle.None;
            table.View = View.Details;
            table.LabelEdit = false;
            table.AllowColumnReorder = true;
            table.CheckBoxes = false;
            table.FullRowSelect = true;
            table.GridLines = true;
            // Every list built here reports to the same handler, which reads the active tab rather
            // than the sender.
            table.SelectedIndexChanged += new EventHandler(listView_SelectedIndexChanged);

            //create a array of listviewitem
            ListViewItem[] items = new ListViewItem[row.GetLength(0)];
            for (int i = 0; i < row.GetLength(0); i++)
            {
                items[i] = new ListViewItem(row[i, 0], 0);
                for (int j = 1; j < row.GetLength(1); j++)
                {
                    items[i].SubItems.Add(row[i, j]);
                }
            }

            //Add column headings
            foreach (string column in col)
            {
                // A width of -2 makes WinForms size each column to fit its header text.
                table.Columns.Add(column, -2, HorizontalAlignment.Left);
            }


            foreach (ListViewItem item in items)
            {
                table.Items.AddRange(new ListViewItem[] { item });
            }


            return table;
        }

        /// <summary>
        /// Refreshes the info pane for the chosen row. The guard skips the empty case and the
        /// deselect step, since SelectedIndexChanged also fires when the selection is cleared. With
        /// 40 rows in tab 0, picking row 3 on tab 1 gives index 43 for every worker lookup.
        /// </summary>
        private void listView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (customTabControl.SelectedIndex >= 0 && customTabControl.SelectedIndex < 2 && lvs[customTabControl.SelectedIndex].Items.Count > 0 && lvs[customTabControl.SelectedIndex].SelectedIndices.Count>0)
            {
                lblPg2DynamicProgramNameAtInfoPanel.Text = lvs[customTabControl.SelectedIndex].SelectedItems[0].SubItems[0].Text;
                // The row's position inside the active tab's list, after tab 0's rows when tab 1 is
                // active.
                selectedIndex = Convert.ToInt32(lvs[customTabControl.SelectedIndex].SelectedIndices[0].ToString()) + (customTabControl.SelectedIndex == 1 ? lvs[0].Items.Count : 0);
                // The first column's text is the name that picboxPg2Uninstall_Click passes to
                // uninstallTheProcess.
                selectedProgramName = lvs[customTabControl.SelectedIndex].SelectedItems[0].Text;
                // The icon only changes when the worker returns a path that exists; otherwise the
                // previous program's icon stays on screen.
                String iconFile = parent.getIcon(selectedIndex);
                if (iconFile != null && System.IO.File.Exists(iconFile))
                {
                    // The icon and the bitmap it replaces are released once the new bitmap is set.
                    Image shown = picboxPg2Icon.BackgroundImage;
                    using (Icon icon = System.Drawing.Icon.ExtractAssociatedIcon(iconFile))
                        picboxPg2Icon.BackgroundImage = icon.ToBitmap();
                    if (shown != null)
                        shown.Dispose();
                }
                // Each of the three details falls back to "Not Available" when the worker returns
                // null.
                string detail = parent.getVersionName(selectedIndex);
                if (detail != null)
                {
                    lblPg2DynamicVersionAtInfoPanel.Text = detail;
                }
                else
                {
                    lblPg2DynamicVersionAtInfoPanel.Text = "Not Available";
                }
                detail = parent.getProgramPublisher(selectedIndex);
                if (detail != null)
                {
                    lblPg2DynamicPublisherAtInfoPanel.Text = detail;
                }
                else
                {
                    lblPg2DynamicPublisherAtInfoPanel.Text = "Not Available";
                }
                detail = parent.getInstalledDate(selectedIndex);
                if (detail != null)
                {
                    lblPg2DynamicInstallDateAtInfoPanel.Text = detail;
                }
                else
                {
                    lblPg2DynamicInstallDateAtInfoPanel.Text = "Not Available";
                }
            }
        }

        /// <summary>
        /// The two panels overlap in the same bottom strip (y 312 and y 315, both 530 by 130), so
        /// one must be hidden whenever the other is shown.
        /// </summary>
        public void showPanelPg1RecommendedAction()
        {
            panelPg1Summary.Hide();
            panelPg1RecommendedAction.Show();
        }

        public void showPanelPg1Summary()
        {
            panelPg1RecommendedAction.Hide();
            panelPg1Summary.Show();
        }

        /// <summary>
        /// Describes the first row of the active tab without selecting it in the list. It returns
        /// early when no tab is active or the list is empty, leaving the pane, index and name as
        /// they were.
        /// </summary>
        public void initializeSelectionOnTab()
        {
            if (customTabControl.SelectedIndex < 0 || lvs[customTabControl.SelectedIndex].Items.Count == 0)
            {
                return;
            }
            lblPg2DynamicProgramNameAtInfoPanel.Text = lvs[customTabControl.SelectedIndex].Items[0].Text;
            // With 40 rows in tab 0, the first row of tab 1 has index 40, matching the counting in
            // listView_SelectedIndexChanged.
            selectedIndex = customTabControl.SelectedIndex == 1 ? lvs[0].Items.Count : 0;
            selectedProgramName = lvs[customTabControl.SelectedIndex].Items[0].Text;
            String iconFile = parent.getIcon(selectedIndex);
            if (iconFile != null && System.IO.File.Exists(iconFile))
            {
                picboxPg2Icon.BackgroundImage = System.Drawing.Icon.ExtractAssociatedIcon(iconFile).ToBitmap();
            }
            string detail = parent.getVersionName(selectedIndex);
            if (detail != null)
            {
                lblPg2DynamicVersionAtInfoPanel.Text = detail;
            }
            else
            {
                lblPg2DynamicVersionAtInfoPanel.Text = "Not Available";
            }
            detail = parent.getProgramPublisher(selectedIndex);
            if (detail != null)
            {
                lblPg2DynamicPublisherAtInfoPanel.Text = detail;
            }
            else
            {
                lblPg2DynamicPublisherAtInfoPanel.Text = "Not Available";
            }
            detail = parent.getInstalledDate(selectedIndex);
            if (detail != null)
            {
                lblPg2DynamicInstallDateAtInfoPanel.Text = detail;
            }
            else
            {
                lblPg2DynamicInstallDateAtInfoPanel.Text = "Not Available";
            }
        }


        public void showTab(CustomTabControl tabControl)
        {
            this.panelPg2Background.Controls.Add(tabControl); //add the passed dynamic tab control
        }

        /// <summary>
        /// Rebuilds both lists from the worker's current data, 230 high rather than the
        /// constructor's 215, then swaps in a new tab control that starts on tab 0. selectedIndex
        /// and selectedProgramName are not reset, so they keep their old values until the next
        /// selection.
        /// </summary>
        public void refreshTab()
        {
            lvs = new ListView[2];
            lvs[0] = generateTable(parent.getCol0(), parent.getRow0(), new Point(0, 0), new Size(500, 230), false);
            lvs[1] = generateTable(parent.getCol1(), parent.getRow1(), new Point(0, 0), new Size(500, 230), false);
            this.panelPg2Background.Controls.Remove(customTabControl); //remove tab control
            customTabControl.Dispose(); // with its pages and their lists
            showTab(generateTabs(parent.getTabname(), lvs, new Point(20, 100), new Size(509, 245))); //add another new tab control
        }

        public void hidePage2()
        {
            panelPg2Background.Hide();
        }

        /// <summary>
        /// The pane is filled before the page is shown, so page two never opens with stale details
        /// for a newly active tab.
        /// </summary>
        public void showPage2()
        {
            initializeSelectionOnTab();
            panelPg1Background.Hide();
            panelPg2Background.Show();
        }

        public void hidePage1()
        {
            panelPg1Background.Hide();
        }

        /// <summary>
        /// Registered users see the summary panel, others the recommended-action panel. The summary
        /// labels are reloaded from the worker on every visit, even when that panel stays hidden.
        /// </summary>
        public void showPage1()
        {
            if (parent.isRegistered())
            {
                showPanelPg1Summary();
            }
            else
            {
                showPanelPg1RecommendedAction();
            }
            
            labelPg1DyanamicTotalProgram.Text = parent.getNumberOfPrograms().ToString();
            lblPg1DynamicLastUninstalledProg.Text = parent.getLastUninstalledProgram();
            lblPg1DynamicLastUninstalledProgDate.Text = parent.getLastUninstalledProgramDate();
            panelPg2Background.Hide();
            panelPg1Background.Show();
        }

        private void panelPg2InfoPane_Paint(object sender, PaintEventArgs e)
        {

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void picboxPg1SelectSoftwares_Click(object sender, EventArgs e)
        {
            
            showPage2();
        }

        /// <summary>
        /// Each hover pair swaps a button's background image on enter and puts back the idle image
        /// on leave; the idle images match the ones the designer sets.
        /// </summary>
        private void picboxPg1SelectSoftwares_MouseLeave(object sender, EventArgs e)
        {
            picboxPg1SelectSoftwares.BackgroundImage = global::UninstallerControlClass2.Properties.Resources.selectSoftwareButton;
        }

        private void picboxPg2Back_MouseClick(object sender, MouseEventArgs e)
        {
            showPage1();
        }

        private void picboxPg1SelectSoftwares_MouseEnter(object sender, EventArgs e)
        {
            picboxPg1SelectSoftwares.BackgroundImage = global::UninstallerControlClass2.Properties.Resources.selectSoftwareButtonHover;
        }

        private void picboxPg2Back_MouseEnter(object sender, EventArgs e)
        {
            picboxPg2Back.BackgroundImage = global::UninstallerControlClass2.Properties.Resources.backButtnHover1;
        }

        private void picboxPg2Back_MouseLeave(object sender, EventArgs e)
        {
            picboxPg2Back.BackgroundImage = global::UninstallerControlClass2.Properties.Resources.backButtnIdle1;
        }

        private void picboxPg2Uninstall_MouseEnter(object sender, EventArgs e)
        {
            picboxPg2Uninstall.BackgroundImage = global::UninstallerControlClass2.Properties.Resources.uninstallBtnHover1;
        }

        private void picboxPg2Uninstall_MouseLeave(object sender, EventArgs e)
        {
            picboxPg2Uninstall.BackgroundImage = global::UninstallerControlClass2.Properties.Resources.uninstallBtnIlde1;
        }

        private void picboxPg1UpgradetoFullVersion_MouseEnter(object sender, EventArgs e)
        {
            picboxPg1UpgradetoFullVersion.BackgroundImage = global::UninstallerControlClass2.Properties.Resources.upgradeFullVersionButtonHover;
        }

        private void picboxPg1UpgradetoFullVersion_MouseLeave(object sender, EventArgs e)
        {
            picboxPg1UpgradetoFullVersion.BackgroundImage = global::UninstallerControlClass2.Properties.Resources.upgradeFullVersionButton;
        }

        /// <summary>
        /// Sends whatever name was last recorded, which is null if no row has been chosen or shown
        /// yet.
        /// </summary>
        private void picboxPg2Uninstall_Click(object sender, EventArgs e)
        {
            parent.uninstallTheProcess(selectedProgramName);
        }

        private void customTabControl_Click(object sender, EventArgs e)
        {
            initializeSelectionOnTab();
        }

        /// <summary>
        /// Hands a fixed address to the worker to open.
        /// </summary>
        private void picboxPg1UpgradetoFullVersion_Click(object sender, EventArgs e)
        {
            parent.OpenLink("http://www.vendor-site.example");
        }

        /// <summary>
        /// Lets the form take a transparent back colour; together with the designer's Honeydew
        /// TransparencyKey and the borderless style, this shapes how the window's background is
        /// drawn.
        /// </summary>
        private void UninstallerGui_Load(object sender, EventArgs e)
        {
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = Color.Transparent;
        }
   }
}
