/*
 * Runs a one-shot refresh of a POS terminal's local data. The constructor that takes a string
 * reads server, database and port settings from the registry or a port file, builds a SQL Server
 * connection string and starts a timer. On the first tick the timer calls DataTransfer, which
 * downloads master data through RetailGlobal.Bll and checks tempDB\item.db. It then zips that file
 * to item.zip, stores the zip as a blob in the server's sys_verfile table, fetches the stored blob
 * back and unzips it over the startup item.db, and the user may retry either stage when its check
 * fails. Progress shows in a label and a 0–17 bar, steps go to a daily log under tempDB, and the
 * application exits once transferOver is set.
 */
using System;
using System.Drawing;
using System.IO;
using System.Collections;
using System.Windows.Forms;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Data.SqlClient;
using System.Xml;
using System.Net;
using System.Data;

namespace POSTransfer
{
    public class FrmTransfer : System.Windows.Forms.Form
    {
        #region 参数定义 

        /// <summary>
        /// Set when the transfer finishes or is abandoned, or when the database name is not
        /// recognised; timer1_Tick then calls Application.Exit.
        /// </summary>
        public bool transferOver;

        /// <summary>
        /// Set before DataTransfer starts, so later ticks, including those fired while its message
        /// boxes run a modal loop, never start a second transfer.
        /// </summary>
        private bool isTransferNow = false;

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label lblTips;
        private System.Windows.Forms.ProgressBar prbPrecent;
        private System.Windows.Forms.Timer timer1;

        [DllImport("MyZip.dll")]
        private static extern int MyZip_ExtractFile(string ZipFile, string srcName, string DstName);

        /// <summary>
        /// Win32 INI reader: copies the value of strKey in strSection of strfilePath into retVal,
        /// up to intSize characters, or strDef when it is absent.
        /// </summary>
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string strSection, string strKey, string strDef, StringBuilder retVal, int intSize, string strfilePath);

        private const int CP_NOCLOSE_BUTTON = 0x200;//禁用关闭按钮


        /// <summary>
        /// This form's own business object, whose connection DownLoadData closes if it is open; the
        /// downloads themselves go through RetailGlobal.Bll.
        /// </summary>
        private DownLoadBLL bll = new DownLoadBLL();
        /// <summary>
        /// Points at the running assembly; UpdateLoadFile reads item.zip from this file's
        /// directory.
        /// </summary>
        private FileInfo _fileinfo = new FileInfo(Assembly.GetExecutingAssembly().Location);

        private SortedList DirectoryList = new SortedList();

        private Resource res = new Resource();
        private string _posNetFilePath = Application.StartupPath + "\\POS.net.exe";


        private string _serverIpAndwebSite = string.Empty;
        private string _fileName = "POS.net.exe";
        private string _OperName = "POS.net";
        private string _dbPath = Application.StartupPath + "\\sale.db";
        private string _dbItemPath = Application.StartupPath + "\\item.db";

        private string _WebServiceUrl = string.Empty;
        private string _branchNo = string.Empty;
        private string _posId = string.Empty;

        /// <summary>
        /// Built by the parameterised constructor and read by UpdateLoadFile; it stays empty if the
        /// constructor returns early.
        /// </summary>
        private string _connString = string.Empty;

        #endregion

