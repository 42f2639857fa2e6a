using System;
using System.Drawing;
using System.Windows.Forms;

namespace systemOptimizer.generalPopup
{
    /// <summary>
    /// A message box in the style of frmTopLayer: a borderless black layer at 60% opacity covers
    /// the caller's window, and the message opens on top of it. Callers keep one instance and
    /// init it anew before each showPopup.
    /// </summary>
    public class GeneralPopup : Form
    {
        private Form frmSecondLayer;
        private Label lblTitle;
        private Label lblMessage;
        private FlowLayoutPanel panelButtons;

        public GeneralPopup()
        {
            lblTitle = new Label { Dock = DockStyle.Top, Height = 30, Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold), Padding = new Padding(10, 8, 0, 0) };
            lblMessage = new Label { Dock = DockStyle.Fill, Font = new Font("Microsoft Sans Serif", 9.75F), Padding = new Padding(10, 10, 10, 0) };
            panelButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
            Controls.Add(lblMessage);
            Controls.Add(panelButtons);
            Controls.Add(lblTitle);
            BackColor = Color.White;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Size = new Size(380, 160);
        }

        /// <summary>
        /// location and size are the caller's window, which the dark layer covers; type is "ok"
        /// or "yesNo".
        /// </summary>
        public void init(Point location, Size size, string title, string message, string type)
        {
            Text = title;
            lblTitle.Text = title;
            lblMessage.Text = message;
            panelButtons.Controls.Clear();
            if (type == "yesNo")
            {
                addButton("No", DialogResult.No);
                addButton("Yes", DialogResult.Yes);
            }
            else
            {
                addButton("OK", DialogResult.OK);
            }
            Location = new Point(location.X + (size.Width - Width) / 2, location.Y + (size.Height - Height) / 2);

            frmSecondLayer = darkLayer(location, size);
            frmSecondLayer.Shown += new EventHandler(frmSecondLayer_Shown);
        }

        /// <summary>
        /// The backdrop of a modal popup: a borderless black form at 60% opacity over the given
        /// rectangle.
        /// </summary>
        internal static Form darkLayer(Point location, Size size)
        {
            Form layer = new Form();
            layer.Location = location;
            layer.Size = size;
            layer.BackColor = Color.Black;
            layer.FormBorderStyle = FormBorderStyle.None;
            layer.Opacity = 0.6;
            layer.ShowInTaskbar = false;
            layer.StartPosition = FormStartPosition.Manual;
            return layer;
        }

        private void addButton(string text, DialogResult result)
        {
            Button btn = new Button { Text = text, DialogResult = result, Width = 80 };
            panelButtons.Controls.Add(btn);
        }

        /// <summary>
        /// Blocks until a button is pressed and returns its DialogResult.
        /// </summary>
        public DialogResult showPopup()
        {
            return frmSecondLayer.ShowDialog();
        }

        private void frmSecondLayer_Shown(object sender, EventArgs e)
        {
            frmSecondLayer.DialogResult = ShowDialog(frmSecondLayer);
        }
    }
}
