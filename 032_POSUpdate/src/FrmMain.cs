/*
 * Acts as a launcher and updater for the POS program. On load it reads the server address and POS
 * id from Application.xml, then compares the version the server reports with the Comments field of
 * the local executable's version resource. It either starts the POS program at once or runs
 * UpdatePOS on a worker thread. An update closes the dependent processes, sends the server a list
 * of local files with their MD5 hashes, and extracts the base64 zip it gets back over the startup
 * directory. It then applies the temporary files and the payment-plugin zip, and restarts the POS
 * program. Every remote call goes through the static service built in the constructor, and the
 * path that starts without updating is signalled by throwing an exception whose message is a fixed
 * marker text.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using Newtonsoft.Json;
using System.Diagnostics;
using Microsoft.Win32;
using EVMETOR.Common;

 
namespace POSUpdate
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Win32 INI writer, reached only through SetLocalSysParam.
        /// </summary>
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string strSection, string strKey, string strVal, string strFilePath);

         /// <summary>
         /// Win32 INI reader, reached only through GetLocalSysParam.
         /// </summary>
         [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string strSection, string strKey, string strDef, System.Text.StringBuilder retVal, int intSize, string strfilePath);

        /// <summary>
        /// Built once, when the type is initialised, from that day's date in yyyyMMdd form, so a
        /// process still running after midnight keeps appending to the earlier day's file.
        /// </summary>
        private static string _logFile = Application.StartupPath + "\\log\\POSStart" + DateTime.Today.ToString("yyyyMMdd") + ".txt";
        private Thread _thread;
        private string _startParth = Application.StartupPath;
        /// <summary>
        /// Caption shown on every message box this form raises.
        /// </summary>
        private string _appTitle = "思迅eShop小牛云商6";
        /// <summary>
        /// Password handed to UnZipClass.UnZip for both the main and the temporary update archive;
        /// nothing in this class reassigns it.
        /// </summary>
        private string _zipPassword = string.Empty;
        private DbHelper _dbHelper = new DbHelper();
        /// <summary>
        /// Static so the static helper methods can reach it; it is null until the constructor runs,
        /// so every remote call depends on a form having been constructed first.
        /// </summary>
        private static ApiService service = null;
        /// <summary>
        /// Executable that is launched, whose version resource is read, and whose name is sent to
        /// the server as fileName.
        /// </summary>
        private string _startName = "POS.net.exe";
        private string _transferName = "eShopXNTransfer.exe";
        /// <summary>
        /// Process name that CloseDependenciesExe kills along with the POS process.
        /// </summary>
        private string _transferProcessName = "eShopXNTransfer";
        /// <summary>
        /// Process name of the running POS program; every instance is killed before an update and
        /// before a restart.
        /// </summary>
        private string _OperName = "POS.net";
        /// <summary>
        /// Empty means normal launch mode, where FrmMain_Load decides whether to update. A value
        /// passed in by the caller means forced-update mode. UpdatePosFile and DownloadTempFile
        /// both throw while it is empty.
        /// </summary>
        private string _httpParentUrl = string.Empty;
        /// <summary>
        /// INI file that receives the posVersion key after a successful update.
        /// </summary>
        private string _initFile = Application.StartupPath + "\\eShopXNPOS.ini";
        /// <summary>
        /// Version returned when the POS executable is missing; after an update it is overwritten
        /// with the version read from the new executable.
        /// </summary>
        private string _initVersion = "20120101";
        private string _autoupdateXML = "AutoUpdate.xml";

        private static string _takeAwayProcessName = "JalviNoTakeAwayApp";
        /// <summary>
        /// Any local file whose path contains this text is left out of the hash list sent to the
        /// server.
        /// </summary>
        private static string _takeAwayDBName = "take_sale.db";
        /// <summary>
        /// Optional alternative executable that StartPOS prefers when it exists in the startup
        /// directory.
        /// </summary>
        private static string _cmdStartName = ""; 
        private string serverUrl = "";
        private string posId = "";

        /// <summary>
        /// Order matters here: the server address and POS id must be read before the ApiService is
        /// created, because they are passed to it together with WriteLog as its log callback.
        /// </summary>
        public FrmMain(string httpParentUrl,string cmdStartName)
        {
            InitializeComponent();
            FileHelper.CreateShortcut("思迅eShop小牛云商6门店销售系统.lnk", "");

            _httpParentUrl = httpParentUrl;
            _cmdStartName = cmdStartName;

            serverUrl = GetServerName();
            posId = GetPosId();

            service = new ApiService(serverUrl, posId, WriteLog);

        }
        /// <summary>
        /// Runs in one of two modes chosen by _httpParentUrl. Normal mode checks versions and may
        /// ask the user. Forced mode kills the POS program and updates without asking. Any path
        /// that ends in "start without updating" throws the marker exception and lands in the catch
        /// below.
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            try
            {
                // Normal mode: no address was passed in, so it is read from Application.xml.
                if (_httpParentUrl == string.Empty)
                {
                    //获取服务器数据
                    string httpParentUrl = GetServerName();
                    // Without a configured server no update is possible, so the current POS
                    // program is started as it is.
                    if (httpParentUrl == string.Empty)
                    {
                        StartPOS();
                        return;
                    }

                    string serverVersion = "";
                    // A failed version query must not keep the shop from working, so any error
                    // here also starts the current program.
                    try
                    {
                        serverVersion = GetServerVersion(httpParentUrl, _startName);
                    }
                    catch (Exception)
                    {
                        StartPOS();
                        return;
                    }
                    if (serverVersion == string.Empty)
                    {
                        StartPOS();
                        return;
                    }
                    //本地数据
                    string productVersion = GetProductVersion();
                    // Stored so that UpdatePosFile and DownloadTempFile, which read the field, see
                    // a non-empty address.
                    _httpParentUrl = httpParentUrl;
                    if (CheckVersion(serverVersion, productVersion))
                    {
                        string branch_no = GetBranchNo();

                        // The server decides whether this branch has reached its upgrade time;
                        // false leads to the plain start path.
                        if (!GetPosUpgradeSet(httpParentUrl, branch_no))
                        {
                            WriteLog("未达到前台POS升级时间设置中的时间，暂不升级。");
                            throw new Exception("启动POS机");
                        }

                        // A value of "1" forces the update with an OK-only notice; any other
                        // value, including the "0" default, lets the user decline.
                        string constraintUp = GetDBSystemValue(_httpParentUrl, "pos_constraint_up", "0");
                        if (!constraintUp.Equals("1"))
                        {
                            if (MessageBox.Show("检测到有新版本程序[" + serverVersion + "]，是否更新？", _appTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                _thread = new Thread(UpdatePOS);
                                _thread.Start();
                            }
                            else
                            {
                                throw new Exception("启动POS机");
                            }
                        }
                        else
                        {
                            if (MessageBox.Show("检测到有新版本程序[" + serverVersion + "]，将自动为您更新！", _appTitle, MessageBoxButtons.OK,MessageBoxIcon.None, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                            {
                                _thread = new Thread(UpdatePOS);
                                _thread.Start();
                            }
                            else
                            {
                                throw new Exception("启动POS机");
                            }
                        }
                    }
                    else
                    {
                        throw new Exception("启动POS机");
                    }
                }
                else
                {
                    // Forced mode: the process list is queried again after each kill, so the loop
                    // only ends once no process with that name is left.
                    Process[] myProcesses = Process.GetProcessesByName(_OperName);
                    while (myProcesses.Length > 0)
                    {
                        myProcesses[0].Kill();
                        myProcesses[0].WaitForExit();
                        myProcesses[0].Close();
                        myProcesses = Process.GetProcessesByName(_OperName);
                    }
                    // Forced mode skips every version check and goes straight to the update
                    // thread.
                    _thread = new Thread(UpdatePOS);
                    _thread.Start();
                }
            }
            catch (Exception ex)
            {
                // Only the marker text leads to a normal start; any other exception is logged and
                // reported as a failed upgrade.
                if (ex.Message.Equals("启动POS机"))
                {
                    try
                    {
                        // Even without a full update, temporary files and the payment plugin are
                        // applied first. Every marker throw happens after _httpParentUrl has been
                        // set, so DownloadTempFile's empty-address check passes here.
                        DownloadTempFile();
                        UpdatePayFiles();
                        Thread.Sleep(500);
                        StartPOS();
                    }
                    catch (Exception xe)
                    {
                        WriteLog(xe.Message);
                    }
                }
                else
                {
                    WriteLog(ex.Message);
                    MessageBox.Show("升级失败，请检查升级日志，确定失败原因后再升级!", _appTitle);
                }
                // The launcher closes on both the start path and the failure path; when an update
                // thread was started instead, the form stays open to show progress.
                this.Close();
                Application.Exit();
            }
        }

        //显示信息、动态进度条的委托
        private delegate void MyThreadMessageProg(string message, int value);
        /// <summary>
        /// 显示信息、动态进度条
        /// </summary>
        /// <param name="message">信息</param>
        /// <param name="value">进度百分比</param>
        private void ShowMessageProg(string message, int value)
        {
            // Can be called from the update thread, so it re-posts itself to the UI thread.
            // BeginInvoke does not wait, which leaves the worker free to continue. The value goes
            // straight into prbPercent.Value, so it must lie within the bar's range.
            if (prbPercent.InvokeRequired)
            {
                MyThreadMessageProg showMsgProg = ShowMessageProg;
                BeginInvoke(showMsgProg, message, value);
            }
            else
            {
                lblTips.Text = message;
                prbPercent.Value = value;
            }
        }
        /// <summary>
        /// 获取数据库系统参数值
        /// </summary>
        /// <param name="systemId">参数名称</param>
        /// <param name="strSystemValue">参数默认值</param>
        /// <param name="serverUrl">服务器网址</param>
        private static string GetDBSystemValue(string serverUrl, string systemId, string strSystemValue)
        {
            try
            {
                return service.Create("GetDBSystemValue", "Pos")
                        .AddPrameter("systemId", systemId)
                        .AddPrameter("strSystemValue", strSystemValue)
                        .Result<string>();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取服务器版本号
        /// </summary>
        /// <param name="serverUrl">服务器网址</param>
        private static string GetServerVersion(string serverUrl, string fileName)
        {
            try
            {
                bool isFramework4 = CheckFor4DotVersion();
                WriteLog("调用接口获取服务器版本");

                string serverVersion = service.Create("GetPosVersionByFramework", "Pos")
                        .SetTimeout(30000)
                        .AddPrameter("fileName", fileName)
                        .AddPrameter("isFramework4", isFramework4)
                        .Result<string>();


                WriteLog(string.Format("服务器版本 {0}", serverVersion));
                return serverVersion;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 检测版本是否需要升级
        /// </summary>
        /// <param name="severV">POS服务器取的值:eg:v4.1.3处理后变成：413</param>
        /// <param name="localV">POS本地取的值:eg:v4.1.1处理后变成：411</param>
        /// <returns>True:需要升级，False：不需要升级</returns>
        private bool CheckVersion(string severV, string localV)
        {
            if (severV == null || localV == null)
                return false;
            severV = severV.Replace("V4", string.Empty).Replace("V3", string.Empty).Trim();
            localV = localV.Replace("V4", string.Empty).Replace("V3", string.Empty).Trim();
            if (TryInt(severV, 0) == 0 || TryInt(localV, 0) == 0)
            {
                return false;
            }
            if (TryInt(severV, 0) > TryInt(localV, 0))
                return true;
            else
                return false;
        }
        /// <summary>
        /// 获取服务器地址
        /// </summary>
        /// <returns></returns>
        private string GetServerName()
        {
            string httpParentUrl = "";
            if (File.Exists(_startParth + "\\Application.xml"))
            {
                XmlDocument xDoc = new XmlDocument();
                xDoc.XmlResolver = null;
                xDoc.Load("Application.xml");
                XmlNamespaceManager namespaceMgr = new XmlNamespaceManager(xDoc.NameTable);
                XmlNode sentence = xDoc.SelectSingleNode("applicationConfig/ServerUrl", namespaceMgr);
                httpParentUrl = sentence.InnerText;

            }
            return httpParentUrl;
        }

        /// <summary>
        /// Same lookup as GetServerName for the PosId node, but a missing node yields an empty
        /// string.
        /// </summary>
        private string GetPosId()
        {
            string posId = "";
            if (File.Exists(_startParth + "\\Application.xml"))
            {
                XmlDocument xDoc = new XmlDocument();
                xDoc.XmlResolver = null;
                xDoc.Load("Application.xml");
                XmlNamespaceManager namespaceMgr = new XmlNamespaceManager(xDoc.NameTable);
                XmlNode sentence = xDoc.SelectSingleNode("applicationConfig/PosId", namespaceMgr);
                if (sentence != null)
                    posId = sentence.InnerText;
            }
            return posId;
        }


        /// <summary>
        /// 取得程序版本
        /// </summary>
        /// <returns></returns>
        private string GetProductVersion()
        {

            if (File.Exists(_startParth + "\\" + _startName))
            {

                FileVersionInfo myFileVersionInfo = FileVersionInfo.GetVersionInfo(_startParth + "\\" + _startName);

                return myFileVersionInfo.Comments;
            }
            else
            {
                if (File.Exists(_startParth + "\\" + _autoupdateXML))
                    File.Delete(_startParth + "\\" + _autoupdateXML);

                return _initVersion;
            }
        }
        //获取POS升级设置信息
        private static bool GetPosUpgradeSet(string serverUrl, string branch_no)
        {
            try
            {
                return service.Create("GetPosUpgradeSet", "Pos")
                    .SetTimeout(300000)
                    .AddPrameter("branch_no", branch_no)
                    .Result<bool>();
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }

        /// <summary>
        /// 启动前台POS
        /// </summary>
        private void StartPOS()
        {
            Process[] myProcesses = Process.GetProcessesByName(_OperName);
            if (myProcesses.Length > 0)
            {
                foreach (Process myProcess in myProcesses)
                {
                    myProcess.Kill();
                    myProcess.WaitForExit();
                    myProcess.Close();
                }
            }

            if (!string.IsNullOrEmpty(_cmdStartName) && File.Exists(_startParth + "\\" + _cmdStartName))
            {
                WriteLog(_cmdStartName + "启动...");
                Process.Start(_startParth + "\\" + _cmdStartName);
            }
            else
            {
                WriteLog("POS机启动...");
                Process.Start(_startParth + "\\" + _startName);
            }

            Application.Exit();

        }


        /// <summary>
        /// 执行更新
        /// </summary>
        private void UpdatePOS()
        {
            MyThreadMessageProg showMsgProg = ShowMessageProg;
            string message;
            bool result = UpdatePosFile(showMsgProg, out message);
            if (!result)
            {
                MessageBox.Show("升级失败，请检查升级日志，确定失败原因后再升级!", _appTitle);
                Application.Exit();
            }
        }

        /// <summary>
        /// 更新POS程序文件
        /// </summary>
        /// <param name="showMsgProg">显示进度委托</param>
        /// <param name="message">错误信息</param>
        /// <returns></returns>
        private bool UpdatePosFile(MyThreadMessageProg showMsgProg, out string message)
        {
            message = string.Empty;
            try
            {
                string pathPos = _startParth + "\\";
                string httpParentUrl = _httpParentUrl;
                if (httpParentUrl == string.Empty)
                {
                    throw new Exception("获取网址失败！网址不能为空！注：登录网址时或下载POS.net会检测本网址参数！");
                }
                //关闭依赖进程.
                CloseDependenciesExe();

                showMsgProg.Invoke("正在获取需要更新文件列表...", 10);
                //获取本地POS文件清单
                List<UpdateFile> clientFiles = GetUpdateFiles();

                //检测升级文件
                byte[] bytes = new byte[1];
                // A failed request is only logged; bytes then keeps its one-byte placeholder, so
                // the length check below skips extraction and the update still completes.
                try
                {
                    // The local version is sent as an integer; text that is not a plain integer,
                    // such as one still carrying a letter prefix, is sent as 19000101.
                    bytes = GetPosDiffFileZip(httpParentUrl, TryInt(GetProductVersion(), 19000101), _startName, clientFiles);
                }
                catch (Exception ex)
                {
                    WriteLog("后台报错" + ex.Message + ex.StackTrace);
                }

                //下载升级文件
                string fileZipName = "";

                showMsgProg.Invoke("正在下载更新文件...", 30);

                CheckFor4DotVersion();
                // Written relative to the current directory, and it is written even when only the
                // placeholder is present.
                fileZipName = "PosUpdate.zip";

                using (FileStream fs = new FileStream(fileZipName, FileMode.Create))
                {
                    fs.Write(bytes, 0, bytes.Length);
                }
               

                //有需要升级的文件
                if (bytes != null && bytes.Length > 1)
                {
                    //关闭依赖进程.
                    CloseDependenciesExe();
                    UnZipClass.UnZip(fileZipName, pathPos, _zipPassword);
                }
                // Temporary files and the payment plugin are applied after the main archive has
                // been extracted.
                DownloadTempFile();
                UpdatePayFiles();
                Thread.Sleep(500);

                showMsgProg.Invoke("更新完成，正在启动主程序...", 100);

                // The version is read again from the newly extracted executable and stored under
                // [pos] posVersion in the INI file.
                _initVersion = GetProductVersion();
                SetLocalSysParam("pos", "posVersion", _initVersion, _initFile);

                //启动主进程
                StartPOS();
                return true;
            }
            catch (Exception ex)
            {
                // The error text and stack trace are logged so that the "check the upgrade log"
                // message shown to the user has something to point to.
                message = ex.Message;
                WriteLog("前台报错" + message + ex.StackTrace);
                return false;
            }

        }

        /// <summary>
        /// 下载临时更新文件
        /// </summary>
        private void DownloadTempFile()
        {
            string pathPos = _startParth + "\\";
            string httpParentUrl = _httpParentUrl;
            if (httpParentUrl == string.Empty)
            {
                throw new Exception("获取网址失败！网址不能为空！注：登录网址时或下载POS.net会检测本网址参数！");
            }
            UpdateFile[] differFiles = new UpdateFile[0];
            string pos_id = GetPosId();
            byte[] bytes1 = new byte[1];
            try
            {
                // On failure differFiles stays an empty array, so nothing is written or extracted.
                bytes1 = GetPosDiffTempFileZip(httpParentUrl, TryInt(GetProductVersion(), 19000101), pos_id, _startName, ref differFiles);
            }
            catch (Exception ex)
            {
                WriteLog("后台报错" + ex.Message + ex.StackTrace);
            }
            string fileZipName = "PosTempUpdate.zip";
            if (differFiles.Length > 0)
            {
                using (FileStream fs = new FileStream(fileZipName, FileMode.Create))
                {
                    fs.Write(bytes1, 0, bytes1.Length);
                }
            }

            //有需要升级的文件
            if (bytes1 != null && bytes1.Length > 1 && differFiles.Length > 0)
            {
                //关闭依赖进程.
                CloseDependenciesExe();
                UnZipClass.UnZip(fileZipName, pathPos, _zipPassword);
            }
        }

        /// <summary>
        /// 关闭依赖进程.
        /// </summary>
        private void CloseDependenciesExe()
        {
            //关闭前台进程.
            Process[] myProcesses = Process.GetProcessesByName(_OperName);
            foreach (Process myProcess in myProcesses)
            {
                myProcess.Kill();
                myProcess.WaitForExit();
                myProcess.Close();
            }
            myProcesses = null;
            //关闭传输进程.
            myProcesses = Process.GetProcessesByName(_transferProcessName);
            foreach (Process myProcess in myProcesses)
            {
                myProcess.Kill();
                myProcess.WaitForExit();
                myProcess.Close();
            }
            myProcesses = null;

            //关闭外卖进程
            myProcesses = Process.GetProcessesByName(_takeAwayProcessName);
            if (myProcesses != null && myProcesses.Length > 0)
            {
                foreach (Process myProcess in myProcesses)
                {
                    myProcess.Kill();
                    myProcess.WaitForExit();
                    myProcess.Close();
                }
            }
            myProcesses = null;
        }

        /// <summary>
        /// 获取本地文件清单及其MD5值.
        /// </summary>
        /// <returns></returns>
        private List<UpdateFile> GetUpdateFiles()
        {
            string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
            List<UpdateFile> clientUpdateFiles = new List<UpdateFile>();
            string[] files = Directory.GetFiles(@"" + baseDirectory + "");
            using (MD5 md5 = MD5.Create())
            {
                foreach (string text in files)
                {
                    // The test uses Contains on the full path, so a name such as
                    // "take_sale.db-journal" is skipped as well.
                    if (!text.Contains(_takeAwayDBName))
                    {
                        // A file that cannot be opened makes this throw, which aborts the whole
                        // update through UpdatePosFile's catch.
                        using (FileStream fs = File.OpenRead(text))
                        {
                            clientUpdateFiles.Add(new UpdateFile
                            {
                                Name = Path.GetFileName(text),
                                ServerName = Path.GetFileName(text),
                                LastVer = BitConverter.ToString(md5.ComputeHash(fs)).Replace("-", "").ToLowerInvariant()
                            });
                        }
                    }
                }
            }
            return clientUpdateFiles;
        }


        /// <summary>
        /// 下载文件
        /// </summary>
        /// <param name="serverName">全局名!!!</param>
        /// <param name="fileName">文件名称</param>
        /// <param name="showMsgProg">显示进度的委托</param>
        /// <param name="pathPos"></param>
        /// <returns>文件名</returns>
        private string DownloadFile(string serverName, string fileName, MyThreadMessageProg showMsgProg, string pathPos, string prefixVersion = "")
        {
            string returnValue = "";
            try
            {
                string urlString = serverName;
                string url = urlString.TrimEnd('/') + "/POS/" + fileName.ToString();

                if (urlString.ToLower().Contains("/eshop4ws"))
                    url = urlString.TrimEnd('/') + "/" + fileName.ToString();
                else
                    url = urlString.TrimEnd('/') + "/POS/" + fileName.ToString();

                if (!string.IsNullOrEmpty(prefixVersion))
                    url = urlString.TrimEnd('/') + "/POS/" + prefixVersion + fileName.ToString();

                if (!Directory.Exists(pathPos + Path.GetDirectoryName(fileName)))
                    Directory.CreateDirectory(pathPos + Path.GetDirectoryName(fileName));

                string servicePath = pathPos + fileName.ToString();
                HttpWebRequest Myrq = (HttpWebRequest)HttpWebRequest.Create(url);
                HttpWebResponse myrp = (HttpWebResponse)Myrq.GetResponse();
                myrp.ContentLength.ToString();
                Stream st = myrp.GetResponseStream();
                Stream so = new FileStream(servicePath, FileMode.Create);
                Int64 zj = 0;
                byte[] by = new byte[1024];
                int osize = st.Read(by, 0, by.Length);
                long lsize = 0;
                // fsize is the length in whole kilobytes, and lsize counts 1024-byte reads, capped
                // at fsize. With a ContentLength of 2500, fsize is 2 and the text reads 1, then 2,
                // then stays at 2. The bar itself stays fixed at 80.
                long fsize = myrp.ContentLength / 1024;
                while (osize > 0)
                {
                    zj = osize + zj;
                    // Lets the message loop handle pending events between chunks.
                    Application.DoEvents();
                    so.Write(by, 0, osize);
                    osize = st.Read(by, 0, by.Length);
                    lsize++;
                    if (lsize > fsize) { lsize = fsize; }
                    showMsgProg.Invoke("正在下载更新文件[" + lsize + "KB/" + fsize + "KB]....", 80);
                }
                so.Close();
                st.Close();
                returnValue = servicePath;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return returnValue;
        }

        /// <summary>
        /// 判断服务器上是否存在.net4.0版本 
        /// </summary>
        private static bool CheckFor4DotVersion()
        {
            RegistryKey installed_versions = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\NET Framework Setup\\NDP");
            string[] version_names = installed_versions.GetSubKeyNames();
            //.NET Framework 4.5 installs as an in-place upgrade to the .NET Framework 4 installation directories on your system.
            //.Net4.5向下兼容
            //.Net4.0判断是否安装,升级前台.net版本号
            var service_pack = Convert.ToInt32(installed_versions.OpenSubKey(version_names[version_names.Length - 1]).GetValue("SP", 0));
            double versionnumber;
            double.TryParse(version_names[version_names.Length - 1].Remove(0, 1), out versionnumber);
            return (versionnumber >= 4);
        }

        /// <summary>
        /// 获取POS更新压缩文件
        /// </summary>
        /// <param name="serverUrl">服务</param>
        /// <param name="localVersion">本地程序版本号</param>
        /// <param name="fileName">文件名称</param>
        /// <param name="clientFiles">客户端文档</param>
        /// <returns></returns>
        private byte[] GetPosDiffFileZip(string serverUrl, int localVersion, string fileName, List<UpdateFile> clientFiles)
        {
            try
            {
                bool isFramework4 = CheckFor4DotVersion();
                string file_name = string.Empty;
                int retryCount = 200;
                while (retryCount > 0)
                {
                    file_name = service.Create("GetPosFileLists", "Pos")
                        .SetTimeout(300000)
                        .AddPostData<List<UpdateFile>>(clientFiles)
                        .AddPrameter("isFramework4", isFramework4)
                        .AddPrameter("currentVersion", localVersion)
                        .AddPrameter("fileName", fileName)
                        .Result<string>();
                    retryCount--;

                    if (!string.IsNullOrEmpty(file_name))
                        break;

                    Thread.Sleep(3000);
                }

                string zip_file = string.Empty;
                retryCount = 100;
                while (retryCount > 0)
                {
                    zip_file = service.Create("DowloadPosUpdate", "Pos")
                        .SetTimeout(300000)
                        .AddPrameter("file_name", file_name)
                        .Result<string>();

                    retryCount--;
                    if (!string.IsNullOrEmpty(zip_file))
                        break;
                    Thread.Sleep(3000);
                }


                return Convert.FromBase64String(zip_file);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Makes a single call. The response's message text is decoded from base64 into the archive
        /// bytes, and its Result list becomes differFiles. The ref argument is left untouched when
        /// the call fails.
        /// </summary>
        private static byte[] GetPosDiffTempFileZip(string serverUrl, int localVersion, string pos_id, string fileName, ref UpdateFile[] differFiles)
        {
            try
            {
                bool isFramework4 = CheckFor4DotVersion(); 
                var result = service.Create("GetPosTempFileLists", "Pos")
                        .SetTimeout(300000)
                        .AddPrameter("isFramework4", isFramework4)
                        .AddPrameter("currentVersion", localVersion)
                         .AddPrameter("fileName", fileName)
                        .AddPrameter("pos_id", pos_id)
                        .Result<QueryResponseDto<UpdateFile>>();

                byte[] responseBytes = Convert.FromBase64String(result.message);
                differFiles = result.Result.ToArray();
                return responseBytes;
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }

        /// <summary>
        /// Appends a timestamped, tab-separated line in GB2312. Every exception, including a
        /// missing log folder, is swallowed so that logging can never stop a launch or an update.
        /// </summary>
        private static void WriteLog(string message)
        {
            try
            {
                using (StreamWriter writer = new StreamWriter(_logFile, true, Encoding.GetEncoding("GB2312")))
                {
                    writer.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + message);
                    writer.Close();
                }
            }
            catch
            {
                //ignore      
            }
        }

        #region 通用方法
        /// <summary>
        /// Try成int整型
        /// </summary>
        /// <param name="obj">需要转换的数值</param>
        /// <param name="decInt">转换失败时的默认值</param>
        /// <returns>返回值</returns>
        public int TryInt(object obj, int decInt)
        {
            int outInt = 0;

            if (object.Equals(obj, DBNull.Value) || obj == null || object.Equals(obj, string.Empty))
            {
                return decInt;
            }

            if (Int32.TryParse(obj.ToString(), out outInt))
                return outInt;
            else
                return decInt;

        }
        #endregion
        /// <summary>
        /// 字符串加密
        /// </summary>
        /// <param name="source">源字符串</param>
        /// <returns></returns>
        public string Encrypt(string source)
        {
            if (source.Length == 0) { return ""; }
            char[] arrSource = source.ToCharArray();
            for (int i = 0; i < arrSource.Length; i++)
            {
                if (i <= arrSource.Length / 2 - 1)
                {
                    char temp = arrSource[i];
                    arrSource[i] = arrSource[arrSource.Length - 1 - i];
                    arrSource[arrSource.Length - 1 - i] = temp;
                }
            }
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < arrSource.Length; i++)
            {
                char chrTemp = Convert.ToChar(Convert.ToInt16(arrSource[i]) + (arrSource.Length - (i + 1) - 2) * 2);
                sb.Append(chrTemp);
            }
            return sb.ToString();

        }

        /// <summary>
        /// 字符串解密
        /// </summary>
        /// <param name="source">源字符串</param>
        /// <returns></returns>
        public string Decrypt(string source)
        {
            if (source.Length == 0) { return ""; }
            char[] arrSource = source.ToCharArray();
            int count = arrSource.Length;
            StringBuilder sbCrypt = new StringBuilder();
            for (int i = 0; i < count; i++)
            {
                char chrTemp = Convert.ToChar(Convert.ToInt16(arrSource[i]) - (count - (i + 1) - 2) * 2);
                sbCrypt.Append(chrTemp);
            }
            arrSource = sbCrypt.ToString().ToCharArray();
            for (int i = 0; i < arrSource.Length; i++)
            {
                if (i <= arrSource.Length / 2 - 1)
                {
                    char temp = arrSource[i];
                    arrSource[i] = arrSource[arrSource.Length - 1 - i];
                    arrSource[arrSource.Length - 1 - i] = temp;
                }
            }
            return new string(arrSource);
        }

        /// <summary>
        /// 本地写操作
        /// </summary>
        /// <param name="section">要写入键值对的段落名称</param>
        /// <param name="key">键值对的名称即索引</param>
        /// <param name="value">键值对的值</param>
        /// <param name="filePath">INI文件的完全路径（包含文件名）</param>
        /// <returns>若返回值为0,则写入失败;非0则为成功</returns>
        public static long SetLocalSysParam(string section, string key, string value, string filePath)
        {
            return WritePrivateProfileString(section, key, value, filePath);
        }

        /// <summary>
        /// 本地读操作
        /// </summary>
        /// <param name="section">要读入键值对的段落名称</param>
        /// <param name="key">键值对的名称即索引</param>
        /// <param name="def">键值对的默认值</param>
        /// <param name="filePath">INI文件的完全路径（包含文件名）</param>
        /// <returns>返回读到的键值对的值</returns>
        public static string GetLocalSysParam(string section, string key, string def, string filePath)
        {
            StringBuilder temp = new StringBuilder(255);
            GetPrivateProfileString(section, key, def, temp, 255, filePath);
            return temp.ToString();
        }

        /// <summary>
        /// Get Branch_no
        /// </summary>
        /// <returns></returns>
        private static string GetBranchNo()
        {
            if (!File.Exists(Application.StartupPath + "\\Application.xml"))
                return "";

            try
            {
                XmlDocument xDoc = new XmlDocument();
                xDoc.XmlResolver = null;
                xDoc.Load("Application.xml");
                XmlNamespaceManager namespaceMgr = new XmlNamespaceManager(xDoc.NameTable);
                XmlNode sentence = xDoc.SelectSingleNode("applicationConfig/BranchNo", namespaceMgr);
                if (sentence != null)
                    return sentence.InnerText;
                else
                    return "";
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// When sxpay.zip sits in the startup directory, it is copied into jalvinoPayPath,
        /// extracted without a password into updatePayPath, and the original is deleted, so each
        /// delivered archive is applied only once.
        /// </summary>
        private void UpdatePayFiles()
        {
            var curPath = Application.StartupPath;
            string payPath = curPath + "\\";
            string sxpayZip = payPath + "sxpay.zip";

            string jalvinoPayPath = payPath + "JalviNoPay";
            string updatePayPath = payPath + @"JalviNoPay\Update";

            /* 这个是支付插件的update 更新 */
            if (File.Exists(sxpayZip))
            {

                if (!Directory.Exists(jalvinoPayPath))
                {
                    Directory.CreateDirectory(jalvinoPayPath);
                }
                if (!Directory.Exists(updatePayPath))
                {
                    Directory.CreateDirectory(updatePayPath);
                }

                File.Copy(sxpayZip, jalvinoPayPath + "\\sxpay.zip", true);

                UnZipClass.UnZip(jalvinoPayPath + "\\sxpay.zip", updatePayPath, "");
                File.Delete(sxpayZip);
            }
        }

        /// <summary>
        /// Downloads serverUrl + fileName into a fresh pos_update_zip folder under the base
        /// directory and returns the saved path. Any failure returns an empty string instead of
        /// throwing.
        /// </summary>
        private string DownloadFile(string fileName)
        {
            string returnValue = "";
            try
            {
                string url = serverUrl + fileName.ToString();

                string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "pos_update_zip");
                try
                {
                    var di = new DirectoryInfo(path);
                    // The folder is removed on every call so that only the newest archive remains;
                    // a failed delete, such as when the folder does not exist, is ignored.
                    di.Delete(true);
                }
                catch (Exception)
                {

                }
                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);

                // The third non-empty '/' segment becomes the local file name: "/a/b/c.zip" gives
                // "c.zip". A path with fewer segments throws and ends up returning an empty
                // string.
                string[] split = fileName.ToString().Split(new Char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                string sonName = split[2];//压缩包    // servicename.zip
                string servicePath = path + "\\" + sonName;
                HttpWebRequest Myrq = (HttpWebRequest)HttpWebRequest.Create(url);
                HttpWebResponse myrp = (HttpWebResponse)Myrq.GetResponse();
                myrp.ContentLength.ToString();
                Stream st = myrp.GetResponseStream();
                Stream so = new FileStream(servicePath, FileMode.Create);
                Int64 zj = 0;
                byte[] by = new byte[1024];
                int osize = st.Read(by, 0, by.Length);
                while (osize > 0)
                {
                    zj = osize + zj;
                    Application.DoEvents();
                    so.Write(by, 0, osize);
                    osize = st.Read(by, 0, by.Length);
                }
                so.Close();
                st.Close();
                returnValue = servicePath;
            }
            catch (Exception)
            {
                returnValue = "";
            }
            return returnValue;
        }
    }

 


}
