using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using Ionic.Zlib;
using System.Diagnostics;
using System.IO;
using Microsoft.Web.Administration;
using Microsoft.Win32;

namespace Setup
{
    public class SIIisHelper
    {
        /// <summary>
        /// A single static entry for the W3SVC metabase node, read by the site enumeration, lookup
        /// and site-creation helpers; IsWebsiteExist opens its own entry for the same path instead.
        /// </summary>
        static DirectoryEntry iisDE = new DirectoryEntry("IIS://localhost/W3SVC");

        public static bool IsIISSetup
        {
            get
            {
                // A missing value falls back to "0" and reads as not installed; a missing key falls
                // back to the IIS version key. Only the exact string "1" counts as installed.
                object val = Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Setup\Oc Manager\Subcomponents", "iis_inetmgr", "0");
                if (val == null)
                {
                    // Reached only when the Subcomponents key itself is absent; any MajorVersion
                    // value, whatever its number, counts as installed.
                    return Registry.GetValue(@"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Services\W3SVC\Parameters", "MajorVersion", null) != null;
                }
                else if (val.ToString().Equals("1"))
                {
                    return true;
                }
                else
                {
                    return false;
                }                
            }
        }

        /// <summary>
        /// Reads the MajorVersion DWORD that IIS keeps under the W3SVC service parameters, such as
        /// 6 or 7. The &gt;= 7 checks in this class use it to choose between ServerManager and
        /// ADSI. The registry key is reopened on every call, and the value is unboxed straight to
        /// int, so it must be stored as a DWORD.
        /// </summary>
        public static int GetIISVersion()
        {
            RegistryKey HKML = Registry.LocalMachine;
            RegistryKey subkey = HKML.OpenSubKey("SYSTEM\\CurrentControlSet\\Services\\W3SVC\\Parameters");
            int MajorVersion = (int)subkey.GetValue("MajorVersion");
            return MajorVersion;
        }

        /// <summary>
        /// 获取IIS上网站列表
        /// </summary>
        public static Hashtable GetLocationIIsWebServers()
        {
            Hashtable webServers = new Hashtable();
            // Fills a table keyed by each site's ServerComment, whose value is the site's metabase
            // entry name (its numeric ID as a string); two sites with the same ServerComment make
            // Hashtable.Add throw.
            GetWebSiteInfo(ref webServers);
            return webServers;
        }

