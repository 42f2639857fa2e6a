/*
 * The entry point enables visual styles and compatible text rendering, then shows the registration
 * window through RegistrationWorker at screen point (100, 0).
 */
using System;
using System.Windows.Forms;

using System.Drawing;

namespace systemOptimizer.register.mainWindow.registrationWorker
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);


            new RegistrationWorker(true,true).showGui(new Point(100,0));

        }
    }
}
