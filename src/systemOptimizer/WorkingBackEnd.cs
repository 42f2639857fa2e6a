/*
 * Collects deletable Windows and browser files and deletes the ones a user has checked. The
 * constructor creates one ClearWindowFiles and one ClearBrowserFiles, and their public flag arrays
 * decide which categories the overloads taking a bool list; the parameterless overloads list
 * nearly everything. deleteFile turns checked ListView items into path arrays, adds their
 * displayed sizes to totalspacesaved and passes the arrays to a new thread. That thread deletes
 * files, empties the recycle bin for name-only entries and retries protected folders after
 * granting the user access.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Forms;
using System.Collections;
using System.Security.Principal;
using System.IO;
using System.Security.AccessControl;
using Microsoft.Win32;

namespace systemOptimizer
{
    class WorkingBackEnd
    {
        public ClearWindowFiles clearWindowFiles;
        public ClearBrowserFiles clearBrowserFiles;
        /// <summary>
        /// Flags for SHEmptyRecycleBin; the call in the delete thread passes 0, so none of them is
        /// set.
        /// </summary>
        [Flags]
        private enum RecycleFlags : uint
        {
            SHERB_NOCONFIRMATION = 0x00000001,
            SHERB_NOPROGRESSUI = 0x00000002,
            SHERB_NOSOUND = 0x00000004
        }

        /// <summary>
        /// P/Invoke for the shell function that empties the recycle bin; a null root path covers
        /// every drive.
        /// </summary>
        [DllImport("Shell32.dll", CharSet = CharSet.Unicode)]
        static extern uint SHEmptyRecycleBin(IntPtr hwnd, string
            pszRootPath, RecycleFlags dwFlags);
        /// <summary>
        /// Both helpers are created once here. Their flag arrays live as long as this object and
        /// are what the flag-gated listings read.
        /// </summary>
        public WorkingBackEnd()
        {
            clearWindowFiles = new ClearWindowFiles();
            clearBrowserFiles = new ClearBrowserFiles();
            
        }

        public bool callByTab2 = false;  

        /// <summary>
        /// Lists Windows files while consulting only one flag. Application temp files depend on
        /// whichFolder[0] and on getOSInfo returning "7"; the other seven categories are always
        /// listed. Null results are skipped. The order is app temp, error reports, prefetch,
        /// recycle-bin names, logs, thumbnail cache, Windows temp, then dumps.
        /// </summary>
        public string[] getAllWinDeletableFiles()
        {
            string[] appTempFiles = null;
            string[] errorReportFiles = null;
            string[] preFetchFiles = null;
            string[] recycleBinItems = null;
            string[] systemLogFiles = null;
            string[] thumbcacheFiles = null;
            string[] windowTempFiles = null;
            string[] memoryDumpFiles = null;
            int count = 0;
           
            if (clearWindowFiles.whichFolder[0] && getOSInfo()=="7")
            {
                appTempFiles = clearWindowFiles.getAppTempFiles();
                if (appTempFiles != null)
                {
                    count += appTempFiles.Length;
                }
            }
            
             errorReportFiles = clearWindowFiles.getErrorReportFiles();
                if (errorReportFiles != null)
                {
                    count += errorReportFiles.Length;
                }
            
             preFetchFiles = clearWindowFiles.getPreFetchFiles();
                if (preFetchFiles != null)
                {
                    count += preFetchFiles.Length;
                }
            
             recycleBinItems =  clearWindowFiles.GetRecycleBinItems();
                if ( recycleBinItems!= null)
                {
                    count += recycleBinItems.Length;
                }
            
             systemLogFiles = clearWindowFiles.getSystemLogFiles();
                if (systemLogFiles != null)
                {
                    count += systemLogFiles.Length;
                }
            
             thumbcacheFiles = clearWindowFiles.getThumbcache();
                if (thumbcacheFiles != null)
                {
                    count += thumbcacheFiles.Length;
                }
        
             windowTempFiles = clearWindowFiles.getWindowTempFiles();
                if (windowTempFiles != null)
                {
                    count += windowTempFiles.Length;
                }
            
             memoryDumpFiles = clearWindowFiles.getMemoryDumpFiles();
                if (memoryDumpFiles != null)
                {
                    count += memoryDumpFiles.Length;
                }

            // count matches the entries added below, because a null array is skipped in the count
            // and is also rejected by AddRange.
            string[] temp = new string[count];

            ArrayList allFiles = new ArrayList();
            
            try
            {
                // ArrayList.AddRange throws on a null array; catching the exception skips that
                // category.
                allFiles.AddRange(appTempFiles);
            }
            catch (Exception e)
            {
            }
            
            try
            {
                allFiles.AddRange(errorReportFiles);
            }
            catch (Exception e)
            {
            }
            
            try
            {
                allFiles.AddRange(preFetchFiles);
            }
            catch (Exception e)
            {
            }
            
            try
            {
                allFiles.AddRange(recycleBinItems);
            }
            catch (Exception e)
            {
            }
            
            try
            {
                allFiles.AddRange(systemLogFiles);
            }
            catch (Exception e)
            {
            }
            
            try
            {
                allFiles.AddRange(thumbcacheFiles);
            }
            catch (Exception e)
            {
            }
            
            try
            {
                allFiles.AddRange(windowTempFiles);
            }
            catch (Exception e)
            {
            }
            
            try
            {
                allFiles.AddRange(memoryDumpFiles);
            }
            catch (Exception e)
            {
            }
            int i = 0;
            foreach (string j in allFiles)
            {
                temp[i++] = j;
                
            }
            return temp;


            
        }

        /// <summary>
        /// Gathers cookie, history, cache and saved-password files for each installed-browser name,
        /// whatever the flag arrays say. A getter that returns null or throws is skipped.
        /// </summary>
        public string[] getAllBroswDeletableFiles()
        {
            string[] instBroswerList = clearBrowserFiles.getInstBrowserList();
            ArrayList fileList = new ArrayList();
            int count=0;
            foreach (string i in instBroswerList)
            {
                if (i.Contains("Google"))
                {
                    bool[] whichFolderGoogle = clearBrowserFiles.whichFolderGoogle;
                }
                if (i.Contains("EXPLORE"))
                {
                    bool[] whichFolderIE = clearBrowserFiles.whichFolderIE;

                }
                if (i.Contains("FIREFOX"))
                {
                    bool[] whichFolderFirefox = clearBrowserFiles.whichFolderFirefox;
                }
                try
                {
                
                        string[] tempCookiesList = clearBrowserFiles.getBroswerCookie(i);
                        // Length is read before AddRange, so a null list throws here and leaves
                        // both count and fileList unchanged.
                        count += tempCookiesList.Length;
                        fileList.AddRange(tempCookiesList);
                }
                catch (Exception e)
                {
                }


                try
                {
                    string[] tempHistoryList = clearBrowserFiles.getBroswerHistroy(i);
                    count += tempHistoryList.Length;
                    fileList.AddRange(tempHistoryList);
                }
                catch (Exception e)
                {
                }
                try
                {
                    string[] tempCacheFileList = clearBrowserFiles.getCacheFiles(i);
                    count += tempCacheFileList.Length;
                    fileList.AddRange(tempCacheFileList);
                }
                catch (Exception e)
                {
                }
                try
                {
                    string[] tempSavePasswordFileList = clearBrowserFiles.getSavePasswordFiles(i);
                    count += tempSavePasswordFileList.Length;
                    fileList.AddRange(tempSavePasswordFileList);
                }
                catch (Exception e)
                {
                }
            }
            int j = 0;
            // Example: Chrome gives 7 cookie files, null history and 10 cache files, so count is
            // 17 and fileList holds 17 paths.
            string[] temp = new string[count];

            foreach (string k in fileList)
            {
                temp[j++] = k;

            }
            return temp;
        }

        /// <summary>
        /// Flag-gated version of the parameterless overload: each category is listed only when its
        /// whichFolder entry is true. The bool value makes no difference; calling this overload is
        /// what applies the flags.
        /// </summary>
        public string[] getAllWinDeletableFiles(bool byFolderFlags)
        {
            string[] appTempFiles = null;
            string[] errorReportFiles = null;
            string[] preFetchFiles = null;
            string[] recycleBinItems = null;
            string[] systemLogFiles = null;
            string[] thumbcacheFiles = null;
            string[] windowTempFiles = null;
            string[] memoryDumpFiles = null;
            int count = 0;

            if (clearWindowFiles.whichFolder[0] && getOSInfo() == "7")
            {
                appTempFiles = clearWindowFiles.getAppTempFiles();
                if (appTempFiles != null)
                {
                    count += appTempFiles.Length;
                }
            }

            if (clearWindowFiles.whichFolder[1])
            {
                errorReportFiles = clearWindowFiles.getErrorReportFiles();
                if (errorReportFiles != null)
                {
                    count += errorReportFiles.Length;
                }
            }

            if (clearWindowFiles.whichFolder[2])
            {
                preFetchFiles = clearWindowFiles.getPreFetchFiles();
                if (preFetchFiles != null)
                {
                    count += preFetchFiles.Length;
                }
            }


            // Index 3 yields recycle-bin display names rather than paths; the delete thread
            // recognizes them by the missing colon.
            if (clearWindowFiles.whichFolder[3])
            {
                recycleBinItems = clearWindowFiles.GetRecycleBinItems();
                if (recycleBinItems != null)
                {
                    count += recycleBinItems.Length;
                }
            }

            if (clearWindowFiles.whichFolder[4])
            {
                systemLogFiles = clearWindowFiles.getSystemLogFiles();
                if (systemLogFiles != null)
                {
                    count += systemLogFiles.Length;
                }
            }

            if (clearWindowFiles.whichFolder[5])
            {
                thumbcacheFiles = clearWindowFiles.getThumbcache();
                if (thumbcacheFiles != null)
                {
                    count += thumbcacheFiles.Length;
                }
            }

            if (clearWindowFiles.whichFolder[6])
            {
                windowTempFiles = clearWindowFiles.getWindowTempFiles();
                if (windowTempFiles != null)
                {
                    count += windowTempFiles.Length;
                }
            }

            if (clearWindowFiles.whichFolder[7])
            {
                memoryDumpFiles = clearWindowFiles.getMemoryDumpFiles();
                if (memoryDumpFiles != null)
                {
                    count += memoryDumpFiles.Length;
                }
            }

            string[] temp = new string[count];

            ArrayList allFiles = new ArrayList();

            try
            {
                allFiles.AddRange(appTempFiles);
            }
            catch (Exception e)
            {
            }

            try
            {
                allFiles.AddRange(errorReportFiles);
            }
            catch (Exception e)
            {
            }

            try
            {
                allFiles.AddRange(preFetchFiles);
            }
            catch (Exception e)
            {
            }

            try
            {
                allFiles.AddRange(recycleBinItems);
            }
            catch (Exception e)
            {
            }

            try
            {
                allFiles.AddRange(systemLogFiles);
            }
            catch (Exception e)
            {
            }

            try
            {
                allFiles.AddRange(thumbcacheFiles);
            }
            catch (Exception e)
            {
            }

            try
            {
                allFiles.AddRange(windowTempFiles);
            }
            catch (Exception e)
            {
            }

            try
            {
                allFiles.AddRange(memoryDumpFiles);
            }
            catch (Exception e)
            {
            }
            int i = 0;
            foreach (string j in allFiles)
            {
                temp[i++] = j;

            }
            return temp;



        }

        /// <summary>
        /// Flag-gated browser listing. Each installed-browser name picks its flag array, and
        /// indexes 0 to 3 enable cookies, history, cache and saved-password files.
        /// </summary>
        public string[] getAllBroswDeletableFiles(bool byFolderFlags)
        {
            string[] instBroswerList = clearBrowserFiles.getInstBrowserList();
            ArrayList fileList = new ArrayList();
            int count = 0;
            foreach (string i in instBroswerList)
            {
                // Starts all false, so a name matching none of the three substrings gathers
                // nothing. If a name matches more than one substring, the last check wins.
                bool[] tempBooleanList=new bool[4]; 
                if (i.Contains("Google"))
                {
                    tempBooleanList = clearBrowserFiles.whichFolderGoogle;
                }
                if (i.Contains("EXPLORE"))
                {
                    tempBooleanList = clearBrowserFiles.whichFolderIE;

                }
                if (i.Contains("FIREFOX"))
                {
                    tempBooleanList = clearBrowserFiles.whichFolderFirefox;
                }
                if (tempBooleanList[0])
                {
                    try
                    {

                        string[] tempCookiesList = clearBrowserFiles.getBroswerCookie(i);
                        count += tempCookiesList.Length;
                        fileList.AddRange(tempCookiesList);
                    }
                    catch (Exception e)
                    {
                    }
                }

                if (tempBooleanList[1])
                {
                    try
                    {
                        string[] tempHistoryList = clearBrowserFiles.getBroswerHistroy(i);
                        count += tempHistoryList.Length;
                        fileList.AddRange(tempHistoryList);
                    }
                    catch (Exception e)
                    {
                    }
                }
                if (tempBooleanList[2])
                {
                    try
                    {
                        string[] tempCacheFileList = clearBrowserFiles.getCacheFiles(i);
                        count += tempCacheFileList.Length;
                        fileList.AddRange(tempCacheFileList);
                    }
                    catch (Exception e)
                    {
                    }
                }
                if (tempBooleanList[3])
                {
                    try
                    {
                        string[] tempSavePasswordFileList = clearBrowserFiles.getSavePasswordFiles(i);
                        count += tempSavePasswordFileList.Length;
                        fileList.AddRange(tempSavePasswordFileList);
                    }
                    catch (Exception e)
                    {
                    }
                }
            }
            int j = 0;
            string[] temp = new string[count];

            foreach (string k in fileList)
            {
                temp[j++] = k;

            }
            return temp;
        }

        /// <summary>
        /// Same mapping as ClearWindowFiles.getOSInfo; the Windows listings compare its result with
        /// "7".
        /// </summary>
        private string getOSInfo()
        {
           
            //Get Operating system information.
            OperatingSystem os = Environment.OSVersion;
            //Get version information about the os.
            Version vs = os.Version;

            //Variable to hold our return value
            string operatingSystem = "";

            if (os.Platform == PlatformID.Win32Windows)
            {
                //This is a pre-NT version of Windows
                switch (vs.Minor)
                {
                    case 0:
                        operatingSystem = "95";
                        break;
                    case 10:
                       // 98 SE is build 2222 ("4.10.2222 A"); the first edition is 1998.
                       if (vs.Build == 2222)
                            operatingSystem = "98SE";
                        else   
                            operatingSystem = "98";
                        break;
                    case 90:
                        operatingSystem = "Me";
                        break;
                    default:
                        break;
                }
            }
            else if (os.Platform == PlatformID.Win32NT)
            {
                switch (vs.Major)
                {
                    case 3:
                        operatingSystem = "NT 3.51";
                        break;
                    case 4:
                        operatingSystem = "NT 4.0";
                        break;
                    case 5:
                        if (vs.Minor == 0)
                            operatingSystem = "2000";
                        else
                            operatingSystem = "XP";
                        break;
                    case 6:
                        if(vs.Minor==0)
                        operatingSystem = "Vista";
                        else
                        operatingSystem = "7";
                        break;
                    default:
                        break;
                }
            } 

            return operatingSystem;
        
        }

        /// <summary>
        /// Runs on the thread started by deleteFile, on the two path arrays that deleteFile filled
        /// for it. A later deleteFile call fills new arrays, so this run's arrays stay as they were.
        /// </summary>
        private void deleteFileCallByThread(string[] systemFilesToBeDeleted, string[] browserFilesToBeDeleted)
        {
            int x;
            bool deleteEmptyRecycleBinFlag=false;
            // A null array makes the Length read throw, and x = 0 then skips the loop.
            try
            {
                x = systemFilesToBeDeleted.Length;
            }
            catch (Exception x1)
            {
                x = 0;
            }
            for (int i = 0; i < x; i++)
            {

                try
                {
                   
                    // Entries without a drive colon are recycle-bin display names, and paths with
                    // "\Prefetch\" (case-sensitive) are deleted only once their folder is opened
                    // up. Throwing sends both kinds to the catch handling below.
                    if (!systemFilesToBeDeleted[i].Contains(":")||systemFilesToBeDeleted[i].Contains("\\Prefetch\\"))
                        throw new Exception();
                    File.Delete(systemFilesToBeDeleted[i]);
                        
                }
                catch (Exception e)
                {
                   
                    // The first colon-less entry empties the recycle bin on every drive, once,
                    // with no flags. Later colon-less entries, and every other failed path,
                    // including an ordinary File.Delete error, go on to the folder checks.
                    if (!systemFilesToBeDeleted[i].Contains(":") && !deleteEmptyRecycleBinFlag)
                    {
                        SHEmptyRecycleBin(IntPtr.Zero, null, 0);
                        deleteEmptyRecycleBinFlag = true;
                    }
                    else
                    {
                        if (systemFilesToBeDeleted[i].Contains("Prefetch"))
                        {
                            // The prefix up to and including "Prefetch" (8 characters) is the
                            // folder to open up. Example: C:\Windows\Prefetch\A.pf gives j = 11
                            // and the folder C:\Windows\Prefetch.
                            int j = systemFilesToBeDeleted[i].LastIndexOf("Prefetch");
                            try
                            {
                                // A failed ACL change is ignored, as for the folders below.
                                changepermission(systemFilesToBeDeleted[i].Substring(0, j + 8), systemFilesToBeDeleted[i]);
                            }
                            catch (Exception e2)
                            { }
                        }

                        // The three checks are independent, so a path matching several of them
                        // calls changepermission once per match. After one call succeeds,
                        // File.Delete on the now-missing file does not throw, and the later calls
                        // only apply and restore the rules.
                        if (systemFilesToBeDeleted[i].Contains("Explorer"))
                        {
                            int j = systemFilesToBeDeleted[i].LastIndexOf("Explorer");
                            
                            try
                            {
                                changepermission(systemFilesToBeDeleted[i].Substring(0, j + 8), systemFilesToBeDeleted[i]);
                            }
                            catch (Exception e2)
                            { }
                            
                        }


                        if (systemFilesToBeDeleted[i].Contains("Temp")|| systemFilesToBeDeleted[i].Contains("temp"))
                        {
                            // The match ignores case, and j + 4 keeps the word itself. Example:
                            // C:\Windows\Temp\x.tmp gives j = 11 and the folder C:\Windows\Temp.
                            int j = systemFilesToBeDeleted[i].LastIndexOf("Temp", StringComparison.OrdinalIgnoreCase);
                            try
                            {
                                changepermission(systemFilesToBeDeleted[i].Substring(0, j + 4), systemFilesToBeDeleted[i]);
                            }
                            catch (Exception e2)
                            { }
                        }
                        
                    }
                }

            }

            try
            {
                x = browserFilesToBeDeleted.Length;
            }
            catch (Exception x1)
            {
                x = 0;
            }
            // Browser files get no permission handling; a failed delete is ignored.
            for (int i = 0; i < x; i++)
            {
                try
                {
                    File.Delete(browserFilesToBeDeleted[i]);

                }
                catch (Exception e)
                {
                }
            }
            



        }
        /// <summary>
        /// Filled by deleteFile and handed to the thread it starts; each call replaces them with
        /// new arrays.
        /// </summary>
        string[] systemFilesToBeDeleted = null;
        string[] browserFilesToBeDeleted = null;
        
        /// <summary>
        /// Running total in bytes across all calls, never reset here.
        /// </summary>
        public long totalspacesaved=0;
        /// <summary>
        /// Converts the checked items into path arrays, adds their sizes to totalspacesaved and
        /// starts a thread to delete them, returning before any file is removed. Each item needs at
        /// least two subitems: index 0 holds the size text and index 1 the path.
        /// </summary>
        public void deleteFile(ListView.CheckedListViewItemCollection systemFilesToBeDeleted, 
            ListView.CheckedListViewItemCollection browserFilesToBeDeleted)
        {
            if (systemFilesToBeDeleted != null)
            {
                // Sized to the checked count, with one path per item in list order.
                this.systemFilesToBeDeleted = new string[systemFilesToBeDeleted.Count];

            }
            if (browserFilesToBeDeleted != null)
            {
                this.browserFilesToBeDeleted = new string[browserFilesToBeDeleted.Count];
            }

            int i = 0;
            foreach (ListViewItem j in systemFilesToBeDeleted)
            {
                if (j.SubItems[0].ToString().Contains("KB"))
                {
                    totalspacesaved += (long)(1024 * Convert.ToDouble((j.SubItems[0].ToString().Split('{')[1]).Split(' ')[0]));
                }
                else if (j.SubItems[0].ToString().Contains("MB"))
                {
                    totalspacesaved += (long)(1024*1024 * Convert.ToDouble((j.SubItems[0].ToString().Split('{')[1]).Split(' ')[0]));
                }
                else if (j.SubItems[0].ToString().Contains("GB"))
                {
                    // 1024 * 1024 * 1024 is computed in int as 1073741824, which is within range,
                    // before the multiply in double.
                    totalspacesaved += (long)(1024 * 1024*1024* Convert.ToDouble((j.SubItems[0].ToString().Split('{')[1]).Split(' ')[0]));
                }
                else
                {
                    totalspacesaved += (long)(Convert.ToDouble((j.SubItems[0].ToString().Split('{')[1]).Split(' ')[0]));
                }
                
                 
                // Subitem 1 holds the path that the thread will delete.
                this.systemFilesToBeDeleted[i++] = j.SubItems[1].Text;

            }
            i = 0;
            foreach (ListViewItem j in browserFilesToBeDeleted)
            {
                if (j.SubItems[0].ToString().Contains("KB"))
                {
                    totalspacesaved += (long)(1024 * Convert.ToDouble((j.SubItems[0].ToString().Split('{')[1]).Split(' ')[0]));
                }
                else if (j.SubItems[0].ToString().Contains("MB"))
                {
                    totalspacesaved += (long)(1024 * 1024 * Convert.ToDouble((j.SubItems[0].ToString().Split('{')[1]).Split(' ')[0]));
                }
                else if (j.SubItems[0].ToString().Contains("GB"))
                {
                    totalspacesaved += (long)(1024 * 1024 * 1024 * Convert.ToDouble((j.SubItems[0].ToString().Split('{')[1]).Split(' ')[0]));
                }
                else
                {
                    totalspacesaved += (long)(Convert.ToDouble((j.SubItems[0].ToString().Split('{')[1]).Split(' ')[0]));
                }

                this.browserFilesToBeDeleted[i++] = j.SubItems[1].Text;

            }

            

            
            // The delete runs on its own thread, on this call's arrays. totalspacesaved is updated
            // before any file is actually removed.
            string[] files = this.systemFilesToBeDeleted, files1 = this.browserFilesToBeDeleted;
            // The lambda captures the locals, so it keeps this call's arrays even if another call
            // replaces the fields first.
            System.Threading.Thread t = new System.Threading.Thread(() => deleteFileCallByThread(files, files1));
            t.Start();
        }

        /// <summary>
        /// Grants FullControl on the folder to the current user, deletes the file, then puts the
        /// folder's access rules back as they were. Throws if the folder is missing or its ACL
        /// cannot be read or written.
        /// </summary>
        private void changepermission(string path, string file)
        {
                DirectoryInfo dInfo = new DirectoryInfo(path);
                DirectorySecurity dSecurity = dInfo.GetAccessControl();
                // Only the Access section is saved and put back; the other sections of the
                // descriptor are not touched.
                string rulesBefore = dSecurity.GetSecurityDescriptorSddlForm(AccessControlSections.Access);
                // The new rule is granted to the account name of the current Windows identity.
                string user = (WindowsIdentity.GetCurrent().Name);
                dSecurity.AddAccessRule(new FileSystemAccessRule(user,
                FileSystemRights.FullControl,
                AccessControlType.Allow));
                dInfo.SetAccessControl(dSecurity);
                // finally restores the saved rules whether or not the delete throws; any exception
                // still reaches the caller.
                try
                {
                    File.Delete(file);
                }
                finally
                {
                    dSecurity.SetSecurityDescriptorSddlForm(rulesBefore, AccessControlSections.Access);
                    dInfo.SetAccessControl(dSecurity);
                }
        }

    }
}
