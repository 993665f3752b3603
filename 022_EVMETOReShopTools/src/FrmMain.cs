/*
 * Runs the borderless main window of the monitoring tool. The constructor reads the Version
 * setting through Gfunc and uses it to show or hide menu entries and pick the banner image. The
 * Shown handler then checks the monitor service, connects to the database (retrying, or falling
 * back to the setup dialog) and registers the program to start with Windows once. Each card area
 * holds a large icon and a hidden list panel that its button toggles; list entries load their
 * forms by reflection from the DataTools, Inspection and Analyzer assemblies and show them
 * modally. A 20-second timer, started only for eWeight5, runs old-data cleanup on a background
 * thread at the configured minute.
 */
using System;
using System.Windows.Forms;
using EVMETOR.Common;

using System.Runtime.InteropServices;
using System.Threading;
using System.ServiceProcess;
using System.Reflection;
using EVMETOR.eShop.UIControl;
using System.Drawing;
using Microsoft.Win32;

namespace EVMETOR.eShop.Tools
{
    public partial class FrmMain : Form
    {
        #region 自定义属性
        /// <summary>
        /// Used only by AutoRunApps, where it is appended to a fixed folder path to form the
        /// default appPath.
        /// </summary>
        String VersionRegedit = "eShop5";//注册表应用名称

        #region 功能--字段
        //标记鼠标初始位置
        private Point mouseOff;
        //指示鼠标左键被按下
        private bool leftFlag = false;
        /// <summary>
        /// Win32 window class style bit that makes the system draw a drop shadow under windows of
        /// the class; the constructor ORs it into the existing class style.
        /// </summary>
        private const int CS_DROPSHADOW = 0x20000;
        /// <summary>
        /// Index value that makes GetClassLong and SetClassLong address the window class style
        /// rather than another class field.
        /// </summary>
        private const int GCL_STYLE = (-26);
        #endregion

        #region 功能--API声明
        /// <summary>
        /// Changes a field of the window class, not of a single window, so the new style applies to
        /// every window created from the same class.
        /// </summary>
        [DllImport("user32.dll",
        EntryPoint = "SetClassLong", CharSet = CharSet.Auto)]
        public static extern int SetClassLong(
       IntPtr hwnd, //窗口句柄
       int nIndex, //设置参数的类型，此处为窗口类样式
       int dwNewLong //设置参数
        );
 
        /// <summary>
        /// Read counterpart, used so the constructor can add the shadow bit to the current class
        /// style instead of replacing the whole style.
        /// </summary>
        [DllImport("user32.dll",
        EntryPoint = "GetClassLong", CharSet = CharSet.Auto)]
        public static extern int GetClassLong(
             IntPtr hwnd,
             int nIndex
             );
        #endregion

       
        #endregion

        #region 构造函数
        /// <summary>
        /// Builds the controls, adds the shadow, then tailors the menus to the configured Version.
        /// VersionFunManage runs first and InitFuncVisible and InitUiDisplay run after it, so where
        /// they touch the same control the later assignment wins.
        /// </summary>
        public FrmMain()
        {
            InitializeComponent();
            // Reading this.Handle forces the window handle to be created; the bitwise OR keeps
            // every existing class style bit and only adds CS_DROPSHADOW.
            SetClassLong(this.Handle, GCL_STYLE, GetClassLong(this.Handle, GCL_STYLE) | CS_DROPSHADOW);
            VersionFunManage();
            // Everything below depends on Version. With an empty value the constructor stops after
            // the message, so the designer defaults stay in place and the cleanup timer is never
            // started.
            string version = Gfunc.GetConfigValue("Version", "");
            if (string.IsNullOrEmpty(version))
            {
                MessageBox.Show("请设置配置文件eShopConfig.ini中Version项", Gfunc.AppTitle);
                return;
            }
            InitFuncVisible(version);
            InitUiDisplay(version);
            //历史数据删除
            if (version == "eWeight5")
            {
                // Only eWeight5 shows the history-deletion entry and gets automatic cleanup.
                this.lbLSSJSC.Visible = true;
                this.picLSSJSC.Visible = true;
                // At 20000 ms timer1_Tick fires three times a minute; lastCleanTime keeps the
                // matching minute from starting more than one cleanup.
                this.timer1.Interval = 20000;
                this.timer1.Start();
            }
            else
            {
                // Other versions keep the entry hidden and never start timer1, so no automatic
                // cleanup runs for them.
                this.lbLSSJSC.Visible = false;
                this.picLSSJSC.Visible = false;
            }
        }
        /// <summary>
        /// Hides the restore, import, hidden-settings and IIS entries unless
        /// Gfunc.IsDelegateVersion reports a delegate build; delegate builds keep them and get
        /// their own banner image.
        /// </summary>
        private void VersionFunManage()
        {
            if (!Gfunc.IsDelegateVersion())
            {
                this.lbSJKHY.Visible = false;
                this.picSJKHY.Visible = false;

                this.lbSJDR.Visible = false;
                this.picSJDR.Visible = false;
                lblYCGNSZ.Visible = false;
                picYCGNSZ.Visible = false;

                lblRegisterIIS.Visible = false;
                picRegisterIIS.Visible = false;
            }
            else
            {
                // InitUiDisplay assigns picTop.Image again on every path, so this banner remains
                // only when the constructor returns early for an empty Version.
                picTop.Image = global::EVMETOR.eShop.Tools.Properties.Resources.IMGeShopDelegate;
            }
        }

        /// <summary>
        /// 功能菜单显示优化
        /// </summary>
        /// <param name="version"></param>
        public void InitFuncVisible(string version)
        {
            // eShopFS hides the service status icon and start button, the settings and log buttons
            // with their separator, and the record-check entry; eBeauty5 and every other version
            // show them.
            if (version == "eShopFS")
            {
                this.picOpen.Visible = false;
                this.picServerStart.Visible = false;
                this.picMonSetting.Visible = false;
                this.lbMonSetting.Visible = false;
                this.panel1.Visible = false;
                this.picSCTBSJ.Visible = false;
                this.lbSCTBSJ.Visible = false;
                this.picLog.Visible = false;
                this.lbLog.Visible = false;
                this.picDAYCJC.Visible = false;
                this.lbDAYCJC.Visible = false;
            }
            else if (version == "eBeauty5")
            {
                this.picOpen.Visible = true;
                this.picServerStart.Visible = true;
                this.picMonSetting.Visible = true;
                this.lbMonSetting.Visible = true;
                this.panel1.Visible = true;
                this.picSCTBSJ.Visible = true;
                this.lbSCTBSJ.Visible = true;
                this.picLog.Visible = true;
                this.lbLog.Visible = true;
                this.picDAYCJC.Visible = true;
                this.lbDAYCJC.Visible = true;
                // eBeauty5 also hides the hidden-settings entry, including delegate builds where
                // VersionFunManage left it alone.
                this.lblYCGNSZ.Visible = false;
                this.picYCGNSZ.Visible = false;
            }
            else
            {
                this.picOpen.Visible = true;
                this.picServerStart.Visible = true;
                this.picMonSetting.Visible = true;
                this.lbMonSetting.Visible = true;
                this.panel1.Visible = true;
                this.picSCTBSJ.Visible = true;
                this.lbSCTBSJ.Visible = true;
                this.picLog.Visible = true;
                this.lbLog.Visible = true;
                this.picDAYCJC.Visible = true;
                this.lbDAYCJC.Visible = true;
            }

            //隐藏下载数据菜单
            this.picSCTBSJ.Visible = false;
            // Together with the line above, this runs after every branch, so the manual download
            // entry ends up hidden whatever version the branches handled.
            this.lbSCTBSJ.Visible = false;
        }

