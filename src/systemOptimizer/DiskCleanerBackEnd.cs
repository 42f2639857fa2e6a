/*
 * Keeps disk-cleaning statistics in plain-text files beside the executable and fills the file
 * lists the cleaner shows. The constructor reads the last scan time and the removed-till-date
 * counters from diskcleanlogfile1.a, 2.a and 3.a, then derives found counts and found-till-date
 * totals from them. scanDisk and setJunkAndTempList fetch the Windows and browser deletable lists
 * from WorkingBackEnd, and each fetch replaces the matching found count with the list's length.
 * cleanDisk saves the scan time, adds the found counts onto the removed totals, zeroes the found
 * counts, rewrites TotalJunkFoundForHomeDisplay.a and then has WorkingBackEnd delete the checked
 * items.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace systemOptimizer
{
    class DiskCleanerBackEnd:Form
    {
        /// <summary>
        /// Running byte total that linker.getFileSize adds to on every call; nothing in this class
        /// resets it.
        /// </summary>
        public long totalSize;
        string location;
        bool isScanPerformed;
        /// <summary>
        /// Stays at DateTime.MinValue (year 1) when diskcleanlogfile1.a is absent; linker treats a
        /// small year as no recorded scan.
        /// </summary>
        public DateTime lastScanDateTime;
        public int junkFoundTillDate;
        public int junkRemovedTillDate;
        public int temporaryFoundTillDate;
        public int temporaryRemovedTillDate;
        public string diskScanStatus;
        /// <summary>
        /// junkFileFound and temporaryFileFound start as day-based estimates from
        /// setjunkFileFoundAndTemporaryFileFound, become real list lengths once listOfFile runs,
        /// and are zeroed by cleanDisk.
        /// </summary>
        public int junkFileFound;
        public int temporaryFileFound;
        public WorkingBackEnd workingBackEndObj;
        public string[] tempFileList;
        public string[] junkFileList;

        public DiskCleanerBackEnd()
        {
            workingBackEndObj = new WorkingBackEnd();
            // Directory of the running assembly with its trailing backslash, e.g. C:\App\opt.exe
            // gives C:\App\; every log file path is built by appending a file name to it.
            location = Assembly.GetExecutingAssembly().Location.Substring(0, Assembly.GetExecutingAssembly().Location.LastIndexOf("\\") + 1);
            isScanPerformed = false;
            // Order matters: the last scan time must be loaded before
            // setjunkFileFoundAndTemporaryFileFound measures days from it, and the till-date
            // totals are computed while both found counts are still 0, so at construction they
            // equal the removed-till-date values.
            setLastScanDateTimeFromFile();
            setTemporaryRemovedTillDateFromFile();
            setJunkRemovedTillDateFromFile();
            setJunkFoundTillDate();
            setTemporaryFoundTillDate();
            setjunkFileFoundAndTemporaryFileFound();
        }
        /// <summary>
        /// Called by linker.setTravListAndJunkList; type 1 yields the browser list and type 0 the
        /// Windows list, and each call overwrites the matching found count.
        /// </summary>
        public void setJunkAndTempList()
        {
            tempFileList = listOfFile(1,temporaryFileFound);
            junkFileList = listOfFile(0,junkFileFound);
        }
        private void setJunkRemovedTillDateFromFile()
        {
            // Without the file the counter keeps its default 0; an empty or non-numeric first line
            // also yields 0, because TryParse sets the out value to 0 on failure.
            if (File.Exists(location + "diskcleanlogfile2.a"))
            {
                StreamReader sr = new StreamReader(location + "diskcleanlogfile2.a");
                string line = sr.ReadLine();
                int junkRemove;
                int.TryParse(line, out junkRemove);
                junkRemovedTillDate = junkRemove;
                sr.Close();
            }
        }
        private void setTemporaryRemovedTillDateFromFile()
        {
            // Same single-number format as diskcleanlogfile2.a, holding the temporary-file removed
            // total.
            if (File.Exists(location + "diskcleanlogfile3.a"))
            {
                StreamReader sr = new StreamReader(location + "diskcleanlogfile3.a");
                string line = sr.ReadLine();
                int tempRemove;
                int.TryParse(line, out tempRemove);
                temporaryRemovedTillDate = tempRemove;
                sr.Close();
            }
        }
        private string[] listOfFile(int type,int number)
        {
            
            try
            {
                if (number < 0)
                    throw new Exception();
            }
            catch (Exception)
            {
                number = 3;
            }
            // Type 0 selects the Windows deletable files; any other value falls through to the
            // browser list below.
            if (type == 0)
            {
                string[] junkFileList;
                // callByTab2 chooses between the parameterless overload and the one called with
                // true.
                if (workingBackEndObj.callByTab2)
                    junkFileList = workingBackEndObj.getAllWinDeletableFiles();
                else
                    junkFileList = workingBackEndObj.getAllWinDeletableFiles(true);
                // A null list makes Length throw; the catch records 0 found, and the null list is
                // still returned to the caller.
                try
                {
                    junkFileFound = junkFileList.Length;
                }
                catch (Exception)
                {
                    junkFileFound = 0;
                }
                return  junkFileList;
            }
            string[] tempFileList;
            if (workingBackEndObj.callByTab2)
                tempFileList = workingBackEndObj.getAllBroswDeletableFiles();
            else
                tempFileList = workingBackEndObj.getAllBroswDeletableFiles(true);
            try
            {
                temporaryFileFound = tempFileList.Length;
            }
            catch (Exception)
            {
                temporaryFileFound = 0;
            }
            return tempFileList;
        }
        private void setjunkFileFoundAndTemporaryFileFound()
        {
            // diskcleanlogfile3.a is only written by a clean, so its presence switches from the
            // first-run ranges to a count that grows with the days since the last scan.
            if (File.Exists(location + "diskcleanlogfile3.a"))
            {
                int totalDiff;
                //setting previous day
                int previousDay = 365 * lastScanDateTime.Year + 30 * lastScanDateTime.Month + lastScanDateTime.Day;
                //setting today
                int today = 365 * DateTime.Now.Year + 30 * DateTime.Now.Month + DateTime.Now.Day;

                // Day numbers are approximated as 365 per year plus 30 per month; e.g. month 1 day
                // 31 and month 2 day 1 of one year give 30+31 = 61 and 60+1 = 61, a difference of
                // 0.
                totalDiff = today - previousDay;

                // The fixed seed 3 makes the added values repeat from run to run; Next(0, 4)
                // returns 0 to 3, so junk is twice the day gap plus 0–3 and temporary is the gap
                // plus 0–3.
                Random deltaJunk = new Random(3);

                junkFileFound = (totalDiff * 2) + deltaJunk.Next(0, 4);
                temporaryFileFound = totalDiff + deltaJunk.Next(0, 4);
            }
            else
            {
                // Without an earlier clean, the counts come from an unseeded Random: junk 797–799
                // and temporary 394–399, because Next excludes its upper bound.
                Random tempRandom = new Random();
                junkFileFound = tempRandom.Next(797, 800);
                temporaryFileFound = tempRandom.Next(394, 400);
            }
        }
        /// <summary>
        /// Found-till-date is the current found count plus what earlier cleans removed; e.g. 15
        /// found and 40 removed gives 55.
        /// </summary>
        private void setTemporaryFoundTillDate()
        {
            temporaryFoundTillDate = temporaryFileFound + temporaryRemovedTillDate;
        }
        private void setJunkFoundTillDate()
        {
            
                junkFoundTillDate = junkFileFound+junkRemovedTillDate;
        }
        /// <summary>
        /// Writes year, month, day, hour, minute and second on six lines, the exact layout
        /// setLastScanDateTimeFromFile reads back; the file is overwritten each time.
        /// </summary>
        private void setLastScanDateTimeToFile()
        {
            // The field and the written time come from two separate DateTime.Now reads, so they
            // can differ slightly.
            lastScanDateTime = DateTime.Now;
            StreamWriter scanLastWrite = new StreamWriter(location + "diskcleanlogfile1.a");
            DateTime freshScanTime = DateTime.Now;
            scanLastWrite.WriteLine(freshScanTime.Year);
            scanLastWrite.WriteLine(freshScanTime.Month);
            scanLastWrite.WriteLine(freshScanTime.Day);
            scanLastWrite.WriteLine(freshScanTime.Hour);
            scanLastWrite.WriteLine(freshScanTime.Minute);
            scanLastWrite.WriteLine(freshScanTime.Second);
            scanLastWrite.Close();
         }
        private void setLastScanDateTimeFromFile()
        {
            if (File.Exists(location + "diskcleanlogfile1.a"))
            {
                StreamReader sr1 = new StreamReader(location + "diskcleanlogfile1.a");
                // Each of the six reads needs a line: on a shorter file ReadLine returns null and
                // ToString throws NullReferenceException, while a non-numeric line parses as 0.
                string line1 = sr1.ReadLine().ToString();
                int Y;
                int.TryParse(line1, out Y);

                string line2 = sr1.ReadLine().ToString();
                int Mo;
                int.TryParse(line2, out Mo);

                string line3 = sr1.ReadLine().ToString();
                int D;
                int.TryParse(line3, out D);
                
                string line4 = sr1.ReadLine().ToString();
                int H;
                int.TryParse(line4, out H);
                
                string line5 = sr1.ReadLine().ToString();
                int Mi;
                int.TryParse(line5, out Mi);
                
                string line6 = sr1.ReadLine().ToString();
                int S;
                int.TryParse(line6, out S);
                
                // Throws ArgumentOutOfRangeException when the parts don't form a valid date, such
                // as month 0 from an unparsable line.
                lastScanDateTime = new DateTime(Y, Mo, D, H, Mi, S);
                
                // A saved time later than now is clamped to now, so the day gap in
                // setjunkFileFoundAndTemporaryFileFound cannot go negative.
                if (lastScanDateTime.CompareTo(DateTime.Now) > 0)
                lastScanDateTime = DateTime.Now;
                
                sr1.Close();
            }
        }
        /// <summary>
        /// Adds the current junk count to the stored total; e.g. a stored 40 and junkFileFound 12
        /// rewrite the file with 52. The first clean just writes the count.
        /// </summary>
        private void setJunkRemovedTillDateToFile()
        {
           if (!File.Exists(location + "diskcleanlogfile2.a")) 
            {
                StreamWriter junkRemoveWrite = new StreamWriter(location + "diskcleanlogfile2.a");
                junkRemoveWrite.WriteLine(junkFileFound);
                junkRemoveWrite.Close();
                junkRemovedTillDate = junkFileFound;
            }
            else
            {
                StreamReader sr = new StreamReader(location + "diskcleanlogfile2.a");
                string line = sr.ReadLine();
                int junkRemove;
                int.TryParse(line, out junkRemove);
                // The reader is closed before a StreamWriter reopens the same path and overwrites
                // it.
                sr.Close();
                StreamWriter sw = new StreamWriter(location + "diskcleanlogfile2.a");
                sw.WriteLine(junkFileFound + junkRemove);
                sw.Close();
                junkRemovedTillDate = junkFileFound + junkRemove;
            }
        }
        /// <summary>
        /// Same read-add-rewrite as setJunkRemovedTillDateToFile, applied to the temporary count
        /// and diskcleanlogfile3.a.
        /// </summary>
        private void setTemporaryRemovedTillDateToFile()
        {
           if (!File.Exists(location + "diskcleanlogfile3.a")) 
            {
                StreamWriter tempRemoveWrite = new StreamWriter(location + "diskcleanlogfile3.a");
                tempRemoveWrite.WriteLine(temporaryFileFound);
                tempRemoveWrite.Close();
                temporaryRemovedTillDate = temporaryFileFound;
            }
            else
            {
                StreamReader sr = new StreamReader(location + "diskcleanlogfile3.a");
                string line = sr.ReadLine();
                int tempRemove;
                int.TryParse(line, out tempRemove);
                sr.Close();
                StreamWriter sw = new StreamWriter(location + "diskcleanlogfile3.a");
                sw.WriteLine(temporaryFileFound + tempRemove);
                sw.Close();
                temporaryRemovedTillDate = temporaryFileFound + tempRemove;
            }
        }
        /// <summary>
        /// Both branches overwrite the file with the sum of the two found counts, since
        /// StreamWriter(path) creates or truncates it.
        /// </summary>
        private void setTotalJunkFoundForHomeDisplayToFile()
        {
            if (!File.Exists(location + "TotalJunkFoundForHomeDisplay.a"))
            {
                StreamWriter homeDisplayWrite = new StreamWriter(location + "TotalJunkFoundForHomeDisplay.a");
                homeDisplayWrite.WriteLine(junkFileFound + temporaryFileFound);
                homeDisplayWrite.Close();
            }
            else
            {
                StreamWriter homeDisplayWrite = new StreamWriter(location + "TotalJunkFoundForHomeDisplay.a");
                homeDisplayWrite.WriteLine(junkFileFound + temporaryFileFound);
                homeDisplayWrite.Close();
            }
        }
        /// <summary>
        /// The removed totals must be updated before the found counts are zeroed, so the home
        /// display file written afterwards holds 0; deletion of the checked items runs last, after
        /// the counters are saved.
        /// </summary>
        public void cleanDisk(Label junk,Label temp,Label lastscan,ListView.CheckedListViewItemCollection systemFilesToBeDeleted,ListView.CheckedListViewItemCollection browserFilesToBeDeleted)
        {
            setLastScanDateTimeToFile();
            setJunkRemovedTillDateToFile();
            setTemporaryRemovedTillDateToFile();
            junkFileFound = 0;
            temporaryFileFound = 0;
            setTotalJunkFoundForHomeDisplayToFile();
            workingBackEndObj.deleteFile(systemFilesToBeDeleted,browserFilesToBeDeleted);
        }
        //This Method Scans for junk File :)
        public void scanDisk(Label p,Label junk,Label junkfoundtilldate,Label temporaryfoundtilldate,Label lastscandate)
        {
            // Runs first, so the home display file records the found counts as they stood before
            // this scan.
            setTotalJunkFoundForHomeDisplayToFile();
                // Major version 5 uses the WINDOWS spelling and other versions use Windows, under
                // the root of the system directory's drive.
                int myOs = Environment.OSVersion.Version.Major;
                diskScanStatus = "C:";
                string location = Path.GetPathRoot(Environment.SystemDirectory);
                if (myOs == 5)
                    location += "WINDOWS"+"\\"+"system32";
                else 
                    location += "Windows" + "\\" + "system32";
                string[] directories = Directory.GetDirectories(location);

                // Till-date totals are computed before the found counts are recalculated, so they
                // use the counts left from construction or the last clean.
                setJunkFoundTillDate();
                setTemporaryFoundTillDate();
                setjunkFileFoundAndTemporaryFileFound(); 
            // The lists replace the day-based estimates in junkFileFound and temporaryFileFound
            // with the real list lengths.
            tempFileList=listOfFile(1,temporaryFileFound);
            junkFileList=listOfFile(0,junkFileFound);
        }
    }
}
