// Stand-in for the Windows shell's ShellLink COM object and IShellLink: Mono has no COM shell, so this writes the .lnk itself.
using System;
using System.IO;
using System.Runtime.InteropServices.ComTypes;
using System.Text;

namespace POSUpdate
{
    /// <summary>The IShellLink calls the updater makes.</summary>
    public interface IShellLink
    {
        void SetDescription(string pszName);
        void SetPath(string pszFile);
        void SetWorkingDirectory(string pszDir);
    }

    /// <summary>Shell link: Save writes a shell link file (MS-SHLLINK header plus name, path and working folder).</summary>
    public class ShellLink : IShellLink, IPersistFile
    {
        private static readonly Guid LinkClsid = new Guid("00021401-0000-0000-C000-000000000046");
        private string _description = "", _path = "", _workingDir = "", _curFile;

        public void SetDescription(string pszName) { _description = pszName ?? ""; }
        public void SetPath(string pszFile) { _path = pszFile ?? ""; }
        public void SetWorkingDirectory(string pszDir) { _workingDir = pszDir ?? ""; }

        public void GetClassID(out Guid pClassID) { pClassID = LinkClsid; }
        public int IsDirty() { return 0; }
        public void Load(string pszFileName, int dwMode) { throw new NotSupportedException("Loading shell links is not supported"); }
        public void SaveCompleted(string pszFileName) { }
        public void GetCurFile(out string ppszFileName) { ppszFileName = _curFile; }

        public void Save(string pszFileName, bool fRemember)
        {
            using (var w = new BinaryWriter(File.Create(pszFileName)))
            {
                w.Write(0x4C);
                w.Write(LinkClsid.ToByteArray());
                w.Write(0x04 | 0x08 | 0x10 | 0x80); // HasName, HasRelativePath, HasWorkingDir, IsUnicode
                w.Write(0x20);                      // FILE_ATTRIBUTE_ARCHIVE
                w.Write(new byte[8 * 3 + 4 + 4]);   // times, file size, icon index
                w.Write(1);                         // SW_SHOWNORMAL
                w.Write(new byte[2 + 2 + 4 + 4]);   // hot key, reserved
                foreach (string s in new[] { _description, _path, _workingDir })
                {
                    w.Write((ushort)s.Length);
                    w.Write(Encoding.Unicode.GetBytes(s));
                }
                w.Write(0);                         // terminal block
            }
            if (fRemember) _curFile = pszFileName;
        }
    }
}
