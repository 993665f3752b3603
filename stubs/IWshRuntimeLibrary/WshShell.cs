// Stand-in for the Windows Script Host shell (IWshRuntimeLibrary.WshShell / IWshShortcut): the Windows shell is not here,
// so Save() writes the shortcut's fields as a small freedesktop-style text file at the shortcut's path.
using System.IO;
using System.Text;

namespace IWshRuntimeLibrary
{
    public interface WshShell
    {
        object CreateShortcut(string PathLink);
    }

    public class WshShellClass : WshShell
    {
        public object CreateShortcut(string PathLink)
        {
            return new WshShortcut(PathLink);
        }
    }

    public interface IWshShortcut
    {
        string FullName { get; }
        string TargetPath { get; set; }
        string Arguments { get; set; }
        string WorkingDirectory { get; set; }
        string Description { get; set; }
        string IconLocation { get; set; }
        int WindowStyle { get; set; }
        void Save();
    }

    public class WshShortcut : IWshShortcut
    {
        public WshShortcut(string fullName) { FullName = fullName; WindowStyle = 1; }
        public string FullName { get; private set; }
        public string TargetPath { get; set; }
        public string Arguments { get; set; }
        public string WorkingDirectory { get; set; }
        public string Description { get; set; }
        public string IconLocation { get; set; }
        public int WindowStyle { get; set; }

        /// <summary>Like WSH, the folder must already exist.</summary>
        public void Save()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("[Desktop Entry]");
            sb.AppendLine("Type=Application");
            sb.AppendLine("Name=" + Path.GetFileNameWithoutExtension(FullName));
            sb.AppendLine("Comment=" + Description);
            sb.AppendLine("Exec=" + (TargetPath + " " + Arguments).Trim());
            sb.AppendLine("Path=" + WorkingDirectory);
            sb.AppendLine("Icon=" + IconLocation);
            File.WriteAllText(FullName, sb.ToString(), Encoding.UTF8);
        }
    }
}