        /// <summary>
        /// 不同菜单优化，将一些客户不需要的菜单去掉
        /// </summary>
        /// <param name="version"></param>
        public void InitUiDisplay(string version)
        {
            // Picks the banner image and the visibility of the lock and IIS entries per version,
            // then writes the Site setting into the footer label.
            if (version == "eShopFS")
            {
                this.picTop.Image = global::EVMETOR.eShop.Tools.Properties.Resources.IMGeShopFS;
            }
            // Compared ignoring case. This version hides the lock entry and moves the IIS entry
            // into its slot: the label to (49,43) and the bullet to (31,39), the positions the
            // designer gives the lock label and bullet.
            if (string.Equals(version, "eShopfs5", StringComparison.OrdinalIgnoreCase))
            {
                this.picTop.Image = global::EVMETOR.eShop.Tools.Properties.Resources.IMGeShopFS;
                this.lbAZXFJMS.Visible = false;
                this.picAZXFJMS.Visible = false;
                this.lblRegisterIIS.Visible = true;
                this.lblRegisterIIS.Location = new Point(49, 43);
                this.picRegisterIIS.Visible = true;
                this.picRegisterIIS.Location = new Point(31, 39);
            }
            else if (version == "eBeauty5")
            {

                this.picTop.Image = global::EVMETOR.eShop.Tools.Properties.Resources.IMGeShopeBut;
                // isSoftKey defaults to "0"; only the exact string "1" hides the lock entry, and
                // any other value leaves it visible.
                String isSoftKey = EVMETOR.Common.Gfunc.GetConfigValue("isSoftKey", "0");
                if ("1".Equals(isSoftKey))
                {
                    this.picAZXFJMS.Visible = false;
                    this.lbAZXFJMS.Visible = false;
                }
            }
            else if (string.Equals(version, "ESXN6", StringComparison.OrdinalIgnoreCase))
            {
                // ESXN6 is also matched ignoring case; it gets its own banner and never shows the
                // lock entry.
                this.picTop.Image = global::EVMETOR.eShop.Tools.Properties.Resources.IMGeShopXN;
                this.picAZXFJMS.Visible = false;
                this.lbAZXFJMS.Visible = false;
            }
            else 
            {
                // Remaining versions such as eShop4 or eWeight5 get the business banner; plain
                // eShop5 also hides the lock entry.
                this.picTop.Image = global::EVMETOR.eShop.Tools.Properties.Resources.IMGeShopBusiness;
                if (version == "eShop5")
                {
                    this.picAZXFJMS.Visible = false;
                    this.lbAZXFJMS.Visible = false;
                }
            }
            // A missing Site value only shows a message, and the footer label keeps its designer
            // text.
            string siteName = EVMETOR.Common.Gfunc.GetConfigValue("Site", "");
            if (string.IsNullOrEmpty(siteName))
            {
                MessageBox.Show("站点名称配置信息缺失!", Gfunc.AppTitle);
                return;
            }
            this.lblSite.Text = siteName;
        }
        #endregion

        #region 历史数据删除
        // Date and minute of the last automatic cleanup, so the configured minute triggers it
        // only once.
        private string lastCleanTime = "";
        /// <summary>
        /// 天清理定时器
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Both sides are normalised to HH:mm:00 so they can be compared as plain strings. For
            // a CleanTime of 02:30, any tick between 02:30:00 and 02:30:59 matches. The settings
            // are reread on every tick, so config edits take effect without a restart.
            string strTime = DateTime.Now.ToString("HH:mm") + ":00";
            string cleanTime = Gfunc.GetConfigValue("CleanTime", "00:00") + ":00";
            string isAuto = Gfunc.GetConfigValue("AutoCleanData", "0");

            if (isAuto == "1")
            {
                // The stamp holds the date plus the minute. About three 20-second ticks fall
                // inside the matching minute; only the first passes the check, and the next day's
                // stamp differs, so the cleanup runs once per day.
                string cleanStamp = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
                if (strTime == cleanTime && lastCleanTime != cleanStamp)
                {
                    lastCleanTime = cleanStamp;
                    // The cleanup runs off the UI thread so the form keeps responding;
                    // IsBackground lets the process exit without waiting for it.
                    Thread thread = new Thread(CleanData);
                    thread.IsBackground = true;
                    thread.Start();
                }
            }
        }

        /// <summary>
        /// Deletes records older than SaveRecordDay days by passing a cutoff date to
        /// CleanData.Clean. With the default 30, a run on day D passes D minus 30 days in
        /// yyyy-MM-dd form.
        /// </summary>
        private static void CleanData()
        {
            try
            {
                string strDay = Gfunc.GetConfigValue("SaveRecordDay", "30");
                CleanData data = new CleanData();
                data.Clean(DateTime.Now.AddDays(-Convert.ToInt32(strDay)).ToString("yyyy-MM-dd"));
            }
            catch (Exception ex)
            {
                // Exceptions, including a non-numeric SaveRecordDay rejected by Convert.ToInt32,
                // are written to the log file so they do not escape the background thread, where
                // an unhandled exception would end the process.
                FileOper.WriteLog(ex.Message);
            }
        }
        #endregion

