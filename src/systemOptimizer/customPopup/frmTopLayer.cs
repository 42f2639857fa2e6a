/*
 * Shows a modal form for entering a program name and executable path in front of a dimmed backdrop
 * form it owns. One of the init overloads must run first, since only they build the controls and
 * place and style both forms. showPopup then shows the backdrop modally; the backdrop's Shown
 * handler shows this form modally on top, stores its result and hides the backdrop, ending the
 * outer dialog. The OK handler checks the input before storing it and closing with Yes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using systemOptimizer.generalPopup;

namespace systemOptimizer.customPopup
{
    public partial class frmTopLayer : Form
    {
        /// <summary>
        /// Set by the OK handler after checks pass; the browse handler also writes exePath
        /// directly.
        /// </summary>
        private string exePath;
        private string exeName;
        
        /// <summary>
        /// The name and path that the last showPopup accepted; null when it was cancelled.
        /// </summary>
        public string ExePath { get { return exePath; } }
        public string ExeName { get { return exeName; } }

        /// <summary>
        /// Borderless black form at 60% opacity, sized by init to sit behind this form as a dimmed
        /// backdrop.
        /// </summary>
        private Form frmSecondLayer;
        private GeneralPopup genPopup;

        public frmTopLayer()
        {
            exePath=null;
            exeName=null;

            frmSecondLayer = new Form();
            genPopup = new GeneralPopup();
            

        }

        #region all variable initialization

        public void init(Point topLayerLoc, Size topLayerSiz, 
            Point scndLayerLoc, Size scndLayerSiz)
        {
            InitializeComponent();

            this.Location = topLayerLoc;
            this.Size = topLayerSiz;

            initSecondLayer(scndLayerLoc, scndLayerSiz);
        }

        /// <summary>
        /// Centers this form inside the backdrop with an equal margin: location (100,100), size
        /// 500x300 and gap 20 give this form (120,120) and 460x260.
        /// </summary>
        public void init(Point scndLayerLoc, Size scndLayerSiz, int boundaryGap)
        {
            InitializeComponent();

            this.Location = new Point(scndLayerLoc.X + boundaryGap, scndLayerLoc.Y + boundaryGap);
            this.Size = new Size(scndLayerSiz.Width - 2 * boundaryGap, scndLayerSiz.Height - 2 * boundaryGap);

            initSecondLayer(scndLayerLoc, scndLayerSiz);

        }

        /// <summary>
        /// Same as the single-gap overload, with the horizontal and vertical margins given
        /// separately.
        /// </summary>
        public void init(Point scndLayerLoc, Size scndLayerSiz, int boundaryGapX, int boundaryGapY)
        {
            InitializeComponent();

            this.Location = new Point(scndLayerLoc.X + boundaryGapX, scndLayerLoc.Y + boundaryGapY);
            this.Size = new Size(scndLayerSiz.Width - 2 * boundaryGapX, scndLayerSiz.Height - 2 * boundaryGapY);

            initSecondLayer(scndLayerLoc, scndLayerSiz);
        }

        /// <summary>
        /// Clears the previous results and starts with No so that closing without OK reads as a
        /// refusal; blocks until the backdrop is hidden.
        /// </summary>
        public void showPopup()
        {
            exePath = null;
            exeName= null;
            
            DialogResult = DialogResult.No;
            frmSecondLayer.ShowDialog();
        }

        /// <summary>
        /// Subscribes the Shown handler here, so each init call adds one more subscription.
        /// </summary>
        private void initSecondLayer(Point location, Size siz)
        {

            frmSecondLayer.Location = location;
            frmSecondLayer.Size = siz;
            frmSecondLayer.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            frmSecondLayer.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            frmSecondLayer.BackColor = System.Drawing.Color.Black;
            frmSecondLayer.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            frmSecondLayer.Opacity = 0.6;
            frmSecondLayer.ShowInTaskbar = false;
            frmSecondLayer.StartPosition = FormStartPosition.Manual;
            frmSecondLayer.Shown += new System.EventHandler(this.frmSecondLayer_Shown);

        }
        #endregion

        #region all event handlers(secondLayer)
        /// <summary>
        /// Runs once the backdrop is visible, so this form opens above it.
        /// </summary>
        private void frmSecondLayer_Shown(object sender, EventArgs e)
        {
            if (frmSecondLayer.DialogResult != System.Windows.Forms.DialogResult.Yes)
            {
                // Copies this form's result onto the backdrop so the outcome is also readable from
                // the backdrop.
                frmSecondLayer.DialogResult = this.ShowDialog();
            }
            // Hiding the modal backdrop returns control from its ShowDialog in showPopup.
            frmSecondLayer.Hide();
        }
        #endregion

        private void picBoxOkBtn_MouseDown(object sender, MouseEventArgs e)
        {
            string path = txtBoxExePath.Text;
            string name = txtBoxName.Text;

            // An empty name is rejected before the path is looked at.
            if (name.Length==0)
            {
                genPopup.init(this.Location, this.Size, "Error!", "Enter Name of executable first.", "ok");
                genPopup.showPopup();
                return;
            }

            // The path must be non-empty, contain ".exe" or ".EXE" (other casings fail) and name
            // an existing file.
            if (path.Length == 0 ||  ((!path.Contains(".exe") && !path.Contains(".EXE")) || File.Exists(path) == false))
            {
                genPopup.init(this.Location, this.Size, "Error!", "Enter valid path of executable.", "ok");
                genPopup.showPopup();
                return;
            }

            exePath = path;
            exeName = name;
            // Yes marks acceptance; the Shown handler passes this result on to the backdrop.
            DialogResult = DialogResult.Yes;
            this.Hide();
        }

        private void picBoxOkBtn_MouseEnter(object sender, EventArgs e)
        {
            picBoxOkBtn.BackgroundImage = global::customPopup.Properties.Resources.okHover;
        }

        private void picBoxOkBtn_MouseLeave(object sender, EventArgs e)
        {
            picBoxOkBtn.BackgroundImage = global::customPopup.Properties.Resources.ok;
        }

        /// <summary>
        /// Leaves the stored name and path untouched; the result stays No.
        /// </summary>
        private void picBoxCancelBtn_MouseDown(object sender, MouseEventArgs e)
        {
            DialogResult = DialogResult.No;
            this.Hide();
        }

        private void picBoxCancelBtn_MouseEnter(object sender, EventArgs e)
        {
            picBoxCancelBtn.BackgroundImage = global::customPopup.Properties.Resources.cancelHover;
        }

        private void picBoxCancelBtn_MouseLeave(object sender, EventArgs e)
        {
            picBoxCancelBtn.BackgroundImage = global::customPopup.Properties.Resources.cancel;
        }

        private void picBoxBrowseBtn_MouseDown(object sender, MouseEventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    exePath = openFileDialog.FileName;


                    // Only the two exact casings pass; on failure the error is shown and the
                    // handler calls itself to reopen the file dialog, and cancelling that dialog
                    // ends the loop.
                    if (!exePath.Contains(".exe") && !exePath.Contains(".EXE"))
                    {
                        genPopup.init(this.Location, this.Size, "Error!", "Selected file is not valid. Select again.", "ok");
                        genPopup.showPopup();
                        picBoxBrowseBtn_MouseDown(sender, e);
                    }
                    else
                    {
                        // The box is cleared first, then filled with the chosen path.
                        txtBoxExePath.Text = null;
                        txtBoxExePath.Text = exePath;
                        txtBoxExePath.Show();
                    }

                }
                
            }
            
        }








    }
}
