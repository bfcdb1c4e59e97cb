// Stand-in for the Windows Shell's automation objects (Shell32 COM): a folder, its items, and an
// item's info tip (GetDetailsOf column -1), which for an mp3 file holds its real length as
// h:mm:ss, added up from its mp3 frames.
using System;
using System.IO;
using Stubs;

namespace Shell32
{
    public class ShellClass
    {
        public Folder NameSpace(object vDir)
        {
            string dir = vDir.ToString();
            return Directory.Exists(dir) ? new Folder(dir) : null;
        }
    }

    public class Folder
    {
        private readonly string _dir;

        internal Folder(string dir)
        {
            _dir = dir;
        }

        public FolderItem ParseName(string bName)
        {
            string path = Path.Combine(_dir, bName);
            return File.Exists(path) ? new FolderItem(path) : null;
        }

        public string GetDetailsOf(object vItem, int iColumn)
        {
            var item = vItem as FolderItem;
            if (item == null || iColumn != -1)
                return "";
            string tip = "Size: " + (new FileInfo(item.FilePath).Length + 1023) / 1024 + " KB";
            TimeSpan length = item.FilePath.EndsWith(".mp3", StringComparison.OrdinalIgnoreCase) ? Mp3Duration.Of(item.FilePath) : TimeSpan.Zero;
            return length == TimeSpan.Zero ? tip
                : tip + string.Format("\r\nLength: {0}:{1:00}:{2:00}", (int)length.TotalHours, length.Minutes, length.Seconds);
        }
    }

    public class FolderItem
    {
        internal readonly string FilePath;

        internal FolderItem(string path)
        {
            FilePath = path;
        }
    }
}
