/*
 * Builds lists of browser data files and deletes files by path. The subkey names of a registry key
 * identify installed browsers. Each getter takes one such name and picks Chrome, Internet Explorer
 * or Firefox by the case-sensitive substrings "Google", "EXPLORE" and "FIREFOX". It returns full
 * paths of the matching files, and in most branches it returns null when the name matches none or
 * a listing fails. WorkingBackEnd gathers these lists for each browser, gated by the three flag
 * arrays, and does its own deleting; getFileSize and deleteFile here accept any path list.
 */
using System;
using System.Linq;
using System.IO;
using System.Security.AccessControl;
using Microsoft.Win32;

namespace systemOptimizer
{
    class ClearBrowserFiles
    {
        /// <summary>
        /// Category switches for each browser. WorkingBackEnd's flag-gated listing reads index 0 as
        /// cookies, 1 as history, 2 as cache and 3 as saved-password files. The arrays are public
        /// and shared by reference, so a change made through any holder is seen on the next
        /// listing.
        /// </summary>
        public bool[] whichFolderIE=new bool[4];
        public bool[] whichFolderFirefox = new bool[4];
        public bool[] whichFolderGoogle = new bool[4];
        /// <summary>
        /// Every category starts enabled for all three browsers.
        /// </summary>
        public ClearBrowserFiles()
        {
            for (int i = 0; i < 4; i++)
            {
                whichFolderFirefox[i] = true;
                whichFolderGoogle[i] = true;
                whichFolderIE[i] = true;
                
            }
        }
         
