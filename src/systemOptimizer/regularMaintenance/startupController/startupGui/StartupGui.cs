using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using systemOptimizer.customPopup;
using systemOptimizer.regularMaintenance.startupController.startupWorker;

namespace systemOptimizer.regularMaintenance.startupController.startupGui
{
    /// <summary>
    /// Page 1 shows the summary (registered) or the recommended action; page 2 the check-box
    /// table of startup programs (checked = Enable) with Add and Apply.
    /// </summary>
    public class StartupGui : Form
    {
        private StartupWorker worker;
        private bool isRegistered;
        private string[] colHeaders;
        private string[,] rows;
        private ListView table;

        public StartupGui(StartupWorker wkr, bool isReg)
        {
            worker = wkr;
            isRegistered = isReg;
            InitializeComponent();
            showPanelInit();
        }

        public void tableColHeaders(string[] headers)
        {
            colHeaders = headers;
        }

        public void tableData(string[,] data)
        {
            rows = data;
        }

        public void setDate(string date)
        {
            lblDate.Text = date;
        }

        /// <summary>
        /// Builds the table from the headers and rows given last, in place of the one before.
        /// </summary>
        public void complete()
        {
            // The old table is taken out first, so panelTable never holds two.
            if (table != null)
            {
                panelTable.Controls.Remove(table);
            }
            table = new ListView { Bounds = new Rectangle(20, 60, 500, 250), View = View.Details, CheckBoxes = true, FullRowSelect = true, GridLines = true };
            foreach (string header in colHeaders)
            {
                // Width -2 sizes each column to its header text.
                table.Columns.Add(header, -2, HorizontalAlignment.Left);
            }
            for (int i = 0; i < rows.GetLength(0); i++)
            {
                // Rows must have at least 3 columns. The box is checked only when the status is
                // exactly "Enable".
                table.Items.Add(new ListViewItem(new string[] { rows[i, 0], rows[i, 1], rows[i, 2] }) { Checked = rows[i, 1] == "Enable" });
            }
            panelTable.Controls.Add(table);
            lblTotal.Text = rows.GetLength(0) + " startup programs";
        }

        public void showPanelInit()
        {
            panelTable.Hide();
            // Both panels share one place and size, and exactly one of them is visible.
            panelSummary.Visible = isRegistered;
            panelRecommendedAction.Visible = !isRegistered;
            panelInit.Show();
        }

        private void btnManage_Click(object sender, EventArgs e)
        {
            panelInit.Hide();
            panelTable.Show();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            showPanelInit();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            frmTopLayer addDialog = new frmTopLayer();
            addDialog.init(PointToScreen(new Point(0, 0)), Size, 60, 100);
            addDialog.showPopup();
            // A null ExeName means the dialog gave no program, and nothing is added.
            if (addDialog.ExeName != null)
            {
                worker.addProg(addDialog.ExeName, addDialog.ExePath);
            }
        }

        /// <summary>
        /// Checked rows are enabled, unchecked names disabled, then the list and date are stored.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            List<int> checkedRows = new List<int>();
            List<string> uncheckedNames = new List<string>();
            // Item i matches row i of rows, because complete adds the items in row order.
            for (int i = 0; i < table.Items.Count; i++)
            {
                if (table.Items[i].Checked)
                    checkedRows.Add(i);
                else
                    uncheckedNames.Add(rows[i, 0]);
            }
            string[,] enable = new string[checkedRows.Count, 2];
            for (int i = 0; i < checkedRows.Count; i++)
            {
                enable[i, 0] = rows[checkedRows[i], 0];
                enable[i, 1] = rows[checkedRows[i], 2];
            }
            // Both lists are read before enableProg rebuilds the table. enableProg only changes
            // statuses in the array that rows also refers to, so names keep their row positions.
            worker.enableProg(enable);
            worker.disableProg(uncheckedNames.ToArray());
            // Stored only after both enable and disable have run.
            worker.updateDb();
        }