        /// <summary>
        /// Lays out the controls but leaves timer1 disabled, so no transfer runs from an instance
        /// built this way.
        /// </summary>
        public FrmTransfer()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Reads connection settings and arms the timer, and the transfer starts on the first tick.
        /// An early return after a missing ServerName, DataBase or Branch value leaves timer1
        /// disabled, so the form shows without transferring or exiting.
        /// </summary>
        public FrmTransfer(string ServerIpAndWebPOSSite)
        {

            InitializeComponent();

            // Seventeen steps: 1–15 during the download, 16 when the upload begins and 17 when it
            // succeeds; this replaces the designer's maximum of 15.
            this.prbPrecent.Maximum = 17;
            this.prbPrecent.Value = 0;

            string regKey = "HKEY_LOCAL_MACHINE\\SOFTWARE\\evmetor\\melrolia\\9.0";

            string tempDbPath = Application.StartupPath + "\\tempDB";

            // The copy happens only when the folder is first created, seeding tempDB with the
            // current item.db, and an existing tempDB is left as it is. If item.db is missing,
            // File.Copy throws out of the constructor.
            if (!Directory.Exists(tempDbPath))
            {
                Directory.CreateDirectory(tempDbPath);

                File.Copy(Application.StartupPath + "\\item.db", Application.StartupPath + "\\tempDB\\item.db", true);
            }

            // GetRegistryKey returns the default on any failure, so a missing key or value arrives
            // here as an empty string.
            string obj = GetRegistryKey(regKey, "ServerName", string.Empty);

            string serverName = SIString.TryStr(obj).Trim();
            if (serverName == string.Empty)
            {
                MessageBox.Show("获取注册表信息子项[ServerName]失败！");
                return;
            }

            RetailGlobal.IpAddress = serverName;

            obj = GetRegistryKey(regKey, "DataBase", string.Empty);

            string dataBase = SIString.TryStr(obj).Trim();
            if (dataBase == string.Empty)
            {
                MessageBox.Show("获取注册表信息子项[DataBase]失败！");
                return;
            }

            RetailGlobal.DataBase = dataBase;

            obj = GetRegistryKey(regKey, "Branch", string.Empty);

            string strValue = SIString.TryStr(obj).Trim();
            if (strValue == string.Empty)
            {
                MessageBox.Show("获取注册表信息子项[Branch]失败！");
                return;
            }

            // Flags read as true only for the text "1"; any other text, including empty, means
            // false.
            RetailGlobal.IsBranch = strValue.Equals("1");

            obj = GetRegistryKey(regKey, "PosBranch", string.Empty);

            strValue = SIString.TryStr(obj).Trim();

            RetailGlobal.IsPosBranch = strValue.Equals("1");

            // Only a POS branch reads BranchNo and turns on remote access; BranchNo is not checked
            // and may be empty.
            if (RetailGlobal.IsPosBranch)
            {
                obj = GetRegistryKey(regKey, "BranchNo", string.Empty);

                strValue = SIString.TryStr(obj).Trim();

                RetailGlobal.BranchNo = strValue;

                RetailGlobal.IsRemoteAccess = true;
            }

            obj = GetRegistryKey(regKey, "Network", string.Empty);

            strValue = SIString.TryStr(obj).Trim();

            RetailGlobal.IsNetWork = strValue.Equals("1");

            // The port comes from the first line of NewServerPort.txt when that file exists,
            // otherwise from the third comma-separated field of the SQL client alias value. Any
            // exception leaves it empty, and it then falls back to 1433.
            string ServerPort = "";

            try
            {
                if (File.Exists(Application.StartupPath + "\\NewServerPort.txt"))
                {
                    using (StreamReader sw = new StreamReader(Application.StartupPath + "\\NewServerPort.txt", Encoding.GetEncoding("gb2312")))
                    {
                        // An empty file makes ReadLine return null, ToString then throws, and the
                        // catch below leaves the port empty.
                        ServerPort = sw.ReadLine().ToString().Trim();
                    }
                }
                else
                {
                    obj = GetRegistryKey("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\MSSQLServer\\Client\\ConnectTo", "hbposev9", string.Empty);

                    strValue = SIString.TryStr(obj).Trim();

                    // For a value such as "a,b,1500" the port is 1500; with fewer than three
                    // fields the index throws and the default applies.
                    string[] Svr = strValue.Split(',');

                    ServerPort = Svr[2];

                }
            }
            catch
            {

            }


            if (ServerPort == "" || ServerPort == null)
            {
                ServerPort = "1433";
            }

            RetailGlobal.ServerPort = ServerPort;

            // For port 1433 the Data Source is just the server name; any other port is appended as
            // "server,port", so port 1500 gives "server,1500". Connect Timeout=5 limits each open
            // attempt to five seconds.
            if (ServerPort.Trim().Equals("1433"))
            {
                this._connString = "Data Source=" + serverName.Trim() + ";Initial Catalog=" + dataBase.Trim() + ";User ID=hbv7;Password=YOUR_PASSWORD;Connect Timeout=5;Workstation ID= " + Dns.GetHostName().Trim() + ";Application Name=melrolia";
            }
            else
            {
                this._connString = "Data Source=" + serverName.Trim() + "," + ServerPort.Trim() + ";Initial Catalog=" + dataBase.Trim() + ";User ID=hbv7;Password=YOUR_PASSWORD;Connect Timeout=5;Workstation ID= " + Dns.GetHostName().Trim() + ";Application Name=melrolia";
            }

            // Starting the timer last means the first tick sees every RetailGlobal value set
            // above.
            this.timer1.Enabled = true;

        }