        #region 监控服务
        // 监控服务状态刷新
        private void RefreshServiceStatus()
        {
            // Syncs the two status images with the monitor service. Running shows the Open and
            // SysServerStart pair; any other state, including pending states, shows the
            // not-started pair.
            string serviceName = Gfunc.GetConfigValue("MonitorServiceName", "");
            if (string.IsNullOrEmpty(serviceName))
            {
                MessageBox.Show("监控服务配置信息缺失!");
                return;
            }
            try
            {
                // The existence check comes first because a ServiceController built for an unknown
                // name only fails once Status is read.
                if (ServiceIsExisted(serviceName))
                {
                    ServiceController sc = new ServiceController(serviceName);

                    if (sc != null && sc.Status == ServiceControllerStatus.Running)
                    {
                        picOpen.Image = global::EVMETOR.eShop.Tools.Properties.Resources.Open;
                        picServerStart.Image = global::EVMETOR.eShop.Tools.Properties.Resources.SysServerStart;
                    }
                    else
                    {
                        picOpen.Image = global::EVMETOR.eShop.Tools.Properties.Resources.NoOpen;
                        picServerStart.Image = global::EVMETOR.eShop.Tools.Properties.Resources.SysServerNoStart;
                    }
                }
                else
                {
                    // For a service that is not installed, the user is told and the images keep
                    // their not-started designer defaults.
                    MessageBox.Show("系统尚未安装eShop监控服务！", Gfunc.AppTitle);
                }
            }
            catch (Exception ex)
            {
                // Any exception, for example from reading Status, is shown and logged, so the
                // Shown handler still goes on to the database connection.
                MessageBox.Show("eShop监控服务出现异常", Gfunc.AppTitle);
                FileOper.WriteLog("eShop监控服务出现异常，错误原因：" + ex.Message);
            }
        }
        //判断服务是否已安装
        private bool ServiceIsExisted(string serviceName)
        {
            // Scans every installed service and compares ServiceName (the key name, not the
            // display name) with case-sensitive equality; returns false when no entry matches.
            using (ServiceController sc = new ServiceController())
            {
                sc.Refresh();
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
        }
        //启动/关闭服务
        public void picServerStart_Click(object sender, EventArgs e)
        {
            // Toggles the monitor service: any state other than Running takes the Start path,
            // Running takes Stop. Start and Stop only send the request, so the images show the
            // requested state; RefreshServiceStatus is what reads the actual state.
            try
            {
                string serviceName = Gfunc.GetConfigValue("MonitorServiceName", "");
                if (string.IsNullOrEmpty(serviceName))
                {
                    MessageBox.Show("监控服务配置信息缺失!");
                    return;
                }
                if (ServiceIsExisted(serviceName))
                {
                    ServiceController sc = new ServiceController(serviceName);

                    if (sc != null)
                    {
                        if (sc.Status != ServiceControllerStatus.Running)
                        {
                            sc.Start();
                            picOpen.Image = global::EVMETOR.eShop.Tools.Properties.Resources.Open;
                            picServerStart.Image = global::EVMETOR.eShop.Tools.Properties.Resources.SysServerStart;
                        }
                        else
                        {
                            sc.Stop();
                            picOpen.Image = global::EVMETOR.eShop.Tools.Properties.Resources.NoOpen;
                            picServerStart.Image = global::EVMETOR.eShop.Tools.Properties.Resources.SysServerNoStart;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("系统尚未安装eShop监控服务！", Gfunc.AppTitle);
                }
            }
            catch (Exception ex)
            {
                // Failures from Start or Stop land here. The images stay as they were, because the
                // assignments after the failing call are skipped.
                MessageBox.Show("开启/关闭eShop监控服务出现异常", Gfunc.AppTitle);
                FileOper.WriteLog("开启/关闭eShop监控服务出现异常，错误原因：" + ex.Message);
            }
        }
        #endregion

        #region 退出程序/最小化
        private void picClose_Click(object sender, EventArgs e)
        {
            // Application.Exit closes every open form and ends the message loop; answering No
            // keeps the program running.
            if (MessageBox.Show("是否退出程序？", Gfunc.AppTitle, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// Hover images: variant 2 while the pointer is over a button, variant 1 after it leaves;
        /// the other icons below use the same pattern.
        /// </summary>
        private void picClose_MouseEnter(object sender, EventArgs e)
        {
            picClose.Image = global::EVMETOR.eShop.Tools.Properties.Resources.IMGClose2;
        }

        private void picClose_MouseLeave(object sender, EventArgs e)
        {
            picClose.Image = global::EVMETOR.eShop.Tools.Properties.Resources.IMGClose1;
            picClose.BackgroundImageLayout = ImageLayout.Center;
        }

        private void picMin_Click(object sender, EventArgs e)
        {
            // Minimizing also drops the taskbar button and shows the tray icon, which becomes the
            // only way back; notifyIcon1_MouseDoubleClick undoes all three steps.
            this.WindowState = FormWindowState.Minimized;
            this.ShowInTaskbar = false;
            notifyIcon1.Visible = true;
            // Resets the button to its normal image directly, so it does not show the hover state
            // when the window is restored.
            picMin_MouseLeave(null, null);
        }

        private void picMin_MouseEnter(object sender, EventArgs e)
        {
            picMin.Image = global::EVMETOR.eShop.Tools.Properties.Resources.IMGMin2;
            picMin.BackgroundImageLayout = ImageLayout.None;
        }

        private void picMin_MouseLeave(object sender, EventArgs e)
        {
            picMin.Image = global::EVMETOR.eShop.Tools.Properties.Resources.IMGMin1;
            picMin.BackgroundImageLayout = ImageLayout.Center;
        }

        #endregion
        #region 日志记录/监控设置
        private void picLog_Click(object sender, EventArgs e)
        {
            // Opens the log viewer modally; the main window waits until it closes.
            LogManage.FrmShowLogInfo frm = new LogManage.FrmShowLogInfo();
            frm.ShowDialog();
        }

        private void picLog_MouseEnter(object sender, EventArgs e)
        {
            picLog.Image = global::EVMETOR.eShop.Tools.Properties.Resources.IMGLog2;
            // The hover text blue (30,160,229) is the same colour the designer gives the version
            // and site labels; MouseLeave restores ControlDarkDark.
            lbLog.ForeColor = Color.FromArgb(30, 160, 229);
        }

        private void picLog_MouseLeave(object sender, EventArgs e)
        {
            picLog.Image = global::EVMETOR.eShop.Tools.Properties.Resources.IMGLog1;
            lbLog.ForeColor = SystemColors.ControlDarkDark;
        }

        private void picMonSetting_Click(object sender, EventArgs e)
        {
            // FrmSysSet receives this form, so it can reach its public members such as ConnectDB,
            // InitFuncVisible and picServerStart_Click.
            FrmSysSet frm = new FrmSysSet(this);
            frm.ShowDialog();
        }

        private void picMonSetting_MouseEnter(object sender, EventArgs e)
        {
            picMonSetting.Image = global::EVMETOR.eShop.Tools.Properties.Resources.IMGMonSetting2;
            lbMonSetting.ForeColor = Color.FromArgb(30, 160, 229);
        }

        private void picMonSetting_MouseLeave(object sender, EventArgs e)
        {
            picMonSetting.Image = global::EVMETOR.eShop.Tools.Properties.Resources.IMGMonSetting1;
            lbMonSetting.ForeColor = SystemColors.ControlDarkDark;
        }
        #endregion

        #region 数据管理
        /// <summary>
        /// Toggle for the data-management card: flips the button caption and swaps between the list
        /// panel and the large icon. Caption and panel are flipped separately and stay in step only
        /// because every click path flips both. The suffix-2 images are the hover variants, since
        /// the pointer is over the button when it is clicked.
        /// </summary>
        private void pnlDataManage_Click(object sender, EventArgs e)
        {
            if (lbDataManage.Text == "查 看")
            {
                lbDataManage.Text = "收 起";
            }
            else
            {
                lbDataManage.Text = "查 看";
            }
            if (panelDataManage.Visible)
            {
                panelDataManage.Visible = false;
                pnlDataManageLog.Visible = true;
                pnlDataManage.BackgroundImage = global::EVMETOR.eShop.Tools.Properties.Resources.IMGShowUp2;
            }
            else
            {
                panelDataManage.Visible = true;
                pnlDataManageLog.Visible = false;
                pnlDataManage.BackgroundImage = global::EVMETOR.eShop.Tools.Properties.Resources.IMGShowDown2;
            }
        }

        /// <summary>
        /// Shows the hover image: an expanded card uses ShowDown2; a collapsed card keeps the arrow
        /// direction of its current image and switches to variant 2.
        /// </summary>
        private void pnlDataManage_MouseEnter(object sender, EventArgs e)
        {
            lbDataManage.ForeColor = Color.FromArgb(30, 160, 229);
            if (panelDataManage.Visible)
            {
                pnlDataManage.BackgroundImage = global::EVMETOR.eShop.Tools.Properties.Resources.IMGShowDown2;
            }
            else
            {
                if (pnlDataManage.BackgroundImage == global::EVMETOR.eShop.Tools.Properties.Resources.IMGShowDown1)
                    pnlDataManage.BackgroundImage = global::EVMETOR.eShop.Tools.Properties.Resources.IMGShowDown2;
                else
                    pnlDataManage.BackgroundImage = global::EVMETOR.eShop.Tools.Properties.Resources.IMGShowUp2;
            }

        }
        /// <summary>
        /// Reverse of MouseEnter: sets the caption to gray and picks the non-hover image for the
        /// current state.
        /// </summary>
        private void pnlDataManage_MouseLeave(object sender, EventArgs e)
        {
            lbDataManage.ForeColor = Color.Gray;
            if (panelDataManage.Visible)
            {
                pnlDataManage.BackgroundImage = global::EVMETOR.eShop.Tools.Properties.Resources.IMGShowDown1;
            }
            else
            {
                if (pnlDataManage.BackgroundImage == global::EVMETOR.eShop.Tools.Properties.Resources.IMGShowDown2)
                    pnlDataManage.BackgroundImage = global::EVMETOR.eShop.Tools.Properties.Resources.IMGShowDown1;
                else
                    pnlDataManage.BackgroundImage = global::EVMETOR.eShop.Tools.Properties.Resources.IMGShowUp1;
            }
        }
        //数据导入
        private void lbSJDR_Click(object sender, EventArgs e)
        {
            // The wait cursor covers the assembly load and is reset only after the modal form
            // closes.
            this.Cursor = Cursors.WaitCursor;

            string dll = "EVMETOR.eShop.DataTools";
            string execClassName = "";
            // A missing Version falls back to eShop5. The switch is case-sensitive, which is why
            // both eShopFS5 and eShopfs5 are listed. A version not listed, such as eWeight5,
            // leaves execClassName empty, so the click only restores the cursor.
            string version = Gfunc.GetConfigValue("Version", "eShop5");

            switch (version)
            {
                case "eShop4":
                case "eShop5":
                case "eBeauty5":
                case "eShopFS5":
                case "eShopfs5":
                case "EYBaby6":
                case "ESXN6":
                    execClassName = "EVMETOR.eShop.DataTools.FrmImportData";
                    break;
                // eShopFS uses its own import form type.
                case "eShopFS":
                    execClassName = "EVMETOR.eShop.DataTools.FrmFSImportData";
                    break;
            }
            if (string.IsNullOrEmpty(execClassName))
            {
                this.Cursor = Cursors.Default;
                return;
            }


            // Loaded by simple assembly name, so EVMETOR.eShop.DataTools must be resolvable from
            // the application folder. The named type must be a Form with a public parameterless
            // constructor.
            Form frm = (Form)Assembly.Load(dll).CreateInstance(execClassName);
            frm.MdiParent = this.ParentForm;
            // ShowDialog blocks until the user closes the loaded form; the steps after it run only
            // then.
            frm.ShowDialog();
            frm.Dock = DockStyle.Fill;
            this.Cursor = Cursors.Default;
        }
        //数据库备份
        private void lbSJKBF_Click(object sender, EventArgs e)
        {
            // Same reflection launch as the import entry, with one type name for every version.
            // CreateInstance returns null when the name is not in the assembly, so it must match
            // the DataTools type exactly.
            this.Cursor = Cursors.WaitCursor;

            string dll = "EVMETOR.eShop.DataTools";
            string execClassName = "EVMETOR.eShop.DataTools.FrmDBBackup";
            Form frm = (Form)Assembly.Load(dll).CreateInstance(execClassName);
            frm.MdiParent = this.ParentForm;
            frm.ShowDialog();
            frm.Dock = DockStyle.Fill;
            this.Cursor = Cursors.Default;
        }
        //手动下载数据
        private void lbSCTBSJ_Click(object sender, EventArgs e)
        {
            // Launcher for the manual download form. InitFuncVisible hides its entry for every
            // version, so this runs only if that visibility is changed.
            this.Cursor = Cursors.WaitCursor;
            string dll = "EVMETOR.eShop.DataTools";
            string execClassName = "EVMETOR.eShop.DataTools.FrmAutoDoBranchDownData";
            Form frm = (Form)Assembly.Load(dll).CreateInstance(execClassName);
            frm.MdiParent = this.ParentForm;
            frm.ShowDialog();
            frm.Dock = DockStyle.Fill;
            this.Cursor = Cursors.Default;
        }
        //数据库还原
        private void lbSJKHY_Click(object sender, EventArgs e)
        {
            // Restore launcher; VersionFunManage leaves its entry visible only for delegate
            // builds.
            this.Cursor = Cursors.WaitCursor;

            string dll = "EVMETOR.eShop.DataTools";
            string execClassName = "EVMETOR.eShop.DataTools.FrmDBRestore";
            Form frm = (Form)Assembly.Load(dll).CreateInstance(execClassName);
            frm.MdiParent = this.ParentForm;
            frm.ShowDialog();
            frm.Dock = DockStyle.Fill;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Each list label swaps its own bullet to IMGListPoint2 on enter and back on leave. The
        /// designer also wires some bullets, such as picSJKHY and picAZXFJMS, to these handlers, so
        /// hovering the bullet highlights it too.
        /// </summary>
        private void lbSJKHY_MouseEnter(object sender, EventArgs e)
        {
            picSJKHY.Image = global::EVMETOR.eShop.Tools.Properties.Resources.IMGListPoint2;
        }

        private void lbSJKHY_MouseLeave(object sender, EventArgs e)
        {
            picSJKHY.Image = global::EVMETOR.eShop.Tools.Properties.Resources.IMGListPoint;
        }

        private void lbSJDR_MouseEnter(object sender, EventArgs e)
        {
            picSJDR.Image = global::EVMETOR.eShop.Tools.Properties.Resources.IMGListPoint2;
        }

        private void lbSJDR_MouseLeave(object sender, EventArgs e)
        {
            picSJDR.Image = global::EVMETOR.eShop.Tools.Properties.Resources.IMGListPoint;
        }

        private void lbSJKBF_MouseEnter(object sender, EventArgs e)
        {
            picSJKBF.Image = global::EVMETOR.eShop.Tools.Properties.Resources.IMGListPoint2;
        }

        private void lbSJKBF_MouseLeave(object sender, EventArgs e)
        {
            picSJKBF.Image = global::EVMETOR.eShop.Tools.Properties.Resources.IMGListPoint;
        }

        private void lbSCTBSJ_MouseEnter(object sender, EventArgs e)
        {
            picSCTBSJ.Image = global::EVMETOR.eShop.Tools.Properties.Resources.IMGListPoint2;
        }

        private void lbSCTBSJ_MouseLeave(object sender, EventArgs e)
        {
            picSCTBSJ.Image = global::EVMETOR.eShop.Tools.Properties.Resources.IMGListPoint;
        }
        #endregion

        #region 系统设置
        /// <summary>
        /// The same caption-and-panel toggle as the data-management card, applied to the
        /// system-settings card.
        /// </summary>
        private void pnlSysSet_Click(object sender, EventArgs e)
        {
            if (lbSysSet.Text == "查 看")
            {
                lbSysSet.Text = "收 起";
            }
            else
            {
                lbSysSet.Text = "查 看";
            }
            if (panelSysSet.Visible)
            {
                panelSysSet.Visible = false;
                pnlSysSetLog.Visible = true;
                pnlSysSet.BackgroundImage = global::EVMETOR.eShop.Tools.Properties.Resources.IMGShowUp2;
            }
            else
            {
                panelSysSet.Visible = true;
                pnlSysSetLog.Visible = false;
                pnlSysSet.BackgroundImage = global::EVMETOR.eShop.Tools.Properties.Resources.IMGShowDown2;
            }
        }

        /// <summary>
        /// Hover image logic for the settings button, mirroring pnlDataManage_MouseEnter.
        /// </summary>
        private void pnlSysSet_MouseEnter(object sender, EventArgs e)
        {
            lbSysSet.ForeColor = Color.FromArgb(30, 160, 229);
            if (panelSysSet.Visible)
            {
                pnlSysSet.BackgroundImage = global::EVMETOR.eShop.Tools.Properties.Resources.IMGShowDown2;
            }
            else
            {
                if (pnlSysSet.BackgroundImage == global::EVMETOR.eShop.Tools.Properties.Resources.IMGShowDown1)
                    pnlSysSet.BackgroundImage = global::EVMETOR.eShop.Tools.Properties.Resources.IMGShowDown2;
                else
                    pnlSysSet.BackgroundImage = global::EVMETOR.eShop.Tools.Properties.Resources.IMGShowUp2;
            }

        }
        private void pnlSysSet_MouseLeave(object sender, EventArgs e)
        {
            lbSysSet.ForeColor = Color.Gray;
            if (panelSysSet.Visible)
            {
                pnlSysSet.BackgroundImage = global::EVMETOR.eShop.Tools.Properties.Resources.IMGShowDown1;
            }
            else
            {
                if (pnlSysSet.BackgroundImage == global::EVMETOR.eShop.Tools.Properties.Resources.IMGShowDown2)
                    pnlSysSet.BackgroundImage = global::EVMETOR.eShop.Tools.Properties.Resources.IMGShowDown1;
                else
                    pnlSysSet.BackgroundImage = global::EVMETOR.eShop.Tools.Properties.Resources.IMGShowUp1;
            }
        }

        /// <summary>
        /// Database settings open FrmVersionSetup with its parameterless constructor; the Shown
        /// handler uses the overload that takes false.
        /// </summary>
        private void lbSJKSZ_Click(object sender, EventArgs e)
        {
            FrmVersionSetup frm = new FrmVersionSetup();
            frm.ShowDialog();
        }

        private void lbSJKSZ_MouseEnter(object sender, EventArgs e)
        {
            picSJKSZ.Image = global::EVMETOR.eShop.Tools.Properties.Resources.IMGListPoint2;
        }

        private void lbSJKSZ_MouseLeave(object sender, EventArgs e)
        {
            picSJKSZ.Image = global::EVMETOR.eShop.Tools.Properties.Resources.IMGListPoint;
        }

        private void lbYCGNSZ_Click(object sender, EventArgs e)
        {
            FrmYCSet frm = new FrmYCSet();
            frm.ShowDialog();
        }

        private void lbYCGNSZ_MouseEnter(object sender, EventArgs e)
        {
            picYCGNSZ.Image = global::EVMETOR.eShop.Tools.Properties.Resources.IMGListPoint2;
        }

        private void lbYCGNSZ_MouseLeave(object sender, EventArgs e)
        {
            picYCGNSZ.Image = global::EVMETOR.eShop.Tools.Properties.Resources.IMGListPoint;
        }
        #endregion

        #region 系统维护
        /// <summary>
        /// Toggles the caption and list panel of the maintenance card; pnlSysModifyLog's visibility
        /// is not changed here.
        /// </summary>
        private void pnlSysModify_Click(object sender, EventArgs e)
        {
            if (lbSysModify.Text == "查 看")
            {
                lbSysModify.Text = "收 起";
            }
            else
            {
                lbSysModify.Text = "查 看";
            }
            if (panelSysModify.Visible)
            {
                panelSysModify.Visible = false;
                pnlSysModify.BackgroundImage = global::EVMETOR.eShop.Tools.Properties.Resources.IMGShowUp2;
            }
            else
            {
                panelSysModify.Visible = true;
                pnlSysModify.BackgroundImage = global::EVMETOR.eShop.Tools.Properties.Resources.IMGShowDown2;
            }
        }
        private void pnlSysModify_MouseEnter(object sender, EventArgs e)
        {
            lbSysModify.ForeColor = Color.FromArgb(30, 160, 229);
            if (panelSysModify.Visible)
            {
                pnlSysModify.BackgroundImage = global::EVMETOR.eShop.Tools.Properties.Resources.IMGShowDown2;
            }
            else
            {
                if (pnlSysModify.BackgroundImage == global::EVMETOR.eShop.Tools.Properties.Resources.IMGShowDown1)
                    pnlSysModify.BackgroundImage = global::EVMETOR.eShop.Tools.Properties.Resources.IMGShowDown2;
                else
                    pnlSysModify.BackgroundImage = global::EVMETOR.eShop.Tools.Properties.Resources.IMGShowUp2;
            }
        }

        private void pnlSysModify_MouseLeave(object sender, EventArgs e)
        {
            lbSysModify.ForeColor = Color.Gray;
            if (panelSysModify.Visible)
            {
                pnlSysModify.BackgroundImage = global::EVMETOR.eShop.Tools.Properties.Resources.IMGShowDown1;
            }
            else
            {
                if (pnlSysModify.BackgroundImage == global::EVMETOR.eShop.Tools.Properties.Resources.IMGShowDown2)
                    pnlSysModify.BackgroundImage = global::EVMETOR.eShop.Tools.Properties.Resources.IMGShowDown1;
                else
                    pnlSysModify.BackgroundImage = global::EVMETOR.eShop.Tools.Properties.Resources.IMGShowUp1;
            }
        }
        //工作站问题修复
        private void lbGZZWTXF_Click(object sender, EventArgs e)
        {

        }
        //服务器问题修复
        private void lbFWQWTXF_Click(object sender, EventArgs e)
        {

        }
        //数据问题修复
        private void lbSJWTXF_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Hover handlers for the maintenance entries, which the designer creates hidden.
        /// </summary>
        private void lbGZZWTXF_MouseEnter(object sender, EventArgs e)
        {
            picGZZWTXF.Image = global::EVMETOR.eShop.Tools.Properties.Resources.IMGListPoint2;
        }

        private void lbGZZWTXF_MouseLeave(object sender, EventArgs e)
        {
            picGZZWTXF.Image = global::EVMETOR.eShop.Tools.Properties.Resources.IMGListPoint;
        }

        private void lbFWQWTXF_MouseEnter(object sender, EventArgs e)
        {
            picFWQWTXF.Image = global::EVMETOR.eShop.Tools.Properties.Resources.IMGListPoint2;
        }

        private void lbFWQWTXF_MouseLeave(object sender, EventArgs e)
        {
            picFWQWTXF.Image = global::EVMETOR.eShop.Tools.Properties.Resources.IMGListPoint;
        }

        private void lbSJWTXF_MouseEnter(object sender, EventArgs e)
        {
            picSJWTXF.Image = global::EVMETOR.eShop.Tools.Properties.Resources.IMGListPoint2;
        }

        private void lbSJWTXF_MouseLeave(object sender, EventArgs e)
        {
            picSJWTXF.Image = global::EVMETOR.eShop.Tools.Properties.Resources.IMGListPoint;
        }
        #endregion

        #region 系统检查
        /// <summary>
        /// The same caption-and-panel toggle as the other cards, applied to the system-check card.
        /// </summary>
        private void pnlSysCheck_Click(object sender, EventArgs e)
        {
            if (lbSysCheck.Text == "查 看")
            {
                lbSysCheck.Text = "收 起";
            }
            else
            {
                lbSysCheck.Text = "查 看";
            }

            if (panelSysCheck.Visible)
            {
                panelSysCheck.Visible = false;
                pnlSysCheckLog.Visible = true;
                pnlSysCheck.BackgroundImage = global::EVMETOR.eShop.Tools.Properties.Resources.IMGShowUp2;
            }
            else
            {
                panelSysCheck.Visible = true;
                pnlSysCheckLog.Visible = false;
                pnlSysCheck.BackgroundImage = global::EVMETOR.eShop.Tools.Properties.Resources.IMGShowDown2;
            }
        }

        private void pnlSysCheck_MouseEnter(object sender, EventArgs e)
        {
            lbSysCheck.ForeColor = Color.FromArgb(30, 160, 229);
            if (panelSysCheck.Visible)
            {
                pnlSysCheck.BackgroundImage = global::EVMETOR.eShop.Tools.Properties.Resources.IMGShowDown2;
            }
            else
            {
                if (pnlSysCheck.BackgroundImage == global::EVMETOR.eShop.Tools.Properties.Resources.IMGShowDown1)
                    pnlSysCheck.BackgroundImage = global::EVMETOR.eShop.Tools.Properties.Resources.IMGShowDown2;
                else
                    pnlSysCheck.BackgroundImage = global::EVMETOR.eShop.Tools.Properties.Resources.IMGShowUp2;
            }
        }

        private void pnlSysCheck_MouseLeave(object sender, EventArgs e)
        {
            lbSysCheck.ForeColor = Color.Gray;
            if (panelSysCheck.Visible)
            {
                pnlSysCheck.BackgroundImage = global::EVMETOR.eShop.Tools.Properties.Resources.IMGShowDown1;
            }
            else
            {
                if (pnlSysCheck.BackgroundImage == global::EVMETOR.eShop.Tools.Properties.Resources.IMGShowDown2)
                    pnlSysCheck.BackgroundImage = global::EVMETOR.eShop.Tools.Properties.Resources.IMGShowDown1;
                else
                    pnlSysCheck.BackgroundImage = global::EVMETOR.eShop.Tools.Properties.Resources.IMGShowUp1;
            }
        }

        /// <summary>
        /// 档案异常检查
        /// </summary>
        private void lbDAYCJC_Click(object sender, EventArgs e)
        {
            // Loads the record-check form from the Inspection assembly; InitFuncVisible hides this
            // entry for eShopFS.
            this.Cursor = Cursors.WaitCursor;
            string dll = "EVMETOR.eShop.Inspection";
            string execClassName = "EVMETOR.eShop.Inspection.BaseDocCheck";
            Form frm = (Form)Assembly.Load(dll).CreateInstance(execClassName);
            frm.MdiParent = this.ParentForm;
            frm.ShowDialog();
            frm.Dock = DockStyle.Fill;
            this.Cursor = Cursors.Default;
        }

        private void lbXKZGLYXF_Click(object sender, EventArgs e)
        {
            // Loads FrmCertManageFix from the Analyzer assembly. As with every launcher here,
            // CreateInstance needs the named type to have a public parameterless constructor.
            this.Cursor = Cursors.WaitCursor;
            string dll = "EVMETOR.eShop.Analyzer";
            string execClassName = "EVMETOR.eShop.Analyzer.FrmCertManageFix";
            Form frm = (Form)Assembly.Load(dll).CreateInstance(execClassName);
            frm.MdiParent = this.ParentForm;
            frm.ShowDialog();

            frm.Dock = DockStyle.Fill;
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// 安装(修复)加密锁
        /// </summary>
        private void lbAZXFJMS_Click(object sender, EventArgs e)
        {
            // Lock form from Analyzer. InitUiDisplay hides its entry for eShopfs5, ESXN6, eShop5,
            // and for eBeauty5 when isSoftKey is 1.
            this.Cursor = Cursors.WaitCursor;
            string dll = "EVMETOR.eShop.Analyzer";
            string execClassName = "EVMETOR.eShop.Analyzer.FrmLockManageFix";
            Form frm = (Form)Assembly.Load(dll).CreateInstance(execClassName);
            frm.MdiParent = this.ParentForm;
            frm.ShowDialog();

            frm.Dock = DockStyle.Fill;
            this.Cursor = Cursors.Default;
        }

        private void lbDAYCJC_MouseEnter(object sender, EventArgs e)
        {
            picDAYCJC.Image = global::EVMETOR.eShop.Tools.Properties.Resources.IMGListPoint2;
        }

        private void lbDAYCJC_MouseLeave(object sender, EventArgs e)
        {
            picDAYCJC.Image = global::EVMETOR.eShop.Tools.Properties.Resources.IMGListPoint;
        }

        private void lbXKZGLYXF_MouseEnter(object sender, EventArgs e)
        {
            picXKZFWXF.Image = global::EVMETOR.eShop.Tools.Properties.Resources.IMGListPoint2;
        }

        private void lbXKZGLYXF_MouseLeave(object sender, EventArgs e)
        {
            picXKZFWXF.Image = global::EVMETOR.eShop.Tools.Properties.Resources.IMGListPoint;
        }

        private void lbAZXFJMS_MouseEnter(object sender, EventArgs e)
        {
            picAZXFJMS.Image = global::EVMETOR.eShop.Tools.Properties.Resources.IMGListPoint2;
        }

        private void lbAZXFJMS_MouseLeave(object sender, EventArgs e)
        {
            picAZXFJMS.Image = global::EVMETOR.eShop.Tools.Properties.Resources.IMGListPoint;
        }

        /// <summary>
        /// Bullet highlight for the IIS entry, following the same enter and leave pattern as the
        /// other list labels.
        /// </summary>
        private void lblRegisterIIS_MouseEnter(object sender, EventArgs e)
        {
            picRegisterIIS.Image = global::EVMETOR.eShop.Tools.Properties.Resources.IMGListPoint2;
        }

        private void lblRegisterIIS_MouseLeave(object sender, EventArgs e)
        {
            picRegisterIIS.Image = global::EVMETOR.eShop.Tools.Properties.Resources.IMGListPoint;
        }
        #endregion


        #region 窗体移动
        //处理窗体在任意位置的移动
        private void picTop_MouseDown(object sender, MouseEventArgs e)
        {
            //按下的是鼠标左键
            if (e.Button == MouseButtons.Left)
            {
                //记录鼠标位置
                mouseOff = new Point(-e.X, -e.Y);
                // The offset is stored negated so MouseMove can add it to the screen position;
                // picTop sits at (0,0) in a borderless form, so its coordinates match the form's.
                leftFlag = true;
            }
        }

        /// <summary>
        /// Pressing at (100, 20) inside picTop stores (-100, -20). With the pointer later at screen
        /// (500, 300), the form moves to (400, 280), keeping the grab point under the cursor.
        /// </summary>
        private void picTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (leftFlag)
            {
                Point mouseSet = Control.MousePosition;
                mouseSet.Offset(mouseOff.X, mouseOff.Y);
                this.Location = mouseSet;
            }
        }

        /// <summary>
        /// Releasing the button ends the drag; without it MouseMove would keep moving the window
        /// with no button held.
        /// </summary>
        private void picTop_MouseUp(object sender, MouseEventArgs e)
        {
            if (leftFlag)
            {
                leftFlag = false;
            }
        }
        #endregion



        #region     拖动panel区域  整理UI样式 
        //拖动panel区域  整理UI样式 
        private void pnlSysCheckLog_Click(object sender, EventArgs e)
        {
            // Clicking a card's large icon does the same toggle as its button but sets the
            // non-hover button images (suffix 1), because the pointer is over the icon, not the
            // button.
            if (lbSysCheck.Text == "查 看")
            {
                lbSysCheck.Text = "收 起";
            }
            else
            {
                lbSysCheck.Text = "查 看";
            }

            if (panelSysCheck.Visible)
            {
                panelSysCheck.Visible = false;
                pnlSysCheckLog.Visible = true;
                pnlSysCheck.BackgroundImage = global::EVMETOR.eShop.Tools.Properties.Resources.IMGShowUp1;
            }
            else
            {
                panelSysCheck.Visible = true;
                pnlSysCheckLog.Visible = false;
                pnlSysCheck.BackgroundImage = global::EVMETOR.eShop.Tools.Properties.Resources.IMGShowDown1;
            }
        }

        private void pnlSysCheckLog_MouseEnter(object sender, EventArgs e)
        {

            // The icon switches to its variant 2 image on hover, and MouseLeave restores variant
            // 1.
            pnlSysCheckLog.BackgroundImage = global::EVMETOR.eShop.Tools.Properties.Resources.IMGSysCheckLog2;
        }

        private void pnlSysCheckLog_MouseLeave(object sender, EventArgs e)
        {
            pnlSysCheckLog.BackgroundImage = global::EVMETOR.eShop.Tools.Properties.Resources.IMGSysCheckLog1;
        }

        private void pnlSysModifyLog_Click(object sender, EventArgs e)
        {
            // For the maintenance card the icon toggles only the caption and list, matching
            // pnlSysModify_Click.
            if (lbSysModify.Text == "查 看")
            {
                lbSysModify.Text = "收 起";
            }
            else
            {
                lbSysModify.Text = "查 看";
            }
            if (panelSysModify.Visible)
            {
                panelSysModify.Visible = false;
                pnlSysModify.BackgroundImage = global::EVMETOR.eShop.Tools.Properties.Resources.IMGShowUp1;
            }
            else
            {
                panelSysModify.Visible = true;
                pnlSysModify.BackgroundImage = global::EVMETOR.eShop.Tools.Properties.Resources.IMGShowDown1;
            }
        }

        private void pnlSysModifyLog_MouseEnter(object sender, EventArgs e)
        {
            pnlSysModifyLog.BackgroundImage = global::EVMETOR.eShop.Tools.Properties.Resources.IMGSysModifyLog2;
        }

        private void pnlSysModifyLog_MouseLeave(object sender, EventArgs e)
        {
            pnlSysModifyLog.BackgroundImage = global::EVMETOR.eShop.Tools.Properties.Resources.IMGSysModifyLog1;
        }

        private void pnlDataManageLog_Click(object sender, EventArgs e)
        {
            // Same toggle as pnlDataManage_Click, with the non-hover button images.
            if (lbDataManage.Text == "查 看")
            {
                lbDataManage.Text = "收 起";
            }
            else
            {
                lbDataManage.Text = "查 看";
            }
            if (panelDataManage.Visible)
            {
                panelDataManage.Visible = false;
                pnlDataManageLog.Visible = true;
                pnlDataManage.BackgroundImage = global::EVMETOR.eShop.Tools.Properties.Resources.IMGShowUp1;
            }
            else
            {
                panelDataManage.Visible = true;
                pnlDataManageLog.Visible = false;
                pnlDataManage.BackgroundImage = global::EVMETOR.eShop.Tools.Properties.Resources.IMGShowDown1;
            }
        }

        private void pnlDataManageLog_MouseEnter(object sender, EventArgs e)
        {
            pnlDataManageLog.BackgroundImage = global::EVMETOR.eShop.Tools.Properties.Resources.IMGDataManageLog2;
        }

        private void pnlDataManageLog_MouseLeave(object sender, EventArgs e)
        {
            pnlDataManageLog.BackgroundImage = global::EVMETOR.eShop.Tools.Properties.Resources.IMGDataManageLog1;
        }

        private void pnlSysSetLog_Click(object sender, EventArgs e)
        {
            // Same toggle as pnlSysSet_Click, with the non-hover button images.
            if (lbSysSet.Text == "查 看")
            {
                lbSysSet.Text = "收 起";
            }
            else
            {
                lbSysSet.Text = "查 看";
            }
            if (panelSysSet.Visible)
            {
                panelSysSet.Visible = false;
                pnlSysSetLog.Visible = true;
                pnlSysSet.BackgroundImage = global::EVMETOR.eShop.Tools.Properties.Resources.IMGShowUp1;
            }
            else
            {
                panelSysSet.Visible = true;
                pnlSysSetLog.Visible = false;
                pnlSysSet.BackgroundImage = global::EVMETOR.eShop.Tools.Properties.Resources.IMGShowDown1;
            }
        }

        private void pnlSysSetLog_MouseEnter(object sender, EventArgs e)
        {
            pnlSysSetLog.BackgroundImage = global::EVMETOR.eShop.Tools.Properties.Resources.IMGSysSetLog2;
        }

        private void pnlSysSetLog_MouseLeave(object sender, EventArgs e)
        {
            pnlSysSetLog.BackgroundImage = global::EVMETOR.eShop.Tools.Properties.Resources.IMGSysSetLog1;
        }
        #endregion

        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Ignored unless the form is minimized. It shows the window, restores the taskbar
            // button and Normal state, and hides the tray icon, reversing picMin_Click.
            if (WindowState == FormWindowState.Minimized)
            {
                this.Show();
                this.ShowInTaskbar = true;
                this.WindowState = FormWindowState.Normal;
                notifyIcon1.Visible = false;
            }
        }

        #region 【数据库连接】

        /// <summary>
        /// 连接数据库
        /// </summary>
        public bool ConnectDB()
        {
            // Reads the connection settings from the config, decrypts DbPass with
            // SIString.DESDecrypt and connects through DBCommon.db, passing Version along.
            // DBCommon.DbConnect runs whatever the result; only the dbConnect result is returned.
            bool bRet = false;
            string server = Gfunc.GetConfigValue("DbServer", "");
            string port = Gfunc.GetConfigValue("DbPort", "");
            string database = Gfunc.GetConfigValue("DbName", "");
            string dbuser = Gfunc.GetConfigValue("DbUser", "");
            string password = SIString.DESDecrypt(Gfunc.GetConfigValue("DbPass", ""));
            string version = Gfunc.GetConfigValue("Version", "");

            bRet = DBCommon.db.dbConnect(server, port, database, dbuser, password, version, false);

            //记录数据库配置到 数据库表中
            DBCommon.DbConnect();

            return bRet;
        }
        #endregion


        #region 设置eshop监控程序自启动
        /// <summary>
        /// 设置eshop监控程序开机启动
        /// </summary>
        private void AutoRunApps()
        {
            // Adds a value under the HKLM Run key pointing at eShopMonitorTools.exe in the startup
            // folder, so Windows launches the monitor at logon. Writing under HKEY_LOCAL_MACHINE
            // normally needs administrator rights; failures are logged, not thrown.
            try
            {
                //在此加上开机启动
                string appName = "\\eShopMonitorTools.exe";

                string appPath = "";

                //设置默认项
                if (appPath == "")
                {
                    appPath = @"C:\inetpub\wwwroot\" + VersionRegedit;
                }

                //添加自启动项
                RegistryKey lm = Registry.LocalMachine;
                //如果不存在SOFTWARE\Microsoft\Windows\CurrentVersion\Run  则会报错 此时应该创建
                RegistryKey rk = lm.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");
                // CreateSubKey opens the key or creates it, and SetValue overwrites a value with
                // the same name, so repeated calls leave a single entry.
                rk.SetValue("eShop系统监控中心", Application.StartupPath + appName);

                lm.Close();
                rk.Close();
                //记录日志

                LogDal.SaveLog("开机启动写入注册表",LogType.SysProgramLog, "开机启动写入注册表", "I", "", "将eShop系统监控中心程序的开机启动写入注册表");
            }
            catch (Exception ex)
            {
                FileOper.WriteLog(ex.Message);
            }
        }
        #endregion


        /// <summary>
        /// Runs once the form is first displayed, so the window is already on screen while the
        /// service check and the database connection run on the UI thread.
        /// </summary>
        private void FrmMain_Shown(object sender, EventArgs e)
        {

            //刷新服务状态
            this.RefreshServiceStatus();
            bool connect = false;

            //有配置才尝试连接
            string server = Gfunc.GetConfigValue("DbServer", "");
            // An empty DbServer means no connection was ever set up; that case goes straight to
            // the setup dialog instead of retrying.
            if (server != "")
            {
                connect = ConnectDB();

                if (!connect)
                {
                    //连接数据库失败，尝试连接30次
                    for (int i = 0; !connect && i < 30; i++)
                    {
                        // One first attempt plus up to 30 retries 2 s apart. A server that never
                        // answers keeps the UI thread busy for at least 60 s before the setup
                        // dialog appears.
                        System.Threading.Thread.Sleep(2000);  //延时2s
                        connect = ConnectDB();

                        if (connect)
                            break;
                    }

                    #region 连接数据库失败弹出连接设置界面
                    if (!connect)
                    {
                        MessageBox.Show(@"数据库连接失败,请重新设置数据库连接！", Gfunc.AppTitle);

                        // After the setup dialog closes, one reconnect is made without checking
                        // its DialogResult or the connect result, and the connection is then
                        // closed.
                        FrmVersionSetup frm = new FrmVersionSetup(false);
                        frm.ShowDialog();

                        ConnectDB();
                        DBCommon.db.Close();
                    }
                    #endregion
                }
            }
            else
            {
                MessageBox.Show(@"未检测到相关数据库连接，请先设置数据库连接信息！", Gfunc.AppTitle);

                FrmVersionSetup frm = new FrmVersionSetup(false);
                DialogResult diaRes = frm.ShowDialog();
                // Only an OK result triggers the connect; on success LogDal.CreateTable prepares
                // the log table, a step the configured-server path does not take.
                if (diaRes == DialogResult.OK)
                {
                    connect = ConnectDB();
                    DBCommon.db.Close();

                    //重新连接成功之后，建立日志表
                    if (connect)
                        LogDal.CreateTable();
                }
            }

            // Replaces the designer placeholder with the assembly's ProductVersion.
            lbVersion.Text = ProductVersion.ToString();

            //设置eshop监控程序自启动
            string isAutoRun = Gfunc.GetConfigValue("AutoRunApps", "0");
            // AutoRunApps is attempted only while the setting is "0". The setting is then saved as
            // "1" even if the registry write failed, because AutoRunApps catches and logs its own
            // errors.
            if (isAutoRun == "0")
            {
                AutoRunApps();
                Gfunc.SaveConfigValue("AutoRunApps", "1");
            }
        }

        private void pnlSysSet_Paint(object sender, PaintEventArgs e)
        {

        }


       private void lblZfbWizard_Click(object sender, EventArgs e)
        {
            // Yes opens the authorization wizard, No the plain configuration wizard, and Cancel or
            // closing the box opens nothing.
            var result = MessageBox.Show("是否使用支付宝授权支付？", "副食店eShop系统监控工具", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (result == DialogResult.Yes)
            {
                FrmZfbAuthorizaConfigurationWizard frmZfbAuthorizaCfgWiz = new FrmZfbAuthorizaConfigurationWizard();
                frmZfbAuthorizaCfgWiz.ShowDialog();
            }
            else if (result == DialogResult.No)
            {
                FrmZfbConfigurationWizard frmZfbCfgWiz = new FrmZfbConfigurationWizard();
                frmZfbCfgWiz.ShowDialog();
            }
        }


        private void lblRegisterIIS_Click(object sender, EventArgs e)
        {
            // Loads the IIS re-registration form from Analyzer. VersionFunManage hides its entry
            // for non-delegate builds, but InitUiDisplay shows it again for eShopfs5.
            this.Cursor = Cursors.WaitCursor;
            string dll = "EVMETOR.eShop.Analyzer";
            string execClassName = "EVMETOR.eShop.Analyzer.FrmRegisterIIS";
            Form frm = (Form)Assembly.Load(dll).CreateInstance(execClassName);
            frm.MdiParent = this.ParentForm;
            frm.ShowDialog();

            frm.Dock = DockStyle.Fill;
            this.Cursor = Cursors.Default;
        }

        private void lbLSSJSC_Click(object sender, EventArgs e)
        {
            // Manual counterpart of the timer cleanup: opens FrmCleanData from DataTools, and its
            // entry is visible only for eWeight5.
            this.Cursor = Cursors.WaitCursor;

            string dll = "EVMETOR.eShop.DataTools";
            string execClassName = "EVMETOR.eShop.DataTools.FrmCleanData";


            Form frm = (Form)Assembly.Load(dll).CreateInstance(execClassName);
            frm.MdiParent = this.ParentForm;
            frm.ShowDialog();
            frm.Dock = DockStyle.Fill;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Bullet highlight for the history-deletion entry, following the same enter and leave
        /// pattern as the other list labels.
        /// </summary>
        private void lbLSSJSC_MouseEnter(object sender, EventArgs e)
        {
            picLSSJSC.Image = global::EVMETOR.eShop.Tools.Properties.Resources.IMGListPoint2;
        }

        private void lbLSSJSC_MouseLeave(object sender, EventArgs e)
        {
            picLSSJSC.Image = global::EVMETOR.eShop.Tools.Properties.Resources.IMGListPoint;
        }
    }
}