        private void InitializeComponent()
        {
            this.panelInit = new System.Windows.Forms.Panel();
            this.panelSummary = new System.Windows.Forms.Panel();
            this.lblDateCaption = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.panelRecommendedAction = new System.Windows.Forms.Label();
            this.btnManage = new System.Windows.Forms.Button();
            this.panelTable = new System.Windows.Forms.Panel();
            this.lblTableTitle = new System.Windows.Forms.Label();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.panelInit.SuspendLayout();
            this.panelSummary.SuspendLayout();
            this.panelTable.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelInit
            // 
            this.panelInit.Controls.Add(this.panelSummary);
            this.panelInit.Controls.Add(this.panelRecommendedAction);
            this.panelInit.Controls.Add(this.btnManage);
            this.panelInit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelInit.Name = "panelInit";
            // 
            // panelSummary
            // 
            this.panelSummary.Controls.Add(this.lblDateCaption);
            this.panelSummary.Controls.Add(this.lblDate);
            this.panelSummary.Controls.Add(this.lblTotal);
            this.panelSummary.Location = new System.Drawing.Point(20, 20);
            this.panelSummary.Name = "panelSummary";
            this.panelSummary.Size = new System.Drawing.Size(500, 120);
            // 
            // lblDateCaption
            // 
            this.lblDateCaption.Location = new System.Drawing.Point(10, 10);
            this.lblDateCaption.Name = "lblDateCaption";
            this.lblDateCaption.Size = new System.Drawing.Size(200, 20);
            this.lblDateCaption.Text = "Startup programs last managed:";
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(210, 10);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(280, 20);
            // 
            // lblTotal
            // 
            this.lblTotal.Location = new System.Drawing.Point(10, 40);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(300, 20);
            // 
            // panelRecommendedAction
            // 
            this.panelRecommendedAction.Location = new System.Drawing.Point(20, 20);
            this.panelRecommendedAction.Name = "panelRecommendedAction";
            this.panelRecommendedAction.Size = new System.Drawing.Size(500, 120);
            this.panelRecommendedAction.Text = "Recommended action: register to keep your startup programs managed.";
            // 
            // btnManage
            // 
            this.btnManage.Location = new System.Drawing.Point(20, 160);
            this.btnManage.Name = "btnManage";
            this.btnManage.Size = new System.Drawing.Size(200, 30);
            this.btnManage.Text = "Manage startup programs";
            this.btnManage.Click += new System.EventHandler(this.btnManage_Click);
            // 
            // panelTable
            // 
            this.panelTable.Controls.Add(this.lblTableTitle);
            this.panelTable.Controls.Add(this.btnAdd);
            this.panelTable.Controls.Add(this.btnApply);
            this.panelTable.Controls.Add(this.btnBack);
            this.panelTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTable.Name = "panelTable";
            // 
            // lblTableTitle
            // 
            this.lblTableTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblTableTitle.Location = new System.Drawing.Point(20, 20);
            this.lblTableTitle.Name = "lblTableTitle";
            this.lblTableTitle.Size = new System.Drawing.Size(500, 25);
            this.lblTableTitle.Text = "Programs that start with Windows (checked = enabled)";
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(20, 330);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(100, 30);
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(130, 330);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(100, 30);
            this.btnApply.Text = "Apply";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnBack
            // 
            this.btnBack.Location = new System.Drawing.Point(420, 330);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(100, 30);
            this.btnBack.Text = "Back";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // StartupGui
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(545, 380);
            this.Controls.Add(this.panelInit);
            this.Controls.Add(this.panelTable);
            this.Name = "StartupGui";
            this.Text = "Startup Manager";
            this.panelInit.ResumeLayout(false);
            this.panelSummary.ResumeLayout(false);
            this.panelTable.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panelInit;
        private System.Windows.Forms.Panel panelSummary;
        private System.Windows.Forms.Label lblDateCaption;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label panelRecommendedAction;
        private System.Windows.Forms.Button btnManage;
        private System.Windows.Forms.Panel panelTable;
        private System.Windows.Forms.Label lblTableTitle;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Button btnBack;
    }
}
