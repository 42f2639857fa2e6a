using systemOptimizer.Properties;

namespace systemOptimizer.diskCleaner.diskController.diskWorker
{
    partial class DiskWorker
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Creates the page panels (p0, Panel_dikcln_selectFolder, p1 to p5 and the optimizer pages)
        /// with the controls that the three DiskWorker files use, and wires their handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.p0 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel22 = new System.Windows.Forms.Panel();
            this.label72 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.panel23 = new System.Windows.Forms.Panel();
            this.label74 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.Panel_dikcln_selectFolder = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.panel27 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.pictureBox44 = new System.Windows.Forms.PictureBox();
            this.label19 = new System.Windows.Forms.Label();
            this.pictureBox45 = new System.Windows.Forms.PictureBox();
            this.label24 = new System.Windows.Forms.Label();
            this.pictureBox46 = new System.Windows.Forms.PictureBox();
            this.label41 = new System.Windows.Forms.Label();
            this.pictureBox47 = new System.Windows.Forms.PictureBox();
            this.label71 = new System.Windows.Forms.Label();
            this.pictureBox48 = new System.Windows.Forms.PictureBox();
            this.label78 = new System.Windows.Forms.Label();
            this.pictureBox49 = new System.Windows.Forms.PictureBox();
            this.label79 = new System.Windows.Forms.Label();
            this.pictureBox50 = new System.Windows.Forms.PictureBox();
            this.label80 = new System.Windows.Forms.Label();
            this.pictureBox51 = new System.Windows.Forms.PictureBox();
            this.label16 = new System.Windows.Forms.Label();
            this.panel_IE = new System.Windows.Forms.Panel();
            this.label81 = new System.Windows.Forms.Label();
            this.pictureBox52 = new System.Windows.Forms.PictureBox();
            this.label83 = new System.Windows.Forms.Label();
            this.pictureBox53 = new System.Windows.Forms.PictureBox();
            this.label84 = new System.Windows.Forms.Label();
            this.pictureBox54 = new System.Windows.Forms.PictureBox();
            this.label85 = new System.Windows.Forms.Label();
            this.pictureBox55 = new System.Windows.Forms.PictureBox();
            this.label86 = new System.Windows.Forms.Label();
            this.panel_Fire = new System.Windows.Forms.Panel();
            this.label70 = new System.Windows.Forms.Label();
            this.pictureBox59 = new System.Windows.Forms.PictureBox();
            this.label87 = new System.Windows.Forms.Label();
            this.pictureBox58 = new System.Windows.Forms.PictureBox();
            this.label88 = new System.Windows.Forms.Label();
            this.pictureBox57 = new System.Windows.Forms.PictureBox();
            this.label89 = new System.Windows.Forms.Label();
            this.pictureBox56 = new System.Windows.Forms.PictureBox();
            this.label90 = new System.Windows.Forms.Label();
            this.panel_Google = new System.Windows.Forms.Panel();
            this.label82 = new System.Windows.Forms.Label();
            this.pictureBox60 = new System.Windows.Forms.PictureBox();
            this.label91 = new System.Windows.Forms.Label();
            this.pictureBox61 = new System.Windows.Forms.PictureBox();
            this.label92 = new System.Windows.Forms.Label();
            this.pictureBox62 = new System.Windows.Forms.PictureBox();
            this.label93 = new System.Windows.Forms.Label();
            this.pictureBox63 = new System.Windows.Forms.PictureBox();
            this.label94 = new System.Windows.Forms.Label();
            this.pictureBox43 = new System.Windows.Forms.PictureBox();
            this.pictureBox37 = new System.Windows.Forms.PictureBox();
            this.p1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.pictureBox65 = new System.Windows.Forms.PictureBox();
            this.ClickHere = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox31 = new System.Windows.Forms.PictureBox();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.p2 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label9 = new System.Windows.Forms.Label();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.p3 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.panelSystemFiles = new System.Windows.Forms.Panel();
            this.panelBrowserFiles = new System.Windows.Forms.Panel();
            this.pictureBox16 = new System.Windows.Forms.PictureBox();
            this.pictureBox15 = new System.Windows.Forms.PictureBox();
            this.p4 = new System.Windows.Forms.Panel();
            this.label29 = new System.Windows.Forms.Label();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.label27 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.progressBar3 = new System.Windows.Forms.ProgressBar();
            this.label28 = new System.Windows.Forms.Label();
            this.p5 = new System.Windows.Forms.Panel();
            this.label32 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.pictureBox27 = new System.Windows.Forms.PictureBox();
            this.p1_optimizer = new System.Windows.Forms.Panel();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.panel20 = new System.Windows.Forms.Panel();
            this.label67 = new System.Windows.Forms.Label();
            this.pictureBox35 = new System.Windows.Forms.PictureBox();
            this.pictureBox33 = new System.Windows.Forms.PictureBox();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.p2_diskOptimizer = new System.Windows.Forms.Panel();
            this.label47 = new System.Windows.Forms.Label();
            this.progressBar4 = new System.Windows.Forms.ProgressBar();
            this.label48 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.pictureBox25 = new System.Windows.Forms.PictureBox();
            this.p3_diskoptimizer_no_need_of_optmize = new System.Windows.Forms.Panel();
            this.label50 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.pictureBox29 = new System.Windows.Forms.PictureBox();
            this.p3_diskOptimizer_defrag = new System.Windows.Forms.Panel();
            this.label59 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.pictureBox32 = new System.Windows.Forms.PictureBox();
            this.backgroundWorker1_scanning = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker1_reversing_bar = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker1_remove_junk = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker1_remove_temp_file = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_path_traverser = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_diskoptimzer = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_dskoptmizer_rev = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_diskOptimizer_scanning = new System.ComponentModel.BackgroundWorker();
            this.p0.SuspendLayout();
            this.panel22.SuspendLayout();
            this.panel23.SuspendLayout();
            this.Panel_dikcln_selectFolder.SuspendLayout();
            this.panel27.SuspendLayout();
            this.panel_IE.SuspendLayout();
            this.panel_Fire.SuspendLayout();
            this.panel_Google.SuspendLayout();
            this.p1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.p2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.p3.SuspendLayout();
            this.panelSystemFiles.SuspendLayout();
            this.panelBrowserFiles.SuspendLayout();
            this.p4.SuspendLayout();
            this.p5.SuspendLayout();
            this.p1_optimizer.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel20.SuspendLayout();
            this.p2_diskOptimizer.SuspendLayout();
            this.p3_diskoptimizer_no_need_of_optmize.SuspendLayout();
            this.p3_diskOptimizer_defrag.SuspendLayout();
            this.SuspendLayout();
            // 
            // p0
            // 
            this.p0.Controls.Add(this.label1);
            this.p0.Controls.Add(this.panel22);
            this.p0.Controls.Add(this.panel23);
            this.p0.Location = new System.Drawing.Point(0, 0);
            this.p0.Name = "p0";
            this.p0.Size = new System.Drawing.Size(530, 445);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(25, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(480, 30);
            this.label1.Text = "Disk Cleaner and Disk Optimizer";
            // 
            // panel22
            // 
            this.panel22.BackgroundImage = Resources.diskoptIdle;
            this.panel22.Controls.Add(this.label72);
            this.panel22.Controls.Add(this.label73);
            this.panel22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel22.Location = new System.Drawing.Point(25, 100);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(230, 200);
            this.panel22.Click += new System.EventHandler(this.panel22_Click);
            this.panel22.MouseEnter += new System.EventHandler(this.panel22_MouseEnter);
            this.panel22.MouseLeave += new System.EventHandler(this.panel22_MouseLeave);
            // 
            // label72
            // 
            this.label72.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.label72.Location = new System.Drawing.Point(10, 140);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(210, 22);
            this.label72.Text = "Disk Optimizer";
            this.label72.Click += new System.EventHandler(this.label72_Click);
            this.label72.MouseEnter += new System.EventHandler(this.label72_MouseEnter);
            this.label72.MouseLeave += new System.EventHandler(this.label72_MouseLeave);
            // 
            // label73
            // 
            this.label73.Location = new System.Drawing.Point(10, 165);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(210, 30);
            this.label73.Text = "Defragment your disk for speed";
            this.label73.Click += new System.EventHandler(this.label73_Click);
            this.label73.MouseEnter += new System.EventHandler(this.label73_MouseEnter);
            this.label73.MouseLeave += new System.EventHandler(this.label73_MouseLeave);
            // 
            // panel23
            // 
            this.panel23.BackgroundImage = Resources.diskcleanerIdle;
            this.panel23.Controls.Add(this.label74);
            this.panel23.Controls.Add(this.label75);
            this.panel23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel23.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel23.Location = new System.Drawing.Point(275, 100);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(230, 200);
            this.panel23.Click += new System.EventHandler(this.panel23_Click);
            this.panel23.MouseEnter += new System.EventHandler(this.panel23_MouseEnter);
            this.panel23.MouseLeave += new System.EventHandler(this.panel23_MouseLeave);
            // 
            // label74
            // 
            this.label74.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.label74.Location = new System.Drawing.Point(10, 140);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(210, 22);
            this.label74.Text = "Disk Cleaner";
            this.label74.Click += new System.EventHandler(this.label74_Click);
            this.label74.MouseEnter += new System.EventHandler(this.label74_MouseEnter);
            this.label74.MouseLeave += new System.EventHandler(this.label74_MouseLeave);
            // 
            // label75
            // 
            this.label75.Location = new System.Drawing.Point(10, 165);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(210, 30);
            this.label75.Text = "Remove junk and temporary files";
            this.label75.Click += new System.EventHandler(this.label75_Click);
            this.label75.MouseEnter += new System.EventHandler(this.label75_MouseEnter);
            this.label75.MouseLeave += new System.EventHandler(this.label75_MouseLeave);
            // 
            // Panel_dikcln_selectFolder
            // 
            this.Panel_dikcln_selectFolder.Controls.Add(this.label2);
            this.Panel_dikcln_selectFolder.Controls.Add(this.panel27);
            this.Panel_dikcln_selectFolder.Controls.Add(this.panel_IE);
            this.Panel_dikcln_selectFolder.Controls.Add(this.panel_Fire);
            this.Panel_dikcln_selectFolder.Controls.Add(this.panel_Google);
            this.Panel_dikcln_selectFolder.Controls.Add(this.pictureBox43);
            this.Panel_dikcln_selectFolder.Controls.Add(this.pictureBox37);
            this.Panel_dikcln_selectFolder.Location = new System.Drawing.Point(0, 0);
            this.Panel_dikcln_selectFolder.Name = "Panel_dikcln_selectFolder";
            this.Panel_dikcln_selectFolder.Size = new System.Drawing.Size(530, 445);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(25, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(480, 22);
            this.label2.Text = "Select the folders to clean";
            // 
            // panel27
            // 
            this.panel27.Controls.Add(this.label10);
            this.panel27.Controls.Add(this.pictureBox44);
            this.panel27.Controls.Add(this.label19);
            this.panel27.Controls.Add(this.pictureBox45);
            this.panel27.Controls.Add(this.label24);
            this.panel27.Controls.Add(this.pictureBox46);
            this.panel27.Controls.Add(this.label41);
            this.panel27.Controls.Add(this.pictureBox47);
            this.panel27.Controls.Add(this.label71);
            this.panel27.Controls.Add(this.pictureBox48);
            this.panel27.Controls.Add(this.label78);
            this.panel27.Controls.Add(this.pictureBox49);
            this.panel27.Controls.Add(this.label79);
            this.panel27.Controls.Add(this.pictureBox50);
            this.panel27.Controls.Add(this.label80);
            this.panel27.Controls.Add(this.pictureBox51);
            this.panel27.Controls.Add(this.label16);
            this.panel27.Location = new System.Drawing.Point(25, 40);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(230, 330);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(0, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(230, 20);
            this.label10.Text = "Windows";
            // 
            // pictureBox44
            // 
            this.pictureBox44.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox44.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox44.Location = new System.Drawing.Point(0, 25);
            this.pictureBox44.Name = "pictureBox44";
            this.pictureBox44.Size = new System.Drawing.Size(20, 20);
            this.pictureBox44.Click += new System.EventHandler(this.pictureBox44_Click);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(25, 25);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(200, 20);
            this.label19.Text = "Recycle Bin";
            // 
            // pictureBox45
            // 
            this.pictureBox45.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox45.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox45.Location = new System.Drawing.Point(0, 60);
            this.pictureBox45.Name = "pictureBox45";
            this.pictureBox45.Size = new System.Drawing.Size(20, 20);
            this.pictureBox45.Click += new System.EventHandler(this.pictureBox45_Click);
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(25, 60);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(200, 20);
            this.label24.Text = "Windows temporary files";
            // 
            // pictureBox46
            // 
            this.pictureBox46.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox46.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox46.Location = new System.Drawing.Point(0, 95);
            this.pictureBox46.Name = "pictureBox46";
            this.pictureBox46.Size = new System.Drawing.Size(20, 20);
            this.pictureBox46.Click += new System.EventHandler(this.pictureBox46_Click);
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(25, 95);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(200, 20);
            this.label41.Text = "Application temporary files";
            // 
            // pictureBox47
            // 
            this.pictureBox47.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox47.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox47.Location = new System.Drawing.Point(0, 130);
            this.pictureBox47.Name = "pictureBox47";
            this.pictureBox47.Size = new System.Drawing.Size(20, 20);
            this.pictureBox47.Click += new System.EventHandler(this.pictureBox47_Click);
            // 
            // label71
            // 
            this.label71.Location = new System.Drawing.Point(25, 130);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(200, 20);
            this.label71.Text = "Thumbnail cache";
            // 
            // pictureBox48
            // 
            this.pictureBox48.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox48.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox48.Location = new System.Drawing.Point(0, 165);
            this.pictureBox48.Name = "pictureBox48";
            this.pictureBox48.Size = new System.Drawing.Size(20, 20);
            this.pictureBox48.Click += new System.EventHandler(this.pictureBox48_Click);
            // 
            // label78
            // 
            this.label78.Location = new System.Drawing.Point(25, 165);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(200, 20);
            this.label78.Text = "Error reports";
            // 
            // pictureBox49
            // 
            this.pictureBox49.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox49.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox49.Location = new System.Drawing.Point(0, 200);
            this.pictureBox49.Name = "pictureBox49";
            this.pictureBox49.Size = new System.Drawing.Size(20, 20);
            this.pictureBox49.Click += new System.EventHandler(this.pictureBox49_Click);
            // 
            // label79
            // 
            this.label79.Location = new System.Drawing.Point(25, 200);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(200, 20);
            this.label79.Text = "Prefetch files";
            // 
            // pictureBox50
            // 
            this.pictureBox50.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox50.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox50.Location = new System.Drawing.Point(0, 235);
            this.pictureBox50.Name = "pictureBox50";
            this.pictureBox50.Size = new System.Drawing.Size(20, 20);
            this.pictureBox50.Click += new System.EventHandler(this.pictureBox50_Click);
            // 
            // label80
            // 
            this.label80.Location = new System.Drawing.Point(25, 235);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(200, 20);
            this.label80.Text = "System log files";
            // 
            // pictureBox51
            // 
            this.pictureBox51.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox51.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox51.Location = new System.Drawing.Point(0, 270);
            this.pictureBox51.Name = "pictureBox51";
            this.pictureBox51.Size = new System.Drawing.Size(20, 20);
            this.pictureBox51.Click += new System.EventHandler(this.pictureBox51_Click);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(25, 270);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(200, 20);
            this.label16.Text = "Memory dumps";
            // 
            // panel_IE
            // 
            this.panel_IE.Controls.Add(this.label81);
            this.panel_IE.Controls.Add(this.pictureBox52);
            this.panel_IE.Controls.Add(this.label83);
            this.panel_IE.Controls.Add(this.pictureBox53);
            this.panel_IE.Controls.Add(this.label84);
            this.panel_IE.Controls.Add(this.pictureBox54);
            this.panel_IE.Controls.Add(this.label85);
            this.panel_IE.Controls.Add(this.pictureBox55);
            this.panel_IE.Controls.Add(this.label86);
            this.panel_IE.Location = new System.Drawing.Point(275, 40);
            this.panel_IE.Name = "panel_IE";
            this.panel_IE.Size = new System.Drawing.Size(230, 105);
            // 
            // label81
            // 
            this.label81.Location = new System.Drawing.Point(0, 0);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(230, 20);
            this.label81.Text = "Internet Explorer";
            // 
            // pictureBox52
            // 
            this.pictureBox52.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox52.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox52.Location = new System.Drawing.Point(0, 22);
            this.pictureBox52.Name = "pictureBox52";
            this.pictureBox52.Size = new System.Drawing.Size(20, 20);
            this.pictureBox52.Click += new System.EventHandler(this.pictureBox52_Click);
            // 
            // label83
            // 
            this.label83.Location = new System.Drawing.Point(25, 22);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(200, 20);
            this.label83.Text = "Cache";
            // 
            // pictureBox53
            // 
            this.pictureBox53.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox53.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox53.Location = new System.Drawing.Point(0, 42);
            this.pictureBox53.Name = "pictureBox53";
            this.pictureBox53.Size = new System.Drawing.Size(20, 20);
            this.pictureBox53.Click += new System.EventHandler(this.pictureBox53_Click);
            // 
            // label84
            // 
            this.label84.Location = new System.Drawing.Point(25, 42);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(200, 20);
            this.label84.Text = "History";
            // 
            // pictureBox54
            // 
            this.pictureBox54.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox54.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox54.Location = new System.Drawing.Point(0, 62);
            this.pictureBox54.Name = "pictureBox54";
            this.pictureBox54.Size = new System.Drawing.Size(20, 20);
            this.pictureBox54.Click += new System.EventHandler(this.pictureBox54_Click);
            // 
            // label85
            // 
            this.label85.Location = new System.Drawing.Point(25, 62);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(200, 20);
            this.label85.Text = "Cookies";
            // 
            // pictureBox55
            // 
            this.pictureBox55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox55.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox55.Location = new System.Drawing.Point(0, 82);
            this.pictureBox55.Name = "pictureBox55";
            this.pictureBox55.Size = new System.Drawing.Size(20, 20);
            this.pictureBox55.Click += new System.EventHandler(this.pictureBox55_Click);
            // 
            // label86
            // 
            this.label86.Location = new System.Drawing.Point(25, 82);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(200, 20);
            this.label86.Text = "Saved passwords";
            // 
            // panel_Fire
            // 
            this.panel_Fire.Controls.Add(this.label70);
            this.panel_Fire.Controls.Add(this.pictureBox59);
            this.panel_Fire.Controls.Add(this.label87);
            this.panel_Fire.Controls.Add(this.pictureBox58);
            this.panel_Fire.Controls.Add(this.label88);
            this.panel_Fire.Controls.Add(this.pictureBox57);
            this.panel_Fire.Controls.Add(this.label89);
            this.panel_Fire.Controls.Add(this.pictureBox56);
            this.panel_Fire.Controls.Add(this.label90);
            this.panel_Fire.Location = new System.Drawing.Point(275, 150);
            this.panel_Fire.Name = "panel_Fire";
            this.panel_Fire.Size = new System.Drawing.Size(230, 105);
            // 
            // label70
            // 
            this.label70.Location = new System.Drawing.Point(0, 0);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(230, 20);
            this.label70.Text = "Firefox";
            // 
            // pictureBox59
            // 
            this.pictureBox59.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox59.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox59.Location = new System.Drawing.Point(0, 22);
            this.pictureBox59.Name = "pictureBox59";
            this.pictureBox59.Size = new System.Drawing.Size(20, 20);
            this.pictureBox59.Click += new System.EventHandler(this.pictureBox59_Click);
            // 
            // label87
            // 
            this.label87.Location = new System.Drawing.Point(25, 22);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(200, 20);
            this.label87.Text = "Cache";
            // 
            // pictureBox58
            // 
            this.pictureBox58.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox58.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox58.Location = new System.Drawing.Point(0, 42);
            this.pictureBox58.Name = "pictureBox58";
            this.pictureBox58.Size = new System.Drawing.Size(20, 20);
            this.pictureBox58.Click += new System.EventHandler(this.pictureBox58_Click);
            // 
            // label88
            // 
            this.label88.Location = new System.Drawing.Point(25, 42);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(200, 20);
            this.label88.Text = "History";
            // 
            // pictureBox57
            // 
            this.pictureBox57.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox57.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox57.Location = new System.Drawing.Point(0, 62);
            this.pictureBox57.Name = "pictureBox57";
            this.pictureBox57.Size = new System.Drawing.Size(20, 20);
            this.pictureBox57.Click += new System.EventHandler(this.pictureBox57_Click);
            // 
            // label89
            // 
            this.label89.Location = new System.Drawing.Point(25, 62);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(200, 20);
            this.label89.Text = "Cookies";
            // 
            // pictureBox56
            // 
            this.pictureBox56.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox56.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox56.Location = new System.Drawing.Point(0, 82);
            this.pictureBox56.Name = "pictureBox56";
            this.pictureBox56.Size = new System.Drawing.Size(20, 20);
            this.pictureBox56.Click += new System.EventHandler(this.pictureBox56_Click);
            // 
            // label90
            // 
            this.label90.Location = new System.Drawing.Point(25, 82);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(200, 20);
            this.label90.Text = "Saved passwords";
            // 
            // panel_Google
            // 
            this.panel_Google.Controls.Add(this.label82);
            this.panel_Google.Controls.Add(this.pictureBox60);
            this.panel_Google.Controls.Add(this.label91);
            this.panel_Google.Controls.Add(this.pictureBox61);
            this.panel_Google.Controls.Add(this.label92);
            this.panel_Google.Controls.Add(this.pictureBox62);
            this.panel_Google.Controls.Add(this.label93);
            this.panel_Google.Controls.Add(this.pictureBox63);
            this.panel_Google.Controls.Add(this.label94);
            this.panel_Google.Location = new System.Drawing.Point(275, 260);
            this.panel_Google.Name = "panel_Google";
            this.panel_Google.Size = new System.Drawing.Size(230, 105);
            // 
            // label82
            // 
            this.label82.Location = new System.Drawing.Point(0, 0);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(230, 20);
            this.label82.Text = "Google Chrome";
            // 
            // pictureBox60
            // 
            this.pictureBox60.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox60.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox60.Location = new System.Drawing.Point(0, 22);
            this.pictureBox60.Name = "pictureBox60";
            this.pictureBox60.Size = new System.Drawing.Size(20, 20);
            this.pictureBox60.Click += new System.EventHandler(this.pictureBox60_Click);
            // 
            // label91
            // 
            this.label91.Location = new System.Drawing.Point(25, 22);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(200, 20);
            this.label91.Text = "Cache";
            // 
            // pictureBox61
            // 
            this.pictureBox61.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox61.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox61.Location = new System.Drawing.Point(0, 42);
            this.pictureBox61.Name = "pictureBox61";
            this.pictureBox61.Size = new System.Drawing.Size(20, 20);
            this.pictureBox61.Click += new System.EventHandler(this.pictureBox61_Click);
            // 
            // label92
            // 
            this.label92.Location = new System.Drawing.Point(25, 42);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(200, 20);
            this.label92.Text = "History";
            // 
            // pictureBox62
            // 
            this.pictureBox62.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox62.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox62.Location = new System.Drawing.Point(0, 62);
            this.pictureBox62.Name = "pictureBox62";
            this.pictureBox62.Size = new System.Drawing.Size(20, 20);
            this.pictureBox62.Click += new System.EventHandler(this.pictureBox62_Click);
            // 
            // label93
            // 
            this.label93.Location = new System.Drawing.Point(25, 62);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(200, 20);
            this.label93.Text = "Cookies";
            // 
            // pictureBox63
            // 
            this.pictureBox63.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox63.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox63.Location = new System.Drawing.Point(0, 82);
            this.pictureBox63.Name = "pictureBox63";
            this.pictureBox63.Size = new System.Drawing.Size(20, 20);
            this.pictureBox63.Click += new System.EventHandler(this.pictureBox63_Click);
            // 
            // label94
            // 
            this.label94.Location = new System.Drawing.Point(25, 82);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(200, 20);
            this.label94.Text = "Saved passwords";
            // 
            // pictureBox43
            // 
            this.pictureBox43.Image = Resources.backButtnIdle;
            this.pictureBox43.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox43.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox43.Location = new System.Drawing.Point(25, 390);
            this.pictureBox43.Name = "pictureBox43";
            this.pictureBox43.Size = new System.Drawing.Size(111, 32);
            this.pictureBox43.Click += new System.EventHandler(this.pictureBox43_Click);
            this.pictureBox43.MouseEnter += new System.EventHandler(this.pictureBox43_MouseEnter);
            this.pictureBox43.MouseLeave += new System.EventHandler(this.pictureBox43_MouseLeave);
            // 
            // pictureBox37
            // 
            this.pictureBox37.Image = Resources.startScanButtonIdle2;
            this.pictureBox37.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox37.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox37.Location = new System.Drawing.Point(360, 390);
            this.pictureBox37.Name = "pictureBox37";
            this.pictureBox37.Size = new System.Drawing.Size(145, 32);
            this.pictureBox37.Click += new System.EventHandler(this.pictureBox37_Click);
            this.pictureBox37.MouseEnter += new System.EventHandler(this.pictureBox37_MouseEnter);
            this.pictureBox37.MouseLeave += new System.EventHandler(this.pictureBox37_MouseLeave);
            // 
            // p1
            // 
            this.p1.Controls.Add(this.label3);
            this.p1.Controls.Add(this.label42);
            this.p1.Controls.Add(this.label7);
            this.p1.Controls.Add(this.label8);
            this.p1.Controls.Add(this.pictureBox65);
            this.p1.Controls.Add(this.ClickHere);
            this.p1.Controls.Add(this.panel1);
            this.p1.Controls.Add(this.panel2);
            this.p1.Controls.Add(this.pictureBox31);
            this.p1.Controls.Add(this.pictureBox11);
            this.p1.Controls.Add(this.pictureBox2);
            this.p1.Location = new System.Drawing.Point(0, 0);
            this.p1.Name = "p1";
            this.p1.Size = new System.Drawing.Size(530, 445);
            this.p1.VisibleChanged += new System.EventHandler(this.p1_VisibleChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(25, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(200, 20);
            this.label3.Text = "Days since last cleaning:";
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(230, 30);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(275, 20);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(25, 55);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(200, 20);
            this.label7.Text = "Last cleaning:";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(230, 55);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(275, 20);
            // 
            // pictureBox65
            // 
            this.pictureBox65.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox65.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox65.Location = new System.Drawing.Point(25, 90);
            this.pictureBox65.Name = "pictureBox65";
            this.pictureBox65.Size = new System.Drawing.Size(20, 20);
            this.pictureBox65.Click += new System.EventHandler(this.pictureBox65_Click);
            // 
            // ClickHere
            // 
            this.ClickHere.Location = new System.Drawing.Point(50, 90);
            this.ClickHere.Name = "ClickHere";
            this.ClickHere.Size = new System.Drawing.Size(300, 20);
            this.ClickHere.Text = "Click here to select the folders to clean";
            this.ClickHere.Click += new System.EventHandler(this.ClickHere_Click);
            this.ClickHere.MouseEnter += new System.EventHandler(this.ClickHere_MouseEnter);
            this.ClickHere.MouseLeave += new System.EventHandler(this.ClickHere_MouseLeave);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label6);
            this.panel1.Location = new System.Drawing.Point(25, 130);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(480, 160);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(0, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(480, 40);
            this.label6.Text = "Scan your disk for junk and temporary files, then clean the ones you choose.";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.pictureBox4);
            this.panel2.Location = new System.Drawing.Point(25, 130);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(480, 160);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(0, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(480, 40);
            this.label15.Text = "Scan now; cleaning the files found needs the full version.";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = Resources.upgradeFullVersionButton;
            this.pictureBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox4.Location = new System.Drawing.Point(0, 60);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(180, 40);
            this.pictureBox4.Click += new System.EventHandler(this.pictureBox4_Click);
            this.pictureBox4.MouseEnter += new System.EventHandler(this.pictureBox4_MouseEnter);
            this.pictureBox4.MouseLeave += new System.EventHandler(this.pictureBox4_MouseLeave);
            // 
            // pictureBox31
            // 
            this.pictureBox31.Image = Resources.diskoptIdle1;
            this.pictureBox31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox31.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox31.Location = new System.Drawing.Point(25, 390);
            this.pictureBox31.Name = "pictureBox31";
            this.pictureBox31.Size = new System.Drawing.Size(145, 32);
            this.pictureBox31.Click += new System.EventHandler(this.pictureBox31_Click);
            this.pictureBox31.MouseEnter += new System.EventHandler(this.pictureBox31_MouseEnter);
            this.pictureBox31.MouseLeave += new System.EventHandler(this.pictureBox31_MouseLeave);
            // 
            // pictureBox11
            // 
            this.pictureBox11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox11.Location = new System.Drawing.Point(200, 390);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(20, 20);
            this.pictureBox11.Click += new System.EventHandler(this.pictureBox11_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = Resources.startScanButtonIdle3;
            this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Location = new System.Drawing.Point(360, 390);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(145, 32);
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            this.pictureBox2.MouseEnter += new System.EventHandler(this.pictureBox2_MouseEnter);
            this.pictureBox2.MouseLeave += new System.EventHandler(this.pictureBox2_MouseLeave);
            // 
            // p2
            // 
            this.p2.Controls.Add(this.panel5);
            this.p2.Controls.Add(this.pictureBox8);
            this.p2.Location = new System.Drawing.Point(0, 0);
            this.p2.Name = "p2";
            this.p2.Size = new System.Drawing.Size(530, 445);
            this.p2.VisibleChanged += new System.EventHandler(this.p2_VisibleChanged);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label5);
            this.panel5.Controls.Add(this.label76);
            this.panel5.Controls.Add(this.label13);
            this.panel5.Controls.Add(this.label14);
            this.panel5.Controls.Add(this.progressBar1);
            this.panel5.Controls.Add(this.label9);
            this.panel5.Location = new System.Drawing.Point(25, 30);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(480, 330);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(480, 25);
            this.label5.Text = "0 Issues found";
            // 
            // label76
            // 
            this.label76.Location = new System.Drawing.Point(0, 30);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(480, 20);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(0, 60);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(480, 20);
            this.label13.Text = "Scanning:";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(0, 85);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(480, 40);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(0, 140);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(480, 23);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(0, 175);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(480, 20);
            // 
            // pictureBox8
            // 
            this.pictureBox8.Image = Resources.canelIdle;
            this.pictureBox8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox8.Location = new System.Drawing.Point(360, 390);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(145, 32);
            this.pictureBox8.Click += new System.EventHandler(this.pictureBox8_Click);
            this.pictureBox8.MouseEnter += new System.EventHandler(this.pictureBox8_MouseEnter);
            this.pictureBox8.MouseLeave += new System.EventHandler(this.pictureBox8_MouseLeave);
            // 
            // p3
            // 
            this.p3.Controls.Add(this.label4);
            this.p3.Controls.Add(this.panelSystemFiles);
            this.p3.Controls.Add(this.panelBrowserFiles);
            this.p3.Controls.Add(this.pictureBox16);
            this.p3.Controls.Add(this.pictureBox15);
            this.p3.Location = new System.Drawing.Point(0, 0);
            this.p3.Name = "p3";
            this.p3.Size = new System.Drawing.Size(530, 445);
            this.p3.VisibleChanged += new System.EventHandler(this.p3_VisibleChanged);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(15, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(500, 25);
            // 
            // panelSystemFiles
            // 
            this.panelSystemFiles.Location = new System.Drawing.Point(15, 80);
            this.panelSystemFiles.Name = "panelSystemFiles";
            this.panelSystemFiles.Size = new System.Drawing.Size(248, 222);
            this.panelSystemFiles.VisibleChanged += new System.EventHandler(this.panelSystemFiles_VisibleChanged);
            // 
            // panelBrowserFiles
            // 
            this.panelBrowserFiles.Location = new System.Drawing.Point(270, 80);
            this.panelBrowserFiles.Name = "panelBrowserFiles";
            this.panelBrowserFiles.Size = new System.Drawing.Size(248, 222);
            // 
            // pictureBox16
            // 
            this.pictureBox16.Image = Resources.canelIdle;
            this.pictureBox16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox16.Location = new System.Drawing.Point(25, 390);
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.Size = new System.Drawing.Size(145, 32);
            this.pictureBox16.Click += new System.EventHandler(this.pictureBox16_Click);
            this.pictureBox16.MouseEnter += new System.EventHandler(this.pictureBox16_MouseEnter);
            this.pictureBox16.MouseLeave += new System.EventHandler(this.pictureBox16_MouseLeave);
            // 
            // pictureBox15
            // 
            this.pictureBox15.Image = Resources.cleanBtnIdle;
            this.pictureBox15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox15.Location = new System.Drawing.Point(360, 390);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new System.Drawing.Size(145, 32);
            this.pictureBox15.Click += new System.EventHandler(this.pictureBox15_Click);
            this.pictureBox15.MouseEnter += new System.EventHandler(this.pictureBox15_MouseEnter);
            this.pictureBox15.MouseLeave += new System.EventHandler(this.pictureBox15_MouseLeave);
            // 
            // p4
            // 
            this.p4.Controls.Add(this.label29);
            this.p4.Controls.Add(this.progressBar2);
            this.p4.Controls.Add(this.label27);
            this.p4.Controls.Add(this.label30);
            this.p4.Controls.Add(this.progressBar3);
            this.p4.Controls.Add(this.label28);
            this.p4.Location = new System.Drawing.Point(0, 0);
            this.p4.Name = "p4";
            this.p4.Size = new System.Drawing.Size(530, 445);
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(25, 30);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(480, 20);
            this.label29.Text = "Removing junk files";
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new System.Drawing.Point(25, 55);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(480, 23);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(25, 85);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(480, 20);
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(25, 130);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(480, 20);
            this.label30.Text = "Removing temporary files";
            // 
            // progressBar3
            // 
            this.progressBar3.Location = new System.Drawing.Point(25, 155);
            this.progressBar3.Name = "progressBar3";
            this.progressBar3.Size = new System.Drawing.Size(480, 23);
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(25, 185);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(480, 20);
            // 
            // p5
            // 
            this.p5.Controls.Add(this.label32);
            this.p5.Controls.Add(this.label20);
            this.p5.Controls.Add(this.label35);
            this.p5.Controls.Add(this.label21);
            this.p5.Controls.Add(this.label36);
            this.p5.Controls.Add(this.label22);
            this.p5.Controls.Add(this.pictureBox27);
            this.p5.Location = new System.Drawing.Point(0, 0);
            this.p5.Name = "p5";
            this.p5.Size = new System.Drawing.Size(530, 445);
            this.p5.VisibleChanged += new System.EventHandler(this.p5_VisibleChanged);
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(25, 30);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(250, 20);
            this.label32.Text = "Junk files cleaned:";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(280, 30);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(225, 20);
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(25, 55);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(250, 20);
            this.label35.Text = "Temporary files cleaned:";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(280, 55);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(225, 20);
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(25, 80);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(250, 20);
            this.label36.Text = "Disk space saved:";
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(280, 80);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(225, 20);
            // 
            // pictureBox27
            // 
            this.pictureBox27.Image = Resources.finishIdle;
            this.pictureBox27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox27.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox27.Location = new System.Drawing.Point(360, 390);
            this.pictureBox27.Name = "pictureBox27";
            this.pictureBox27.Size = new System.Drawing.Size(145, 32);
            this.pictureBox27.Click += new System.EventHandler(this.pictureBox27_Click);
            this.pictureBox27.MouseEnter += new System.EventHandler(this.pictureBox27_MouseEnter);
            this.pictureBox27.MouseLeave += new System.EventHandler(this.pictureBox27_MouseLeave);
            // 
            // p1_optimizer
            // 
            this.p1_optimizer.Controls.Add(this.comboBox1);
            this.p1_optimizer.Controls.Add(this.label25);
            this.p1_optimizer.Controls.Add(this.label26);
            this.p1_optimizer.Controls.Add(this.label33);
            this.p1_optimizer.Controls.Add(this.label31);
            this.p1_optimizer.Controls.Add(this.label34);
            this.p1_optimizer.Controls.Add(this.label45);
            this.p1_optimizer.Controls.Add(this.label46);
            this.p1_optimizer.Controls.Add(this.label43);
            this.p1_optimizer.Controls.Add(this.label44);
            this.p1_optimizer.Controls.Add(this.panel9);
            this.p1_optimizer.Controls.Add(this.panel20);
            this.p1_optimizer.Controls.Add(this.pictureBox33);
            this.p1_optimizer.Controls.Add(this.pictureBox9);
            this.p1_optimizer.Controls.Add(this.pictureBox13);
            this.p1_optimizer.Location = new System.Drawing.Point(0, 0);
            this.p1_optimizer.Name = "p1_optimizer";
            this.p1_optimizer.Size = new System.Drawing.Size(530, 445);
            // 
            // comboBox1
            // 
            this.comboBox1.Location = new System.Drawing.Point(25, 30);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(300, 21);
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(25, 70);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(480, 20);
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(25, 95);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(200, 20);
            this.label26.Text = "Total size:";
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(230, 95);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(275, 20);
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(25, 120);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(200, 20);
            this.label31.Text = "Free space:";
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(230, 120);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(275, 20);
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(25, 145);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(200, 20);
            this.label45.Text = "Drive type:";
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(230, 145);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(275, 20);
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(25, 170);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(200, 20);
            this.label43.Text = "Last optimized on:";
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(230, 170);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(275, 20);
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.label11);
            this.panel9.Location = new System.Drawing.Point(25, 210);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(480, 100);
            this.panel9.VisibleChanged += new System.EventHandler(this.panel9_VisibleChanged);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(0, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(480, 40);
            this.label11.Text = "Analyse the drive and defragment it when it needs it.";
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.label67);
            this.panel20.Controls.Add(this.pictureBox35);
            this.panel20.Location = new System.Drawing.Point(25, 210);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(480, 100);
            // 
            // label67
            // 
            this.label67.Location = new System.Drawing.Point(0, 0);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(480, 40);
            this.label67.Text = "Optimizing the disk needs the full version.";
            // 
            // pictureBox35
            // 
            this.pictureBox35.Image = Resources.upgradeFullVersionButton;
            this.pictureBox35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox35.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox35.Location = new System.Drawing.Point(0, 50);
            this.pictureBox35.Name = "pictureBox35";
            this.pictureBox35.Size = new System.Drawing.Size(180, 40);
            this.pictureBox35.Click += new System.EventHandler(this.pictureBox35_Click);
            this.pictureBox35.MouseEnter += new System.EventHandler(this.pictureBox35_MouseEnter);
            this.pictureBox35.MouseLeave += new System.EventHandler(this.pictureBox35_MouseLeave);
            // 
            // pictureBox33
            // 
            this.pictureBox33.Image = Resources.diskcleanerIdle1;
            this.pictureBox33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox33.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox33.Location = new System.Drawing.Point(25, 390);
            this.pictureBox33.Name = "pictureBox33";
            this.pictureBox33.Size = new System.Drawing.Size(145, 32);
            this.pictureBox33.Click += new System.EventHandler(this.pictureBox33_Click);
            this.pictureBox33.MouseEnter += new System.EventHandler(this.pictureBox33_MouseEnter);
            this.pictureBox33.MouseLeave += new System.EventHandler(this.pictureBox33_MouseLeave);
            // 
            // pictureBox9
            // 
            this.pictureBox9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox9.Location = new System.Drawing.Point(200, 390);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(20, 20);
            this.pictureBox9.Click += new System.EventHandler(this.pictureBox9_Click);
            // 
            // pictureBox13
            // 
            this.pictureBox13.Image = Resources.optmizeNowButtonIdle;
            this.pictureBox13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox13.Location = new System.Drawing.Point(360, 390);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new System.Drawing.Size(145, 32);
            this.pictureBox13.Click += new System.EventHandler(this.pictureBox13_Click);
            this.pictureBox13.MouseEnter += new System.EventHandler(this.pictureBox13_MouseEnter);
            this.pictureBox13.MouseLeave += new System.EventHandler(this.pictureBox13_MouseLeave);
            // 
            // p2_diskOptimizer
            // 
            this.p2_diskOptimizer.Controls.Add(this.label47);
            this.p2_diskOptimizer.Controls.Add(this.progressBar4);
            this.p2_diskOptimizer.Controls.Add(this.label48);
            this.p2_diskOptimizer.Controls.Add(this.label68);
            this.p2_diskOptimizer.Controls.Add(this.pictureBox25);
            this.p2_diskOptimizer.Location = new System.Drawing.Point(0, 0);
            this.p2_diskOptimizer.Name = "p2_diskOptimizer";
            this.p2_diskOptimizer.Size = new System.Drawing.Size(530, 445);
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(25, 30);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(480, 20);
            this.label47.Text = "Optimizing the disk";
            // 
            // progressBar4
            // 
            this.progressBar4.Location = new System.Drawing.Point(25, 60);
            this.progressBar4.Name = "progressBar4";
            this.progressBar4.Size = new System.Drawing.Size(480, 23);
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(25, 90);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(480, 20);
            // 
            // label68
            // 
            this.label68.Location = new System.Drawing.Point(25, 120);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(480, 40);
            // 
            // pictureBox25
            // 
            this.pictureBox25.Image = Resources.canelIdle;
            this.pictureBox25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox25.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox25.Location = new System.Drawing.Point(360, 390);
            this.pictureBox25.Name = "pictureBox25";
            this.pictureBox25.Size = new System.Drawing.Size(145, 32);
            this.pictureBox25.Click += new System.EventHandler(this.pictureBox25_Click);
            this.pictureBox25.MouseEnter += new System.EventHandler(this.pictureBox25_MouseEnter);
            this.pictureBox25.MouseLeave += new System.EventHandler(this.pictureBox25_MouseLeave);
            // 
            // p3_diskoptimizer_no_need_of_optmize
            // 
            this.p3_diskoptimizer_no_need_of_optmize.Controls.Add(this.label50);
            this.p3_diskoptimizer_no_need_of_optmize.Controls.Add(this.label49);
            this.p3_diskoptimizer_no_need_of_optmize.Controls.Add(this.label52);
            this.p3_diskoptimizer_no_need_of_optmize.Controls.Add(this.label51);
            this.p3_diskoptimizer_no_need_of_optmize.Controls.Add(this.label54);
            this.p3_diskoptimizer_no_need_of_optmize.Controls.Add(this.label53);
            this.p3_diskoptimizer_no_need_of_optmize.Controls.Add(this.label56);
            this.p3_diskoptimizer_no_need_of_optmize.Controls.Add(this.label55);
            this.p3_diskoptimizer_no_need_of_optmize.Controls.Add(this.label12);
            this.p3_diskoptimizer_no_need_of_optmize.Controls.Add(this.label57);
            this.p3_diskoptimizer_no_need_of_optmize.Controls.Add(this.pictureBox29);
            this.p3_diskoptimizer_no_need_of_optmize.Location = new System.Drawing.Point(0, 0);
            this.p3_diskoptimizer_no_need_of_optmize.Name = "p3_diskoptimizer_no_need_of_optmize";
            this.p3_diskoptimizer_no_need_of_optmize.Size = new System.Drawing.Size(530, 445);
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(25, 30);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(480, 20);
            this.label50.Text = "The drive does not need to be defragmented.";
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(25, 60);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(480, 20);
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(25, 90);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(200, 20);
            this.label52.Text = "Volume size:";
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(230, 90);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(275, 20);
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(25, 115);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(200, 20);
            this.label54.Text = "Free space:";
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(230, 115);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(275, 20);
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(25, 140);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(200, 20);
            this.label56.Text = "Fragmented space:";
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(230, 140);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(275, 20);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(25, 165);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(200, 20);
            this.label12.Text = "Largest free space:";
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(230, 165);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(275, 20);
            // 
            // pictureBox29
            // 
            this.pictureBox29.Image = Resources.finishIdle;
            this.pictureBox29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox29.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox29.Location = new System.Drawing.Point(360, 390);
            this.pictureBox29.Name = "pictureBox29";
            this.pictureBox29.Size = new System.Drawing.Size(145, 32);
            this.pictureBox29.Click += new System.EventHandler(this.pictureBox29_Click);
            this.pictureBox29.MouseEnter += new System.EventHandler(this.pictureBox29_MouseEnter);
            this.pictureBox29.MouseLeave += new System.EventHandler(this.pictureBox29_MouseLeave);
            // 
            // p3_diskOptimizer_defrag
            // 
            this.p3_diskOptimizer_defrag.Controls.Add(this.label59);
            this.p3_diskOptimizer_defrag.Controls.Add(this.label61);
            this.p3_diskOptimizer_defrag.Controls.Add(this.label64);
            this.p3_diskOptimizer_defrag.Controls.Add(this.label63);
            this.p3_diskOptimizer_defrag.Controls.Add(this.label62);
            this.p3_diskOptimizer_defrag.Controls.Add(this.label65);
            this.p3_diskOptimizer_defrag.Controls.Add(this.label60);
            this.p3_diskOptimizer_defrag.Controls.Add(this.label66);
            this.p3_diskOptimizer_defrag.Controls.Add(this.label58);
            this.p3_diskOptimizer_defrag.Controls.Add(this.pictureBox32);
            this.p3_diskOptimizer_defrag.Location = new System.Drawing.Point(0, 0);
            this.p3_diskOptimizer_defrag.Name = "p3_diskOptimizer_defrag";
            this.p3_diskOptimizer_defrag.Size = new System.Drawing.Size(530, 445);
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(25, 30);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(480, 20);
            this.label59.Text = "The drive has been defragmented.";
            // 
            // label61
            // 
            this.label61.Location = new System.Drawing.Point(25, 90);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(200, 20);
            this.label61.Text = "Volume size:";
            // 
            // label64
            // 
            this.label64.Location = new System.Drawing.Point(230, 90);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(275, 20);
            // 
            // label63
            // 
            this.label63.Location = new System.Drawing.Point(25, 115);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(200, 20);
            this.label63.Text = "Free space:";
            // 
            // label62
            // 
            this.label62.Location = new System.Drawing.Point(230, 115);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(275, 20);
            // 
            // label65
            // 
            this.label65.Location = new System.Drawing.Point(25, 140);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(200, 20);
            this.label65.Text = "Fragmented space:";
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(230, 140);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(275, 20);
            // 
            // label66
            // 
            this.label66.Location = new System.Drawing.Point(25, 165);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(200, 20);
            this.label66.Text = "Largest free space:";
            // 
            // label58
            // 
            this.label58.Location = new System.Drawing.Point(230, 165);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(275, 20);
            // 
            // pictureBox32
            // 
            this.pictureBox32.Image = Resources.finishIdle;
            this.pictureBox32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox32.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox32.Location = new System.Drawing.Point(360, 390);
            this.pictureBox32.Name = "pictureBox32";
            this.pictureBox32.Size = new System.Drawing.Size(145, 32);
            this.pictureBox32.Click += new System.EventHandler(this.pictureBox32_Click);
            this.pictureBox32.MouseEnter += new System.EventHandler(this.pictureBox32_MouseEnter);
            this.pictureBox32.MouseLeave += new System.EventHandler(this.pictureBox32_MouseLeave);
            // 
            // backgroundWorker1_scanning
            // 
            this.backgroundWorker1_scanning.WorkerReportsProgress = true;
            this.backgroundWorker1_scanning.WorkerSupportsCancellation = true;
            this.backgroundWorker1_scanning.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_scanning_DoWork);
            this.backgroundWorker1_scanning.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_scanning_ProgressChanged);
            this.backgroundWorker1_scanning.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_scanning_RunWorkerCompleted);
            // 
            // backgroundWorker1_reversing_bar
            // 
            this.backgroundWorker1_reversing_bar.WorkerReportsProgress = true;
            this.backgroundWorker1_reversing_bar.WorkerSupportsCancellation = true;
            this.backgroundWorker1_reversing_bar.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_reversing_bar_DoWork);
            this.backgroundWorker1_reversing_bar.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_reversing_bar_ProgressChanged);
            this.backgroundWorker1_reversing_bar.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_reversing_bar_RunWorkerCompleted);
            // 
            // backgroundWorker1_remove_junk
            // 
            this.backgroundWorker1_remove_junk.WorkerReportsProgress = true;
            this.backgroundWorker1_remove_junk.WorkerSupportsCancellation = true;
            this.backgroundWorker1_remove_junk.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_remove_junk_DoWork);
            this.backgroundWorker1_remove_junk.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_remove_junk_ProgressChanged);
            this.backgroundWorker1_remove_junk.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_remove_junk_RunWorkerCompleted);
            // 
            // backgroundWorker1_remove_temp_file
            // 
            this.backgroundWorker1_remove_temp_file.WorkerReportsProgress = true;
            this.backgroundWorker1_remove_temp_file.WorkerSupportsCancellation = true;
            this.backgroundWorker1_remove_temp_file.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_remove_temp_file_DoWork);
            this.backgroundWorker1_remove_temp_file.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_remove_temp_file_ProgressChanged);
            this.backgroundWorker1_remove_temp_file.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_remove_temp_file_RunWorkerCompleted);
            // 
            // backgroundWorker_path_traverser
            // 
            this.backgroundWorker_path_traverser.WorkerReportsProgress = true;
            this.backgroundWorker_path_traverser.WorkerSupportsCancellation = true;
            this.backgroundWorker_path_traverser.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_path_traverser_DoWork);
            this.backgroundWorker_path_traverser.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_path_traverser_ProgressChanged);
            // 
            // backgroundWorker_diskoptimzer
            // 
            this.backgroundWorker_diskoptimzer.WorkerReportsProgress = true;
            this.backgroundWorker_diskoptimzer.WorkerSupportsCancellation = true;
            this.backgroundWorker_diskoptimzer.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_diskoptimzer_DoWork);
            this.backgroundWorker_diskoptimzer.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_diskoptimzer_ProgressChanged);
            this.backgroundWorker_diskoptimzer.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_diskoptimzer_RunWorkerCompleted);
            // 
            // backgroundWorker_dskoptmizer_rev
            // 
            this.backgroundWorker_dskoptmizer_rev.WorkerReportsProgress = true;
            this.backgroundWorker_dskoptmizer_rev.WorkerSupportsCancellation = true;
            this.backgroundWorker_dskoptmizer_rev.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_dskoptmizer_rev_DoWork);
            this.backgroundWorker_dskoptmizer_rev.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_dskoptmizer_rev_ProgressChanged);
            this.backgroundWorker_dskoptmizer_rev.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_dskoptmizer_rev_RunWorkerCompleted);
            // 
            // backgroundWorker_diskOptimizer_scanning
            // 
            this.backgroundWorker_diskOptimizer_scanning.WorkerReportsProgress = true;
            this.backgroundWorker_diskOptimizer_scanning.WorkerSupportsCancellation = true;
            this.backgroundWorker_diskOptimizer_scanning.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_diskOptimizer_scanning_DoWork);
            this.backgroundWorker_diskOptimizer_scanning.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_diskOptimizer_scanning_ProgressChanged);
            // 
            // DiskWorker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(530, 445);
            this.Controls.Add(this.p0);
            this.Controls.Add(this.Panel_dikcln_selectFolder);
            this.Controls.Add(this.p1);
            this.Controls.Add(this.p2);
            this.Controls.Add(this.p3);
            this.Controls.Add(this.p4);
            this.Controls.Add(this.p5);
            this.Controls.Add(this.p1_optimizer);
            this.Controls.Add(this.p2_diskOptimizer);
            this.Controls.Add(this.p3_diskoptimizer_no_need_of_optmize);
            this.Controls.Add(this.p3_diskOptimizer_defrag);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DiskWorker";
            this.Text = "Disk Cleaner";
            this.Load += new System.EventHandler(this.DiskWorker_Load);
            this.p0.ResumeLayout(false);
            this.panel22.ResumeLayout(false);
            this.panel23.ResumeLayout(false);
            this.Panel_dikcln_selectFolder.ResumeLayout(false);
            this.panel27.ResumeLayout(false);
            this.panel_IE.ResumeLayout(false);
            this.panel_Fire.ResumeLayout(false);
            this.panel_Google.ResumeLayout(false);
            this.p1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.p2.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.p3.ResumeLayout(false);
            this.panelSystemFiles.ResumeLayout(false);
            this.panelBrowserFiles.ResumeLayout(false);
            this.p4.ResumeLayout(false);
            this.p5.ResumeLayout(false);
            this.p1_optimizer.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel20.ResumeLayout(false);
            this.p2_diskOptimizer.ResumeLayout(false);
            this.p3_diskoptimizer_no_need_of_optmize.ResumeLayout(false);
            this.p3_diskOptimizer_defrag.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox65;
    }
}
