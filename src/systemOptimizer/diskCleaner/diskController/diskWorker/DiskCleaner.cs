/*
 * Each showGui call returns a new DiskWorker built with both constructor flags true.
 */
namespace systemOptimizer.diskCleaner.diskController.diskWorker
{
    class DiskCleaner
    {
        public DiskWorker showGui()
        {
            DiskWorker gui=new DiskWorker(true,true);
            return gui;
        }
    }
}