        /// <summary>
        /// 创建一个新的实例
        /// </summary>
        public static void CreateNewIISWebServer(string webServerName, string path, int port)
        {
            // GetWebSiteInfo(port) returns one more than the highest numeric site ID, so with
            // sites 1, 2 and 5 the new site gets ID 6. A site already bound to the same port is
            // only logged there, and creation still goes ahead.
            int id = GetWebSiteInfo(port);
            SILogger.WriteLog("查找网站是否存在返回ID偷值" + id.ToString());
            //create new vr
            DirectoryEntry webSite = (DirectoryEntry)iisDE.Invoke("Create", new object[] { "IIsWebServer", id });
            try
            {
                SILogger.WriteLog("创建新实例成功：" + id.ToString());
                // Site properties are set through ADSI Put calls and written by one SetInfo, so
                // the site node exists in the metabase before its Root child is added below it.
                webSite.Invoke("Put", new object[] { "ServerComment", webServerName });
                webSite.Invoke("Put", new object[] { "KeyType", "IIsWebServer" });
                // Uses the metabase IP:port:host binding form with empty IP and host parts; port
                // 8080 gives ":8080:", the same string that GetWebSiteInfo(int) compares and
                // IsWebsiteExist parses.
                webSite.Invoke("Put", new object[] { "ServerBindings", ":" + port.ToString() + ":" });
                webSite.Invoke("Put", new object[] { "ServerState", 2 });
                webSite.Invoke("Put", new object[] { "FrontPageWeb", 1 });
                webSite.Invoke("Put", new object[] { "DefaultDoc", "Default.aspx" });
                webSite.Invoke("Put", new object[] { "ServerAutoStart", 1 });
                webSite.Invoke("Put", new object[] { "ServerSize", 1 });
                webSite.Invoke("SetInfo");

                // The Root virtual directory carries the content path, and AppCreate turns it into
                // an application before CommitChanges writes it.
                DirectoryEntry vDir = webSite.Children.Add("Root", "IISWebVirtualDir");
                try
                {
                    vDir.Properties["AppIsolated"][0] = 2;
                    vDir.Properties["Path"][0] = path;
                    vDir.Properties["AccessFlags"][0] = 513;
                    vDir.Properties["FrontPageWeb"][0] = 1;
                    vDir.Properties["AppFriendlyName"][0] = webServerName;
                    vDir.Invoke("AppCreate", true);
                    vDir.CommitChanges();
                }
                finally
                {
                    if (vDir != null)
                    {
                        ((IDisposable)vDir).Dispose();
                    }
                }
                // The site is committed again after its Root child is written; both entries are
                // disposed in finally blocks even when a Put or commit throws.
                webSite.CommitChanges();
            }
            finally
            {
                if (webSite != null)
                {
                    ((IDisposable)webSite).Dispose();
                }
            }

        }
        /// <summary>
        /// CreateNewVirtualDir
        /// </summary>
        public static void CreateNewVirtualDir(string website, string virDirName, string pathToRoot, string poolFrameworkVer, System.Data.PropertyCollection properties)
        {
            try
            {
                // poolFrameworkVer is used only in this IIS 7+ branch, and properties only in the
                // legacy branch.
                if (GetIISVersion() >= 7)
                {
                    ServerManager serverManager = new ServerManager();
                    // Adds the application at "/" + virDirName under the named site; ServerManager
                    // changes stay in memory until CommitChanges below.
                    serverManager.Sites[website].Applications.Add("/" + virDirName, pathToRoot);
                    Microsoft.Web.Administration.Application app = serverManager.Sites[website].Applications["/" + virDirName];
                    // The pool is named after the virtual directory and reused if it already
                    // exists. In both cases its runtime version, Integrated pipeline, LocalSystem
                    // identity and 32-bit flag are overwritten.
                    ApplicationPool newpool = serverManager.ApplicationPools[virDirName];
                    if (newpool == null)
                    {
                        serverManager.ApplicationPools.Add(virDirName);
                        newpool = serverManager.ApplicationPools[virDirName];
                    }
                    newpool.Name = virDirName;
                    newpool.ManagedRuntimeVersion = poolFrameworkVer;
                    newpool.ManagedPipelineMode = ManagedPipelineMode.Integrated;
                    newpool.ProcessModel.IdentityType = ProcessModelIdentityType.LocalSystem;

                    newpool.Enable32BitAppOnWin64 = true;
                    app.ApplicationPoolName = virDirName;
                    serverManager.CommitChanges();
                    // Recycle comes after CommitChanges, so the restarted pool runs with the saved
                    // settings.
                    newpool.Recycle();
                    return;
                }
                else
                {
                    // The legacy branch checks first and throws if a virtual directory of that
                    // name already exists.
                    if (GetVirtualDir(website, virDirName))
                    {
                        throw new Exception("虚拟目录已存在");
                    }
                    // GetWebSiteInfo(string) returns the site's Root virtual directory, so the new
                    // directory is created beneath Root.
                    using (DirectoryEntry curWebSite = GetWebSiteInfo(website))
                    {
                        // The pool is made sure of before the directory, so AssignAppPool can bind
                        // to it at the end.
                        CreateAppPool(virDirName);
                        using (DirectoryEntry newDE = curWebSite.Children.Add(virDirName, "IIsWebVirtualDir"))
                        {
                            // The new entry is first committed empty, then filled from properties,
                            // made an application and committed again. The pool assignment and the
                            // ASP.NET script-map registration run last, against the stored entry.
                            newDE.CommitChanges();
                            curWebSite.CommitChanges();
                            UpdateVDirInfo(newDE, ref properties);
                            newDE.Invoke("AppCreate", true);
                            newDE.CommitChanges();
                            curWebSite.CommitChanges();
                            AssignAppPool(newDE, virDirName);
                            SetAspnetVersion(newDE);
                        }
                    }
                }
                
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static void CreateAppPool(string AppPoolName)
        {
            try
            {
                DirectoryEntry AppPoolAdd = new DirectoryEntry("IIS://localhost/W3SVC/AppPools");
                // Scans every child of AppPools and adds an IIsApplicationPool only if no child
                // has exactly this name, so repeated calls leave an existing pool and its settings
                // alone. Any exception is swallowed, so callers cannot tell whether the pool
                // exists.
                bool found = false;
                foreach (DirectoryEntry item in AppPoolAdd.Children)
                {
                    if (item.Name == AppPoolName)
                    {
                        found = true;
                    }
                }
                if (!found)
                {
                    DirectoryEntry newPool = AppPoolAdd.Children.Add(AppPoolName, "IIsApplicationPool");
                    newPool.Properties["AppPoolIdentityType"][0] = 0;
                    newPool.CommitChanges();
                }
            }
            catch (Exception)
            { }
        }
        public static void AssignAppPool(DirectoryEntry newvdir, string AppPoolName)
        {
            try
            {
                // AppCreate3 receives the pool name as its second argument; CreateNewVirtualDir
                // calls this only after the entry has been committed.
                object[] b = new object[] { 0, AppPoolName, true };
                newvdir.Invoke("Appcreate3", b);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static void SetAspnetVersion(DirectoryEntry VDir)
        {
            try
            {
                // Runs the aspnet_regiis.exe found in the v2.0.50727 Framework folder under
                // %windir%.
                string path = Environment.GetEnvironmentVariable("windir") + @"\Microsoft.NET\Framework\v2.0.50727\aspnet_regiis.exe";
                ProcessStartInfo info = new ProcessStartInfo(path);
                string param = VDir.Path.Substring(VDir.Path.IndexOf("/W3SVC", StringComparison.OrdinalIgnoreCase) + 1);
                info.Arguments = " -s " + param;
                info.WindowStyle = ProcessWindowStyle.Hidden;
                info.UseShellExecute = false;
                info.CreateNoWindow = true;
                info.RedirectStandardOutput = true;
                info.RedirectStandardError = true;
                Process p = new Process();
                p.StartInfo = info;
                // WaitForExit blocks setup until aspnet_regiis finishes; its exit code and
                // redirected output are not read.
                p.Start();
                p.WaitForExit();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// GetDefaultVirtualDirSetting
        /// </summary>
        public static System.Data.PropertyCollection GetDefaultVirtualDirSetting(string path, string vdir)
        {
            // Builds the property bag that CreateNewVirtualDir hands to UpdateVDirInfo. Every key
            // that method reads is present with the type it unboxes to (bool, int or string). path
            // becomes the content folder and vdir the application friendly name.
            return new System.Data.PropertyCollection()
            {
                {"AccessRead", true},
                {"AccessExecute", false},
                {"AuthBasic", true},
                {"AuthNTLM", true},
                {"ContentIndexed", true},
                {"EnableDefaultDoc", true},
                {"EnableDirBrowsing", false},
                {"AccessSSL", false},
                {"AccessScript", false},
                {"DefaultDoc", "Default.aspx"},
                {"Path", path},
                {"AppIsolated", 2},
                {"AppFriendlyName", vdir},
                {"AccessFlags", 513},
                {"FrontPageWeb", 1}
            };
        }
        /// <summary>
        /// 删除虚拟目录
        /// </summary>
        public static void DeleteVirtualDir(string website, string virDirName)
        {
            try
            {
                // On IIS 7+ only the application is removed, and the pool CreateNewVirtualDir made
                // for it stays; a missing application makes the call do nothing.
                if (GetIISVersion() >= 7)
                {
                    SILogger.WriteLog("--开始创建虚拟目录IIS7");
                    ServerManager serverManager = new ServerManager();
                    Microsoft.Web.Administration.Application app = serverManager.Sites[website].Applications["/" + virDirName];
                    if (app != null)
                    {
                        serverManager.Sites[website].Applications.Remove(app);
                        serverManager.CommitChanges();
                    }
                    return;
                }
                else
                {
                    SILogger.WriteLog("--开始创建虚拟目录其它");
                    // The legacy branch also returns quietly when GetVirtualDir finds no such
                    // directory under the site's Root.
                    if (!GetVirtualDir(website, virDirName))
                    {
                        return;
                    }
                    else
                    {
                        using (DirectoryEntry curWebSite = GetWebSiteInfo(website))
                        {
                            // Deletes through the Root entry's Delete method, passing the child's
                            // schema class and name, and commits after each match.
                            foreach (DirectoryEntry curVDir in curWebSite.Children)
                            {
                                if (curVDir.Name == virDirName)
                                {
                                    curWebSite.Invoke("Delete", curVDir.SchemaClassName, virDirName);
                                    curWebSite.CommitChanges();
                                }
                            }

                        }
                    }
                }
                
            }
            catch (Exception ex)
            {
                
                throw ex;
            }

        }
        /// <summary>
        /// 更新虚拟目录设置
        /// </summary>
        private static void UpdateVDirInfo(DirectoryEntry newDE, ref System.Data.PropertyCollection properties)
        {
            // Copies fifteen settings from the bag onto the new entry. Each value is unboxed to an
            // exact type, so a missing key (null) throws. So does a value boxed as another type,
            // such as a long for AppIsolated.
            newDE.Properties["AccessRead"][0] = (bool)properties["AccessRead"];
            newDE.Properties["AccessExecute"][0] = (bool)properties["AccessExecute"];
            newDE.Properties["AuthBasic"][0] = (bool)properties["AuthBasic"];
            newDE.Properties["AuthNTLM"][0] = (bool)properties["AuthNTLM"];
            newDE.Properties["ContentIndexed"][0] = (bool)properties["ContentIndexed"];
            newDE.Properties["EnableDefaultDoc"][0] = (bool)properties["EnableDefaultDoc"];
            newDE.Properties["EnableDirBrowsing"][0] = (bool)properties["EnableDirBrowsing"];
            newDE.Properties["AccessSSL"][0] = (bool)properties["AccessSSL"];
            newDE.Properties["AccessScript"][0] = (bool)properties["AccessScript"];
            newDE.Properties["DefaultDoc"][0] = properties["DefaultDoc"].ToString();
            newDE.Properties["Path"][0] = properties["Path"].ToString();
            newDE.Properties["AppIsolated"][0] = (int)properties["AppIsolated"];
            newDE.Properties["AppFriendlyName"][0] = properties["AppFriendlyName"].ToString();
            newDE.Properties["AccessFlags"][0] = (int)properties["AccessFlags"];
            newDE.Properties["FrontPageWeb"][0] = (int)properties["FrontPageWeb"];
        }

        /// <summary>
        /// 判断虚拟目录是否已经被创建
        /// </summary>
        public static bool GetVirtualDir(string webSite, string virDirName)
        {
            bool isExist = false;
            // IIS 7+ looks up the application path "/" + virDirName through ServerManager. The
            // legacy branch looks for an IIsWebVirtualDir child of the site's Root by
            // case-sensitive name, and returns false when the site is not found.
            if (GetIISVersion() >= 7)
            {
                ServerManager serverManager = new ServerManager();
                Microsoft.Web.Administration.Application app = serverManager.Sites[webSite].Applications["/" + virDirName];
                if (app != null)
                {
                    isExist = true;
                }
            }
            else
            {
                using (DirectoryEntry curWebSite = GetWebSiteInfo(webSite))
                {
                    if (curWebSite != null)
                    {
                        // Reloads the Root entry from the metabase before its children are listed.
                        curWebSite.RefreshCache();
                        foreach (DirectoryEntry curVDir in curWebSite.Children)
                        {
                            if (curVDir.SchemaClassName == "IIsWebVirtualDir")
                            {
                                if (curVDir.Name == virDirName)
                                {
                                    isExist = true;
                                    break;
                                }
                            }
                        }
                    }
                }
            }            
            return isExist;
        }
        /// <summary>
        /// 获取IIS所有网站列表
        /// </summary>
        private static void GetWebSiteInfo(ref Hashtable webServer)
        {
            DirectoryEntries vEntries = iisDE.Children;
            foreach (DirectoryEntry subDE in vEntries)
            {                
                if (subDE.SchemaClassName == "IIsWebServer")
                {
                    // Only IIsWebServer children of W3SVC are added; a site whose ServerComment is
                    // unset makes Value null and ToString throw.
                    webServer.Add(subDE.Properties["ServerComment"].Value.ToString(), subDE.Name);
                }
            }
            vEntries = null;
        }
        /// <summary>
        /// 通过网站名称获取网站属性
        /// </summary>
        private static DirectoryEntry GetWebSiteInfo(string website)
        {
            DirectoryEntry curWebSite = null;
            DirectoryEntries vEntries = iisDE.Children;
            foreach (DirectoryEntry subDE in vEntries)
            {
                if (subDE.SchemaClassName == "IIsWebServer")
                {
                    // Matches ServerComment exactly and case-sensitively; the first match returns
                    // its Root virtual directory, and no match returns null.
                    if (subDE.Properties["ServerComment"].Value.ToString() == website)
                    {
                        curWebSite = subDE.Children.Find("Root", "IIsWebVirtualDir");
                        break;
                    }
                }
            }
            vEntries = null;
            return curWebSite;
        }
        /// <summary>
        /// 通过端口号查找站点
        /// </summary>
        public static int GetWebSiteInfo(int port)
        {
            // Both start at 1, so with no sites the result is 1.
            int maxName = 1;
            int curName = 1;
            DirectoryEntries vEntries = iisDE.Children;
            foreach (DirectoryEntry subDE in vEntries)
            {
                SILogger.WriteLog("subDE.SchemaClassName:" + subDE.SchemaClassName);
                if (subDE.SchemaClassName == "IIsWebServer")
                {
                    SILogger.WriteLog("查看网站信息IIsWebServer.Name:" + subDE.Name);
                    SILogger.WriteLog("查看网站信息ServerComment:" + subDE.Properties["ServerComment"].Value.ToString());
                    // Site entries are named by numeric ID; a non-numeric name makes
                    // Convert.ToInt32 throw out of the method.
                    curName = Convert.ToInt32(subDE.Name);
                    if (curName >= maxName)
                    {
                        // Keeps one past the highest ID: names 1, 2 and 5 leave maxName at 6, and
                        // gaps are not reused.
                        maxName = curName + 1;
                    }
                    try
                    {
                        // The duplicate-port exception is thrown and caught within this iteration,
                        // so it is only logged and the loop goes on. A site with no ServerBindings
                        // value is logged the same way.
                        if (subDE.Properties["ServerBindings"][0].ToString() == ":" + port.ToString() + ":")
                        {
                            throw new Exception("已经存在端口号为" + port.ToString() + "的站点。");
                        }
                    }
                    catch (Exception ex)
                    {
                        SILogger.WriteLog("查看网站信息ServerComment:" + subDE.Properties["ServerComment"].Value.ToString() +  ex.Message);
                    }
                }
            }
            vEntries = null;
            SILogger.WriteLog("查看网站信息返回值：" + maxName.ToString());
            return maxName;
        }
        /// <summary>
        /// 判断网站是否已经存在
        /// </summary>
        public static bool IsWebsiteExist(string siteName)
        {
            try
            {
                if (GetIISVersion() >= 7)
                {
                    ServerManager serverManager = new ServerManager();
                    foreach (Site curSite in serverManager.Sites)
                    {
                        // On IIS 7 and later the match ignores case and trims siteName. The
                        // old-IIS branch compares exactly.
                        if (curSite.Name.ToLower().Equals(siteName.Trim().ToLower()))
                        {
                            return true;
                        }
                    }
                    return false;
                }
                else
                {
                    // Opens a separate W3SVC entry rather than using iisDE; the ServerComment
                    // comparison here is exact.
                    DirectoryEntry website = new DirectoryEntry("IIS://localhost/W3SVC");
                    foreach (DirectoryEntry de in website.Children)
                    {
                        if (de.SchemaClassName == "IIsWebServer" && de.Properties["ServerComment"][0].ToString() == siteName)
                        {
                            return true;
                        }
                    }
                    return false;
                }

                
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a plain Exception carrying only the original message.
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// 判断网站是否已经存在,并且返回该网站的端口
        /// </summary>
        public static bool IsWebsiteExist(string siteName, out int port)
        {
            try
            {
                // port stays 0 unless a metabase site with exactly this ServerComment is found.
                port = 0;
                bool found = false;
                int iisVersion = GetIISVersion(); 
                if (iisVersion >= 7)
                {
                    ServerManager serverManager = new ServerManager();
                    foreach (Site curSite in serverManager.Sites)
                    {
                        if (curSite.Name.ToLower().Equals(siteName.Trim().ToLower()))
                        {
                            found = true;                            
                        }
                    }
                }

                // On IIS 7+ the ADSI scan runs only after ServerManager has found the site, and
                // serves only to read the port. found stays true even if that scan matches
                // nothing, leaving port at 0.
                if (iisVersion < 7 || found)
                {
                    DirectoryEntry website = new DirectoryEntry("IIS://localhost/W3SVC");
                    foreach (DirectoryEntry de in website.Children)
                    {
                        if (de.SchemaClassName == "IIsWebServer" && de.Properties["ServerComment"][0].ToString() == siteName)
                        {
                            found = true;
                            // Strips every colon from the first binding: ":8080:" becomes "8080",
                            // giving port 8080.
                            port = Convert.ToInt32(de.Properties["ServerBindings"][0].ToString().Replace(":", ""));
                        }
                    }
                }
                return found;
                
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// 停止IIS
        /// </summary>
        public static void StopIIS()
        {
            // Stops the W3SVC service with net stop, run through SIRunEXE.RunCmd.
            SIRunEXE.RunCmd("net stop w3svc");
        }
        /// <summary>
        /// 启动IIS
        /// </summary>
        public static void StartIIS()
        {
            // Starts the W3SVC service with net start, run through SIRunEXE.RunCmd.
            SIRunEXE.RunCmd("net start w3svc");
        }
    }
}
