using System;
using System.Drawing;
using System.Windows.Forms;
using systemOptimizer.generalPopup;
using systemOptimizer.register.mainWindow.registrationWorker;

namespace systemOptimizer.register.mainWindow.customRegistrationWorker
{
    /// <summary>
    /// The 750x517 "register now" window that a module shows when an unregistered user asks for
    /// a paid action. Its art comes from customRegistration.Properties.Resources; its register
    /// button opens the registration dialog.
    /// </summary>
    public class CustomRegistrationWorker : Form
    {
        private Form frmSecondLayer;
        private Label lblTitle;
        private Label lblHeadline;
        private Label lblMessage;
        private PictureBox picBoxClass;
        private PictureBox picBoxRegisterNow;
        private PictureBox picBoxClose;

        public CustomRegistrationWorker()
        {
            InitializeComponent();
        }

        /// <summary>
        /// classId picks the image _classId. The last argument is passed as true by every caller
        /// and nothing in this window needs it.
        /// </summary>
        public void init(string title, string message, string headline, int classId, bool flag)
        {
            Text = title;
            lblTitle.Text = title;
            lblHeadline.Text = headline;
            lblMessage.Text = message;
            // The resource name is "_" followed by classId, so classId 1 loads "_1". An id with no
            // such resource gives a null image, which the cast lets through, and the picture stays
            // empty.
            picBoxClass.BackgroundImage = (Bitmap)global::customRegistration.Properties.Resources.ResourceManager.GetObject("_" + classId, global::customRegistration.Properties.Resources.Culture);
        }

        /// <summary>
        /// Location is set first because StartPosition is Manual. The call blocks until the dark
        /// layer closes. This window opens from the layer's Shown handler, so the layer is already
        /// drawn beneath it.
        /// </summary>
        public void showGui(Point loc)
        {
            Location = loc;
            frmSecondLayer = GeneralPopup.darkLayer(loc, Size);
            frmSecondLayer.Shown += new EventHandler(frmSecondLayer_Shown);
            frmSecondLayer.ShowDialog();
        }

        private void frmSecondLayer_Shown(object sender, EventArgs e)
        {
            // The layer owns this window, which keeps it above the layer. Closing this window
            // gives a result other than None, and handing that result to the layer ends the
            // layer's ShowDialog too.
            frmSecondLayer.DialogResult = ShowDialog(frmSecondLayer);
        }

        private void picBoxRegisterNow_MouseDown(object sender, MouseEventArgs e)
        {
            // This window is not closed before the registration window opens.
            new RegistrationWorker(false, false).showGui(Location);
        }

        private void picBoxRegisterNow_MouseEnter(object sender, EventArgs e)
        {
            picBoxRegisterNow.BackgroundImage = global::customRegistration.Properties.Resources.regitrNowHover;
        }

        private void picBoxRegisterNow_MouseLeave(object sender, EventArgs e)
        {
            picBoxRegisterNow.BackgroundImage = global::customRegistration.Properties.Resources.registerNowIdle;
        }

        private void picBoxClose_MouseDown(object sender, MouseEventArgs e)
        {
            Close();
        }

        private void picBoxClose_MouseEnter(object sender, EventArgs e)
        {
            picBoxClose.BackgroundImage = global::customRegistration.Properties.Resources.closeHover;
        }

        private void picBoxClose_MouseLeave(object sender, EventArgs e)
        {
            picBoxClose.BackgroundImage = global::customRegistration.Properties.Resources.close;
        }

        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblHeadline = new System.Windows.Forms.Label();
            this.lblMessage = new System.Windows.Forms.Label();
            this.picBoxClass = new System.Windows.Forms.PictureBox();
            this.picBoxRegisterNow = new System.Windows.Forms.PictureBox();
            this.picBoxClose = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(30, 20);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(640, 30);
            // 
            // lblHeadline
            // 
            this.lblHeadline.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblHeadline.ForeColor = System.Drawing.Color.Firebrick;
            this.lblHeadline.Location = new System.Drawing.Point(30, 70);
            this.lblHeadline.Name = "lblHeadline";
            this.lblHeadline.Size = new System.Drawing.Size(690, 25);
            // 
            // lblMessage
            // 
            this.lblMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblMessage.Location = new System.Drawing.Point(300, 120);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(420, 200);
            // 
            // picBoxClass
            // 
            this.picBoxClass.Location = new System.Drawing.Point(30, 120);
            this.picBoxClass.Name = "picBoxClass";
            this.picBoxClass.Size = new System.Drawing.Size(250, 250);
            // 
            // picBoxRegisterNow
            // 
            this.picBoxRegisterNow.BackgroundImage = global::customRegistration.Properties.Resources.registerNowIdle;
            this.picBoxRegisterNow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picBoxRegisterNow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBoxRegisterNow.Location = new System.Drawing.Point(300, 420);
            this.picBoxRegisterNow.Name = "picBoxRegisterNow";
            this.picBoxRegisterNow.Size = new System.Drawing.Size(180, 45);
            this.picBoxRegisterNow.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBoxRegisterNow_MouseDown);
            this.picBoxRegisterNow.MouseEnter += new System.EventHandler(this.picBoxRegisterNow_MouseEnter);
            this.picBoxRegisterNow.MouseLeave += new System.EventHandler(this.picBoxRegisterNow_MouseLeave);
            // 
            // picBoxClose
            // 
            this.picBoxClose.BackgroundImage = global::customRegistration.Properties.Resources.close;
            this.picBoxClose.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picBoxClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBoxClose.Location = new System.Drawing.Point(710, 10);
            this.picBoxClose.Name = "picBoxClose";
            this.picBoxClose.Size = new System.Drawing.Size(30, 30);
            this.picBoxClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBoxClose_MouseDown);
            this.picBoxClose.MouseEnter += new System.EventHandler(this.picBoxClose_MouseEnter);
            this.picBoxClose.MouseLeave += new System.EventHandler(this.picBoxClose_MouseLeave);
            // 
            // CustomRegistrationWorker
            // 
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::customRegistration.Properties.Resources.bkground;
            this.ClientSize = new System.Drawing.Size(750, 517);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblHeadline);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.picBoxClass);
            this.Controls.Add(this.picBoxRegisterNow);
            this.Controls.Add(this.picBoxClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "CustomRegistrationWorker";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.ResumeLayout(false);
        }
    }
}
