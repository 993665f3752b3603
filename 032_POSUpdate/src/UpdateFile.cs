/*
 * Describes one entry in an update list: its local name, its name on the server, its last version
 * string and its size, which default to empty strings and zero. The Col constants hold the
 * property names as strings for code that refers to the properties by name. Two entries count as
 * equal when Name and LastVer match, whatever their ServerName and Size. GetHashCode combines the
 * same two fields, so the type works consistently as a key in hash sets and dictionaries.
 */
namespace POSUpdate
{
    /// <summary>
    /// 更新文件类
    /// </summary>
    public class UpdateFile
    {
        /// <summary>
        /// 文件名
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// 在服务端的文件名，当serverfile为空时使用
        /// </summary>
        public string ServerName
        {
            get { return _serverName; }
            set { _serverName = value; }
        }

        /// <summary>
        /// 最近更新版本
        /// </summary>
        public string LastVer
        {
            get { return _lastver; }
            set { _lastver = value; }
        }

        /// <summary>
        /// 文件大小
        /// </summary>
        public int Size
        {
            get { return _size; }
            set { _size = value; }
        }

        private string _name = string.Empty;
        private string _serverName = string.Empty;
        private string _lastver = string.Empty;
        private int _size = 0;

        /// <summary>
        /// Each string matches the property name it is named after.
        /// </summary>
        public static readonly string ColName = "Name";
        public static readonly string ColServerName = "ServerName";
        public static readonly string ColLastVer = "LastVer";
        public static readonly string ColSize = "Size";

        public UpdateFile()
        { }

        /// <summary>
        /// For example, {Name "a.dll", LastVer "1.2", Size 10} equals {Name "a.dll", LastVer "1.2",
        /// Size 20}; the string comparison is ordinal and case-sensitive.
        /// </summary>
        public override bool Equals(object obj)
        {
            UpdateFile uFile = obj as UpdateFile;
            if (uFile != null)
            {
                if ((this.Name == uFile.Name) && (this.LastVer == uFile.LastVer))
                {
                    return true;
                }
            }
            return false;
        }

        public override int GetHashCode()
        {
            // A null field contributes 0, and equal Name and LastVer always give equal hashes, as
            // Equals requires.
            return (Name == null ? 0 : Name.GetHashCode()) ^ (LastVer == null ? 0 : LastVer.GetHashCode());
        }
    }
}
