/*
 * Settings dialog for the monitoring tool. Load reads each option through DBCommon.GetSystemValue,
 * using the key and a default, into yes/no radio pairs and interval inputs, and checks the HKLM
 * Run key for the autostart entry. InitControl then runs the radio click handlers so each input's
 * Enabled state matches its loaded switch. Save first validates the two interval boxes, then
 * writes every value back through DBCommon.SetSystemValue with a LogDal entry. It also starts or
 * stops the Windows service and sets its start mode, updates pictures on the parent FrmMain, and
 * adds or removes the Run entry.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ServiceProcess;
using System.Diagnostics;
using System.IO;

using Microsoft.Win32;

using EVMETOR.Common;
using EVMETOR.eShop.UIControl;

namespace EVMETOR.eShop.Tools
{	
	public partial class FrmSysSet : FrmBase
	{
        /// <summary>
        /// Parent form whose controls named "picOpen" and "picServerStart" are cast to PictureBox
        /// and given new images when Save starts or stops the service. Only the second constructor
        /// sets it; the parameterless one leaves it null, and Save touches it only in the branches
        /// that change the service state.
        /// </summary>
        private FrmMain _frmMain;

		#region "--- Constructors ---"
		/// <summary>
		/// 构造方法
		/// </summary>
        public FrmSysSet()
        {            
            InitializeComponent();
            // Must follow InitializeComponent, because the designer code is what sets Text to the
            // dialog title.
            FrmFunName = this.Text;
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        public FrmSysSet(FrmMain parentObj)
        {
            InitializeComponent();
            FrmFunName = this.Text;
            this._frmMain = parentObj;
        }		
		#endregion

		#region "--- Events ---"
        /// <summary>
		/// 界面载入事件
		/// </summary>
		private void FrmSysSet_Load(object sender, System.EventArgs e)
		{
			// A single try covers every read. If any DB or registry call throws, the later fields
			// keep their designer defaults and InitControl is skipped, so the inputs keep their
			// designer Enabled state.
			try
			{	 
                // Each switch is stored as a string flag. Only "1" selects the Y button; "0", a
                // missing key that falls back to "0", or any other text selects N.
                String strDaySum = DBCommon.GetSystemValue("Mt_DaySum", "0");
                if (strDaySum == "1")
                {
                    rdbDaySumY.Checked = true;
                    rdbDaySumN.Checked = false;
                }
                else
                {
                    rdbDaySumY.Checked = false;
                    rdbDaySumN.Checked = true;
                }              
                
                // The default here is "1", so a missing key shows clean-up as enabled, which
                // matches the designer's preset.
                String strTempSheet = DBCommon.GetSystemValue("Mt_TempSheet", "1");
                if (strTempSheet == "1")
                {
                    rdbTempSheetY.Checked = true;
                    rdbTempSheetN.Checked = false;
                }
                else
                {
                    rdbTempSheetY.Checked = false;
                    rdbTempSheetN.Checked = true;
                }
                // Stored text is shown as is; range and decimal checks happen only on save.
                this.txtTempSheet.Text = DBCommon.GetSystemValue("Mt_TempSheetTime", "24");

                String strSaveCard = DBCommon.GetSystemValue("Mt_RPSaveData", "0");
                if (strSaveCard == "1")
                {
                    rdbSaveCardY.Checked = true;
                    rdbSaveCardN.Checked = false;
                }
                else
                {
                    rdbSaveCardY.Checked = false;
                    rdbSaveCardN.Checked = true;
                }
                this.txtSaveCard.Text = DBCommon.GetSystemValue("Mt_RPSaveDataTime", "0.5");

                String strCreateDB = DBCommon.GetSystemValue("Mt_CreateDB", "0");
                if (strCreateDB == "1")
                {
                    rdbCreateDBY.Checked = true;
                    rdbCreateDBN.Checked = false;
                }
                else
                {
                    rdbCreateDBY.Checked = false;
                    rdbCreateDBN.Checked = true;
                }
                // The stored "HH:mm" string, or "02:00" by default, is parsed by the picker, whose
                // custom format shows hours and minutes only.
                this.dtTBTime.Text = DBCommon.GetSystemValue("Mt_CreateDBTime", "02:00");

                String strServiceSet = DBCommon.GetSystemValue("Mt_eShopService", "1");
                if (strServiceSet == "1")
                {
                    rdbServiceY.Checked = true;
                    rdbServiceN.Checked = false;
                }
                else
                {
                    rdbServiceY.Checked = false;
                    rdbServiceN.Checked = true;
                }

                String strCertificateCheckSet = DBCommon.GetSystemValue("Mt_CertCheck", "1");
                if (strCertificateCheckSet == "1")
                {
                    rdbCertificateCheckY.Checked = true;
                    rdbCertificateCheckN.Checked = false;
                }
                else
                {
                    rdbCertificateCheckY.Checked = false;
                    rdbCertificateCheckN.Checked = true;
                }
                this.txtCertificateCheckTime.Text = DBCommon.GetSystemValue("Mt_CertCheckTime", "0.1");

                //读取注册表自动启动值
                RegistryKey localKey = Microsoft.Win32.Registry.LocalMachine;
                // CreateSubKey opens the Run key for writing, creating it if absent, even though
                // Load only reads from it.
                RegistryKey rKey = localKey.CreateSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run");
                // Whether the named value exists decides the autostart state; its path is not
                // compared with the current executable.
                if (rKey.GetValue("eShop系统监控中心") != null)
                {
                    rdbAppStartY.Checked = true;
                    rdbAppStartN.Checked = false;
                }
                else
                {
                    rdbAppStartY.Checked = false;
                    rdbAppStartN.Checked = true;
                }

                // Both handles are closed once the value has been read; Save reopens the key on
                // its own.
                localKey.Close();
                rKey.Close();

                // Runs after every radio has been set, so each input's Enabled state reflects the
                // loaded values rather than the designer's.
                InitControl();                
			}
			catch (Exception ex)
			{
                MessageBox.Show("加载设置信息出错：" + ex.Message, Gfunc.AppTitle);
			}	
		}

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {            
            //确定临时单号清理选中状态
            rdbTempSheetY_Click(null, null);
            // The handlers ignore sender and e, so null arguments are fine; each one sets its
            // input's Enabled state from its Y button.
            rdbCreateDBY_Click(null, null);
            rdbSaveCardY_Click(null, null);
            rdbCertificateCheckY_Click(null, null);
        }

        /// <summary>
		/// 点击[保存]按钮事件
		/// </summary>
		private void btnSave_Click(object sender, EventArgs e)
		{
            //校验配置文件
            String strInstallLocation = Gfunc.GetConfigValue("InstallLocation", "");
            // Checked before any validation or write, so nothing is saved when the install
            // location is missing; Mt_SetUpURL is later built from it.
            if (String.IsNullOrEmpty(strInstallLocation))
            {
                MessageBox.Show("站点安装路径配置信息缺失!", Gfunc.AppTitle);
                return;
            }

            //参数校验            
            //验证执行间隔时间
            if (this.txtTempSheet.Text.Trim() != "")
            {
                // The accepted range is above 0 and up to 24. For example, "0" and "25" are
                // rejected and "24" passes. Empty text skips every check, and the save then stores
                // "24".
                if (this.txtTempSheet.Text.Trim().TryDec() > 24 || this.txtTempSheet.Text.Trim().TryDec() <= 0)
                {
                    MessageBox.Show("执行间隔时间需在0至24之间！", Gfunc.AppTitle);
                    this.txtTempSheet.Focus();
                    return;
                }

                // Allows at most one digit after the dot: "1.5" passes and "1.25" is rejected.
                // These checks run even when the box is disabled.
                if (this.txtTempSheet.Text.Trim().Split('.').Length > 1)
                {
                    if (this.txtTempSheet.Text.Trim().Split('.')[1].Length >= 2)
                    {
                        MessageBox.Show("执行间隔时间不能存在两位小数！", Gfunc.AppTitle);
                        this.txtTempSheet.Focus();
                        return;
                    }
                }
            }  
          
            //验证执行间隔时间
            if (this.txtCertificateCheckTime.Text.Trim() != "")
            {
                // Same range and single-decimal rules as the clean-up interval, applied to the
                // licence check interval.
                if (this.txtCertificateCheckTime.Text.Trim().TryDec() > 24 || this.txtCertificateCheckTime.Text.Trim().TryDec() <= 0)
                {
                    MessageBox.Show("执行间隔时间需在0至24之间！", Gfunc.AppTitle);
                    this.txtCertificateCheckTime.Focus();
                    return;
                }

                if (this.txtCertificateCheckTime.Text.Trim().Split('.').Length > 1)
                {
                    if (this.txtCertificateCheckTime.Text.Trim().Split('.')[1].Length >= 2)
                    {
                        MessageBox.Show("执行间隔时间不能存在两位小数！", Gfunc.AppTitle);
                        this.txtCertificateCheckTime.Focus();
                        return;
                    }
                }
            }   

			// Values are written one after another, each followed by its log entry. An exception
			// partway through leaves the earlier writes in place and the later ones unchanged, and
			// the catch reports it.
			try
			{			
                string strTitle = "监控设置";
                string strOperate = "U";
                
                String strDaySum = "0";
                if (rdbDaySumY.Checked)
                {
                    strDaySum = "1";
                }
                DBCommon.SetSystemValue("Mt_DaySum", strDaySum);
                LogDal.SaveLog("启用日志:" + (rdbDaySumY.Checked ? "启用" : "不启用"), LogType.RunLog, strTitle, strOperate, "", "eShop系统监控中心");

                String strTempSheet = "0";
                if (rdbTempSheetY.Checked)
                {
                    strTempSheet = "1";
                }
                DBCommon.SetSystemValue("Mt_TempSheet", strTempSheet);
                // Empty text is stored as "24". Otherwise the raw text is stored, without the
                // trimming used during validation.
                DBCommon.SetSystemValue("Mt_TempSheetTime", this.txtTempSheet.Text == "" ? "24" : this.txtTempSheet.Text);
                LogDal.SaveLog("临时单号清理:" + (rdbTempSheetY.Checked ? "启用" : "不启用"), LogType.RunLog, strTitle, strOperate, "", "eShop系统监控中心");
                LogDal.SaveLog("临时单号清理频率:" + (this.txtTempSheet.Text == "" ? "24" : this.txtTempSheet.Text), LogType.RunLog, strTitle, strOperate, "", "eShop系统监控中心");

                String strSaveCard = "0";
                if (rdbSaveCardY.Checked)
                {
                    strSaveCard = "1";
                }
                DBCommon.SetSystemValue("Mt_RPSaveData", strSaveCard);
                DBCommon.SetSystemValue("Mt_RPSaveDataTime", this.txtSaveCard.Text == "" ? "0.5" : this.txtSaveCard.Text);
                LogDal.SaveLog("储值卡异常检查(服务自动):" + (rdbSaveCardY.Checked ? "启用" : "不启用"), LogType.RunLog, strTitle, strOperate, "", "eShop系统监控中心");
                LogDal.SaveLog("储值卡异常检查频率:" + (this.txtSaveCard.Text == "" ? "0.5" : this.txtSaveCard.Text), LogType.RunLog, strTitle, strOperate, "", "eShop系统监控中心");

                String strCreateDB = "0";
                if (rdbCreateDBY.Checked)
                {
                    strCreateDB = "1";
                }
                DBCommon.SetSystemValue("Mt_CreateDB", strCreateDB);
                DBCommon.SetSystemValue("Mt_CreateDBTime", this.dtTBTime.Text);
                // Derived from the install location: for example "D:\eShop" becomes
                // "D:\eShop\webservice\zip".
                DBCommon.SetSystemValue("Mt_SetUpURL", Path.Combine(strInstallLocation, @"webservice\zip"));
                LogDal.SaveLog("预处理前台全部数据:" + (rdbCreateDBY.Checked ? "启用" : "不启用"), LogType.RunLog, strTitle, strOperate, "", "eShop系统监控中心");
                LogDal.SaveLog("预处理前台全部数据时间(每天):" + this.dtTBTime.Text, LogType.RunLog, strTitle, strOperate, "", "eShop系统监控中心");

                //检查并操作服务
                String strServiceSet = "1";
                string serviceName = "eShop监控服务";
                // Status is read only after ServiceIsExisted confirms that a service with this
                // exact name is present.
                ServiceController sController = new ServiceController(serviceName);
                // Runs cmd.exe hidden with "/c sc config <name> start= <mode>". sc requires the
                // space after "start=". The service name has no spaces, so no quoting is needed.
                ProcessStartInfo startInfo_Notepad = new ProcessStartInfo();
                startInfo_Notepad.FileName = "cmd.exe";
                startInfo_Notepad.CreateNoWindow = false;
                startInfo_Notepad.WindowStyle = ProcessWindowStyle.Hidden;

                if (rdbServiceY.Checked)
                {
                    strServiceSet = "1";

                    //通过关键字在系统服务中循环查找指定系统服务
                    if (ServiceIsExisted(serviceName))
                    {
                        //如果服务已停止，开启该服务
                        if (sController.Status != ServiceControllerStatus.Running)
                        {
                            // Start is requested only when the service exists and is not Running.
                            // The start mode is switched to auto in this branch only, so a service
                            // that is already running keeps its current mode.
                            sController.Start();
                            //修改显示图片
                            ((PictureBox)_frmMain.Controls["picOpen"]).Image = global::EVMETOR.eShop.Tools.Properties.Resources.Open;
                            ((PictureBox)_frmMain.Controls["picServerStart"]).Image = global::EVMETOR.eShop.Tools.Properties.Resources.SysServerStart;
                            //自动启动参数
                            string xstart = "auto";
                            startInfo_Notepad.Arguments = "/c sc config " + serviceName + " start= " + xstart;
                            Process.Start(startInfo_Notepad);
                        }
                    }
                }
                else
                {
                    strServiceSet = "0";

                    //如果服务正在运行，停止该服务
                    if (ServiceIsExisted(serviceName))
                    {
                        if (sController.Status == ServiceControllerStatus.Running)
                        {
                            // Mirrors the start branch: only a running service is stopped and
                            // switched to demand (manual) start, and the parent's pictures change
                            // to the stopped images.
                            sController.Stop();
                            //修改显示图片
                            ((PictureBox)_frmMain.Controls["picOpen"]).Image = global::EVMETOR.eShop.Tools.Properties.Resources.NoOpen;
                            ((PictureBox)_frmMain.Controls["picServerStart"]).Image = global::EVMETOR.eShop.Tools.Properties.Resources.SysServerNoStart;
                            //手动启动参数
                            string xstart = "demand";
                            startInfo_Notepad.Arguments = "/c sc config " + serviceName + " start= " + xstart;
                            Process.Start(startInfo_Notepad);
                        }
                    }
                }
                // The flag is stored from the radio button whether or not the service exists or
                // its state changed.
                DBCommon.SetSystemValue("Mt_eShopService", strServiceSet);
                LogDal.SaveLog("监控服务自动启动设置:" + (rdbServiceY.Checked ? "启动" : "不启动"), LogType.RunLog, strTitle, strOperate, "", "eShop系统监控中心");

                String strCertificateSet = "0";
                if (rdbCertificateCheckY.Checked)
                {
                    strCertificateSet = "1";
                }
                DBCommon.SetSystemValue("Mt_CertCheck", strCertificateSet);
                DBCommon.SetSystemValue("Mt_CertCheckTime", this.txtCertificateCheckTime.Text == "" ? "0.1" : this.txtCertificateCheckTime.Text);
                LogDal.SaveLog("许可证服务自动检查:" + (rdbCertificateCheckY.Checked ? "启用" : "不启用"), LogType.RunLog, strTitle, strOperate, "", "eShop系统监控中心");
                LogDal.SaveLog("许可证服务自动检查频率:" + (this.txtCertificateCheckTime.Text == "" ? "0.1" : this.txtCertificateCheckTime.Text), LogType.RunLog, strTitle, strOperate, "", "eShop系统监控中心");

                //写注册表，实现监控中心开机自启动
                string str = "\\eShopMonitorTools.exe";
                // The Run entry's data is the application's startup folder plus the exe name, for
                // example "C:\Tools" becomes "C:\Tools\eShopMonitorTools.exe".
                RegistryKey localKey = Microsoft.Win32.Registry.LocalMachine;
                RegistryKey rKey = localKey.CreateSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run");
                if (rdbAppStartY.Checked)
                {
                    // Written only when the value is absent, so an existing entry pointing to
                    // another path is kept. A log entry is written only when the registry actually
                    // changes.
                    if (rKey.GetValue("eShop系统监控中心") == null)
                    {
                        rKey.SetValue("eShop系统监控中心", Application.StartupPath + str);
                        LogDal.SaveLog("系统监控中心开机启动设置为:" + (rdbAppStartY.Checked ? "启动" : "不启动"), LogType.RunLog, strTitle, strOperate, "", "eShop系统监控中心");
                    }
                }
                else
                {
                    if (rKey.GetValue("eShop系统监控中心") != null)
                    {
                        rKey.DeleteValue("eShop系统监控中心");
                        LogDal.SaveLog("系统监控中心开机启动设置为:" + (rdbAppStartY.Checked ? "启动" : "不启动"), LogType.RunLog, strTitle, strOperate, "", "eShop系统监控中心");
                    }
                }
                localKey.Close();
                rKey.Close();

                // Reached only when every write, the service step and the registry step completed
                // without an exception.
                MessageBox.Show("保存成功！", Gfunc.AppTitle);
            }
			catch (Exception ex)
			{		
                MessageBox.Show("保存设置信息出错：" + ex.Message, Gfunc.AppTitle);
                // Besides the message box, the failure reason goes to the file log through
                // FileOper.
                FileOper.WriteLog("保存设置信息出错，错误原因：" + ex.Message);	
			}
		}
        
        /// <summary>
		/// 判断某个服务是否存在于系统服务中
		/// </summary>
		/// <param name="serviceName">服务名称</param>
        /// <returns>True：存在； False：不存在</returns>
        private bool ServiceIsExisted(string serviceName)
        {
            using (ServiceController sc = new ServiceController()) 
            {
                sc.Refresh();
            }

            // Existence is decided by scanning the services on the local machine. The comparison
            // is an exact, case-sensitive match on ServiceName, so a display name will not match.
            ServiceController[] services = ServiceController.GetServices();
            foreach (ServiceController s in services) 
            {
                if (s.ServiceName == serviceName)
                {
                    return true;
                }
            }
            return false;
        }
         
        /// <summary>
        /// 点击[取消]按钮事件
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without writing anything, so edits made since Load are lost.
            this.Close();
        }

        /// <summary>
        /// 启用临时单号清理事件
        /// </summary>
        private void rdbTempSheetY_Click(object sender, EventArgs e)
        {
            // The designer wires this handler to both the Y and N buttons' Click, so either click
            // re-evaluates the state; only the Y button's Checked value is read.
            if (this.rdbTempSheetY.Checked == true)
            {
                this.txtTempSheet.Enabled = true;
            }
            else
            {
                this.txtTempSheet.Enabled = false;
            }
        }

        /// <summary>
        /// 启用预处理前台全部数据
        /// </summary>
        private void rdbCreateDBY_Click(object sender, EventArgs e)
        {
            // Also wired to both buttons. These controls sit in groupBox9, which the designer
            // hides, yet their values are still loaded and saved.
            if (this.rdbCreateDBY.Checked == true)
            {
                this.dtTBTime.Enabled = true;
                this.dtTBTime.Enabled = true;
            }
            else
            {
                this.dtTBTime.Enabled = false;
                this.dtTBTime.Enabled = false;
            }
        }

        /// <summary>
        /// 启用储值卡异常检查
        /// </summary>
        private void rdbSaveCardY_Click(object sender, EventArgs e)
        {
            // These controls sit on pnlHideFunSet, which the designer places at y 525, below the
            // 506-pixel client area. Their values still make the full load and save round trip.
            if (this.rdbSaveCardY.Checked == true)
            {
                this.txtSaveCard.Enabled = true;
            }
            else
            {
                this.txtSaveCard.Enabled = false;
            }
        }
        
        /// <summary>
        /// 启用许可证服务自动检查
        /// </summary>
        private void rdbCertificateCheckY_Click(object sender, EventArgs e)
        {
            // Wired to both licence check buttons; it enables the interval box only while the Y
            // button is checked.
            if (this.rdbCertificateCheckY.Checked == true)
            {
                this.txtCertificateCheckTime.Enabled = true;
            }
            else
            {
                this.txtCertificateCheckTime.Enabled = false;
            }
        }	
        #endregion
    }
}
