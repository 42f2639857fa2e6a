/*
 * Starts the program with visual styles on and runs the registry cleaner window as its main form.
 */
using System.Windows.Forms;

namespace systemOptimizer.registryOptimizer.regCleaner.regCleanWorker
{
    class Program
    {
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The worker gets false for both admin and registration, so a clean started from this
            // window stops at the registration check.
            Application.Run(new systemOptimizer.registryOptimizer.regCleaner.regCleanWorker.RegCleanerWorker(false, false).showGui());
        }
    }
}