        private void FormMain_Load(object sender, System.EventArgs e)
        {

        }

        #region 数据传输


        #region 数据传输部分
        /// <summary>
        /// Runs on the UI thread from the first timer tick: environment init, download with a check
        /// and retry, zip, then upload with a check and retry. When InitEnvironment returns 0 the
        /// application is told to exit directly; every path that returns normally after that sets
        /// transferOver.
        /// </summary>
        public void DataTransfer()
        {
            long InitCode = Gfunc.InitEnvironment();

            if (InitCode == 0)
            {
                // Events are pumped before Exit: under Mono, DoEvents after Exit took the quit message and the
                // form stayed open.
                Application.DoEvents();
                Application.Exit();
                return;
            }

            // A download counts only when DownLoadData returns true and CheckSqliteState then
            // accepts tempDB\item.db.
            bool DownLoadOk = DownLoadData();

            while (true)
            {

                if (DownLoadOk)
                {
                    DownLoadOk = RetailGlobal.Bll.CheckSqliteState(Application.StartupPath + "\\tempDB\\item.db");

                }

                if (DownLoadOk)
                {
                    break;
                }

                this.lblTips.Text = "下载过程中遇到异常";
                this.lblTips.Refresh();

                // Answering No leaves DownLoadOk false, and the method ends below without zipping
                // or uploading.
                if (MessageBox.Show("下载过程中遇到异常，是否重试？", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    break;
                }
                else
                {
                    // The local connection is closed and the failed tempDB\item.db is deleted
                    // before InitDbConnect reopens, so the retry starts without the file from the
                    // failed attempt.
                    RetailGlobal.Bll.dbClose();

                    File.Delete(Application.StartupPath + "\\tempDB\\item.db");

                    Gfunc.InitDbConnect();

                    DownLoadOk = DownLoadData();
                }
            }

            if (!DownLoadOk)
            {
                this.transferOver = true;
                return;
            }

            // Closing the local database first means the archive is made from a file that no
            // connection holds open.
            RetailGlobal.Bll.dbClose();

            // The zip goes to item.zip in the startup folder with an empty third argument, and
            // that file is what UpdateLoadFile uploads.
            WriteLog("开始压缩本地数据库文件");

            //压缩本地数据库文件
            ZipClass.Zip(Application.StartupPath + "\\tempDB\\item.db", Application.StartupPath + "\\item.zip", "");

            WriteLog("结束压缩本地数据库文件");

            //查看能否连结数据库
            bool UpLoadOk = UpdateLoadFile();

            // The upload is checked by a round trip: UnzipItemZip pulls the blob now stored on the
            // server and unpacks it over the startup item.db, which CheckSqliteState must then
            // accept. An unzip exception also counts as a failure.
            while (true)
            {
                if (UpLoadOk)
                {
                    try
                    {
                        UnzipItemZip();

                        UpLoadOk = RetailGlobal.Bll.CheckSqliteState(Application.StartupPath + "\\item.db");
                    }
                    catch (Exception ex)
                    {
                        UpLoadOk = false;

                        WriteLog("解压item.db文件失败，异常：" + ex.Message);
                    }
                }

                if (UpLoadOk)
                {
                    break;
                }

                this.lblTips.Text = "上传过程中遇到异常";
                this.lblTips.Refresh();

                // Unlike the download loop, a retry here resets nothing and just calls
                // UpdateLoadFile again; answering No still ends with transferOver set.
                if (MessageBox.Show("上传过程中遇到异常，是否重试？", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    break;
                }

                UpLoadOk = UpdateLoadFile();
            }

            this.transferOver = true;
        }


        #endregion
        #region 下传数据

        /// <summary>
        /// 下传数据
        /// </summary>
        public bool DownLoadData()
        {
            // Runs the download steps in a fixed order and advances the bar after most of them.
            // The first exception stops the sequence, is logged, and makes the method return
            // false, with the earlier steps left done. This log call sits outside the try, so a
            // log failure here propagates to the caller.
            WriteLog("开始下传数据");

            try
            {
                // Closes this form's own bll connection if it is open; every step below uses
                // RetailGlobal.Bll.
                if (bll.IsConnected)
                {
                    bll.dbClose();
                }

                //下传收银员信息
                WriteLog("下传收银员信息");

                this.lblTips.Visible = true;
                this.lblTips.Text = "下传收银员信息...";
                this.lblTips.Refresh();

                RetailGlobal.Bll.DownLoadCashierInfo();

                this.prbPrecent.Value = 1;

                //下传柜台信息
                WriteLog("下传柜台信息");

                this.lblTips.Text = "下传柜台信息...";
                this.lblTips.Refresh();

                RetailGlobal.Bll.DownLoadCounterInfo();

                this.prbPrecent.Value = 2;

                //下传功能键信息
                WriteLog("下传POS功能键设置");

                this.lblTips.Text = "下传POS功能键设置...";
                this.lblTips.Refresh();

                RetailGlobal.Bll.DownLoadFucKeyInfo();

                this.prbPrecent.Value = 3;

                //下传POS设置
                WriteLog("下传POS后台设置");

                this.lblTips.Text = "下传POS后台设置...";
                this.lblTips.Refresh();

                RetailGlobal.Bll.DownLoadSysParam();

                this.prbPrecent.Value = 4;

                //下传特价信息
                WriteLog("下传特价信息");

                this.lblTips.Text = "下传特价信息...";
                this.lblTips.Refresh();

                RetailGlobal.Bll.DownLoadSpecInfo();

                this.prbPrecent.Value = 5;

                //下传会员卡类别
                WriteLog("下传会员卡类别");

                this.lblTips.Text = "下传会员卡类别...";
                this.lblTips.Refresh();

                RetailGlobal.Bll.DownLoadVipTypeInfo();

                this.prbPrecent.Value = 6;

                //下传会员卡类别折扣信息
                WriteLog("下传会员卡类别折扣信息");

                this.lblTips.Text = "下传会员卡类别折扣信息...";
                this.lblTips.Refresh();

                RetailGlobal.Bll.DownLoadVipTypeDisInfo();

                this.prbPrecent.Value = 7;

                //下传付款方式信息
                WriteLog("下传付款方式信息");

                this.lblTips.Text = "下传付款方式信息...";
                this.lblTips.Refresh();

                RetailGlobal.Bll.DownLoadPayMentInfo();

                this.prbPrecent.Value = 8;

                //下传仓库信息
                WriteLog("下传仓库信息");

                this.lblTips.Text = "下传仓库信息...";
                this.lblTips.Refresh();

                RetailGlobal.Bll.DownLoadStoreInfo();

                this.prbPrecent.Value = 9;

                //下传商品类别信息
                WriteLog("下传商品类别信息");

                this.lblTips.Text = "下传商品类别信息...";
                this.lblTips.Refresh();

                RetailGlobal.Bll.DownLoadItemCls();

                this.prbPrecent.Value = 10;

                //下传条码信息
                WriteLog("下传条码信息");

                this.lblTips.Text = "下传条码信息...";
                this.lblTips.Refresh();

                RetailGlobal.Bll.DownLoadItemBarCode();

                this.prbPrecent.Value = 11;

                //下传商品组合信息
                WriteLog("下传商品组合信息");

                this.lblTips.Text = "下传商品组合信息...";
                this.lblTips.Refresh();

                RetailGlobal.Bll.DownLoadItemComb();


                this.prbPrecent.Value = 12;

                //下传营业员信息
                WriteLog("下传营业员信息");

                this.lblTips.Text = "下传营业员信息...";
                this.lblTips.Refresh();

                // The salesman, printer and display downloads share one progress step: the bar
                // stays at 12 until all three finish, then jumps to 13.
                RetailGlobal.Bll.DownLoadSaleManInfo();

                //下传打印机信息
                this.lblTips.Text = "下传打印机信息...";
                this.lblTips.Refresh();

                WriteLog("下传打印机信息");

                RetailGlobal.Bll.DownLoadPrinterInfo();

                //下传客显信息
                this.lblTips.Text = "下传客显信息...";
                this.lblTips.Refresh();

                WriteLog("下传客显信息");

                RetailGlobal.Bll.DownLoadDisplayInfo();

                this.prbPrecent.Value = 13;

                //下传商品信息
                WriteLog("下传商品信息");

                this.lblTips.Text = "下传商品信息...";
                this.lblTips.Refresh();

                // The pos_item_data_change parameter picks the item download: "1" selects
                // DownLoadItemInfo2, while any other value, or a missing key through the "0"
                // default, selects DownLoadItemInfo. This lookup comes after DownLoadSysParam in
                // the sequence.
                if (Gfunc.GetDicValue(RetailGlobal.SysParm, "pos_item_data_change", "0") == "1")
                {
                    RetailGlobal.Bll.DownLoadItemInfo2();
                }
                else
                {
                    RetailGlobal.Bll.DownLoadItemInfo();
                }

                this.prbPrecent.Value = 14;

                //下传机构价格信息
                WriteLog("下传机构价格信息");

                this.lblTips.Text = "下传机构价格信息...";
                this.lblTips.Refresh();

                RetailGlobal.Bll.DownLoadBranchPrice();


                this.prbPrecent.Value = 15;


                //下传会员卡信息
                WriteLog("下传会员卡信息");

                this.lblTips.Text = "下传会员卡信息...";
                this.lblTips.Refresh();

                // The last step does not advance the bar, so it stays at 15 until UpdateLoadFile
                // sets 16.
                RetailGlobal.Bll.DownLoadVipInfo();


                // Vacuum runs after every download step and inside the try, so its failure also
                // fails the download.
                RetailGlobal.Bll.Vacuum();
            }
            catch (Exception ex)
            {
                // Only the message is logged, not the stack trace.
                WriteLog("下载过程中遇到错误:\n" + ex.Message);

                return false;
            }



            WriteLog("结束下传数据");

            return true;
        }
        #endregion

        #region GetXmlParms()
        /// <summary>
        /// 获取参数
        /// </summary>
        /// <returns></returns>
        private bool GetXmlParms()
        {
            // Reads ServerUrl, PosId and BranchNo under applicationConfig in Application.xml into
            // fields. Returns false when the file is missing from the startup folder or any of the
            // three values is blank.
            if (!File.Exists(Application.StartupPath + "\\Application.xml"))
            {
                return false;
            }

            try
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, external DTDs and entities that the file references are not
                // fetched.
                doc.XmlResolver = null;
                doc.Load("Application.xml");

                XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
                XmlNode node;

                node = doc.SelectSingleNode("applicationConfig/ServerUrl", nsmgr);

                // A missing element makes node null, so reading InnerText throws, and the catch
                // below logs it.
                _WebServiceUrl = node.InnerText;

                node = doc.SelectSingleNode("applicationConfig/PosId", nsmgr);
                _posId = node.InnerText;

                node = doc.SelectSingleNode("applicationConfig/BranchNo", nsmgr);
                _branchNo = node.InnerText;

                nsmgr = null;
                doc = null;

                if (SIString.TryStr(_WebServiceUrl).Trim() == string.Empty || SIString.TryStr(_posId).Trim() == string.Empty || SIString.TryStr(_branchNo).Trim() == string.Empty)
                {
                    return false;
                }

            }
            catch (Exception ex)
            {
                WriteLog(ex.Message);

            }

            return true;
        }
        #endregion

        #region writeLog(string message)
        /// <summary>
        /// writeLog
        /// </summary>
        public void WriteLog(string message)
        {
            try
            {
                // Messages over 1000 characters are replaced by a fixed network-failure notice
                // instead of being written.
                if (SIString.TryStr(message).Length > 1000)
                {
                    message = "网络连接不上！";
                }

                // One file per day, named translog plus the yyyyMMdd date, appended in UTF-8 under
                // tempDB; each line holds a timestamp, a tab and the message. The tempDB folder
                // must exist, and the constructor creates it.
                using (StreamWriter sw = new StreamWriter(AppDomain.CurrentDomain.BaseDirectory + "tempDB\\\\translog" + DateTime.Now.ToString("yyyyMMdd") + ".txt", true, Encoding.UTF8))
                {
                    sw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + message);
                    sw.Close();
                }
            }
            catch (Exception ex)
            {
                // Any write failure is rethrown, so logging can fail the caller; inside
                // DownLoadData's try it turns into a failed download.
                throw ex;
            }
        }
        #endregion

