/*
 * Finds, from machine settings, where the local installation is served and which database it uses.
 * GetWebRoot reads IIS sites through ADSI. It takes the first usable binding of the matching site
 * and wraps its host and port as an http root, or returns an empty string. GetPathAseShop scans
 * the Windows Uninstall registry keys for subkeys whose names contain the configured ProductID,
 * and returns the first non-empty DBName found there.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.Linq;
using System.Net;

namespace WxMessageSend.Comm
{
    public class WebRootInfo
    {
        public string GetWebRoot()
        {
            string ip = infoiisr();
            if (!string.IsNullOrEmpty(ip))
            {
                var weburl = "http://" + ip + "/";
                return weburl;
            }
            return "";
        }

        /// <summary>
        /// Opens the file in Append mode, which creates it if it is missing, and closes it after
        /// each line, so every call is a separate write.
        /// </summary>
        private void logger(string content)
        {
            System.IO.FileStream fs = new System.IO.FileStream(@"c://test.txt", System.IO.FileMode.Append);
            System.IO.StreamWriter sw = new System.IO.StreamWriter(fs);
            sw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " : " + content);
            sw.Flush();
            sw.Close();
            fs.Close();
        }

        public static string GetPathAseShop()
        {
            string RegPath = System.Configuration.ConfigurationManager.AppSettings["RegPath"];
            string guid = System.Configuration.ConfigurationManager.AppSettings["ProductID"];
            // The names read from the configured RegPath are replaced below when a matching
            // Uninstall subkey exists. The DBName lookup itself only reads under the Uninstall
            // path.
            List<string> names = SIRegHelper.GetRegistrySubKeyNames(RegPath);
            // On a 64-bit OS the Wow6432Node view is read, which is where 32-bit programs register
            // their uninstall entries.
            string RegPath1 = Environment.Is64BitOperatingSystem
                ? @"HKEY_LOCAL_MACHINE\SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\"
                : @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
            List<string> names1 = SIRegHelper.GetRegistrySubKeyNames(RegPath1);
            string dbname1 = "";
            List<string> regNames = new List<string>();
            if (names1.Any())
            {
                // A subkey matches when its name contains ProductID anywhere, compared
                // case-sensitively.
                regNames.AddRange(names1.Where(e => e.IndexOf(guid) != -1).ToList());
            }

            if (regNames.Any())
            {
                names = regNames;
                foreach (var name in names)
                {
                    RegPath = RegPath1 + "\\" + name;
                    dbname1 = SIRegHelper.GetRegistryKey(RegPath, "DBName", "");
                    // The first matching subkey with a non-empty DBName wins, in the order the
                    // helper returned them. With no match the result is an empty string.
                    if (!string.IsNullOrEmpty(dbname1))
                    {
                        break;
                    }
                }
            }
            return dbname1;
        }

        private static Int32 GetIISVersion()
        {
            // Reads MajorVersion under the W3SVC service parameters. If that key is absent,
            // OpenSubKey returns null and the next line throws NullReferenceException.
            Microsoft.Win32.RegistryKey registryKey1 = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Services\W3SVC\Parameters");
            int MajorVersion = (int)registryKey1.GetValue("MajorVersion");
            return MajorVersion;
        }

        private string infoiisr()
        {
            DirectoryEntry rootEntry = new DirectoryEntry("IIS://localhost/W3SVC");
            System.Collections.IEnumerator ieChildren = rootEntry.Children.GetEnumerator();
            string sip = "";
            while (ieChildren.MoveNext())
            {
                DirectoryEntry deEntry = (DirectoryEntry)ieChildren.Current;
                PropertyCollection PropCol = deEntry.Properties;
                PropertyValueCollection vColl;
                PropCol.GetEnumerator();
                // Reads sites through the IIS ADSI provider. Only web server entries whose
                // ServerComment equals "evmetor", ignoring case, are used.
                if (deEntry.SchemaClassName == "IIsWebServer") //the schemaclassname is to identify the directory or the object type (file, directory, website)
                {
                    // Each ServerBindings entry is a string of the form IP:Port:HostHeader, where
                    // the IP and the host header may be empty.
                    vColl = PropCol["ServerBindings"];
                    if (PropCol["ServerComment"][0].ToString().ToLower() == "evmetor")//本程序
                    {
                        foreach (object o in vColl)
                        {
                            // Because sip is checked before each binding, the first binding that
                            // yields a value wins, and the bindings of any later matching site are
                            // skipped too.
                            if (!string.IsNullOrEmpty(sip))
                            {
                                break;
                            }
                            string[] strArray = o.ToString().Split(':');
                            // A host header is preferred over the IP: ":80:shop" gives "shop:80",
                            // an entry with only an IP gives IP:80, and ":80:" leaves sip empty so
                            // the next binding is tried.
                            if (!string.IsNullOrEmpty(strArray[2].ToString()))
                            {
                                sip = strArray[2].ToString() + ":" + strArray[1].ToString();
                            }
                            else if (!string.IsNullOrEmpty(strArray[0].ToString()))
                            {
                                sip = strArray[0].ToString() + ":" + strArray[1].ToString();
                            }
                            else
                            {
                                sip = "";
                            }
                        }
                    }
                }
            }
            return sip;
        }

        private string GetClientInternetIP()
        {
            string backstr;
            using (WebClient MyWebClient = new WebClient())
            {
                string info = MyWebClient.DownloadString("https://2020.ipchaxun.com/");
                // Parses the reply as comma-separated fields. For {"a":"1","b":"2","c":"3"},
                // arr[1] is "b":"2", the text after its first colon is "2" in quotes, and Trim
                // gives 2. A reply with fewer than three fields returns an empty string.
                string[] arr = info.Split(',');
                if (arr.Length > 2)
                {
                    string info1 = arr[1].Split(':')[1].ToString();
                    backstr = info1.Trim('"');
                    return backstr;
                }
                backstr = "";
                return backstr;
            }
        }
    }
}
