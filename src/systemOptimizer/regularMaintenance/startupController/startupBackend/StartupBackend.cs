using System.Collections.Generic;
using System.Reflection;
using Microsoft.Win32;
using systemOptimizer.registryApi;
using systemOptimizer.startupController.manageDb;

namespace systemOptimizer.regularMaintenance.startupController.startupBackend
{
    /// <summary>
    /// The startup programs are the values of RegistryApi's key (HKLM's Run). A disabled program
    /// leaves Run; its name and path are kept by ManageDb in a file beside the program, with the
    /// date of the last change, so that it can be enabled again.
    /// </summary>
    class StartupBackend
    {
        private const string DB_FILE = "startup.db";
        private RegistryApi regApi = new RegistryApi();
        private string dbFolder;
        /// <summary>
        /// The disabled programs: name, then path.
        /// </summary>
        private Dictionary<string, string> disabled = new Dictionary<string, string>();

        public StartupBackend()
        {
            dbFolder = Assembly.GetExecutingAssembly().Location.Substring(0, Assembly.GetExecutingAssembly().Location.LastIndexOf("\\") + 1);
            string[,] data = new ManageDb(DB_FILE, dbFolder).readData();
            for (int i = 0; data != null && i < data.GetLength(0); i++)
            {
                disabled[data[i, 0]] = data[i, 2];
            }
        }

        /// <summary>
        /// Rows of {name, "Enable" or "Disable", path}.
        /// </summary>
        public string[,] listStartupProgs()
        {
            List<string[]> rows = new List<string[]>();
            string[] names = regApi.getValues();
            // Element 0 is the status. A missing key gives {"0","0"}, whose "0" is no value, and a
            // value that is not a string names no program: readPath gives null for both.
            for (int i = 1; i < names.Length; i++)
            {
                string path = readPath(names[i]);
                if (path != null)
                    rows.Add(new string[] { names[i], "Enable", path });
            }
            foreach (KeyValuePair<string, string> prog in disabled)
            {
                rows.Add(new string[] { prog.Key, "Disable", prog.Value });
            }
            string[,] list = new string[rows.Count, 3];
            for (int i = 0; i < rows.Count; i++)
            {
                list[i, 0] = rows[i][0];
                list[i, 1] = rows[i][1];
                list[i, 2] = rows[i][2];
            }
            return list;
        }

        /// <summary>
        /// RegistryApi.read asks for the value name in capitals, which only a case-insensitive
        /// registry answers, so the path is read here.
        /// </summary>
        private string readPath(string name)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(regApi.subKey))
            {
                return key == null ? null : key.GetValue(name) as string;
            }
        }

        public void addProg(string name, string path)
        {
            regApi.writeValue(name, path);
            disabled.Remove(name);
        }

        /// <summary>
        /// Remembers each name with its path, then removes it from Run. A name that is already
        /// disabled keeps the path remembered before.
        /// </summary>
        public void delProg(string[] names)
        {
            foreach (string name in names)
            {
                string path = readPath(name);
                if (path != null)
                {
                    disabled[name] = path;
                    regApi.delValue(name);
                }
            }
        }

        public void write()
        {
            string[,] data = new string[disabled.Count, 3];
            int i = 0;
            foreach (KeyValuePair<string, string> prog in disabled)
            {
                data[i, 0] = prog.Key;
                data[i, 1] = "Disable";
                data[i, 2] = prog.Value;
                i++;
            }
            new ManageDb(DB_FILE, dbFolder).writeData(data);
        }

        public string getLastManageDate()
        {
            ManageDb db = new ManageDb(DB_FILE, dbFolder);
            db.readData();
            return db.Date ?? "Startup programs not yet managed.";
        }
    }
}