        #region 更新文件
        /// <summary>
        /// 更新文件
        /// </summary>
        /// <returns></returns>
        public bool UpdateLoadFile()
        {
            // Stores item.zip in the sys_verfile row keyed by systemname 'POS.net item.db' and
            // filename 'item.zip'. It inserts when the count query does not return 1; otherwise it
            // updates only if now is later than the stored version. Returns false on any
            // exception, while a statement affecting no rows is only logged, and the connection is
            // closed in finally.
            SqlConnection dbConnection = new SqlConnection();

            try
            {
                this.lblTips.Text = "上传本地数据...";
                this.lblTips.Refresh();

                this.prbPrecent.Value = 16;

                WriteLog("开始上传本地数据");

                string _localFile = _fileinfo.DirectoryName + "\\item.zip";

                dbConnection.ConnectionString = this._connString;
                dbConnection.Open();

                // Open throws when it cannot connect, so connection failures normally reach the
                // catch and are logged rather than shown here.
                if (dbConnection.State != ConnectionState.Open)
                {
                    this.lblTips.Text = "连接数据库失败....";
                    this.lblTips.Refresh();
                    MessageBox.Show("连接数据库失败,无法上传.... ");

                    return false;
                }

                FileInfo file = new FileInfo(_localFile);
                FileStream stream = file.OpenRead();
                // The whole file is read into memory, and its length is cast to int.
                int filesize = (int)stream.Length;
                byte[] pub_stream = new byte[filesize];
                stream.Read(pub_stream, 0, filesize);
                stream.Close();

                string queryDb = "select count(*) from sys_verfile where systemname = 'POS.net item.db' and filename='item.zip'";

                object obj = GetSingle(queryDb, dbConnection);

                // The version is a timestamp string without fractional seconds; the "H" format
                // gives a one-digit hour before 10, such as "9:05:00".
                string _DateString = DateTime.Now.ToString("yyyy-MM-dd H:mm:ss");

                // Each array holds new SqlParameter objects because a parameter can belong to only
                // one SqlParameterCollection; paras3 repeats the values of paras1 and paras2 for
                // the insert.
                SqlParameter[] paras1 = new SqlParameter[]{new SqlParameter("@file", pub_stream)
                    };

                SqlParameter[] paras2 = new SqlParameter[]{                    
                        new SqlParameter("@version", _DateString),
                        new SqlParameter("@filename", "item.zip"),
                        new SqlParameter("@filesize", filesize)
                    };

                SqlParameter[] paras3 = new SqlParameter[]{   
                        new SqlParameter ("@version", _DateString),
                        new SqlParameter("@filename", "item.zip"),
                        new SqlParameter("@filesize", filesize),
                        new SqlParameter("@file", pub_stream)
                    };

                if (obj != null && obj.ToString() == "1")
                {
                    string updateFileSql = "select version from sys_verfile where systemname = 'POS.net item.db' and filename='item.zip'";

                    object fileVersion = GetSingle(updateFileSql, dbConnection);

                    // Both sides pass through strings, so the comparison works to the second: if
                    // the stored version parses to the same second as now, Compare returns 0 and
                    // nothing is uploaded. A null stored version converts to DateTime.MinValue,
                    // and the null check then excludes it.
                    DateTime _fsVersion = Convert.ToDateTime(_DateString);

                    DateTime _fileVersion = Convert.ToDateTime(fileVersion);

                    if (fileVersion != null && DateTime.Compare(_fsVersion, _fileVersion) > 0)
                    {
                        SqlCommand dbCommand = new SqlCommand();
                        dbCommand.Connection = dbConnection;
                        dbCommand.CommandTimeout = 300;

                        dbCommand.CommandType = CommandType.Text;
                        // Body and metadata are written in two statements on one command; paras2
                        // is added to a collection that already holds @file, so the second
                        // statement runs with all four parameters present.
                        dbCommand.CommandText = "update sys_verfile set filebody=@file  where systemname = 'POS.net item.db'and filename='item.zip'";
                        dbCommand.Parameters.AddRange(paras1);
                        int reInt = dbCommand.ExecuteNonQuery();

                        if (reInt < 1)
                        {
                            WriteLog("上传本地数据文件失败：更新文件");                            
                        }

                        dbCommand.CommandText = "update sys_verfile set version=@version,filename=@filename,filepath='.\\',filesize=@filesize,way=1,zip=1,filebodyid=0  where systemname = 'POS.net item.db'and filename='item.zip'";

                        dbCommand.Parameters.AddRange(paras2);

                        reInt = dbCommand.ExecuteNonQuery();

                        if (reInt < 1)
                        {
                            WriteLog("上传本地数据文件失败:更新版本号码");                            
                        }
                    }
                }
                else
                {
                    // The insert path runs when the count is not exactly 1. It stores the body and
                    // metadata in one statement, with way, zip and filebodyid fixed at 1, 1 and 0
                    // as in the update.
                    SqlCommand dbCommand = new SqlCommand();
                    dbCommand.Connection = dbConnection;
                    dbCommand.CommandType = CommandType.Text;
                    dbCommand.CommandTimeout = 300;

                    dbCommand.CommandText = "insert into sys_verfile(systemname,version,filename,filepath,filesize,way,zip,filebodyid,filebody) values( 'POS.net item.db',@version,@filename,'.\\',@filesize,1,1,0,@file) ";
                    dbCommand.Parameters.AddRange(paras3);
                    int reInt = dbCommand.ExecuteNonQuery();

                    if (reInt < 1)
                    {
                        WriteLog("上传本地数据文件失败：插入文件");                        
                    }
                }

                // This line is also reached when the version check skipped the update, so success
                // here means no exception was thrown, not that data was written.
                this.lblTips.Text = "数据交互成功，自动退出...";
                this.lblTips.Refresh();

                this.prbPrecent.Value = 17;

                WriteLog("结束上传本地数据");
            }
            catch (Exception dbEx)
            {
                WriteLog("上传本地数据文件失败：" + dbEx.ToString());

                return false;
            }
            finally
            {
                // The close is itself guarded, so an error while closing cannot replace the
                // method's result.
                try
                {
                    if (dbConnection.State == ConnectionState.Open)
                    {
                        dbConnection.Close();
                    }
                }
                catch
                {
                }
            }

            return true;
        }

