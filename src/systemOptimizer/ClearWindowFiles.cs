/*
 * Lists Windows junk files by category and deletes files by path. The constructor enables eight
 * category flags and turns off index 0 on XP; WorkingBackEnd reads these flags and calls the
 * matching getter. Each getter returns full paths under a fixed system or user folder, or null
 * when its folder cannot be listed. GetRecycleBinItems instead returns display names taken from
 * the Shell COM namespace, not paths. getFileSize and deleteFile take any path list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;
using Shell32;
using Microsoft.Win32;

namespace systemOptimizer
{
    class ClearWindowFiles
    {
        /// <summary>
        /// WorkingBackEnd reads index 0 as application temp files, 1 as error reports, 2 as
        /// prefetch, 3 as recycle bin, 4 as system logs (the debug folder), 5 as thumbnail cache, 6
        /// as Windows temp and 7 as memory dumps.
        /// </summary>
        public bool[] whichFolder = new bool[8];
        public ClearWindowFiles()
        {
            string os = getOSInfo();
            for (int i = 0; i < whichFolder.Length; i++)
            {
                whichFolder[i] = true;
                // getOSInfo returns "XP" for any NT 5.x with a nonzero minor version, so index 0
                // starts off on those systems.
                if (os=="XP" && i==0)
                {
                    whichFolder[i] = false;
                }
            }
        }
       
        /// <summary>
        /// Maps Environment.OSVersion to a short label. Any NT 6.x with a nonzero minor version
        /// gives "7", so 6.1 and 6.2 both give "7". Unlisted majors such as 10, and other
        /// platforms, give an empty string.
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
                        if (vs.Minor == 0)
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
        /// Sums sizes recursively: a file returns its own Size, and a folder returns the sum over
        /// its items. Example: a folder holding files of 100 and 50 bytes gives 150.
        /// </summary>
        private double GetSize(FolderItem folderItem)
        {
            if (!folderItem.IsFolder)
            {
                return folderItem.Size;
            }

            Folder folder = folderItem.GetFolder as Folder;
            double size = 0.0;

            foreach (FolderItem2 item in folder.Items())
            {
                size += GetSize(item);
            }

            return size;
        }

        /// <summary>
        /// Holds one recycle-bin entry as strings; only FileName reaches the result of
        /// GetRecycleBinItems.
        /// </summary>
        public class RecycleBinItem
        {
            public string FileName { get; set; }
            public string FileType { get; set; }
            public string FileSize { get; set; }
        }

        /// <summary>
        /// Returns the display names of recycle-bin entries, not file paths. WorkingBackEnd's
        /// delete thread relies on this and treats entries without a colon as recycle-bin items.
        /// Sizes are computed but dropped. Any COM failure is written to the console and the method
        /// returns null.
        /// </summary>
        public string[] GetRecycleBinItems()
        {
            try
            {
                Shell shell = new Shell();

                List<RecycleBinItem> items = new List<RecycleBinItem>();
                Folder recycleBin = shell.NameSpace(10);
                foreach (FolderItem2 item in recycleBin.Items())
                {
                    items.Add(new RecycleBinItem()
                    {
                    FileName = item.Name,
                       FileType = item.Type,
                       FileSize = GetSize(item).ToString()
                    
                    });
                }
                // Releases the Shell COM object once every item has been read.
                Marshal.FinalReleaseComObject(shell);


                string[] temp = new string[items.Count];
                int i = 0;
                foreach (RecycleBinItem j in items)
                {
                    temp[i++] = j.FileName;
                }


                return temp;
            }
            catch (Exception exception)
            {
                Console.WriteLine(
                    string.Format("Error accessing the Recycle Bin: {0}", exception.Message));
                return null;
            }
        }
        /// <summary>
        /// Lists everything under %SystemRoot%\temp recursively.
        /// </summary>
        public string[] getWindowTempFiles()
        {
            string path = Environment.GetEnvironmentVariable("SystemRoot");
            try
            {
                string[] filelist = Directory.GetFiles(path + @"\temp", "*", SearchOption.AllDirectories);
                return filelist;
            }
            catch (Exception ex)
            {
            }

            // Second attempt with a capitalized folder name; if both listings throw, the result is
            // null.
            try
            {
                string[] filelist = Directory.GetFiles(path + @"\Temp", "*", SearchOption.AllDirectories);
                return filelist;
            }
            catch (Exception ex)
            {
                return null;
            }

        }
        public string[] getAppTempFiles()
        {
            try
            {
                // The current user's temp path; the outer catch covers a failure here.
                string path = System.IO.Path.GetTempPath();
                // Each folder is listed on its own, so a subfolder that cannot be read is skipped
                // instead of failing the whole listing.
                List<string> filelist = new List<string>();
                // Recursive local function that adds a folder's files before it descends into the
                // subfolders; it closes over filelist.
                void addFiles(string folder)
                {
                    try
                    {
                        filelist.AddRange(Directory.GetFiles(folder));
                        foreach (string subfolder in Directory.GetDirectories(folder))
                            addFiles(subfolder);
                    }
                    catch (Exception)
                    {
                    }
                }
                addFiles(path);
                return filelist.ToArray();
            }
            catch (Exception e)
            {
                return null;
            }
        }

        public string[] getThumbcache()
        {
            string path = Environment.GetFolderPath(
                    Environment.SpecialFolder.LocalApplicationData);
            string[] filelist=null;
            try
            {
                // Everything under Microsoft\Windows\Explorer in local application data is listed;
                // the result is null when that fails.
                filelist = Directory.GetFiles(path + @"\Microsoft\Windows\Explorer" , "*", SearchOption.AllDirectories);
            }
            catch (Exception e)
            {
               
            }
            return filelist;
        }

        /// <summary>
        /// Merges the per-user and the machine-wide WER folders. It returns null, not an empty
        /// array, when neither yields a file. Example: 3 user files and a missing machine folder
        /// give a 3-slot array.
        /// </summary>
        public string[] getErrorReportFiles()
        {
            string path = Environment.GetFolderPath(
                    Environment.SpecialFolder.LocalApplicationData);
            int count=0;
            string[] userReportFiles=null;
            string[] machineReportFiles = null;
            try
            {
                 userReportFiles = Directory.GetFiles(path + @"\Microsoft\Windows\WER", "*", SearchOption.AllDirectories);
                 // count grows only after a listing succeeds, so it equals the total length of the
                 // non-null arrays copied below.
                 count = count+ userReportFiles.Length;
            }
            catch (Exception e)
            {
            }

            // The machine-wide folder is found through the PROGRAMDATA environment variable.
            path = Environment.GetEnvironmentVariable("PROGRAMDATA");

            try
            {
                 machineReportFiles = Directory.GetFiles(path + @"\Microsoft\Windows\WER", "*", SearchOption.AllDirectories);
                 count += machineReportFiles.Length;
            }
            catch (Exception e)
            {
            }
            string[] temp=null;

            if (count != 0)
            {

                 temp = new string[count];
                int i = 0;
                if (userReportFiles != null)
                {
                    foreach (string j in userReportFiles)
                    {
                        temp[i++] = j;
                    }
                }
                if (machineReportFiles != null)
                {
                    foreach (string j in machineReportFiles)
                    {
                        temp[i++] = j;
                    }
                }
            }
            return temp;

        }

        public string[] getPreFetchFiles()
        {
            string path = Environment.GetEnvironmentVariable("SystemRoot");
            try
            {
                // Recursive listing of %SystemRoot%\prefetch; null when it cannot be read.
                string[] filelist = Directory.GetFiles(path + "\\prefetch", "*", SearchOption.AllDirectories);
                return filelist;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public string[] getSystemLogFiles()
        {
            try
            {
                string path = Environment.GetEnvironmentVariable("SystemRoot");
                // Recursive listing of %SystemRoot%\debug; null on failure.
                string[] filelist = Directory.GetFiles(path + "\\debug", "*", SearchOption.AllDirectories);
                return filelist;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public string[] getMemoryDumpFiles()
        {
            try
            {
                string path = Environment.GetEnvironmentVariable("SystemRoot");
                // Recursive listing of %SystemRoot%\Minidump; null on failure.
                string[] filelist = Directory.GetFiles(path + "\\Minidump", "*", SearchOption.AllDirectories);
                return filelist;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Recursively adds to file_list the full paths under dir_info that contain ".DMP", with a
        /// case-sensitive match, visiting subfolders before the folder's own files. A folder or
        /// file listing that throws is skipped.
        /// </summary>
        private void SearchDirectory(DirectoryInfo dir_info,List<string> file_list)
        {
            // Search into subdirectories.
            try
            {
                foreach (DirectoryInfo subdir_info in
                    dir_info.GetDirectories())
                {
                    SearchDirectory(subdir_info, file_list);
                }
            }
            catch
            {
            }

            try
            {
                foreach (FileInfo file_info in dir_info.GetFiles())
                {
                    if (file_info.FullName.Contains(".DMP"))
                    {
                        file_list.Add(file_info.FullName);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Throws if a listed file does not exist.
        /// </summary>
        public long[] getFileSize(string[] filelist)
        {
            // One size per path, in the same order. A null list throws.
            long[] size = new long[filelist.Length];
            int j = 0;
            foreach (string i in filelist)
            {
                FileInfo f=new FileInfo(i);
                size[j++] = f.Length;
            }
            return size;
        }



        /// <summary>
        /// Deletes each path independently and ignores failures; the list must not be null.
        /// </summary>
        public void deleteFile(string[] fileList)
        {
            foreach (string i in fileList)
            {
                
                    try
                    {
                        File.Delete(i);
                    }
                    catch(Exception e)
                    {
                    }
            }

        }


    }
}
