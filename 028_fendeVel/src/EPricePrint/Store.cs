/*
 * Keeps print templates (Repeater objects) as JSON files in a printDesign folder under the
 * application base, with one file extension per PrintType. For each type, a list file such as
 * price1.list holds one template path per line. GetRepeaterNameListByType turns that list into a
 * name-to-path map, and WriteRepeaterByName appends a path to it the first time a template file is
 * written. initList creates the folder and builds any missing list file from the template files
 * already there, so reading a list before initList or a first save returns null. Each type also
 * has a default template, such as default.price1.
 */
using fendeVel.Printe;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace fendeVel.EPricePrint
{
    public class Store
    {
        /// <summary>
        /// Matches the base name of the default.* template files, which GetFileNames keys as
        /// default.
        /// </summary>
        public static readonly string defaultItem = "default";

        /// <summary>
        /// Has no trailing separator, so each list and default file name below starts with a
        /// backslash and is appended directly.
        /// </summary>
        readonly string apppath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "printDesign";

        readonly string 价签列表 = "\\price1.list";
        readonly string 吊牌列表 = "\\price2.list";
        readonly string 条码列表 = "\\price3.list";
        readonly string 卡密列表 = "\\price5.list";
        readonly string 默认价签 = "\\default.price1";
        readonly string 默认吊牌 = "\\default.price2";
        readonly string 默认条码 = "\\default.price3";
        readonly string 默认卡密 = "\\default.price5";

        /// <summary>
        /// Extensions that tie a template file to its type; GetRepeaterByName appends them, and
        /// initList searches the folder with the same patterns.
        /// </summary>
        public const string 价签后缀 = ".price1";
        public const string 吊牌后缀 = ".price2";
        public const string 条码后缀 = ".price3";
        public const string 卡密后缀 = ".price5";

        /// <summary>
        /// Appends the type's extension to the name (small with 价签 becomes small.price1) and
        /// returns null when that file is not in printDesign; a type without a case adds no
        /// extension.
        /// </summary>
        public Repeater GetRepeaterByName(string repeaterName, PrintType printType)
        {
            switch (printType)
            {
                case PrintType.条码:
                    repeaterName += 条码后缀;
                    break;
                case PrintType.价签:
                    repeaterName += 价签后缀;
                    break;
                case PrintType.吊牌:
                    repeaterName += 吊牌后缀;
                    break;
                case PrintType.卡密:
                    repeaterName += 卡密后缀;
                    break;
            }
            if (!File.Exists(apppath + "\\" + repeaterName))
            {
                return null;
            }
            return GetRepeaterByName(apppath + "\\" + repeaterName);
        }

        /// <summary>
        /// Returns the name-to-path map from the type's list file, or null when that list file does
        /// not exist or the type has no case.
        /// </summary>
        public Dictionary<string, string> GetRepeaterNameListByType(PrintType printType)
        {
            Dictionary<string, string> lb = null;
            switch (printType)
            {
                case PrintType.条码:
                    if (File.Exists(apppath + 条码列表))
                    {
                        lb = GetFileNames(apppath + 条码列表);
                    }
                    break;
                case PrintType.价签:
                    if (File.Exists(apppath + 价签列表))
                    {
                        lb = GetFileNames(apppath + 价签列表);
                    }
                    break;
                case PrintType.吊牌:
                    if (File.Exists(apppath + 吊牌列表))
                    {
                        lb = GetFileNames(apppath + 吊牌列表);
                    }
                    break;
                case PrintType.卡密:
                    if (File.Exists(apppath + 卡密列表))
                    {
                        lb = GetFileNames(apppath + 卡密列表);
                    }
                    break;
            }

            return lb;
        }

        /// <summary>
        /// Reads the list file as UTF-8 while allowing other readers and writers, then splits it on
        /// line breaks and drops empty lines.
        /// </summary>
        private Dictionary<string, string> GetFileNames(string repeaterName)
        {
            Dictionary<string, string> lb = new Dictionary<string, string>();
            string records = "";
            using (FileStream fs = new FileStream(repeaterName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (StreamReader sr = new StreamReader(fs, System.Text.Encoding.UTF8))
                records = sr.ReadToEnd();


            string[] tarr = records.Split(new char[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string item in tarr)
            {
                // The key is the last path segment up to its first dot, so
                // printDesign\small.price1 gives small and default.price1 gives default.
                var item1 = item.Split('\\', '/');
                var item2 = item1[item1.Length - 1].Split('.');
                // Path.Combine returns the line unchanged when it is already an absolute path, as
                // initList writes it; relative lines are resolved against the startup folder.
                var path = Path.Combine(Application.StartupPath, item);
                // Lines whose file no longer exists are skipped, and when two lines give the same
                // key, the first one wins.
                if (File.Exists(path) && !lb.ContainsKey(item2[0]))
                {
                    lb.Add(item2[0], path);
                }
            }
            return lb;
        }


        /// <summary>
        /// Loads the type's default template; unlike the named overload, it does not check that the
        /// file exists, so a missing default throws from the reader.
        /// </summary>
        public Repeater GetDefautRepeater(PrintType printType)
        {
            string fileName = apppath;
            switch (printType)
            {
                case PrintType.条码:
                    fileName += 默认条码;
                    break;
                case PrintType.价签:
                    fileName += 默认价签;
                    break;
                case PrintType.吊牌:
                    fileName += 默认吊牌;
                    break;
                case PrintType.卡密:
                    fileName += 默认卡密;
                    break;
            }

            return GetRepeaterByName(fileName);
        }

        /// <summary>
        /// Deserializes a Repeater from JSON. A null or blank name throws FileNotFoundException
        /// before any file access, and disposing the JsonTextReader also closes the StreamReader
        /// underneath it.
        /// </summary>
        public Repeater GetRepeaterByName(string fileName)
        {

            JsonSerializer js = new JsonSerializer();
            if ((fileName ?? "").Trim().Length == 0)
            {
                throw new FileNotFoundException("要读取文件不存在");
            }
            using (JsonReader reader = new JsonTextReader(new StreamReader(fileName)))
            {
                return (Repeater)js.Deserialize(reader, typeof(Repeater));
            }
        }

        /// <summary>
        /// Writes a template as JSON, replacing any existing content. When the file does not exist
        /// yet, its path is first appended to the type's list file, and the write target is
        /// combined with the application base, which leaves an absolute path unchanged. An existing
        /// file is overwritten without touching the list.
        /// </summary>
        public void WriteRepeaterByName(Repeater newRepeater, string fileName, PrintType listtype)
        {
            var tempFileName = fileName;
            if (!File.Exists(fileName))
            {
                写列表(fileName, listtype);
                tempFileName = Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase, fileName);
            }

            JsonSerializer js = new JsonSerializer();
            using (StreamWriter sw = new StreamWriter(tempFileName))
            {
                using (JsonWriter writer = new JsonTextWriter(sw))
                {
                    js.Serialize(writer, newRepeater);
                }
            }
        }

        /// <summary>
        /// Appends one UTF-8 line holding the given path to the type's list file, creating the list
        /// file if it does not exist.
        /// </summary>
        private void 写列表(string fileName, PrintType printType)
        {
            string listName = "";
            switch (printType)
            {
                case PrintType.条码:
                    listName = 条码列表;
                    break;
                case PrintType.价签:
                    listName = 价签列表;
                    break;
                case PrintType.吊牌:
                    listName = 吊牌列表;
                    break;
                case PrintType.卡密:
                    listName = 卡密列表;
                    break;
            }

            using (var fs = new FileStream(apppath + listName, FileMode.Append, FileAccess.Write, FileShare.ReadWrite))
            using (StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.UTF8))
                sw.WriteLine(fileName);
        }
        /// <summary>
        /// Saves the type's default template; the first save registers the default.* file in the
        /// list through the overload above.
        /// </summary>
        public void WriteRepeaterByName(Repeater newRepeater, PrintType printType)
        {
            string fileName = apppath;
            switch (printType)
            {
                case PrintType.条码:
                    fileName += "\\default.price3";
                    break;
                case PrintType.价签:
                    fileName += "\\default.price1";
                    break;
                case PrintType.吊牌:
                    fileName += "\\default.price2";
                    break;
                case PrintType.卡密:
                    fileName += "\\default.price5";
                    break;
            }
            WriteRepeaterByName(newRepeater, fileName, printType);
        }

        public Store()
        {

        }

        /// <summary>
        /// Creates printDesign when it is absent. Then, for each list file that does not exist,
        /// writes the full path of every matching template file already in the folder, one per
        /// line. List files that already exist are left as they are, so this method never adds
        /// templates copied in later.
        /// </summary>
        public void initList()
        {
            if (!Directory.Exists(apppath))
            {
                Directory.CreateDirectory(apppath);
            }
            if (!File.Exists(apppath + 价签列表))
            {
                string[] fileName = Directory.GetFiles(apppath, "*.price1");
                using (var fs = new FileStream(apppath + 价签列表, FileMode.OpenOrCreate, FileAccess.Write, FileShare.ReadWrite))
                using (var sw = new StreamWriter(fs, System.Text.Encoding.UTF8))
                    foreach (var item in fileName)
                        sw.WriteLine(item ?? "");
            }
            if (!File.Exists(apppath + 吊牌列表))
            {
                string[] fileName = Directory.GetFiles(apppath, "*.price2");
                using (var fs = new FileStream(apppath + 吊牌列表, FileMode.OpenOrCreate, FileAccess.Write, FileShare.ReadWrite))
                using (var sw = new StreamWriter(fs, System.Text.Encoding.UTF8))

                    foreach (var item in fileName)
                        sw.WriteLine(item ?? "");
            }
            if (!File.Exists(apppath + 条码列表))
            {
                string[] fileName = Directory.GetFiles(apppath, "*.price3");
                using (var fs = new FileStream(apppath + 条码列表, FileMode.OpenOrCreate, FileAccess.Write, FileShare.ReadWrite))
                using (var sw = new StreamWriter(fs, System.Text.Encoding.UTF8))
                    foreach (var item in fileName)
                        sw.WriteLine(item ?? "");
            }
            if (!File.Exists(apppath + 卡密列表))
            {
                string[] fileName = Directory.GetFiles(apppath, "*.price5");
                using (var fs = new FileStream(apppath + 卡密列表, FileMode.OpenOrCreate, FileAccess.Write, FileShare.ReadWrite))
                using (var sw = new StreamWriter(fs, System.Text.Encoding.UTF8))
                    foreach (var item in fileName)
                        sw.WriteLine(item ?? "");
            }
        }
    }
}
