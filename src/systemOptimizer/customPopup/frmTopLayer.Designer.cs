namespace systemOptimizer.customPopup
{
    partial class frmTopLayer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer adds components that need disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTopLayer));
            this.labelExePath = new System.Windows.Forms.Label();
            this.labelName = new System.Windows.Forms.Label();
            this.txtBoxName = new System.Windows.Forms.TextBox();
            this.txtBoxExePath = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.picBoxOkBtn = new System.Windows.Forms.PictureBox();
            this.picBoxCancelBtn = new System.Windows.Forms.PictureBox();
            this.picBoxBrowseBtn = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxOkBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxCancelBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxBrowseBtn)).BeginInit();
            this.SuspendLayout();
            // 
            // labelExePath
            // 
            this.labelExePath.AutoSize = true;
            this.labelExePath.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelExePath.Location = new System.Drawing.Point(3, 116);
            this.labelExePath.Name = "labelExePath";
            this.labelExePath.Size = new System.Drawing.Size(149, 18);
            this.labelExePath.TabIndex = 13;
            this.labelExePath.Text = "Enter executable path";
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelName.Location = new System.Drawing.Point(97, 82);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(48, 18);
            this.labelName.TabIndex = 12;
            this.labelName.Text = "Name";
            // 
            // txtBoxName
            // 
            this.txtBoxName.Location = new System.Drawing.Point(158, 82);
            this.txtBoxName.Name = "txtBoxName";
            this.txtBoxName.Size = new System.Drawing.Size(209, 20);
            this.txtBoxName.TabIndex = 11;
            // 
            // txtBoxExePath
            // 
            this.txtBoxExePath.Location = new System.Drawing.Point(158, 118);
            this.txtBoxExePath.Name = "txtBoxExePath";
            this.txtBoxExePath.Size = new System.Drawing.Size(209, 20);
            this.txtBoxExePath.TabIndex = 10;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::customPopup.Properties.Resources.line;
            this.pictureBox1.Location = new System.Drawing.Point(9, 36);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(418, 1);
            this.pictureBox1.TabIndex = 14;
            this.pictureBox1.TabStop = false;
            // 
            // picBoxOkBtn
            // 
            this.picBoxOkBtn.BackgroundImage = global::customPopup.Properties.Resources.ok;
            this.picBoxOkBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBoxOkBtn.Location = new System.Drawing.Point(78, 159);
            this.picBoxOkBtn.Name = "picBoxOkBtn";
            this.picBoxOkBtn.Size = new System.Drawing.Size(111, 32);
            this.picBoxOkBtn.TabIndex = 9;
            this.picBoxOkBtn.TabStop = false;
            this.picBoxOkBtn.MouseLeave += new System.EventHandler(this.picBoxOkBtn_MouseLeave);
            this.picBoxOkBtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBoxOkBtn_MouseDown);
            this.picBoxOkBtn.MouseEnter += new System.EventHandler(this.picBoxOkBtn_MouseEnter);
            // 
            // picBoxCancelBtn
            // 
            this.picBoxCancelBtn.BackgroundImage = global::customPopup.Properties.Resources.cancel;
            this.picBoxCancelBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBoxCancelBtn.Location = new System.Drawing.Point(254, 159);
            this.picBoxCancelBtn.Name = "picBoxCancelBtn";
            this.picBoxCancelBtn.Size = new System.Drawing.Size(111, 32);
            this.picBoxCancelBtn.TabIndex = 8;
            this.picBoxCancelBtn.TabStop = false;
            this.picBoxCancelBtn.MouseLeave += new System.EventHandler(this.picBoxCancelBtn_MouseLeave);
            this.picBoxCancelBtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBoxCancelBtn_MouseDown);
            this.picBoxCancelBtn.MouseEnter += new System.EventHandler(this.picBoxCancelBtn_MouseEnter);
            // 
            // picBoxBrowseBtn
            // 
            this.picBoxBrowseBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picBoxBrowseBtn.BackgroundImage")));
            this.picBoxBrowseBtn.Location = new System.Drawing.Point(381, 116);
            this.picBoxBrowseBtn.Name = "picBoxBrowseBtn";
            this.picBoxBrowseBtn.Size = new System.Drawing.Size(46, 23);
            this.picBoxBrowseBtn.TabIndex = 7;
            this.picBoxBrowseBtn.TabStop = false;
            this.picBoxBrowseBtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBoxBrowseBtn_MouseDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(13, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(230, 18);
            this.label1.TabIndex = 15;
            this.label1.Text = "Add a new program to startup";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(16, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(409, 15);
            this.label2.TabIndex = 16;
            this.label2.Text = "Enter the details of programs to be include in Windows startup.";
            // 
            // frmTopLayer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(430, 206);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.labelExePath);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.txtBoxName);
            this.Controls.Add(this.txtBoxExePath);
            this.Controls.Add(this.picBoxOkBtn);
            this.Controls.Add(this.picBoxCancelBtn);
            this.Controls.Add(this.picBoxBrowseBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmTopLayer";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "topLayer";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxOkBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxCancelBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxBrowseBtn)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelExePath;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TextBox txtBoxName;
        private System.Windows.Forms.TextBox txtBoxExePath;
        /// <summary>
        /// These picture boxes act as buttons through MouseDown. The Enter and Leave handlers swap
        /// hover images, and TabStop is false, so they take no keyboard focus.
        /// </summary>
        private System.Windows.Forms.PictureBox picBoxOkBtn;
        private System.Windows.Forms.PictureBox picBoxCancelBtn;
        private System.Windows.Forms.PictureBox picBoxBrowseBtn;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
    }
}
