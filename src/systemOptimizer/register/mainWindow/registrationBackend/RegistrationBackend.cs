/*
 * Drives key activation and the later restart for the registration window. triggerKeyMatch stores
 * the key and runs matchKey on a BackgroundWorker. matchKey asks DBManager.validateKey about the
 * key and passes a status to RegistrationWorker.reportMatchStatus: 0 when the key is accepted, -1
 * when there is no connectivity or no connection, and 1 otherwise. An accepted key is appended to
 * dereg.act in the startup folder, and getStatus reads that file back. triggerRegistration starts
 * an external restart helper.
 */
using System;
using System.IO;
using System.Reflection;
using System.ComponentModel;

using systemOptimizer.register.mainWindow.registrationWorker;
using System.Diagnostics;
using System.Windows.Forms;

namespace systemOptimizer.register.mainWindow.registrationBackend
{
    class RegistrationBackend
    {
        private string filePath = null;
        private string deregPath = Application.StartupPath + "\\dereg.act";
        private BackgroundWorker bkWrkr;
        private string userKey = null;
        private int googleDocErrorStatus;

        private RegistrationWorker worker;

            /// <summary>
            /// filePath keeps the assembly path up to and including its last backslash and appends
            /// paswd.txt, so C:\Tools\app.exe gives C:\Tools\paswd.txt.
            /// </summary>
            public RegistrationBackend(RegistrationWorker pa)
        {
            filePath = Assembly.GetExecutingAssembly().Location.
            Substring(0, (Assembly.GetExecutingAssembly().Location.LastIndexOf("\\") + 1)) + "paswd.txt";

            worker = pa;
        }


        /// <summary>
        /// Returns only the first line of dereg.act, or null when the file is absent. Because
        /// accepted keys are appended, the earliest stored key is the one returned.
        /// </summary>
        public string getStatus()
        {
            if (File.Exists(deregPath))
            {
                using (StreamReader reader = File.OpenText(deregPath))
                {
                    string key = reader.ReadLine();
                    return key;
                }
            }
            return null;
        }

        /// <summary>
        /// matchKey reads the key from userKey, so the field must be set before RunWorkerAsync
        /// starts it.
        /// </summary>
        public void triggerKeyMatch(string key)
        {
            userKey = key;
            bkWrkr = new BackgroundWorker();
            bkWrkr.WorkerSupportsCancellation = true;
            bkWrkr.WorkerReportsProgress = true;
            bkWrkr.DoWork += new DoWorkEventHandler(matchKey);

            bkWrkr.RunWorkerAsync();
        }

        public void triggerRegistration()
        {
            
            ExecuteCommandSync("shutdown /r");
        }


        /// <summary>
        /// Runs on the BackgroundWorker's background thread, so reportMatchStatus is called off the
        /// UI thread.
        /// </summary>
        private void matchKey(object sender, DoWorkEventArgs e)
        {

            DBManager dbManager = new DBManager();

            switch (dbManager.validateKey(userKey))
            {
                

                // The codes are remapped here, so a validateKey result of 1 is reported as 0.
                case 1:
                    {

                        // With append set to true, the file is created if missing and the key is
                        // added as a new line.
                        StreamWriter sw = new StreamWriter(deregPath, true);
                        sw.WriteLine(userKey);
                        sw.Close();
                        worker.reportMatchStatus(0);
                    }
                    break;

                case 0:
                    {
                        worker.reportMatchStatus(1);
                        break;

                    }

                // Results 2, -3 and any unlisted value are all reported as 1, the same as a
                // rejected key.
                case 2:
                    {

        
                          worker.reportMatchStatus(1);
                        break;

                    }

                case -1:
                    {
                        worker.reportMatchStatus(-1);
                        break;
                    }

                case -3:
                    {
                        worker.reportMatchStatus(1);
                        break;
                    }

                default:
                    {
                        worker.reportMatchStatus(1);
                        break;
                    }
            }
        }

       


        /// <summary>
        /// Starts RestartApplication.exe with the argument "registration", with no window and
        /// without waiting for it to exit. Any exception while starting it is discarded.
        /// </summary>
        private void ExecuteCommandSync(object command)
        {
            try
            {
                ProcessStartInfo processStartInfo = new ProcessStartInfo("RestartApplication.exe", "registration");
                processStartInfo.RedirectStandardOutput = false;
                processStartInfo.UseShellExecute = false;
                processStartInfo.RedirectStandardInput = true;
                processStartInfo.CreateNoWindow = true;




                Process proc = new Process();
                proc.StartInfo = processStartInfo;
                proc.Start();







            }
            



            catch (Exception exc)
            {

            }
        }

    }



  

}
