// Stand-in for the Windows Shell's COM library (Shell32). Shell.NameSpace(10), the Recycle Bin,
// is the desktop trash folder of this machine ($XDG_DATA_HOME/Trash/files, by default
// ~/.local/share/Trash/files); any other string argument names a folder. Only the members that
// ClearWindowFiles reads exist.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Shell32
{
    public class Shell
    {
        public Folder NameSpace(object dir)
        {
            if (dir is int && (int)dir == 10)
            {
                string data = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
                if (string.IsNullOrEmpty(data))
                    data = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".local", "share");
                dir = Path.Combine(data, "Trash", "files");
            }
            return new Folder(dir.ToString());
        }
    }

    public class Folder
    {
        private readonly string path;

        public Folder(string path)
        {
            this.path = path;
        }

        public IEnumerable<FolderItem2> Items()
        {
            if (!Directory.Exists(path))
                return new FolderItem2[0];
            return Directory.GetFileSystemEntries(path).Select(p => new FolderItem2(p)).ToList();
        }
    }

    public class FolderItem
    {
        protected readonly string path;

        public FolderItem(string path)
        {
            this.path = path;
        }

        public string Name { get { return System.IO.Path.GetFileName(path); } }
        public bool IsFolder { get { return Directory.Exists(path); } }
        public int Size { get { return IsFolder ? 0 : (int)new FileInfo(path).Length; } }
        public string Type { get { return IsFolder ? "File folder" : System.IO.Path.GetExtension(path); } }
        public object GetFolder { get { return IsFolder ? new Folder(path) : null; } }
    }

    public class FolderItem2 : FolderItem
    {
        public FolderItem2(string path) : base(path)
        {
        }
    }
}
