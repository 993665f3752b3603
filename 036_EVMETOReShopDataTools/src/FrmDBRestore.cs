/*
 * Restores a database from a .bak file chosen by the user into a target database named in a text
 * box. The constructor reads the DBSet section of eShopConfig.ini to fix the name of the
 * configured database and the third value passed to the restore call. A click on the restore
 * button starts a worker thread that runs RestoreDataBase; that method reads and updates the
 * controls through RunOnUi, validates the input, asks for confirmation, closes open connections
 * and calls _bll.RestoreDataBase. When the target is the configured database, the shared
 * DBCommon.db connection is moved to master for the restore and reconnected afterwards through
 * ConnectMasterDB and ConnectDB.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EVMETOR.Common;
using EVMETOR.Common.ComFun;
using EVMETOR.eShop.UIControl;
using System.IO;
using System.Threading;


namespace EVMETOR.eShop.DataTools
{
    public class FrmDBRestore : EVMETOR.eShop.UIControl.FrmBase
    {
        private System.Windows.Forms.IButtonControl _baseCancelButton;

        /// <summary>
        /// 数据库系统配置
        /// </summary>
        static public string InitFile = Application.StartupPath + "\\eShopConfig.ini";
        /// <summary>
        /// 数据库备份对象
        /// </summary>
        private BackupRestoreBll _bll = new BackupRestoreBll();
        /// <summary>
        /// 连接数据库名称
        /// </summary>
        public string _sysDBName = "";
        /// <summary>
        /// Chosen in the constructor from the Version setting and passed unchanged as the third
        /// argument of _bll.RestoreDataBase.
        /// </summary>
        public string _moveName = "";
        public FrmDBRestore()
        {
            InitializeComponent();

            this.FrmFunName = this.Text;
            // Kept so the finally block in RestoreDataBase can put the original cancel button back.
            _baseCancelButton = this.CancelButton;
            // Defaults to "eBeauty5" when DbName is absent. RestoreDataBase compares the target
            // name with this value, ignoring case, to decide whether the connection must be moved
            // to master.
            _sysDBName = GetConfigValue("DbName", "eBeauty5");
            // Version is read once per branch. A missing key fails the first test and matches the
            // second test through its default, so _moveName becomes "eBeauty5". A Version present
            // but matching none of the four values gives "eShopFS".
            if (GetConfigValue("Version", "思迅eShop美丽管家管理系统5") == "思迅eShop商业管理系统4")
            {
                _moveName = "eShop4";
            }
            else if (GetConfigValue("Version", "思迅eShop美丽管家管理系统5") == "思迅eShop美丽管家管理系统5")
            {
                _moveName = "eBeauty5";
            }
            else if (GetConfigValue("Version", "思迅eShop考拉母婴管理系统6") == "思迅eShop考拉母婴管理系统6")
            {
                _moveName = "EYBaby6";
            }
            else if (GetConfigValue("Version", "思迅eShop服装5管理系统") == "思迅eShop服装5管理系统")
            {
                _moveName = "eShopFS5";
            }
            else
            {
                _moveName = "eShopFS";
            }

        }
        /// <summary>
        /// 选择源文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFileBrowse_Click(object sender, EventArgs e)
        {
            // The dialog sets no filter, so any file can be picked. The .bak extension is checked
            // later in RestoreDataBase, and the path box is read-only, so this dialog is the only
            // way to fill it.
            OpenFileDialog ofd = new OpenFileDialog();
            if (DialogResult.OK == ofd.ShowDialog())
            {
                txtRestoreFilePath.Text = ofd.FileName;
            }
        }
        /// <summary>
        /// 数据恢复
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRestore_Click(object sender, EventArgs e)
        {
            // Disabling the button stops a second click from starting another restore thread while
            // one is running.
            btnRestore.Enabled = false;
            btnRestore.Text = "正在还原...";
            // The restore runs on a worker thread that reaches form controls through RunOnUi,
            // so they are read and written on the UI thread.
            Thread td = new Thread(this.RestoreDataBase);
            td.Start();

            // Closing and Esc-cancel stay blocked until the finally block in RestoreDataBase
            // re-enables them.
            SetCloseEnable(false);
            this.CancelButton = null;
        }

        public void RestoreDataBase()
        {
            string restoreName = "";
            try
            {
                //源文件
                string filePathText = "";
                string restoreNameText = "";
                // Invoke is synchronous, so both strings are filled before the worker thread trims
                // them on the next lines.
                RunOnUi(delegate
                {
                    filePathText = txtRestoreFilePath.Text;
                    restoreNameText = txtRestoreName.Text;
                });
                string sourceFile = filePathText.Trim();
                restoreName = restoreNameText.Trim();
                if (!File.Exists(sourceFile) || string.IsNullOrEmpty(sourceFile))
                {
                    MessageBox.Show("需选择有效源文件！", Datafunc.AppTitle);
                    RunOnUi(delegate { btnFileBrowse.Focus(); });
                    // An early return inside the try still runs the finally block, which
                    // re-enables the button and closing.
                    return;
                }
                // Takes the text after the last dot and compares it in upper case. For example,
                // "D:\a.Bak" gives "BAK" and passes. A path with no dot gives index -1 + 1 = 0, so
                // the whole path is compared and the check fails.
                if (sourceFile.Substring(sourceFile.LastIndexOf('.') + 1).ToUpper() != "BAK")
                {
                    MessageBox.Show("需选择有效数据库源文件！", Datafunc.AppTitle);
                    RunOnUi(delegate { btnFileBrowse.Focus(); });
                    return;
                }
                if (string.IsNullOrEmpty(restoreName))
                {
                    MessageBox.Show("还原目标数据库名称不能为空！", Datafunc.AppTitle);
                    RunOnUi(delegate { txtRestoreName.Focus(); });
                    return;
                }
                //系统数据库
                ArrayList SysDBList = new ArrayList() { "master", "model", "msdb", "tempdb" };
                // Lower-casing first means "Master" or "TEMPDB" are rejected as well.
                if (SysDBList.Contains(restoreName.ToLower()))
                {
                    MessageBox.Show("还原目标数据库不能为master、model、msdb、tempdb系统数据库！", Datafunc.AppTitle);
                    RunOnUi(delegate { txtRestoreName.Focus(); });
                    return;
                }
                // The prompt shows the untrimmed text. Answering No returns, and the finally block
                // resets the UI.
                if (MessageBox.Show("还原为目标数据库" + restoreNameText + "为不可逆操作，目标数据库以往数据将全部被覆盖，请慎重操作，还原前请暂停目的数据库的所有操作，是否继续？", Datafunc.AppTitle, MessageBoxButtons.YesNo) ==
                    DialogResult.No)
                {
                    return;
                }
                // The number of rows returned for the target is used only as a count of open
                // connections.
                int currCount = _bll.GetConnectInfo(restoreName).Rows.Count;
                if (restoreName.ToUpper() == _sysDBName.ToUpper())
                {
                    // For the configured database a confirmation is asked only when more than one
                    // connection exists. For any other target, a single connection is enough to
                    // trigger it.
                    if (currCount > 1)
                    {
                        if (MessageBox.Show("存在未关闭的目标数据库连接，程序将自动关闭现有连接，是否继续？", "", MessageBoxButtons.YesNo) ==
                            DialogResult.No)
                        {
                            // The finally block repeats this reset, so the button ends enabled in
                            // either case.
                            RunOnUi(delegate { btnRestore.Text = "立即还原"; btnRestore.Enabled = true; });
                            return;
                        }
                    }
                    // The usual connection opens the configured database, which is the target
                    // here. Pointing DBCommon.db at master first keeps it off the database being
                    // killed and overwritten.
                    ConnectMasterDB();
                    _bll.KillDBConnect(restoreName);
                    _bll.RestoreDataBase(sourceFile, restoreName, _moveName);

                    // On success ConnectDB runs here and again in the finally block.
                    ConnectDB();
                    System.Threading.Thread.Sleep(2000);
                }
                else
                {
                    //还原非系统数据库
                    if (currCount > 0)
                    {
                        if (MessageBox.Show("存在未关闭的目标数据库连接，程序将自动关闭现有连接，是否继续？", "", MessageBoxButtons.YesNo) ==
                          DialogResult.No)
                        {
                            RunOnUi(delegate { btnRestore.Text = "立即还原"; btnRestore.Enabled = true; });
                            return;
                        }
                    }
                    _bll.KillDBConnect(restoreName);
                    _bll.RestoreDataBase(sourceFile, restoreName, _moveName);
                }


                MessageBox.Show("还原数据库成功！", Datafunc.AppTitle);
                LogDal.SaveLog("还原数据库 源文件：" + filePathText + " 目标数据库名称：" + restoreName, LogType.CommLog, "还原数据库", "A", "", "");
            }
            catch (Exception ex)
            {
                // Only this generic message is shown. The exception text goes to the log file.
                MessageBox.Show("还原数据库错误", Datafunc.AppTitle);
                FileOper.WriteLog("还原数据库错误，错误原因：" + ex.Message);
            }
            finally
            {
                // This also reconnects after a failure that happened once the connection was on
                // master. It can run when validation returned early with a name equal to
                // _sysDBName.
                if (restoreName.ToUpper() == _sysDBName.ToUpper())
                {
                    ConnectDB();
                }
                RunOnUi(delegate
                {
                    btnRestore.Enabled = true;
                    btnRestore.Text = "立即还原";

                    SetCloseEnable(true);
                    this.CancelButton = _baseCancelButton;
                });
            }
        }

        /// <summary>
        /// Lets the worker thread touch controls. Invoke blocks the caller until the delegate has
        /// run on the UI thread, and a call made on the UI thread runs the delegate directly.
        /// </summary>
        private void RunOnUi(MethodInvoker action)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(action);
            }
            else
            {
                action();
            }
        }
        /// <summary>
        /// 如果还原系统库连接主数据库 
        /// </summary>
        public void ConnectMasterDB()
        {
            // Uses the same server, port, user and version settings as ConnectDB, with the
            // password decrypted by SIString.DESDecrypt, but fixes the database to master.
            string DbServer = GetConfigValue("DbServer", "");
            string DbPort = GetConfigValue("DbPort", "");
            //附加或分离都要连主数据库
            string DbName = "master";
            string DbUser = GetConfigValue("DbUser", "");
            string DbPass = SIString.DESDecrypt(GetConfigValue("DbPass", ""));
            string version = GetConfigValue("Version", "");

            DBCommon.db.dbConnect(DbServer, DbPort, DbName, DbUser, DbPass, version, false);
            try
            {
                // Exceptions from TestCon are swallowed, so a failed connection is not reported
                // here. It surfaces when the next _bll call fails into RestoreDataBase's catch.
                _bll.TestCon();
            }
            catch (Exception ex)
            {

            }

        }
        /// <summary>
        /// 连接数据库 
        /// </summary>
        public void ConnectDB()
        {
            string DbServer = GetConfigValue("DbServer", "");
            string DbPort = GetConfigValue("DbPort", "");
            // Unlike _sysDBName, the default here is empty when DbName is missing.
            string DbName = GetConfigValue("DbName", "");
            string DbUser = GetConfigValue("DbUser", "");
            string DbPass = SIString.DESDecrypt(GetConfigValue("DbPass", ""));
            string version = GetConfigValue("Version", "");

            DBCommon.db.dbConnect(DbServer, DbPort, DbName, DbUser, DbPass, version, false);
            try
            {
                // As in ConnectMasterDB, a failed test is ignored.
                _bll.TestCon();


            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// 清理资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private EVMETOR.eShop.UIControl.ButtonEx btnRestore;
        private System.Windows.Forms.TextBox txtRestoreName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnFileBrowse;
        private System.Windows.Forms.TextBox txtRestoreFilePath;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;

        #region 组件初始化和释放方法

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnRestore = new EVMETOR.eShop.UIControl.ButtonEx(this.components);
            this.txtRestoreName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnFileBrowse = new System.Windows.Forms.Button();
            this.txtRestoreFilePath = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnRestore
            // 
            this.btnRestore.ForeColor = System.Drawing.Color.Transparent;
           
            this.btnRestore.Location = new System.Drawing.Point(483, 45);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(75, 23);
            this.btnRestore.TabIndex = 7;
            this.btnRestore.Text = "立即还原";
            this.btnRestore.UseVisualStyleBackColor = true;
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // txtRestoreName
            // 
            
            this.txtRestoreName.Location = new System.Drawing.Point(68, 72);
            this.txtRestoreName.Name = "txtRestoreName";
            this.txtRestoreName.Size = new System.Drawing.Size(381, 21);
            this.txtRestoreName.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(15, 75);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "还原为：";
            // 
            // btnFileBrowse
            // 
            
            this.btnFileBrowse.Location = new System.Drawing.Point(409, 43);
            this.btnFileBrowse.Name = "btnFileBrowse";
            this.btnFileBrowse.Size = new System.Drawing.Size(40, 23);
            this.btnFileBrowse.TabIndex = 6;
            this.btnFileBrowse.Text = "浏览";
            this.btnFileBrowse.UseVisualStyleBackColor = true;
            this.btnFileBrowse.Click += new System.EventHandler(this.btnFileBrowse_Click);
            // 
            // txtRestoreFilePath
            // 
            
            this.txtRestoreFilePath.Location = new System.Drawing.Point(68, 45);
            this.txtRestoreFilePath.Name = "txtRestoreFilePath";
            this.txtRestoreFilePath.ReadOnly = true;
            this.txtRestoreFilePath.Size = new System.Drawing.Size(341, 21);
            this.txtRestoreFilePath.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(15, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "源文件：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(27, 106);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(455, 12);
            this.label1.TabIndex = 9;
            this.label1.Text = "提示：1、数据库还原为不可逆操作，目标数据库以往数据将全部被覆盖，请慎重操作";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.Blue;
            this.label5.Location = new System.Drawing.Point(64, 125);
            this.label5.Name = "label5";
            this.label5.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.label5.Size = new System.Drawing.Size(215, 15);
            this.label5.TabIndex = 87;
            this.label5.Text = "2、源文件为对应数据库服务器上源文件";
            // 
            // FrmDBRestore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.ClientSize = new System.Drawing.Size(575, 149);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnRestore);
            this.Controls.Add(this.txtRestoreName);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnFileBrowse);
            this.Controls.Add(this.txtRestoreFilePath);
            this.Controls.Add(this.label3);
            this.Name = "FrmDBRestore";
            this.Text = "数据库还原";
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.txtRestoreFilePath, 0);
            this.Controls.SetChildIndex(this.btnFileBrowse, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.txtRestoreName, 0);
            this.Controls.SetChildIndex(this.btnRestore, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion
        #region  读入配置文件

        /// <summary>
        /// Reads keyName from the DBSet section of InitFile. Because it is static, the constructor
        /// can call it before any other setup.
        /// </summary>
        public static string GetConfigValue(string keyName, string defaultValue)
        {
            string tmpVal = defaultValue;
            try
            {
                tmpVal = FileOper.GetLocalSysParam("DBSet", keyName, defaultValue, InitFile);

            }
            catch (Exception err)
            {
                // Any exception is logged, and the caller receives defaultValue instead.
                FileOper.WriteLog(err.Message);
            }
            return tmpVal;
        }
        #endregion
    }

}
