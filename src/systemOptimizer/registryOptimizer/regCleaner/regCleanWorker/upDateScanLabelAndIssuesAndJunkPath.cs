/*
 * Callback for scan progress reported outside the window, with results only on completion.
 */
namespace systemOptimizer.registryOptimizer.regCleaner.regCleanWorker
{
    public delegate void upDateScanLabelAndIssuesAndJunkPath(int issues, string scanPath, string[,] junk, bool scanComplete);
}
