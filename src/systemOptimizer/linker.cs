/*
 * Sits between the forms and DiskCleanerBackEnd. The constructor builds a back end and copies its
 * counters into public fields; these are snapshots refreshed only by startScanning, startCleaning
 * and lastDiskScan, while the get methods read the back end directly. getTemporaryFileList and
 * getJunkFileList turn the back end's path lists into rows holding a readable size and a path, and
 * setListOfTraverseString samples up to ten files from each Windows subfolder. The back end's
 * lists stay null until startScanning or setTravListAndJunkList runs, so one of those must come
 * before the list getters.
 */
using System;
using System.IO;
using System.Windows.Forms;
using systemOptimizer.diskCleaner.diskController.diskWorker;

namespace systemOptimizer
{
    class linker:Form
    {
        public DiskCleanerBackEnd diskCleaner;
        public DateTime lastScanDateTime;
        public int junkFoundTillDate;
        public int junkRemovedTillDate;
        public int temporaryFoundTillDate;
        public int temporaryRemovedTillDate;
        public string diskScanStatus;
        public int junkFileFound;
        public int temporaryFileFound;
        public string[] tempFileList;
        public string[] junkFileList;
        public string[] listOfTraverseString;
        public int junkSize=0;
        public int tempSize=0;

        public linker()
        {
            // The back end's constructor builds no file lists, so tempFileList and junkFileList
            // copied below start as null.
            diskCleaner = new DiskCleanerBackEnd();
            lastScanDateTime = diskCleaner.lastScanDateTime;
            junkFoundTillDate = diskCleaner.junkFoundTillDate;
            junkRemovedTillDate = diskCleaner.junkRemovedTillDate;
            temporaryFoundTillDate = diskCleaner.temporaryFoundTillDate;
            temporaryRemovedTillDate = diskCleaner.temporaryRemovedTillDate;
            diskScanStatus = diskCleaner.diskScanStatus;
            junkFileFound = diskCleaner.junkFileFound;
            temporaryFileFound = diskCleaner.temporaryFileFound;
            tempFileList = diskCleaner.tempFileList;
            junkFileList = diskCleaner.junkFileList;
        }