        /// <summary>
        /// Fetches the stored item.zip body from the server, overwrites item.zip in the startup
        /// folder with it and unpacks it there. A null body does nothing, leaving the existing
        /// item.db for the check in DataTransfer, and exceptions propagate to DataTransfer's catch.
        /// </summary>
        private void UnzipItemZip()
        {
            //下载最新的item.zip文件

            byte[] itemZip = RetailGlobal.Bll.GetItemZipFileBody();

            if (itemZip != null)
            {
                FileStream stream = null;

                FileInfo file = new FileInfo(Application.StartupPath + "\\item.zip");

                stream = file.Create();

                stream.Write(itemZip, 0, itemZip.Length);

                stream.Close();

                if (File.Exists(Application.StartupPath + "\\item.zip"))
                {
                    UnZipClass.UnZip(Application.StartupPath + "\\item.zip", Application.StartupPath);
                }
            }
        }

        /// <summary>
        /// 执行查询语句，返回object.
        /// </summary>
        /// <param name="SQLString"></param>
        /// <param name="_sqlconn"></param>
        /// <returns></returns>
        public object GetSingle(string SQLString, SqlConnection _sqlconn)
        {
            // Returns the first column of the first row, mapping both no row (null) and SQL NULL
            // (DBNull) to null. SQL errors are rethrown as a plain Exception carrying only the
            // message.
            using (SqlCommand cmd = new SqlCommand(SQLString, _sqlconn))
            {
                try
                {
                    object obj = cmd.ExecuteScalar();

                    if ((Object.Equals(obj, null)) || (Object.Equals(obj, DBNull.Value)))
                    {
                        return null;
                    }
                    else
                    {
                        return obj;
                    }
                }
                catch (SqlException e)
                {
                    throw new Exception(e.Message);
                }
            }
        }

