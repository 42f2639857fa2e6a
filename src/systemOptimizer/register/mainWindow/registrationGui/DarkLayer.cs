/*
 * A borderless black form at 60% opacity, placed at the given location and size, that serves as a
 * dimming backdrop. When shown modally, it opens the RegistrationGui as a modal dialog over
 * itself. It then takes that dialog's result as its own, which closes the backdrop.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace systemOptimizer.register.mainWindow.registrationGui
{
    class DarkLayer : Form
    {
        private RegistrationGui topLayer;

        private Point loc;
        private Size siz;

        public DarkLayer(RegistrationGui gui,Point location,Size size)
        {
            topLayer = gui;
           
            loc = location;
            siz = size;

            init();
        }

        
        private void init()
        {
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Black;

            // This client size is replaced by the Size assignment below.
            ClientSize = new System.Drawing.Size(500, 500);
            FormBorderStyle = FormBorderStyle.None;


           Location = loc;
            Size = siz;
            Opacity = 0.6;

            ShowInTaskbar = false;

            // Manual positioning makes the form honour the Location set above.
            StartPosition = FormStartPosition.Manual;
            Shown += new EventHandler(DarkLayer_Shown);
        }



        /// <summary>
        /// Blocks until the RegistrationGui dialog on top returns and closes this layer.
        /// </summary>
        public void showGui()
        {
            ShowDialog();
        }

        private void DarkLayer_Shown(object sender, EventArgs e)
        {
            DialogResult = topLayer.ShowDialog();
        }
    }
}
