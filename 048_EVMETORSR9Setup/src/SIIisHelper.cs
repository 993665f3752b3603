using System;
using System.DirectoryServices;
using System.Diagnostics;
using System.Collections;
using System.Data;
using System.Text.RegularExpressions;
using System.Timers;
using Microsoft.Win32;
using Microsoft.Web.Administration;
using System.Security.AccessControl;
using System.Security.Principal;
using EVMETOR.Core;

namespace EVMETOR.SR9.Setup
{
    /// <summary>
    /// IIS操作类
    /// </summary>
    public class SIIisHelper
    {
        #region 变量

        /// <summary>
        /// Shared metabase root for the local W3SVC service, created once when the type
        /// initializes. The site listing, the name lookup, new-ID calculation and port checks all
        /// read it, while the other methods open their own root entries.
        /// </summary>
        private static DirectoryEntry iisDE = new DirectoryEntry("IIS://localhost/W3SVC");

        #endregion 变量

        #region IIS配置信息处理

        /// <summary>
        /// 获取IIS是否安装
        /// </summary>
        /// <returns>IIS是否安装</returns>
        public static bool IsIISSetup
        {
            get
            {
                // Registry.GetValue returns the default "0" when the value is missing, and null
                // when the key is missing. A missing key falls back to the IIS version key; otherwise
                // only the text "1" counts as installed.
                var iisState =Microsoft.Win32.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Setup\Oc Manager\Subcomponents", "iis_inetmgr", "0");
                if (iisState == null) {
                    // When the Subcomponents key is absent, the presence of the W3SVC MajorVersion
                    // value alone counts as installed; GetIISVersion reads the same value.
                    return Microsoft.Win32.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Services\W3SVC\Parameters", "MajorVersion", null) != null;
                }
                if (iisState.ToString().Equals("1"))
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
        /// 获取IIS版本
        /// </summary>
        /// <returns>大版本号</returns>
        public static int GetIISVersion()
        {
            // When IIS is absent, the key or value is missing and this throws instead of returning
            // 0. Every version branch in this class (>= 7 picks ServerManager, lower picks the
            // metabase) depends on this call succeeding.
            RegistryKey regKey = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Services\W3SVC\Parameters");
            Int32 iisV = (Int32)regKey.GetValue("MajorVersion");
            return iisV;
        }

        /// <summary>
        /// 取得本机IIsWebServer
        /// </summary>
        /// <returns>本机IIsWebServer Hashtable</returns>
        public static Hashtable GetLocationIIsWebServers()
        {
            Hashtable webServer = new Hashtable();
            // The map's keys are each site's ServerComment and its values are the site node names;
            // see the filling method for duplicate names.
            GetWebSiteInfo(ref webServer);
            return webServer;
        }
        /// <summary>
        /// 创建站点
        /// </summary>
        /// <param name="webServerName">站点名</param>
        /// <param name="path">站点根目录路径</param>
        /// <param name="port">端口号</param>
        public static void CreateNewIISWebServer(string webServerName, string path, int port)
        {
            //站点名称
            int WebServerID = GetWebSiteInfo(port); //统一使用新ID创建
            // GetWebSiteInfo(port) returns one more than the highest existing site ID and throws
            // when a site already binds the same port, so a clash stops creation before anything
            // is written.
            SILogger.WriteLog("查找网站是否存在返回ID偷值" + WebServerID.ToString());//网站创建日志
            // Create adds an IIsWebServer node under W3SVC, named by that ID. The Put calls below
            // only stage values until SetInfo runs.
            DirectoryEntry wDE = (DirectoryEntry)iisDE.Invoke("Create", new object[] { "IIsWebServer", WebServerID });
            // Both entries are disposed in finally blocks, so a COM failure in any Put or commit
            // still releases them and propagates to the caller.
            try
            {
                SILogger.WriteLog("创建新实例成功：" + WebServerID.ToString());//网站创建日志
                //创建站点辅助对象
                wDE.Invoke("Put", new object[] { "ServerComment", webServerName });
                wDE.Invoke("Put", new object[] { "KeyType", "IIsWebServer" });
                // The binding ":port:" has empty IP and host-header parts, which is the exact form
                // the port checks in this class compare against.
                wDE.Invoke("Put", new object[] { "ServerBindings", ":" + port.ToString() + ":" });
                wDE.Invoke("Put", new object[] { "ServerState", 2 });
                wDE.Invoke("Put", new object[] { "FrontPageWeb", 1 });
                wDE.Invoke("Put", new object[] { "DefaultDoc", "Default.aspx" });
                wDE.Invoke("Put", new object[] { "ServerAutoStart", 1 });
                wDE.Invoke("Put", new object[] { "ServerSize", 1 });
                // SetInfo persists the site node before its Root child is added. The child is then
                // committed on its own, and the site's CommitChanges runs last.
                wDE.Invoke("SetInfo", new object[] { });
                //创建站点根目录
                DirectoryEntry VDir = wDE.Children.Add("Root", "IISWebVirtualDir");
                try
                {
                    VDir.Properties["AppIsolated"][0] = 2; //高：表示IIS和站点独立，低：IIS和站点1个进程。 
                    VDir.Properties["Path"][0] = path; //映射路径 
                    VDir.Properties["AccessFlags"][0] = 513; //服务器允许的访问权限，此处为允许读访问。 
                    VDir.Properties["FrontPageWeb"][0] = 1;
                    VDir.Properties["AppFriendlyName"][0] = webServerName;//别名
                    // AppCreate with true makes Root an application, and the staged properties
                    // above are written by the CommitChanges that follows.
                    VDir.Invoke("AppCreate", true); //创建应用程序接口 
                    VDir.CommitChanges();
                }
                finally
                {
                    VDir.Dispose();
                }
                wDE.CommitChanges(); //写入更改 
            }
            finally
            {
                wDE.Dispose();
            }
        }
        /// <summary>
        /// 删除网站
        /// </summary>
        /// <param name="WebSiteName">删除网站IP</param>
        public static string DelWebSite(string WebSiteName)
        {
            // Returns a status string instead of throwing: "successful:" plus a message when the
            // site is removed, and "error:" plus a message otherwise. Callers must test the
            // prefix.
            try
            {
                int webid;
                // The service is stopped before the lookup, and every result path restarts it.
                StopIIS();//删除站点前先停止服务
                bool isWebIsExist = IsWebsiteExist(WebSiteName);
                if (isWebIsExist == false)
                {
                    StartIIS();
                    return "error:该站点不存在.";
                }
                else
                {
                    // GetWebSiteID matches the name against bindings, then ServerComment, and
                    // yields -1 when nothing matches. A failed Find or removal is caught below and
                    // reported as a missing site.
                    webid = GetWebSiteID("localhost", WebSiteName);

                    DirectoryEntry deiis = new DirectoryEntry("IIS://localhost/W3SVC");
                    DirectoryEntry depath;
                    try
                    {
                        depath = new DirectoryEntry();
                        deiis.RefreshCache();
                        depath = deiis.Children.Find(webid.ToString(), "IIsWebServer");
                        // If Find returns null, nothing is removed, yet the method still reports
                        // success.
                        if (depath != null)
                        {
                            deiis.Children.Remove(depath);
                            // CommitChanges writes the removal; deiis is closed only on this
                            // branch.
                            deiis.CommitChanges();
                            deiis.Close();
                        }
                        //删除完站点启动服务
                        StartIIS();
                        return "successful:删除站点" + WebSiteName + "成功!";
                    }
                    catch (Exception)
                    {
                        // Any exception from the child lookup or removal is reported as a missing
                        // site, not as a failure, once the service has been started again.
                        StartIIS();
                        return "error:该站点不存在.";
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from the existence check or the ID lookup end here, with the exception
                // message appended.
                StartIIS();
                return "error:删除站点失败." + ex.Message;
            }
        }
        #endregion IIS配置信息处理

        #region  虚路径创建、指向AppPool处理
        /// <summary>
        /// 创建虚拟目录
        /// </summary>
        /// <param name="website">所属站点</param>
        /// <param name="virDirName">虚拟目录名</param>
        /// <param name="pathToRoot">目录路径</param>
        /// <param name="poolFrameworkVer">运行程序池</param>
        /// <param name="properties">虚拟目录参数</param>
        public static void CreateNewVirtualDir(string website, string virDirName, string pathToRoot, string poolFrameworkVer, System.Data.PropertyCollection properties)
        {
            try
            {
                // Version 7 and above configure through ServerManager and its CommitChanges; older
                // versions go through the ADSI metabase.
                if (GetIISVersion() >= 7)
                {
                    ServerManager iisManager = new ServerManager();
                    //创建虚拟站点
                    //PhysicalPath 存放站点文件路径

                    iisManager.Sites[website].Applications.Add("/" + virDirName, pathToRoot);
                    //添加应用程序
                    Application DefaultApplication = iisManager.Sites[website].Applications["/" + virDirName];
                    // The application pool takes the directory's name. An existing pool of that
                    // name is reused and its settings are overwritten below, so two directories
                    // with the same name on different sites share one pool.
                    ApplicationPool Pool = iisManager.ApplicationPools[virDirName]; //获取程序池
                    if (Pool == null)
                    {
                        //由于不存在则新建
                        iisManager.ApplicationPools.Add(virDirName);
                        Pool = iisManager.ApplicationPools[virDirName]; //获取程序池
                    }
                    //设置程序池
                    Pool.Name = virDirName;
                    // poolFrameworkVer goes straight into ManagedRuntimeVersion, so it must be in
                    // the form IIS expects, such as "v4.0" (the value CreateAppPool uses).
                    Pool.ManagedRuntimeVersion = poolFrameworkVer;
                    Pool.ManagedPipelineMode = ManagedPipelineMode.Integrated;
                    // The pool runs as LocalSystem in integrated pipeline mode and allows 32-bit
                    // code on 64-bit Windows.
                    Pool.ProcessModel.IdentityType = ProcessModelIdentityType.LocalSystem;
                    Pool.Enable32BitAppOnWin64 = true;
                    //将设置的程序池赋值给新应用程序
                    DefaultApplication.ApplicationPoolName = virDirName;
                    // Nothing is saved until CommitChanges. The pool is recycled only after its
                    // settings are stored.
                    iisManager.CommitChanges();
                    Pool.Recycle();//回收池
                }
                else
                {
                    // This branch rejects an existing directory up front with an exception.
                    if (GetVirtualDir(website, virDirName))
                    {
                        throw new Exception("虚拟目录已存在");
                    }

                    // GetWebSiteInfo(string) returns the site's Root directory, so the new
                    // directory is created beneath Root, at /virDirName.
                    using (DirectoryEntry entry = GetWebSiteInfo(website))
                    {
                        //所属站点
                        CreateAppPool(virDirName);
                        //创建AppPool,相关的属性
                        using (DirectoryEntry newVdir = entry.Children.Add(virDirName, "IIsWebVirtualDir"))
                        {
                            //新标示，路径，权限定义
                            newVdir.CommitChanges();
                            entry.CommitChanges();

                            // The new node is first committed empty, then filled from properties,
                            // made an application and committed again. The pool is assigned only
                            // after that second commit, and aspnet_regiis runs last against the
                            // directory's metabase path.
                            UpdateVDirInfo(newVdir, ref properties);
                            newVdir.Invoke("AppCreate", true);
                            newVdir.CommitChanges();
                            entry.CommitChanges();
                            AssignAppPool(newVdir, virDirName); //把AppPool指定Vritual目录
                            //可设置Vritual目录的ASP.Net框架版本
                            SetAspnetVersion(newVdir); //IIS 6.0 要 2.0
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
        /// 创建应用程序池
        /// </summary>
        /// <param name="AppPoolName">应用程序池名称</param>
        public static void CreateAppPool(string AppPoolName)
        {
            // Creation is idempotent by name: the whole AppPools list is scanned, and a new
            // IIsApplicationPool is added only if no child has exactly this name. Any exception is
            // swallowed, so callers get no sign of failure.
            try
            {
                DirectoryEntry AppPools = new DirectoryEntry("IIS://localhost/W3SVC/AppPools");

                bool flag = false;
                foreach (DirectoryEntry item in AppPools.Children)
                {
                    if (item.Name == AppPoolName)
                    {
                        flag = true; //已经存在
                    }
                }
                if (!flag)
                {
                    //创建
                    DirectoryEntry newpool = AppPools.Children.Add(AppPoolName, "IIsApplicationPool");
                    newpool.Properties["AppPoolIdentityType"][0] = 0;  //使用内置服务账户
                    newpool.Properties["ManagedPipelineMode"][0] = ManagedPipelineMode.Integrated; //集成模式
                    newpool.Properties["ManagedRuntimeVersion"][0] = "v4.0"; //设置为4.0
                    //增加后台32位
                    if (System.Environment.Is64BitOperatingSystem)
                    {
                        newpool.Properties["Enable32BitAppOnWin64"][0] = true; //后台32位
                    }
                    newpool.CommitChanges(); //生效
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 删除应用程序池
        /// </summary>
        /// <param name="AppPoolName">应用程序池名称</param>
        public static void DeleteAppPool(string AppPoolName)
        {
            // Deletes the first pool whose name matches exactly, together with its children, and
            // stops there. An unknown name or any error does nothing and returns silently.
            try
            {
                DirectoryEntry AppPools = new DirectoryEntry("IIS://localhost/W3SVC/AppPools");

                foreach (DirectoryEntry item in AppPools.Children)
                {
                    if (item.Name == AppPoolName)
                    {
                        //删除    存在
                        item.DeleteTree();
                        return;
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 分配应用程序池
        /// </summary>
        /// <param name="newvdir">目录信息</param>
        /// <param name="AppPoolName">程序池名称</param>
        public static void AssignAppPool(DirectoryEntry newvdir, string AppPoolName)
        {
            try
            {
                // AppCreate3 makes the directory an application bound to the named pool;
                // CreateNewVirtualDir calls CreateAppPool before reaching this.
                object[] args = new Object[] { 0, AppPoolName, true };
                newvdir.Invoke("Appcreate3", args);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 设置ASPNet框架版本（该方法安装好IIS后可用）
        /// </summary>
        /// <param name="VDir">虚拟目录对象</param>
        public static void SetAspnetVersion(DirectoryEntry VDir)
        {
            //IIS7 没有相应设置
            try
            {
                //设置虚拟目录AspNet版本
                string objPath = Environment.GetEnvironmentVariable("windir") + @"\Microsoft.NET\Framework\v2.0.50727\aspnet_regiis.exe";
                // The tool path points to aspnet_regiis in the .NET Framework v2.0.50727 folder
                // under %windir%, so that framework version is registered for the directory.
                System.Diagnostics.ProcessStartInfo objStartupInfo = new System.Diagnostics.ProcessStartInfo(objPath);
                string ri = VDir.Path.Substring(VDir.Path.IndexOf("/W3SVC", StringComparison.OrdinalIgnoreCase) + 1);
                objStartupInfo.Arguments = " -s " + ri;
                objStartupInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                objStartupInfo.UseShellExecute = false;
                objStartupInfo.CreateNoWindow = true;
                objStartupInfo.RedirectStandardOutput = true;
                objStartupInfo.RedirectStandardError = true;
                System.Diagnostics.Process p = new System.Diagnostics.Process();
                p.StartInfo = objStartupInfo;
                p.Start();
                // The calling thread blocks here until the tool exits.
                p.WaitForExit();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取默认虚拟目录属性
        /// </summary>
        /// <param name="path">本地路径</param>
        /// <param name="vdir">虚拟目录名称</param>
        /// <returns>属性集合.</returns>
        public static System.Data.PropertyCollection GetDefaultVirtualDirSetting(string path, string vdir)
        {
            // Returns exactly the fifteen keys UpdateVDirInfo reads, with the value types its
            // casts need. The nine access and auth flags are bool, and AppIsolated, AccessFlags
            // and FrontPageWeb are int. DefaultDoc, Path and AppFriendlyName are read through
            // ToString, so any non-null value works. Callers may change the values but must keep
            // every key and type.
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
        #endregion

        #region 虚路径删除及判断方法
        /// <summary>
        /// 删除不需要的虚拟目录
        /// </summary>
        /// <param name="website">虚拟目录所属站点</param>
        /// <param name="virDirName">虚拟目录名</param>
        public static void DeleteVirtualDir(string website, string virDirName)
        {
            // Neither branch removes the application pool that CreateNewVirtualDir created under
            // the same name; DeleteAppPool does that separately.
            try
            {
                if (GetIISVersion() >= 7)
                {
                    SILogger.WriteLog("--开始创建虚拟目录IIS7");
                    ServerManager iisManager = new ServerManager();
                    Application DefaultApplication = iisManager.Sites[website].Applications["/" + virDirName];
                    // A missing application is not an error, and nothing is committed in that
                    // case.
                    if (DefaultApplication != null)
                    {
                        iisManager.Sites[website].Applications.Remove(DefaultApplication);
                        iisManager.CommitChanges();
                    }
                }
                else
                {
                    SILogger.WriteLog("--开始创建虚拟目录其它");
                    // An absent directory returns without touching the metabase.
                    if (!GetVirtualDir(website, virDirName))
                    {
                        return;
                    }

                    using (DirectoryEntry entry = GetWebSiteInfo(website))
                    {
                        //所属站点
                        foreach (DirectoryEntry item in entry.Children)
                        {
                            if (item.Name == virDirName)
                            {
                                // Delete is invoked on the Root directory with the child's schema
                                // class and name, and is committed at once for each match.
                                entry.Invoke("Delete", new string[2] { item.SchemaClassName, virDirName });
                                entry.CommitChanges();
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
        /// 更新实例的属性和值，属性集一个字符串，值为一个变体参数数组相匹配的属性值。属性名称和值顺序应彼此匹配。
        /// </summary>
        /// <param name="newDE">要Vritual目录体</param>
        /// <param name="properties">参数集合，</param>
        private static void UpdateVDirInfo(DirectoryEntry newDE, ref System.Data.PropertyCollection properties)
        {
            // Only stages values on the entry; nothing reaches the metabase until the caller's
            // CommitChanges. Every key must be present with the right type, because a missing key
            // gives null and the unboxing casts or ToString calls then throw.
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
        /// 获取虚路径是否存在
        /// </summary>
        /// <param name="webSite">网站名</param>
        /// <param name="virDirName">虚路径名</param>
        /// <returns>虚路径是否存在</returns>
        public static bool GetVirtualDir(string webSite, string virDirName)
        {
            bool isExists = false;
            //IIS7没有用到IIS元数据库
            if (GetIISVersion() >= 7)
            {
                ServerManager iisManager = new ServerManager();
                // On IIS 7+ the directory counts as existing only when the site has an application
                // at "/" + virDirName.
                Application DefaultApplication = iisManager.Sites[webSite].Applications["/" + virDirName];
                if (DefaultApplication != null)
                {
                    isExists = true;
                }
            }
            else
            {
                //IIS7之前的版本
                using (DirectoryEntry entry = GetWebSiteInfo(webSite))
                {
                    // A site name with no match yields a null entry, and the result stays false.
                    if (entry != null)
                    {
                        entry.RefreshCache();
                        foreach (DirectoryEntry item in entry.Children)
                        {
                            // Only children of class IIsWebVirtualDir whose name matches exactly,
                            // with case, count.
                            if (item.SchemaClassName == "IIsWebVirtualDir" && item.Name == virDirName)
                            {
                                isExists = true;
                                break;
                            }
                        }
                    }
                }
            }
            return isExists;
        }
        #endregion 虚路径删除及判断方法

        #region 获取站点配置文件及判断方法

        /// <summary>
        /// 将web站点信息载入hashTable中
        /// </summary>
        /// <param name="webServer">Key为网站名称，Value为网站ID的HashTable</param>
        private static void GetWebSiteInfo(ref Hashtable webServer)
        {
            // Hashtable.Add throws ArgumentException when two sites share a ServerComment, so
            // duplicate site names make the listing fail. Values are the node names, which are the
            // site IDs as strings.
            DirectoryEntries dirE = iisDE.Children;
            foreach (DirectoryEntry subDE in dirE)
            {
                if (subDE.SchemaClassName == "IIsWebServer")
                {
                    //取影子元数据库下的网站子对象
                    webServer.Add(subDE.Properties["ServerComment"].Value.ToString(), subDE.Name);
                }
            }
            dirE = null;
        }

        /// <summary>
        /// 获取站点
        /// </summary>
        /// <param name="website">网站名</param>
        /// <returns>站点对象:DirectoryEntry</returns>
        public static DirectoryEntry GetWebSiteInfo(string website)
        {
            // Returns the Root virtual directory of the first site whose ServerComment equals
            // website exactly, not the site node itself, and null when no site matches. The
            // callers in this class dispose it with using.
            DirectoryEntry getInfo = null;
            DirectoryEntries dirE = iisDE.Children;
            //取影子数据库下的网站子对象
            foreach (DirectoryEntry subDE in dirE)
            {
                if (subDE.SchemaClassName == "IIsWebServer" && subDE.Properties["ServerComment"].Value.ToString() == website)
                {
                    //查找取得子对象
                    getInfo = subDE.Children.Find("Root", "IIsWebVirtualDir");
                    break;
                }
            }
            dirE = null;
            return getInfo;
        }
        /// <summary>
        /// 获取站点信息
        /// </summary>
        /// <param name="port">输入端口</param>
        /// <returns>新站点ID</returns>
        public static int GetWebSiteInfo(int port)
        {
            // The next ID is one more than the highest existing ID, starting from 1, and gaps are
            // not reused. With sites 1 and 3, the first raises the result to 2 and the second to
            // 4, even though 2 is free; with no sites the result is 1.
            int retwebSiteID = 1;
            int webSiteIDtest = 1;
            DirectoryEntries dirE = iisDE.Children;
            foreach (DirectoryEntry subDE in dirE)
            {
                SILogger.WriteLog("subDE.SchemaClassName:" + subDE.SchemaClassName);
                if (subDE.SchemaClassName == "IIsWebServer")
                {
                    //取WebServer用于循环
                    SILogger.WriteLog("查看网站信息IIsWebServer.Name:" + subDE.Name);
                    SILogger.WriteLog("查看网站信息ServerComment:" + subDE.Properties["ServerComment"].Value.ToString());
                    // Site node names must parse as integers, because Convert.ToInt32 throws on
                    // any other name and ends the scan.
                    if ((webSiteIDtest = Convert.ToInt32(subDE.Name)) >= retwebSiteID)
                    {
                        retwebSiteID = webSiteIDtest + 1;
                    }
                    bool portTaken = false;
                    try
                    {
                        // A port clash is thrown below, after this catch, so the caller gets no new
                        // ID. Only the first binding is compared, and a site with no bindings is
                        // only logged.
                        portTaken = subDE.Properties["ServerBindings"][0].ToString() == ":" + port.ToString() + ":";
                    }
                    catch (Exception ex)
                    {
                        SILogger.WriteLog("查看网站信息ServerComment:" + subDE.Properties["ServerComment"].Value.ToString() + ex.Message);
                    }
                    if (portTaken)
                    {
                        throw new Exception("已经存在端口号为" + port.ToString() + "的站点。");
                    }
                }
            }
            dirE = null;
            SILogger.WriteLog("查看网站信息返回值：" + retwebSiteID.ToString());
            return retwebSiteID;
        }
        /// <summary>
        /// 获取站点ID
        /// </summary>
        /// <param name="serverName">小于1则为localhost</param>
        /// <param name="siteName">站点名称</param>
        /// <returns>网站ID</returns>
        private static int GetWebSiteID(string serverName, string siteName)
        {
            int result = -1;
            // siteName becomes a case-insensitive pattern anchored with ^ and $, so it must equal
            // the whole binding or comment. Regex characters in it keep their pattern meaning; for
            // example, a "." matches any character.
            Regex siteNameRegex = new Regex(string.Format(@"^{0}$", siteName), RegexOptions.IgnoreCase);

            // An empty server name falls back to localhost; DelWebSite passes "localhost"
            // directly.
            if (serverName.Length < 1)
            {
                serverName = "localhost";
            }

            string wsh;
            string path = string.Format("IIS://{0}/w3svc", serverName);

            DirectoryEntry root = new DirectoryEntry(path);

            foreach (DirectoryEntry de in root.Children)
            {
                // Each site is tested first on ServerBindings, then on ServerComment. The first
                // site that matches either one wins, and its node name is parsed as the ID; -1
                // means no match.
                if (de.SchemaClassName == "IIsWebServer")
                {
                    if (de.Properties["ServerBindings"].Value != null)
                    {
                        wsh = de.Properties["ServerBindings"].Value.ToString();
                        if (siteNameRegex.Match(wsh).Success)
                        {
                            result = int.Parse(de.Name);
                            break;
                        }
                    }

                    if (de.Properties["ServerComment"].Value != null)
                    {
                        wsh = de.Properties["ServerComment"].Value.ToString();
                        if (siteNameRegex.Match(wsh).Success)
                        {
                            result = int.Parse(de.Name);
                            break;
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// 检测端口号
        /// </summary>
        /// <param name="port">端口</param>
        /// <param name="webSite">网站名</param>
        /// <returns>是否端口已存在</returns>
        public static bool CheckPort(int port, out string webSite)
        {
            // webSite is overwritten with each site's name as the scan goes. On a true result it
            // names the site holding the port; on false it holds the last site reached, or is
            // empty when there are none.
            webSite = String.Empty;
            DirectoryEntries dirE = iisDE.Children;
            foreach (DirectoryEntry subDE in dirE)
            {
                if (subDE.SchemaClassName == "IIsWebServer")
                {
                    webSite = subDE.Properties["ServerComment"].Value.ToString();
                    try
                    {
                        //如果端口存在则跳出
                        Object httpPorts = subDE.Properties["ServerBindings"].Value;
                        if (httpPorts is object[])
                        {
                            for (int i = 0, j = (httpPorts as object[]).Length; i < j; i++)
                            {
                                string ss = (httpPorts as object[]).GetValue(i).ToString();
                                if (ss == ":" + port.ToString() + ":")
                                {
                                    return true;
                                }
                            }
                        }
                        else if (subDE.Properties["ServerBindings"][0].ToString() == ":" + port.ToString() + ":")
                        {
                            return true;
                        }
                    }
                    catch (Exception)
                    {
                        // An error reading any site's bindings stops the scan and reports the port
                        // as free, even if a later site uses it.
                        return false;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// 判断站点是否存在
        /// </summary>
        /// <param name="siteName">站点共享名</param>
        /// <returns>是否存在</returns>
        public static bool IsWebsiteExist(string siteName)
        {
            // Failures are rethrown as a new Exception that carries only the message.
            try
            {
                if (GetIISVersion() >= 7)
                {
                    //注意这里比较的是站点的程序池
                    ServerManager iisManager = new ServerManager();
                    // On IIS 7+ names are compared case-insensitively after trimming the argument,
                    // so " MySite " matches "mysite". The metabase branch below compares
                    // ServerComment exactly.
                    foreach (Site site in iisManager.Sites)
                    {
                        if (site.Name.ToLower().Equals(siteName.Trim().ToLower()))
                        {
                            return true;
                        }
                    }

                    return false;
                }
                else
                {
                    DirectoryEntry iisDE = new DirectoryEntry("IIS://localhost/W3SVC");
                    foreach (DirectoryEntry subDE in iisDE.Children)
                    {
                        if (subDE.SchemaClassName == "IIsWebServer" && subDE.Properties["ServerComment"][0].ToString() == siteName)
                        {
                            return true;
                        }
                    }

                    return false;
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// 判断站点是否存在
        /// </summary>
        /// <param name="siteName">站点共享名</param>
        /// <param name="port">端口</param>
        /// <returns>是否存在</returns>
        public static bool IsWebsiteExist(string siteName,out int port)
        {
            try
            {
                // port stays 0 unless a metabase site matches. On IIS 7+ the metabase is read only
                // after ServerManager finds the site, and when the metabase has no matching entry
                // the result is true with port 0.
                port = 0;
                bool isExist = false;
                int iisVersion = GetIISVersion();
                if (iisVersion >= 7)
                {
                    //注意这里比较的是站点的程序池
                    ServerManager iisManager = new ServerManager();
                    foreach (Site site in iisManager.Sites)
                    {
                        if (site.Name.ToLower().Equals(siteName.Trim().ToLower()))
                        {
                              isExist = true;
                        }
                    }
                }
                if (iisVersion < 7 || isExist)
                {
                    DirectoryEntry iisDE = new DirectoryEntry("IIS://localhost/W3SVC");
                    foreach (DirectoryEntry subDE in iisDE.Children)
                    {
                        if (subDE.SchemaClassName == "IIsWebServer" && subDE.Properties["ServerComment"][0].ToString() == siteName)
                        {
                            isExist = true;
                            // The port is the first binding with every colon removed: ":8080:"
                            // becomes "8080" and then 8080. A binding with an IP or host header
                            // keeps other characters, so Convert.ToInt32 throws and the error is
                            // rethrown. When several sites match, the last one's port is kept.
                            port = Convert.ToInt32(subDE.Properties["ServerBindings"][0].ToString().Replace(":", ""));
                        }
                    }
                }

                return isExist;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        #endregion 获取站点配置文件及判断方法

        /// <summary>
        /// 停止IIS服务
        /// </summary>
        public static void StopIIS()
        {
            // Hands the command line to SIRunEXE.RunCmd; DelWebSite pairs each stop with a start.
            SIRunEXE.RunCmd("net stop w3svc");
        }
        /// <summary>
        /// 启动IIS服务
        /// </summary>
        public static void StartIIS()
        {
            SIRunEXE.RunCmd(@"net start w3svc");
        }
    }
}