        #endregion

        #endregion

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Only six database names allow the transfer; any other name marks the transfer as
            // both running and finished at once, so this tick exits without transferring.
            if (!RetailGlobal.DataBase.Equals("hbposev9") && !RetailGlobal.DataBase.Equals("hbposev9_branch") && !RetailGlobal.DataBase.Equals("hbposv7") && !RetailGlobal.DataBase.Equals("hbposv7_branch")
                && !RetailGlobal.DataBase.Equals("hbposv8") && !RetailGlobal.DataBase.Equals("hbposv8_branch"))
            {
                this.isTransferNow = true;

                this.transferOver = true;
            }

            if (!this.isTransferNow)
            {
                this.isTransferNow = true;

                // DataTransfer runs synchronously inside this tick, so the exit check below sees
                // its final transferOver on the same tick.
                this.DataTransfer();

            }

            if (this.transferOver)
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// 通过制定的路径和注册表项，获取注册表项信息
        /// </summary>
        /// <param name="regPath">注册表项的路径(含根路径)</param>
        /// <param name="regKey">键名称</param>
        /// <param name="def">未打开注册表返回的默认值</param>
        /// <returns></returns>
        public static string GetRegistryKey(string regPath, string regKey, string def)
        {
            // The path is split at its first backslash into root name and subkey path, so
            // HKEY_LOCAL_MACHINE\SOFTWARE\X gives root HKEY_LOCAL_MACHINE and subkey SOFTWARE\X. A
            // path with no backslash makes Substring throw outside the try, and that exception
            // reaches the caller.
            string _registryRootPath = regPath.Substring(0, regPath.IndexOf('\\'));

            string _registrySubRootPath = regPath.Substring(regPath.IndexOf('\\') + 1);

            Microsoft.Win32.RegistryKey _registrySubPath;

            string regValue;

            try
            {
                // Only the exact root spellings in the case labels are matched; any other root
                // text falls back to LocalMachine.
                switch (_registryRootPath)
                {
                    case "HKEY_LOCAL_MACHINE":
                        _registrySubPath = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(_registrySubRootPath);
                        break;
                    case "HKEY_CLASS_ROOT":
                        _registrySubPath = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(_registrySubRootPath);
                        break;
                    case "HKEY_CURRENT_USER":
                        _registrySubPath = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(_registrySubRootPath);
                        break;
                    case "HKEY_USERS":
                        _registrySubPath = Microsoft.Win32.Registry.Users.OpenSubKey(_registrySubRootPath);
                        break;
                    case "HKEY_CURRENT_CONFIG":
                        _registrySubPath = Microsoft.Win32.Registry.CurrentConfig.OpenSubKey(_registrySubRootPath);
                        break;
                    default:
                        _registrySubPath = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(_registrySubRootPath);
                        break;
                }

                // A missing subkey (OpenSubKey returns null) or a missing value (GetValue returns
                // null) throws here, and the catch turns it into def.
                regValue = _registrySubPath.GetValue(regKey).ToString();
            }
            catch
            {
                return def;
            }

            return regValue;
        }

