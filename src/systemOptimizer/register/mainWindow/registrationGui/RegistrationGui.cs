using System;
using System.Drawing;
using System.Windows.Forms;
using systemOptimizer.register.mainWindow.registrationWorker;

namespace systemOptimizer.register.mainWindow.registrationGui
{
    /// <summary>
    /// The key dialog. It is shown modally above a DarkLayer; the key goes to the worker, and the
    /// answer comes back through keyMatchResult on the backend's thread.
    /// </summary>
    public class RegistrationGui : Form
    {
        private RegistrationWorker worker;
        private Point loc;
        private delegate void delKeyMatchResult(int status);

        public RegistrationGui(RegistrationWorker pa)
        {
            worker = pa;
            InitializeComponent();
        }

        public void setLocation(Point p)
        {
            loc = p;
        }

        /// <summary>
        /// status is the key kept in dereg.act, or null while unregistered. The dark layer covers
        /// the 750x517 area at the location, and this dialog sits in its middle.
        /// </summary>
        public void showGui(string status)
        {
            Size layer = new Size(750, 517);
            // Centres the dialog in the layer. At the designed 420x210 size with loc (100, 50): X
            // = 100 + 330/2 = 265, and Y = 50 + 307/2 = 203 with integer division.
            Location = new Point(loc.X + (layer.Width - Width) / 2, loc.Y + (layer.Height - Height) / 2);
            // Any non-null status counts as registered.
            bool registered = status != null;
            txtBoxKey.Visible = !registered;
            picBoxActivate.Visible = !registered;
            picBoxProcessing.Visible = false;
            picBoxTick.Visible = registered;
            panelKey.BackgroundImage = registered ? global::registration.Properties.Resources.afterReg : global::registration.Properties.Resources.regkeyIdle;
            lblStatus.Text = registered ? "Registered with key " + status : "Enter your registration key.";
            // Blocks until the layer closes. The layer shows this dialog from its Shown handler,
            // so nothing after this line runs while the dialog is open.
            new DarkLayer(this, loc, layer).showGui();
        }

        public void keyMatchResult(int status)
        {
            if (InvokeRequired)
            {
                // Controls may only be touched on the UI thread. BeginInvoke queues the same call
                // there and returns without waiting.
                BeginInvoke(new delKeyMatchResult(keyMatchResult), status);
                return;
            }
            picBoxProcessing.Visible = false;
            picBoxActivate.Enabled = true;
            // 0 is success, 1 is an invalid key, and any other value is reported as no connection.
            if (status == 0)
            {
                lblStatus.Text = "Registration successful.";
                picBoxTick.Visible = true;
                // Runs only for status 0, after the label and the tick have been set.
                worker.completeRegistration();
            }
            else if (status == 1)
            {
                lblStatus.Text = "The key is not valid.";
            }
            else
            {
                lblStatus.Text = "No connection to the registration server.";
            }
        }

        public void confirmRestart()
        {
            MessageBox.Show(this, "Registration is complete. The program restarts now.", "Registered");
        }

        private void picBoxActivate_MouseDown(object sender, MouseEventArgs e)
        {
            // Activate stays disabled until keyMatchResult re-enables it for every status, so a
            // second click cannot start another check while one is running.
            picBoxActivate.Enabled = false;
            picBoxProcessing.Visible = true;
            lblStatus.Text = "Checking the key...";
            // The text is passed as typed, whether empty or padded with spaces.
            worker.triggerKeyMatch(txtBoxKey.Text);
        }

        private void picBoxActivate_MouseEnter(object sender, EventArgs e)
        {
            picBoxActivate.BackgroundImage = global::registration.Properties.Resources.activateHover;
        }

        private void picBoxActivate_MouseLeave(object sender, EventArgs e)
        {
            picBoxActivate.BackgroundImage = global::registration.Properties.Resources.activateIdle;
        }

        private void picBoxClose_MouseDown(object sender, MouseEventArgs e)
        {
            Close();
        }

        private void picBoxClose_MouseEnter(object sender, EventArgs e)
        {
            picBoxClose.BackgroundImage = global::registration.Properties.Resources.closeHover;
        }

