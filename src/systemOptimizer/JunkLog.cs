namespace systemOptimizer
{
    /// <summary>
    /// What one disk scan found, as DiskWorker.makeJunkLog hands it to PC Care: the folders it
    /// went through, the junk and temporary files, and their count.
    /// </summary>
    public class JunkLog
    {
        public bool isValid;
        public string[] listToTrav;
        public int issueFound;
        public string[] junkList;
        public string[] tempList;
    }
}