        /// <summary>
        /// Disposes the designer container, which owns timer1, then lets the base form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout: a status label above a progress bar whose maximum of 15 the
        /// parameterised constructor raises to 17, plus a 500 ms timer created disabled. ControlBox
        /// is false, so the title bar shows no close button.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();

            this.lblTips = new System.Windows.Forms.Label();
            this.prbPrecent = new System.Windows.Forms.ProgressBar();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();

            // 
            // lblTips
            // 
            this.lblTips.AutoSize = true;
            this.lblTips.BackColor = System.Drawing.Color.Transparent;
            this.lblTips.Location = new System.Drawing.Point(10, 16);
            this.lblTips.Name = "lblTips";
            this.lblTips.Size = new System.Drawing.Size(77, 12);
            this.lblTips.TabIndex = 3;
            this.lblTips.Text = "正在下载....";
            // 
            // prbPrecent
            // 
            this.prbPrecent.Location = new System.Drawing.Point(11, 32);
            this.prbPrecent.Maximum = 15;
            this.prbPrecent.Name = "prbPrecent";
            this.prbPrecent.Size = new System.Drawing.Size(361, 23);
            this.prbPrecent.TabIndex = 2;
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FrmTransfer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(388, 76);
            this.ControlBox = false;
            this.Controls.Add(this.lblTips);
            this.Controls.Add(this.prbPrecent);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmTransfer";
            this.Text = "POS.NET基础数据交互 (版本：19.09.10)";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
 
        }
        #endregion

    }

}