        public void setTravListAndJunkList()
        {
            diskCleaner.setJunkAndTempList();
            setListOfTraverseString();
        }
        /// <summary>
        /// These getters read the back end live rather than the snapshot fields, so they reflect
        /// cleans done since construction.
        /// </summary>
        public int getjunkFoundTillDate()
        {
            return diskCleaner.junkFoundTillDate;
        }
        public int gettempFoundTillDate()
        {
            return diskCleaner.temporaryFoundTillDate;
        }
        public int getjunkRemovedTillDate()
        {
            return diskCleaner.junkRemovedTillDate;
        }
        public int gettempRemoveTillDate()
        {
            return diskCleaner.temporaryRemovedTillDate;
        }
        /// <summary>
        /// Sizes the array for every file in each subfolder of the Windows folder but copies at
        /// most the first ten of each, one after another, so the remaining slots at the end stay
        /// null.
        /// </summary>
        private void setListOfTraverseString()
        {
            int i = 0;
            int tobeLen = 0;

            int osVersion = Environment.OSVersion.Version.Major;
            string location = Path.GetPathRoot(Environment.SystemDirectory);

            if (osVersion == 5)
                location += "WINDOWS";
            else
                location += "Windows";

            String[] dirList = Directory.GetDirectories(location);
            // Holds one file array per subfolder; the first pass counts every file to size the
            // result.
            string[][] travfolderList = new string[dirList.Length][];

            for (int j = 0; j < dirList.Length; j++)
            {
                // A folder whose files can't be listed leaves its slot null and adds nothing to
                // tobeLen.
                try
                {
                    travfolderList[j] = Directory.GetFiles(dirList[j]);
                    tobeLen += travfolderList[j].Length;
                }
                catch (Exception)
                {
                }
            }

            listOfTraverseString = new string[tobeLen];

            for (int j = 0; j < dirList.Length; j++)
            {
                // A null slot throws inside the inner loop and the catch skips it. E.g. folders of
                // 25 and 4 files give a 29-slot array with 10+4 = 14 filled and 15 null at the
                // end.
                try
                {
                    for (int k = 0; k < 10 && k < travfolderList[j].Length; k++)
                    listOfTraverseString[i++] = travfolderList[j][k];
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Each row holds the size text in column 0 and the path in column 1, in the order of
        /// diskCleaner.tempFileList, which must already be set.
        /// </summary>
        public string[,] getTemporaryFileList()
        {
            string[] filelist = diskCleaner.tempFileList;

            // Also adds this list's byte total to diskCleaner.totalSize.
            long[] fileSize = getFileSize(filelist);
            string[,] stringFileList = new string[filelist.Length, 2];
            int i=0;
            // Integer division picks the largest unit with a quotient of at least 1; e.g.
            // 1,572,864 bytes gives 0 GB but 1 MB, shown as 1.5 MB.
            int RANGE_GB = 1073741824;
            int RANGE_MB = 1048576;
            int RANGE_KB = 1024;
            long size;
            float sizeGB;
            float sizeMB;
            float sizeKB;

            foreach (string file in filelist)
            {
                stringFileList[i, 1] = file;
                size = fileSize[i];
                
                if (Math.Abs(size / RANGE_GB) != 0)
                {
                    sizeGB = (float)size / RANGE_GB;
                    stringFileList[i, 0] = sizeGB.ToString()+" GB";
                }
                else if (Math.Abs(size / RANGE_MB) != 0)
                {
                    sizeMB = (float)size / RANGE_MB;
                    stringFileList[i, 0] = sizeMB.ToString()+" MB";
                }
                else if (Math.Abs(size / RANGE_KB) != 0)
                {
                    sizeKB = (float)size / RANGE_KB;
                    stringFileList[i, 0] = sizeKB.ToString()+" KB";
                }
                else
                {
                    // Sizes under 1024 are shown in bytes, including the 0 given to null,
                    // drive-less or missing paths.
                    stringFileList[i, 0] = size.ToString()+" Bytes";
                }

                i++;
            }
            return stringFileList;
        }
        /// <summary>
        /// Null entries and paths without a drive colon get size 0 without touching the disk, and
        /// so does a file that is gone since the scan, so the result stays index-aligned with
        /// filelist. Every call adds its total to diskCleaner.totalSize, so repeated calls keep
        /// accumulating.
        /// </summary>
        private long[] getFileSize(string[] filelist)
        {
            long[] sizes;
            long totalSize = 0;
            sizes= new long[filelist.Length];
            int i = 0;
            
            foreach (string file in filelist)
            {
                if (file != null)
                {

                    if (file.Contains(":") == true)
                    {
                        FileInfo info = new FileInfo(file);
                        long length = info.Exists ? info.Length : 0;
                        sizes[i++] = length;
                        totalSize += length;
                    }
                    else
                        sizes[i++] = 0;
                }
                else
                    sizes[i++] = 0;
                
            }
            diskCleaner.totalSize += totalSize;
            return sizes;
        }
        /// <summary>
        /// Same layout as getTemporaryFileList, built from diskCleaner.junkFileList; the &gt; 0
        /// tests match the != 0 tests there because sizes are never negative.
        /// </summary>
        public string[,] getJunkFileList()
        {
            string[] filelist = diskCleaner.junkFileList;

            long[] fileSize = getFileSize(filelist);
            string[,] stringFileList = new string[filelist.Length, 2];
            int i = 0;
            int RANGE_GB = 1073741824;
            int RANGE_MB = 1048576;
            int RANGE_KB = 1024;
            long size;
            float sizeGB;
            float sizeMB;
            float sizeKB;

            foreach (string file in filelist)
            {
                stringFileList[i, 1] = file;
                size = fileSize[i];
                if (Math.Abs(size / RANGE_GB) > 0)
                {
                    sizeGB = (float)size / RANGE_GB;
                    stringFileList[i, 0] = sizeGB.ToString()+" GB";
                }
                else if (Math.Abs(size / RANGE_MB) > 0)
                {
                    sizeMB = (float)size / RANGE_MB;
                    stringFileList[i, 0] = sizeMB.ToString()+" MB";
                }
                else if (Math.Abs(size / RANGE_KB) > 0)
                {
                    sizeKB = (float)size / RANGE_KB;
                    stringFileList[i, 0] = sizeKB.ToString()+" KB";
                }
                else
                {
                    stringFileList[i, 0] = size.ToString()+" Bytes";
                }
                i++;
            }
            return stringFileList;
        }   
        public string lastDiskScan()
        {
            // The cached field keeps DateTime.MinValue (year 1) when no scan file was read, which
            // gives the text; otherwise the field is refreshed from the back end before
            // formatting.
            if (lastScanDateTime.Year < 11)
                return "No last cleaning";
            else
            {
                lastScanDateTime = diskCleaner.lastScanDateTime;
                return lastScanDateTime.ToString();
            }
        }
        public void startScanning()
        {
            // New Label instances are passed in, and the results are read back from the back end's
            // fields afterwards.
            diskCleaner.scanDisk(new Label(),new Label(),new Label(),new Label(),new Label());
            junkFileList = diskCleaner.junkFileList;
            tempFileList = diskCleaner.tempFileList;
            junkFileFound = diskCleaner.junkFileFound;
            temporaryFileFound = diskCleaner.temporaryFileFound;
        }
        public void startCleaning(ListView.CheckedListViewItemCollection systemFilesToBeDeleted, ListView.CheckedListViewItemCollection browserFilesToBeDeleted)
        {
            // Only the scan time and the found-till-date values are re-copied; the removed totals
            // are read live through the getters.
            diskCleaner.cleanDisk(new Label(), new Label(), new Label(), systemFilesToBeDeleted, browserFilesToBeDeleted);

            lastScanDateTime = diskCleaner.lastScanDateTime;
            junkFoundTillDate = diskCleaner.junkFoundTillDate;
            temporaryFoundTillDate = diskCleaner.temporaryFoundTillDate;
        }

        /// <summary>
        /// Returns whole calendar days, ignoring the time of day; e.g. a scan at 23:50 and a call
        /// at 00:10 the next day give 1. A year of 12 or less, such as the default year 1, gives
        /// -1.
        /// </summary>
        public int daysFromLastScan()
        {
            if (lastScanDateTime.Year > 12)
            {
                return (DateTime.Now.Date - lastScanDateTime.Date).Days;
            }
            return -1;
        }
    }    
}