        /// <summary>
        /// Returns the subkey names under HKLM\SOFTWARE\Clients\StartMenuInternet; these strings
        /// are what the other getters receive as whichBroswer. The key must exist: otherwise
        /// OpenSubKey gives null and GetSubKeyNames throws to the caller.
        /// </summary>
        public string[] getInstBrowserList()
        {
            using (RegistryKey rk = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Clients\\StartMenuInternet"))
            {
                return rk.GetSubKeyNames();
            }
        
        }

        /// <summary>
        /// Chrome merges two cache folders. Internet Explorer lists the whole InternetCache folder
        /// and lets listing errors reach the caller. Firefox returns the files of one profile's
        /// cache folder. Any other name yields null.
        /// </summary>
        public string[] getCacheFiles(string whichBroswer)
        {
            string path = null;

            if (whichBroswer.Contains("Google"))
            {
                string[] cacheFiles = null;
                string[] applicationCacheFiles = null;

                 path = Environment.GetFolderPath(
                    Environment.SpecialFolder.LocalApplicationData);
                
                    try
                    {
                        // A missing or unreadable folder leaves cacheFiles null; the count below
                        // treats that as zero.
                        cacheFiles = Directory.GetFiles(path + @"\Google\Chrome\User Data\Default\Cache", "*", SearchOption.AllDirectories);
                    }
                    catch (Exception ex)
                    {
                       
                    }
                    try
                    {
                        applicationCacheFiles = Directory.GetFiles(path + @"\Google\Chrome\User Data\Default\Application Cache", "*", SearchOption.AllDirectories);
                    }
                    catch (Exception ex)
                    {
                       
                    }
                    // Reading Length on a null array throws and is caught, so count adds only the
                    // listings that succeeded. Example: 10 Cache files and no Application Cache
                    // folder give count 10 and a 10-slot result.
                    int count=0;
                    try
                    {
                        count += cacheFiles.Length;
                    }
                    catch (Exception e)
                    {
                    }
                    try
                    {
                        count += applicationCacheFiles.Length;
                    }
                    catch (Exception e)
                    {
                    }
                    string[] temp = new string[count];
                    int i = 0;
                    // Either folder may be missing; the files of the other are still returned.
                    foreach (string j in cacheFiles ?? new string[0])
                    {
                        temp[i++] = j;
                    }
                    foreach (string j in applicationCacheFiles ?? new string[0])
                    {
                        temp[i++] = j;
                    }
                return temp;
            }
           

            else if (whichBroswer.Contains("EXPLORE"))
            {
                path = Environment.GetFolderPath(
                    Environment.SpecialFolder.InternetCache);
                // No try here: a missing or unreadable InternetCache folder throws out of this
                // method.
                string[]
                       filelist = Directory.GetFiles(path, "*", SearchOption.AllDirectories);
                return filelist;


            }
            else
            {
                if (whichBroswer.Contains("FIREFOX"))
                {
                    path = Environment.GetFolderPath(
                    Environment.SpecialFolder.LocalApplicationData);
                    string[] profiles = null;
                        try
                        {
                            // Profiles are looked up under the local, not roaming, application
                            // data folder, and only names containing "default" count. If the
                            // Profiles folder cannot be listed, the method returns null.
                            profiles = Directory.GetDirectories(path + @"\Mozilla\Firefox\Profiles\", "*default*");
                        }
                        catch (Exception ex)
                        {
                            return null;
                        }
                    
                    foreach (string k in profiles)
                    {

                        // Only the first "*cache*" subfolder of each profile is checked, and its
                        // name must contain "Cache" with a capital C. The files come from the
                        // first profile that passes; a profile without such a folder is passed over.
                        string[] cacheFolders = Directory.GetDirectories(k, "*cache*");
                        if (cacheFolders.Length > 0 && cacheFolders[0].Contains("Cache"))
                        {
                            string[] filelist = Directory.GetFiles(cacheFolders[0], "*", SearchOption.AllDirectories);
                            return filelist;
                        }
                    }
                    // Reached when no profile has a qualifying cache folder, including when there
                    // are no profiles at all.
                    return null;
                    
                }
                else
                {
                    return null;
                
                }
            }
        }


        /// <summary>
        /// Each branch lists history files recursively. Chrome gives null if its profile folder
        /// cannot be listed, Internet Explorer tries two locations in turn, and Firefox searches
        /// every roaming profile.
        /// </summary>
        public string[] getBroswerHistroy(string whichBroswer)
        {
            if (whichBroswer.Contains("Google"))
            {

                string path = Environment.GetFolderPath(
                                Environment.SpecialFolder.LocalApplicationData);
                string[] histroyList=null;

                try
                {
                    // Recursive match on "*History*" under the Default profile, so files in
                    // subfolders whose names contain History are included too.
                    histroyList = Directory.GetFiles(path + @"\Google\Chrome\User Data\Default\", "*History*", SearchOption.AllDirectories);
                }
                catch(Exception ex)
                {
                }
                    return histroyList;
            }
            else
                if (whichBroswer.Contains("EXPLORE"))
                {
                    //for win 7
                    try
                    {
                        // The first location is Microsoft\Windows\History under local application
                        // data. If listing it throws, control falls through to the next try.
                        string path = Environment.GetFolderPath(
                        Environment.SpecialFolder.LocalApplicationData);
                        string[] fileList = Directory.GetFiles(
                            path + @"\Microsoft\Windows\History", "*", SearchOption.AllDirectories);
                        return fileList;
                    }
                    catch (Exception E)
                    {
                    }
                    //Windows XP

                    try
                    {
                        // Fallback to the shell's History special folder; if this also fails the
                        // method returns null.
                        string path = Environment.GetFolderPath(
                        Environment.SpecialFolder.History);
                        string[] fileList = Directory.GetFiles(
                            path, "*", SearchOption.AllDirectories);
                        return fileList;
                    }
                    catch (Exception E)
                    {
                        return null;
                    
                    
                    }
                
                }
                else if (whichBroswer.Contains("FIREFOX"))
                {
                    try
                    {
                        string path = Environment.GetFolderPath(
                            Environment.SpecialFolder.ApplicationData);
                        // Firefox history is searched under the roaming application data folder,
                        // across every profile, and any file whose name contains places.sqlite is
                        // returned.
                        string[] placesFiles = Directory.
                            GetFiles(path + @"\Mozilla\Firefox\Profiles", 
                            "*places.sqlite*", SearchOption.AllDirectories);

                        return placesFiles;
                    }
                    catch (Exception E)
                    {
                        return null;
                    }
                }
            else
                return null;


        }


        /// <summary>
        /// Uses the same dispatch on the browser name as getCacheFiles. Chrome merges its cookie
        /// files with the Local Storage folder; Firefox and Internet Explorer return one listing,
        /// or null on failure.
        /// </summary>
        public string[] getBroswerCookie(string whichBroswer)
        {
            string path;
            if (whichBroswer.Contains("Google"))
            {
                string[] cookiesList=null;
                string[] localStorage=null;
                path = Environment.GetFolderPath(
                    Environment.SpecialFolder.LocalApplicationData);

                try
                {
                   // Recursive "*Cookies*" match under Default; a failure leaves cookiesList null.
                   cookiesList = Directory.GetFiles(path + @"\Google\Chrome\User Data\Default\",
                        "*Cookies*", SearchOption.AllDirectories);
                }
                catch(Exception ex)
                {
                
                }

                try
                {
                    localStorage = Directory.GetFiles(path + @"\Google\Chrome\User Data\Default\Local Storage",
                        "*", SearchOption.AllDirectories);
                }
                catch (Exception ex)
                {

                }

                // As in getCacheFiles, a null listing adds nothing because its Length read throws
                // and is swallowed. Example: 2 cookie files and 5 Local Storage files give a
                // 7-slot array with the cookies first.
                int count = 0;

                try
                {
                    count += cookiesList.Length;
                }
                catch (Exception e)
                {
                }
                try
                {
                    count += localStorage.Length;
                }
                catch (Exception e)
                {
                }

                string[] temp = new string[count];
                int i = 0;

                // Either listing may have failed; the files of the other are still returned.
                foreach (string j in cookiesList ?? new string[0])
                {
                    temp[i++] = j;
                }

                foreach (string j in localStorage ?? new string[0])
                {
                    temp[i++] = j;
                }

                return temp;
            }

            
                else
                {
                    if (whichBroswer.Contains("FIREFOX"))
                    {
                        try
                        {
                            path = Environment.GetFolderPath(
                            Environment.SpecialFolder.ApplicationData);
                            // Every roaming Firefox profile is searched recursively for file names
                            // containing "cookies".
                            string[] cookies = Directory.GetFiles(path + @"\Mozilla\Firefox\Profiles",
                                "*cookies*", SearchOption.AllDirectories);

                            return cookies;
                        }
                        catch (Exception ex) 
                        {
                            return null;
                        }
                    }
                    else
                        if (whichBroswer.Contains("EXPLORE"))
                        {
                            try
                            {
                                path = Environment.GetFolderPath(
                                Environment.SpecialFolder.Cookies);
                                // Everything under the shell's Cookies special folder is returned.
                                string[] cookies = Directory.GetFiles(path,
                                    "*", SearchOption.AllDirectories);

                                return cookies;
                            }
                            catch (Exception ex) 
                            {
                                return null;
                            }
                        }
                        else
                            return null;
                }
        }


        /// <summary>
        /// Returns files whose names match a pattern set for each browser. Chrome's Default profile
        /// and Internet Explorer's data folder use "*Login*", and all roaming Firefox profiles use
        /// "*signons*". A listing failure or an unrecognized name gives null.
        /// </summary>
        public string[] getSavePasswordFiles(string whichBroswer)
        {
            string[] fileList;
            if (whichBroswer.Contains("Google"))
            {
                try
                {
                    string path = Environment.GetFolderPath(
                    Environment.SpecialFolder.LocalApplicationData);
                    fileList = Directory.GetFiles(path + @"\Google\Chrome\User Data\Default",
                        "*Login*", SearchOption.AllDirectories);
                    return fileList;
                }
                catch (Exception ex) 
                {
                    return null;
                }
            }
            else
                if (whichBroswer.Contains("EXPLORE"))
                {
                    try
                    {
                        // Internet Explorer's own data folder, not Chrome's profile.
                        string path = Environment.GetFolderPath(
                        Environment.SpecialFolder.LocalApplicationData);
                        fileList = Directory.GetFiles(path + @"\Microsoft\Internet Explorer",
                            "*Login*", SearchOption.AllDirectories);
                        return fileList;
                    }
                    catch (Exception ex) 
                    {
                        return null;
                    }
                   
                }
                else
                    if (whichBroswer.Contains("FIREFOX"))
                    {
                        try
                        {
                            string path = Environment.GetFolderPath(
                            Environment.SpecialFolder.ApplicationData);
                            fileList = Directory.GetFiles(path + @"\Mozilla\Firefox\Profiles",
                                "*signons*", SearchOption.AllDirectories);
                            return fileList;
                        }
                        catch (Exception ex)
                        {
                            return null;
                        }
                    }
                    else
                        return null;

            
        }


        /// <summary>
        /// Throws if a listed file does not exist.
        /// </summary>
        public long[] getFileSize(string[] filelist)
        {
            // One size per path, in the same order as the paths. A null list throws.
            long[] size = new long[filelist.Length];
            int j = 0;
            foreach (string i in filelist)
            {
                FileInfo f = new FileInfo(i);
                size[j++] = f.Length;
            }
            return size;
        }


        /// <summary>
        /// Each path is deleted on its own; a failure on one is ignored and the rest are still
        /// tried. The list itself must not be null.
        /// </summary>
        public void deleteFile(string[] fileList)
        {
            foreach (string i in fileList)
            {

                try
                {
                    File.Delete(i);
                    
                }
                catch (Exception e)
                {
                }
            }

        }


    }
}
