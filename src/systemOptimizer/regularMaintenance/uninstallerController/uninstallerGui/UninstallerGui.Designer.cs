namespace systemOptimizer.regularMaintenance.uninstallerController.uninstallerGui
{
    partial class UninstallerGui
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblPg2SoftwareListHeader = new System.Windows.Forms.Label();
            this.picboxPg2StepInfo = new System.Windows.Forms.PictureBox();
            this.panelPg2InfoPane = new System.Windows.Forms.Panel();
            this.lblPg2DynamicInstallDateAtInfoPanel = new System.Windows.Forms.Label();
            this.lblPg2DynamicPublisherAtInfoPanel = new System.Windows.Forms.Label();
            this.lblPg2DynamicVersionAtInfoPanel = new System.Windows.Forms.Label();
            this.lblPg2DynamicProgramNameAtInfoPanel = new System.Windows.Forms.Label();
            this.picboxPg2Icon = new System.Windows.Forms.PictureBox();
            this.lblPg2InstallDateAtInfoPanel = new System.Windows.Forms.Label();
            this.lblPg2VersionAtInfoPanel = new System.Windows.Forms.Label();
            this.lblPg2PublisherAtInfoPanel = new System.Windows.Forms.Label();
            this.picboxPg2Uninstall = new System.Windows.Forms.PictureBox();
            this.picboxPg2UninstallManagerLogo = new System.Windows.Forms.PictureBox();
            this.picboxPg2Back = new System.Windows.Forms.PictureBox();
            this.panelPg2Background = new System.Windows.Forms.Panel();
            this.panelPg1Background = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panelPg1Summary = new System.Windows.Forms.Panel();
            this.lblPg1DynamicLastUninstalledProgDate = new System.Windows.Forms.Label();
            this.lblPg1LastUninstalledProgDate = new System.Windows.Forms.Label();
            this.lblPg1DynamicLastUninstalledProg = new System.Windows.Forms.Label();
            this.labelPg1LastUninstalled = new System.Windows.Forms.Label();
            this.labelPg1DyanamicTotalProgram = new System.Windows.Forms.Label();
            this.labelPg1TotalPrograms = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelPg1Summary = new System.Windows.Forms.Label();
            this.panelPg1RecommendedAction = new System.Windows.Forms.Panel();
            this.lblPg1RecommendedActionMsg = new System.Windows.Forms.Label();
            this.picboxPg1UpgradetoFullVersion = new System.Windows.Forms.PictureBox();
            this.picboxPg1SelectSoftwares = new System.Windows.Forms.PictureBox();
            this.picboxPg1StepInfo = new System.Windows.Forms.PictureBox();
            this.picboxPg1UninstallManagerLogo = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picboxPg2StepInfo)).BeginInit();
            this.panelPg2InfoPane.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picboxPg2Icon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxPg2Uninstall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxPg2UninstallManagerLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxPg2Back)).BeginInit();
            this.panelPg2Background.SuspendLayout();
            this.panelPg1Background.SuspendLayout();
            this.panelPg1Summary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panelPg1RecommendedAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picboxPg1UpgradetoFullVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxPg1SelectSoftwares)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxPg1StepInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxPg1UninstallManagerLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPg2SoftwareListHeader
            // 
            this.lblPg2SoftwareListHeader.AutoSize = true;
            this.lblPg2SoftwareListHeader.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg2SoftwareListHeader.ForeColor = System.Drawing.Color.White;
            this.lblPg2SoftwareListHeader.Location = new System.Drawing.Point(53, 7);
            this.lblPg2SoftwareListHeader.Name = "lblPg2SoftwareListHeader";
            this.lblPg2SoftwareListHeader.Size = new System.Drawing.Size(136, 23);
            this.lblPg2SoftwareListHeader.TabIndex = 0;
            this.lblPg2SoftwareListHeader.Text = "Software List";
            // 
            // picboxPg2StepInfo
            // 
            this.picboxPg2StepInfo.Image = global::UninstallerControlClass2.Properties.Resources.step2;
            this.picboxPg2StepInfo.Location = new System.Drawing.Point(53, 34);
            this.picboxPg2StepInfo.Name = "picboxPg2StepInfo";
            this.picboxPg2StepInfo.Size = new System.Drawing.Size(470, 60);
            this.picboxPg2StepInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picboxPg2StepInfo.TabIndex = 1;
            this.picboxPg2StepInfo.TabStop = false;
            // 
            // panelPg2InfoPane
            // 
            this.panelPg2InfoPane.BackColor = System.Drawing.Color.Transparent;
            this.panelPg2InfoPane.Controls.Add(this.lblPg2DynamicInstallDateAtInfoPanel);
            this.panelPg2InfoPane.Controls.Add(this.lblPg2DynamicPublisherAtInfoPanel);
            this.panelPg2InfoPane.Controls.Add(this.lblPg2DynamicVersionAtInfoPanel);
            this.panelPg2InfoPane.Controls.Add(this.lblPg2DynamicProgramNameAtInfoPanel);
            this.panelPg2InfoPane.Controls.Add(this.picboxPg2Icon);
            this.panelPg2InfoPane.Controls.Add(this.lblPg2InstallDateAtInfoPanel);
            this.panelPg2InfoPane.Controls.Add(this.lblPg2VersionAtInfoPanel);
            this.panelPg2InfoPane.Controls.Add(this.lblPg2PublisherAtInfoPanel);
            this.panelPg2InfoPane.Location = new System.Drawing.Point(4, 346);
            this.panelPg2InfoPane.Name = "panelPg2InfoPane";
            this.panelPg2InfoPane.Size = new System.Drawing.Size(523, 58);
            this.panelPg2InfoPane.TabIndex = 2;
            this.panelPg2InfoPane.Paint += new System.Windows.Forms.PaintEventHandler(this.panelPg2InfoPane_Paint);
            // 
            // lblPg2DynamicInstallDateAtInfoPanel
            // 
            this.lblPg2DynamicInstallDateAtInfoPanel.AutoSize = true;
            this.lblPg2DynamicInstallDateAtInfoPanel.ForeColor = System.Drawing.Color.White;
            this.lblPg2DynamicInstallDateAtInfoPanel.Location = new System.Drawing.Point(408, 42);
            this.lblPg2DynamicInstallDateAtInfoPanel.Name = "lblPg2DynamicInstallDateAtInfoPanel";
            this.lblPg2DynamicInstallDateAtInfoPanel.Size = new System.Drawing.Size(35, 13);
            this.lblPg2DynamicInstallDateAtInfoPanel.TabIndex = 8;
            this.lblPg2DynamicInstallDateAtInfoPanel.Text = "label8";
            // 
            // lblPg2DynamicPublisherAtInfoPanel
            // 
            this.lblPg2DynamicPublisherAtInfoPanel.AutoSize = true;
            this.lblPg2DynamicPublisherAtInfoPanel.ForeColor = System.Drawing.Color.White;
            this.lblPg2DynamicPublisherAtInfoPanel.Location = new System.Drawing.Point(133, 42);
            this.lblPg2DynamicPublisherAtInfoPanel.MaximumSize = new System.Drawing.Size(150, 15);
            this.lblPg2DynamicPublisherAtInfoPanel.Name = "lblPg2DynamicPublisherAtInfoPanel";
            this.lblPg2DynamicPublisherAtInfoPanel.Size = new System.Drawing.Size(35, 13);
            this.lblPg2DynamicPublisherAtInfoPanel.TabIndex = 7;
            this.lblPg2DynamicPublisherAtInfoPanel.Text = "label7";
            // 
            // lblPg2DynamicVersionAtInfoPanel
            // 
            this.lblPg2DynamicVersionAtInfoPanel.AutoSize = true;
            this.lblPg2DynamicVersionAtInfoPanel.ForeColor = System.Drawing.Color.White;
            this.lblPg2DynamicVersionAtInfoPanel.Location = new System.Drawing.Point(409, 5);
            this.lblPg2DynamicVersionAtInfoPanel.Name = "lblPg2DynamicVersionAtInfoPanel";
            this.lblPg2DynamicVersionAtInfoPanel.Size = new System.Drawing.Size(35, 13);
            this.lblPg2DynamicVersionAtInfoPanel.TabIndex = 6;
            this.lblPg2DynamicVersionAtInfoPanel.Text = "label6";
            // 
            // lblPg2DynamicProgramNameAtInfoPanel
            // 
            this.lblPg2DynamicProgramNameAtInfoPanel.AutoSize = true;
            this.lblPg2DynamicProgramNameAtInfoPanel.BackColor = System.Drawing.Color.Transparent;
            this.lblPg2DynamicProgramNameAtInfoPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg2DynamicProgramNameAtInfoPanel.ForeColor = System.Drawing.Color.White;
            this.lblPg2DynamicProgramNameAtInfoPanel.Location = new System.Drawing.Point(49, 3);
            this.lblPg2DynamicProgramNameAtInfoPanel.MaximumSize = new System.Drawing.Size(200, 30);
            this.lblPg2DynamicProgramNameAtInfoPanel.Name = "lblPg2DynamicProgramNameAtInfoPanel";
            this.lblPg2DynamicProgramNameAtInfoPanel.Size = new System.Drawing.Size(70, 15);
            this.lblPg2DynamicProgramNameAtInfoPanel.TabIndex = 5;
            this.lblPg2DynamicProgramNameAtInfoPanel.Text = "labelHere";
            // 
            // picboxPg2Icon
            // 
            this.picboxPg2Icon.BackColor = System.Drawing.Color.Transparent;
            this.picboxPg2Icon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picboxPg2Icon.Location = new System.Drawing.Point(8, 3);
            this.picboxPg2Icon.Name = "picboxPg2Icon";
            this.picboxPg2Icon.Size = new System.Drawing.Size(24, 26);
            this.picboxPg2Icon.TabIndex = 4;
            this.picboxPg2Icon.TabStop = false;
            // 
            // lblPg2InstallDateAtInfoPanel
            // 
            this.lblPg2InstallDateAtInfoPanel.AutoSize = true;
            this.lblPg2InstallDateAtInfoPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg2InstallDateAtInfoPanel.ForeColor = System.Drawing.Color.White;
            this.lblPg2InstallDateAtInfoPanel.Location = new System.Drawing.Point(311, 40);
            this.lblPg2InstallDateAtInfoPanel.Name = "lblPg2InstallDateAtInfoPanel";
            this.lblPg2InstallDateAtInfoPanel.Size = new System.Drawing.Size(94, 16);
            this.lblPg2InstallDateAtInfoPanel.TabIndex = 3;
            this.lblPg2InstallDateAtInfoPanel.Text = "Installed On:";
            // 
            // lblPg2VersionAtInfoPanel
            // 
            this.lblPg2VersionAtInfoPanel.AutoSize = true;
            this.lblPg2VersionAtInfoPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg2VersionAtInfoPanel.ForeColor = System.Drawing.Color.White;
            this.lblPg2VersionAtInfoPanel.Location = new System.Drawing.Point(312, 2);
            this.lblPg2VersionAtInfoPanel.Name = "lblPg2VersionAtInfoPanel";
            this.lblPg2VersionAtInfoPanel.Size = new System.Drawing.Size(65, 16);
            this.lblPg2VersionAtInfoPanel.TabIndex = 2;
            this.lblPg2VersionAtInfoPanel.Text = "Version:";
            // 
            // lblPg2PublisherAtInfoPanel
            // 
            this.lblPg2PublisherAtInfoPanel.AutoSize = true;
            this.lblPg2PublisherAtInfoPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg2PublisherAtInfoPanel.ForeColor = System.Drawing.Color.White;
            this.lblPg2PublisherAtInfoPanel.Location = new System.Drawing.Point(49, 38);
            this.lblPg2PublisherAtInfoPanel.Name = "lblPg2PublisherAtInfoPanel";
            this.lblPg2PublisherAtInfoPanel.Size = new System.Drawing.Size(77, 16);
            this.lblPg2PublisherAtInfoPanel.TabIndex = 1;
            this.lblPg2PublisherAtInfoPanel.Text = "Publisher:";
            // 
            // picboxPg2Uninstall
            // 
            this.picboxPg2Uninstall.BackgroundImage = global::UninstallerControlClass2.Properties.Resources.uninstallBtnIlde1;
            this.picboxPg2Uninstall.Location = new System.Drawing.Point(407, 408);
            this.picboxPg2Uninstall.Name = "picboxPg2Uninstall";
            this.picboxPg2Uninstall.Size = new System.Drawing.Size(111, 32);
            this.picboxPg2Uninstall.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picboxPg2Uninstall.TabIndex = 3;
            this.picboxPg2Uninstall.TabStop = false;
            this.picboxPg2Uninstall.MouseLeave += new System.EventHandler(this.picboxPg2Uninstall_MouseLeave);
            this.picboxPg2Uninstall.Click += new System.EventHandler(this.picboxPg2Uninstall_Click);
            this.picboxPg2Uninstall.MouseEnter += new System.EventHandler(this.picboxPg2Uninstall_MouseEnter);
            // 
            // picboxPg2UninstallManagerLogo
            // 
            this.picboxPg2UninstallManagerLogo.Image = global::UninstallerControlClass2.Properties.Resources.uninstallIcon;
            this.picboxPg2UninstallManagerLogo.Location = new System.Drawing.Point(4, 12);
            this.picboxPg2UninstallManagerLogo.Name = "picboxPg2UninstallManagerLogo";
            this.picboxPg2UninstallManagerLogo.Size = new System.Drawing.Size(46, 80);
            this.picboxPg2UninstallManagerLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picboxPg2UninstallManagerLogo.TabIndex = 4;
            this.picboxPg2UninstallManagerLogo.TabStop = false;
            // 
            // picboxPg2Back
            // 
            this.picboxPg2Back.BackgroundImage = global::UninstallerControlClass2.Properties.Resources.backButtnIdle1;
            this.picboxPg2Back.Location = new System.Drawing.Point(264, 407);
            this.picboxPg2Back.Name = "picboxPg2Back";
            this.picboxPg2Back.Size = new System.Drawing.Size(111, 32);
            this.picboxPg2Back.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picboxPg2Back.TabIndex = 5;
            this.picboxPg2Back.TabStop = false;
            this.picboxPg2Back.MouseLeave += new System.EventHandler(this.picboxPg2Back_MouseLeave);
            this.picboxPg2Back.MouseClick += new System.Windows.Forms.MouseEventHandler(this.picboxPg2Back_MouseClick);
            this.picboxPg2Back.MouseEnter += new System.EventHandler(this.picboxPg2Back_MouseEnter);
            // 
            // panelPg2Background
            // 
            this.panelPg2Background.BackColor = System.Drawing.Color.Transparent;
            this.panelPg2Background.Controls.Add(this.picboxPg2Back);
            this.panelPg2Background.Controls.Add(this.picboxPg2UninstallManagerLogo);
            this.panelPg2Background.Controls.Add(this.picboxPg2Uninstall);
            this.panelPg2Background.Controls.Add(this.panelPg2InfoPane);
            this.panelPg2Background.Controls.Add(this.picboxPg2StepInfo);
            this.panelPg2Background.Controls.Add(this.lblPg2SoftwareListHeader);
            this.panelPg2Background.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPg2Background.Location = new System.Drawing.Point(0, 0);
            this.panelPg2Background.Name = "panelPg2Background";
            this.panelPg2Background.Size = new System.Drawing.Size(530, 445);
            this.panelPg2Background.TabIndex = 0;
            // 
            // panelPg1Background
            // 
            this.panelPg1Background.BackColor = System.Drawing.Color.Transparent;
            this.panelPg1Background.Controls.Add(this.label2);
            this.panelPg1Background.Controls.Add(this.label1);
            this.panelPg1Background.Controls.Add(this.panelPg1Summary);
            this.panelPg1Background.Controls.Add(this.panelPg1RecommendedAction);
            this.panelPg1Background.Controls.Add(this.picboxPg1SelectSoftwares);
            this.panelPg1Background.Controls.Add(this.picboxPg1StepInfo);
            this.panelPg1Background.Controls.Add(this.picboxPg1UninstallManagerLogo);
            this.panelPg1Background.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPg1Background.Location = new System.Drawing.Point(0, 0);
            this.panelPg1Background.Name = "panelPg1Background";
            this.panelPg1Background.Size = new System.Drawing.Size(530, 445);
            this.panelPg1Background.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(56, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(182, 23);
            this.label2.TabIndex = 7;
            this.label2.Text = "Uninstall Manager";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(50, 113);
            this.label1.MaximumSize = new System.Drawing.Size(480, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(424, 32);
            this.label1.TabIndex = 6;
            this.label1.Text = "Click \"Select Softwares\" to retrieve the list of softwares installed in your computer.";
            // 
            // panelPg1Summary
            // 
            this.panelPg1Summary.BackgroundImage = global::UninstallerControlClass2.Properties.Resources.SummaryPanel;
            this.panelPg1Summary.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelPg1Summary.Controls.Add(this.lblPg1DynamicLastUninstalledProgDate);
            this.panelPg1Summary.Controls.Add(this.lblPg1LastUninstalledProgDate);
            this.panelPg1Summary.Controls.Add(this.lblPg1DynamicLastUninstalledProg);
            this.panelPg1Summary.Controls.Add(this.labelPg1LastUninstalled);
            this.panelPg1Summary.Controls.Add(this.labelPg1DyanamicTotalProgram);
            this.panelPg1Summary.Controls.Add(this.labelPg1TotalPrograms);
            this.panelPg1Summary.Controls.Add(this.pictureBox1);
            this.panelPg1Summary.Controls.Add(this.labelPg1Summary);
            this.panelPg1Summary.Location = new System.Drawing.Point(0, 315);
            this.panelPg1Summary.Name = "panelPg1Summary";
            this.panelPg1Summary.Size = new System.Drawing.Size(530, 130);
            this.panelPg1Summary.TabIndex = 5;
            // 
            // lblPg1DynamicLastUninstalledProgDate
            // 
            this.lblPg1DynamicLastUninstalledProgDate.AutoSize = true;
            this.lblPg1DynamicLastUninstalledProgDate.BackColor = System.Drawing.Color.Transparent;
            this.lblPg1DynamicLastUninstalledProgDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1DynamicLastUninstalledProgDate.ForeColor = System.Drawing.Color.White;
            this.lblPg1DynamicLastUninstalledProgDate.Location = new System.Drawing.Point(293, 93);
            this.lblPg1DynamicLastUninstalledProgDate.Name = "lblPg1DynamicLastUninstalledProgDate";
            this.lblPg1DynamicLastUninstalledProgDate.Size = new System.Drawing.Size(41, 15);
            this.lblPg1DynamicLastUninstalledProgDate.TabIndex = 7;
            this.lblPg1DynamicLastUninstalledProgDate.Text = "label3";
            // 
            // lblPg1LastUninstalledProgDate
            // 
            this.lblPg1LastUninstalledProgDate.AutoSize = true;
            this.lblPg1LastUninstalledProgDate.BackColor = System.Drawing.Color.Transparent;
            this.lblPg1LastUninstalledProgDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1LastUninstalledProgDate.ForeColor = System.Drawing.Color.White;
            this.lblPg1LastUninstalledProgDate.Location = new System.Drawing.Point(15, 93);
            this.lblPg1LastUninstalledProgDate.Name = "lblPg1LastUninstalledProgDate";
            this.lblPg1LastUninstalledProgDate.Size = new System.Drawing.Size(168, 15);
            this.lblPg1LastUninstalledProgDate.TabIndex = 6;
            this.lblPg1LastUninstalledProgDate.Text = "Last Program Uninstalled On:";
            // 
            // lblPg1DynamicLastUninstalledProg
            // 
            this.lblPg1DynamicLastUninstalledProg.AutoSize = true;
            this.lblPg1DynamicLastUninstalledProg.BackColor = System.Drawing.Color.Transparent;
            this.lblPg1DynamicLastUninstalledProg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1DynamicLastUninstalledProg.ForeColor = System.Drawing.Color.White;
            this.lblPg1DynamicLastUninstalledProg.Location = new System.Drawing.Point(293, 73);
            this.lblPg1DynamicLastUninstalledProg.Name = "lblPg1DynamicLastUninstalledProg";
            this.lblPg1DynamicLastUninstalledProg.Size = new System.Drawing.Size(41, 15);
            this.lblPg1DynamicLastUninstalledProg.TabIndex = 5;
            this.lblPg1DynamicLastUninstalledProg.Text = "label1";
            // 
            // labelPg1LastUninstalled
            // 
            this.labelPg1LastUninstalled.AutoSize = true;
            this.labelPg1LastUninstalled.BackColor = System.Drawing.Color.Transparent;
            this.labelPg1LastUninstalled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPg1LastUninstalled.ForeColor = System.Drawing.Color.White;
            this.labelPg1LastUninstalled.Location = new System.Drawing.Point(15, 75);
            this.labelPg1LastUninstalled.Name = "labelPg1LastUninstalled";
            this.labelPg1LastUninstalled.Size = new System.Drawing.Size(149, 15);
            this.labelPg1LastUninstalled.TabIndex = 4;
            this.labelPg1LastUninstalled.Text = "Last Uninstalled Program:";
            // 
            // labelPg1DyanamicTotalProgram
            // 
            this.labelPg1DyanamicTotalProgram.AutoSize = true;
            this.labelPg1DyanamicTotalProgram.BackColor = System.Drawing.Color.Transparent;
            this.labelPg1DyanamicTotalProgram.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPg1DyanamicTotalProgram.ForeColor = System.Drawing.Color.White;
            this.labelPg1DyanamicTotalProgram.Location = new System.Drawing.Point(293, 57);
            this.labelPg1DyanamicTotalProgram.Name = "labelPg1DyanamicTotalProgram";
            this.labelPg1DyanamicTotalProgram.Size = new System.Drawing.Size(14, 15);
            this.labelPg1DyanamicTotalProgram.TabIndex = 3;
            this.labelPg1DyanamicTotalProgram.Text = "0";
            // 
            // labelPg1TotalPrograms
            // 
            this.labelPg1TotalPrograms.AutoSize = true;
            this.labelPg1TotalPrograms.BackColor = System.Drawing.Color.Transparent;
            this.labelPg1TotalPrograms.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPg1TotalPrograms.ForeColor = System.Drawing.Color.White;
            this.labelPg1TotalPrograms.Location = new System.Drawing.Point(15, 57);
            this.labelPg1TotalPrograms.Name = "labelPg1TotalPrograms";
            this.labelPg1TotalPrograms.Size = new System.Drawing.Size(195, 15);
            this.labelPg1TotalPrograms.TabIndex = 2;
            this.labelPg1TotalPrograms.Text = "Total Number Of Programs Found:";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Image = global::UninstallerControlClass2.Properties.Resources.Line;
            this.pictureBox1.Location = new System.Drawing.Point(15, 39);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(500, 1);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // labelPg1Summary
            // 
            this.labelPg1Summary.AutoSize = true;
            this.labelPg1Summary.BackColor = System.Drawing.Color.Transparent;
            this.labelPg1Summary.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPg1Summary.ForeColor = System.Drawing.Color.White;
            this.labelPg1Summary.Location = new System.Drawing.Point(12, 16);
            this.labelPg1Summary.Name = "labelPg1Summary";
            this.labelPg1Summary.Size = new System.Drawing.Size(117, 15);
            this.labelPg1Summary.TabIndex = 0;
            this.labelPg1Summary.Text = "System Summary";
            // 
            // panelPg1RecommendedAction
            // 
            this.panelPg1RecommendedAction.BackgroundImage = global::UninstallerControlClass2.Properties.Resources.recommendedAction;
            this.panelPg1RecommendedAction.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panelPg1RecommendedAction.Controls.Add(this.lblPg1RecommendedActionMsg);
            this.panelPg1RecommendedAction.Controls.Add(this.picboxPg1UpgradetoFullVersion);
            this.panelPg1RecommendedAction.Location = new System.Drawing.Point(0, 312);
            this.panelPg1RecommendedAction.Name = "panelPg1RecommendedAction";
            this.panelPg1RecommendedAction.Size = new System.Drawing.Size(530, 130);
            this.panelPg1RecommendedAction.TabIndex = 4;
            // 
            // lblPg1RecommendedActionMsg
            // 
            this.lblPg1RecommendedActionMsg.AutoSize = true;
            this.lblPg1RecommendedActionMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblPg1RecommendedActionMsg.ForeColor = System.Drawing.Color.White;
            this.lblPg1RecommendedActionMsg.Location = new System.Drawing.Point(39, 34);
            this.lblPg1RecommendedActionMsg.Name = "lblPg1RecommendedActionMsg";
            this.lblPg1RecommendedActionMsg.Size = new System.Drawing.Size(448, 26);
            this.lblPg1RecommendedActionMsg.TabIndex = 1;
            this.lblPg1RecommendedActionMsg.Text = "Unneeded programs occupy valuable resources such as disk space. Remove these programs\r\n from your system to utilize these resources more efficiently.";
            // 
            // picboxPg1UpgradetoFullVersion
            // 
            this.picboxPg1UpgradetoFullVersion.BackColor = System.Drawing.Color.Transparent;
            this.picboxPg1UpgradetoFullVersion.BackgroundImage = global::UninstallerControlClass2.Properties.Resources.upgradeFullVersionButton;
            this.picboxPg1UpgradetoFullVersion.Location = new System.Drawing.Point(293, 77);
            this.picboxPg1UpgradetoFullVersion.Name = "picboxPg1UpgradetoFullVersion";
            this.picboxPg1UpgradetoFullVersion.Size = new System.Drawing.Size(229, 42);
            this.picboxPg1UpgradetoFullVersion.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picboxPg1UpgradetoFullVersion.TabIndex = 0;
            this.picboxPg1UpgradetoFullVersion.TabStop = false;
            this.picboxPg1UpgradetoFullVersion.MouseLeave += new System.EventHandler(this.picboxPg1UpgradetoFullVersion_MouseLeave);
            this.picboxPg1UpgradetoFullVersion.Click += new System.EventHandler(this.picboxPg1UpgradetoFullVersion_Click);
            this.picboxPg1UpgradetoFullVersion.MouseEnter += new System.EventHandler(this.picboxPg1UpgradetoFullVersion_MouseEnter);
            // 
            // picboxPg1SelectSoftwares
            // 
            this.picboxPg1SelectSoftwares.BackColor = System.Drawing.Color.Transparent;
            this.picboxPg1SelectSoftwares.BackgroundImage = global::UninstallerControlClass2.Properties.Resources.selectSoftwareButton;
            this.picboxPg1SelectSoftwares.Location = new System.Drawing.Point(150, 185);
            this.picboxPg1SelectSoftwares.Name = "picboxPg1SelectSoftwares";
            this.picboxPg1SelectSoftwares.Size = new System.Drawing.Size(218, 54);
            this.picboxPg1SelectSoftwares.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picboxPg1SelectSoftwares.TabIndex = 3;
            this.picboxPg1SelectSoftwares.TabStop = false;
            this.picboxPg1SelectSoftwares.MouseLeave += new System.EventHandler(this.picboxPg1SelectSoftwares_MouseLeave);
            this.picboxPg1SelectSoftwares.Click += new System.EventHandler(this.picboxPg1SelectSoftwares_Click);
            this.picboxPg1SelectSoftwares.MouseEnter += new System.EventHandler(this.picboxPg1SelectSoftwares_MouseEnter);
            // 
            // picboxPg1StepInfo
            // 
            this.picboxPg1StepInfo.Image = global::UninstallerControlClass2.Properties.Resources.step1;
            this.picboxPg1StepInfo.Location = new System.Drawing.Point(53, 34);
            this.picboxPg1StepInfo.Name = "picboxPg1StepInfo";
            this.picboxPg1StepInfo.Size = new System.Drawing.Size(470, 60);
            this.picboxPg1StepInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picboxPg1StepInfo.TabIndex = 2;
            this.picboxPg1StepInfo.TabStop = false;
            // 
            // picboxPg1UninstallManagerLogo
            // 
            this.picboxPg1UninstallManagerLogo.Image = global::UninstallerControlClass2.Properties.Resources.uninstallIcon;
            this.picboxPg1UninstallManagerLogo.Location = new System.Drawing.Point(4, 12);
            this.picboxPg1UninstallManagerLogo.Name = "picboxPg1UninstallManagerLogo";
            this.picboxPg1UninstallManagerLogo.Size = new System.Drawing.Size(46, 80);
            this.picboxPg1UninstallManagerLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picboxPg1UninstallManagerLogo.TabIndex = 0;
            this.picboxPg1UninstallManagerLogo.TabStop = false;
            // 
            // UninstallerGui
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Honeydew;
            this.ClientSize = new System.Drawing.Size(530, 445);
            this.Controls.Add(this.panelPg1Background);
            this.Controls.Add(this.panelPg2Background);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(50, 50);
            this.Name = "UninstallerGui";
            this.Text = "TabControl Demo";
            this.TransparencyKey = System.Drawing.Color.Honeydew;
            this.Load += new System.EventHandler(this.UninstallerGui_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picboxPg2StepInfo)).EndInit();
            this.panelPg2InfoPane.ResumeLayout(false);
            this.panelPg2InfoPane.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picboxPg2Icon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxPg2Uninstall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxPg2UninstallManagerLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxPg2Back)).EndInit();
            this.panelPg2Background.ResumeLayout(false);
            this.panelPg2Background.PerformLayout();
            this.panelPg1Background.ResumeLayout(false);
            this.panelPg1Background.PerformLayout();
            this.panelPg1Summary.ResumeLayout(false);
            this.panelPg1Summary.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panelPg1RecommendedAction.ResumeLayout(false);
            this.panelPg1RecommendedAction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picboxPg1UpgradetoFullVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxPg1SelectSoftwares)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxPg1StepInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxPg1UninstallManagerLogo)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lblPg2SoftwareListHeader;
        private System.Windows.Forms.PictureBox picboxPg2StepInfo;
        private System.Windows.Forms.Panel panelPg2InfoPane;
        private System.Windows.Forms.Label lblPg2InstallDateAtInfoPanel;
        private System.Windows.Forms.Label lblPg2VersionAtInfoPanel;
        private System.Windows.Forms.Label lblPg2PublisherAtInfoPanel;
        private System.Windows.Forms.PictureBox picboxPg2Uninstall;
        private System.Windows.Forms.PictureBox picboxPg2UninstallManagerLogo;
        private System.Windows.Forms.PictureBox picboxPg2Back;
        private System.Windows.Forms.Panel panelPg2Background;
        private System.Windows.Forms.Panel panelPg1Background;
        private System.Windows.Forms.Panel panelPg1RecommendedAction;
        private System.Windows.Forms.Label lblPg1RecommendedActionMsg;
        private System.Windows.Forms.PictureBox picboxPg1UpgradetoFullVersion;
        private System.Windows.Forms.PictureBox picboxPg1SelectSoftwares;
        private System.Windows.Forms.PictureBox picboxPg1StepInfo;
        private System.Windows.Forms.PictureBox picboxPg1UninstallManagerLogo;
        private System.Windows.Forms.PictureBox picboxPg2Icon;
        private System.Windows.Forms.Label lblPg2DynamicProgramNameAtInfoPanel;
        private System.Windows.Forms.Label lblPg2DynamicInstallDateAtInfoPanel;
        private System.Windows.Forms.Label lblPg2DynamicPublisherAtInfoPanel;
        private System.Windows.Forms.Label lblPg2DynamicVersionAtInfoPanel;
        private System.Windows.Forms.Panel panelPg1Summary;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label labelPg1Summary;
        private System.Windows.Forms.Label labelPg1TotalPrograms;
        private System.Windows.Forms.Label labelPg1LastUninstalled;
        private System.Windows.Forms.Label labelPg1DyanamicTotalProgram;
        private System.Windows.Forms.Label lblPg1LastUninstalledProgDate;
        private System.Windows.Forms.Label lblPg1DynamicLastUninstalledProg;
        private System.Windows.Forms.Label lblPg1DynamicLastUninstalledProgDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
    }
}