        private void picBoxClose_MouseLeave(object sender, EventArgs e)
        {
            picBoxClose.BackgroundImage = global::registration.Properties.Resources.close;
        }

        private void InitializeComponent()
        {
            this.panelKey = new System.Windows.Forms.Panel();
            this.txtBoxKey = new System.Windows.Forms.TextBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.picBoxActivate = new System.Windows.Forms.PictureBox();
            this.picBoxClose = new System.Windows.Forms.PictureBox();
            this.picBoxProcessing = new System.Windows.Forms.PictureBox();
            this.picBoxTick = new System.Windows.Forms.PictureBox();
            this.panelKey.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelKey
            // 
            this.panelKey.BackgroundImage = global::registration.Properties.Resources.regkeyIdle;
            this.panelKey.Controls.Add(this.txtBoxKey);
            this.panelKey.Location = new System.Drawing.Point(30, 70);
            this.panelKey.Name = "panelKey";
            this.panelKey.Size = new System.Drawing.Size(360, 40);
            // 
            // txtBoxKey
            // 
            this.txtBoxKey.Location = new System.Drawing.Point(10, 10);
            this.txtBoxKey.Name = "txtBoxKey";
            this.txtBoxKey.Size = new System.Drawing.Size(340, 20);
            this.txtBoxKey.TabIndex = 0;
            // 
            // lblStatus
            // 
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblStatus.Location = new System.Drawing.Point(30, 125);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(300, 20);
            // 
            // picBoxActivate
            // 
            this.picBoxActivate.BackgroundImage = global::registration.Properties.Resources.activateIdle;
            this.picBoxActivate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picBoxActivate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBoxActivate.Location = new System.Drawing.Point(140, 160);
            this.picBoxActivate.Name = "picBoxActivate";
            this.picBoxActivate.Size = new System.Drawing.Size(140, 32);
            this.picBoxActivate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBoxActivate_MouseDown);
            this.picBoxActivate.MouseEnter += new System.EventHandler(this.picBoxActivate_MouseEnter);
            this.picBoxActivate.MouseLeave += new System.EventHandler(this.picBoxActivate_MouseLeave);
            // 
            // picBoxClose
            // 
            this.picBoxClose.BackgroundImage = global::registration.Properties.Resources.close;
            this.picBoxClose.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picBoxClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBoxClose.Location = new System.Drawing.Point(385, 5);
            this.picBoxClose.Name = "picBoxClose";
            this.picBoxClose.Size = new System.Drawing.Size(30, 30);
            this.picBoxClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBoxClose_MouseDown);
            this.picBoxClose.MouseEnter += new System.EventHandler(this.picBoxClose_MouseEnter);
            this.picBoxClose.MouseLeave += new System.EventHandler(this.picBoxClose_MouseLeave);
            // 
            // picBoxProcessing
            // 
            this.picBoxProcessing.Image = global::registration.Properties.Resources.processing;
            this.picBoxProcessing.Location = new System.Drawing.Point(330, 120);
            this.picBoxProcessing.Name = "picBoxProcessing";
            this.picBoxProcessing.Size = new System.Drawing.Size(32, 32);
            // 
            // picBoxTick
            // 
            this.picBoxTick.Image = global::registration.Properties.Resources.tick;
            this.picBoxTick.Location = new System.Drawing.Point(370, 120);
            this.picBoxTick.Name = "picBoxTick";
            this.picBoxTick.Size = new System.Drawing.Size(32, 32);
            // 
            // RegistrationGui
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::registration.Properties.Resources.regBackground;
            this.ClientSize = new System.Drawing.Size(420, 210);
            this.Controls.Add(this.panelKey);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.picBoxActivate);
            this.Controls.Add(this.picBoxClose);
            this.Controls.Add(this.picBoxProcessing);
            this.Controls.Add(this.picBoxTick);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "RegistrationGui";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Register";
            this.panelKey.ResumeLayout(false);
            this.panelKey.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panelKey;
        private System.Windows.Forms.TextBox txtBoxKey;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.PictureBox picBoxActivate;
        private System.Windows.Forms.PictureBox picBoxClose;
        private System.Windows.Forms.PictureBox picBoxProcessing;
        private System.Windows.Forms.PictureBox picBoxTick;
    }
}
