/*
 * Runs as a Windows service that polls every 60 seconds and, on each tick, decides which
 * maintenance jobs to run against the store database: stored-value repair, temporary-sheet
 * cleanup, scale transfer tasks, commission and rebate procedures, member downgrades and marketing
 * jobs. The choice comes from a minute counter, the current clock time and database settings. The
 * constructor loads those settings into static fields through GetSysSetInfo before the timer
 * handler CheckMemberInfo reads them, and it also tries to start the cloud member component. Jobs
 * share boolean guard fields: some are cleared while a job runs and restored afterwards, others
 * stay cleared until the counter wraps once a day. A second group of methods pushes member level
 * changes and retries failed point orders to the cloud member API, using the merchant credentials
 * loaded at start. Most jobs run their SQL through DBCommon.dbService, report through LogDal and
 * catch their own exceptions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.ServiceProcess;
using System.Text;
using System.Threading.Tasks;
using System.Timers;
using EVMETOR.Common;
using EVMETOR.Common.ComFun;
using EVMETOR.Common.Common;
using JalviNo.eShop.CloudVIpService;

namespace EVMETOR.eShop.Monitor
{
    partial class AutoCheckService : ServiceBase

    {
        /// <summary>
        /// Full path of an ini file in the service's base directory. It is public and static, so it
        /// can be reached without creating the service.
        /// </summary>
        public static string InitFile = System.AppDomain.CurrentDomain.BaseDirectory + "\\eShopConfig.ini";

        // 储值相关
        public static int _saveCardTime = 30;

        // 临时单号
        public static int _tempSheetTime = 1440;

        // 机构价格
        public static int _branchPriceTime = 30;

        //查询靠近当前时间
        public static string _autoDownDataTime = "02:00";

        //每天日结设置当前执行小时
        public static string _autoJXCDaySumTime = "03";

        //每天许可证设置执行分钟
        public static int _certificateCheckTime = 6;

        //自动执行标志
        public static bool _saveCard = true;

        /// <summary>
        /// Gate for TempSheetModify, which returns at once when this is false. GetSysSetInfo sets
        /// it true only when Mt_TempSheet reads "1", which is also that setting's default.
        /// </summary>
        public static bool _tempSheet = true;

        /// <summary>
        /// Gate for BranchPriceModify, which returns without querying when this is false.
        /// GetSysSetInfo reads no setting for it, so it keeps this initial value.
        /// </summary>
        public static bool _branchPrice = true;

        /// <summary>
        /// The all-branch data build runs only when this is true and the clock matches
        /// _autoDownDataTime. GetSysSetInfo sets it from Mt_CreateDB, true only for "1".
        /// </summary>
        public static bool _autoDownData = true;

        /// <summary>
        /// Enables the daily stock-summary recalculation in JXCDaySumModify. It starts false and
        /// becomes true only when update_jxc_daysum reads "1".
        /// </summary>
        public static bool _autoJXCDaySum = false;

        /// <summary>
        /// AutoCheckEShopCertificate runs only when this is true and the minute counter is a
        /// multiple of _certificateCheckTime. Mt_CertCheck "1", the default, keeps it true.
        /// </summary>
        public static bool _certificateCheck = true;

        /// <summary>
        /// Recomputed on every tick from the FXComputTime setting, so this initial value matters
        /// only until the first tick. VipRoyaltyComput also clears it after a run.
        /// </summary>
        public static bool _fenxiaocomput = true;

        /// <summary>
        /// SaleManDeductComput clears this flag once it has run its procedure, and CheckMemberInfo
        /// sets it back only when the minute counter wraps. This limits the commission run to once
        /// per counter cycle.
        /// </summary>
        public static bool _saleManDeductComput = true;

        /// <summary>
        /// Checked before each VipRebateComput call. That method clears it on entry, and its catch
        /// and finally both set it back.
        /// </summary>
        public static bool _rebatecomput = true;

        /// <summary>
        /// Stops VipRebateSave_new from starting another background run. It is cleared when a run
        /// is due and set back by the background task's finally block.
        /// </summary>
        public static bool _rebatesave = true;

        //自动生成传称任务
        public static bool _autoGenerateScaleTask = true;

        //自动生成翱象订单
        public static bool _isGenerateAXOrder = false;

        /// <summary>
        /// Re-entry guard for AXGenerateOrder, cleared on entry and restored in its finally.
        /// CheckMemberInfo also requires _isGenerateAXOrder to be true.
        /// </summary>
        public static bool _autoAXOrder = true;

        //自动清理积分
        public static bool _autoAccClear = true;
        /// <summary>
        /// Hour of the day (0–23) compared with DateTime.Now.Hour. Only the hour is compared, so
        /// the clearing check passes on every tick of that hour; with 3 that is each minute from
        /// 03:00 to 03:59.
        /// </summary>
        public static int _autoAccClearTime = 3;

        //自动判断PLUS会员是否到期多少分钟执行一次
        public static int _plusDowngradeInterval = 30;
        //上次判断PLUS会员到期自动降级Interval
        public static int _plusDowngradeCount = 0;

        //自动计算会员成长值返利
        public static bool _vipAccRebateCompute = true;

        /// <summary>
        /// Cloud member API key. GetSysSetInfo copies it from CloudVipConfig only when that config
        /// has a non-blank MerchantId, and it is passed with the merchant id and offset to every
        /// CloudMemberService call here.
        /// </summary>
        public static string  cloud_PrivateSecretKey = string.Empty;
        /// <summary>
        /// Offset passed alongside the key to CloudMemberService. It is set in the same block as
        /// the key and the merchant id.
        /// </summary>
        public static string cloud_PrivateSecretOffset = string.Empty;
        /// <summary>
        /// Merchant id for the cloud API. CloudMemberInfo returns at once while it is empty, and
        /// UploadVipLevel converts it with Convert.ToInt64, so it must be numeric there.
        /// </summary>
        public static string cloud_MerchantId = string.Empty;
        /// <summary>
        /// True when the Vip_Offline_Key setting holds any non-empty value; CloudMemberInfo then
        /// skips all cloud calls.
        /// </summary>
        public static bool IsVipOffline = false;

        /// <summary>
        /// Created with the service instance. Its DoAllBranchDownData runs on the tick whose time
        /// matches _autoDownDataTime.
        /// </summary>
        private AutoDoBranchDownDataBll _branchDownDataBll = new AutoDoBranchDownDataBll();
        private BackupRestoreBll _backupBll = new BackupRestoreBll();

        #region 请求会员类

        //定时器
        private System.Timers.Timer _checkMemberTimer = new System.Timers.Timer();

        /// <summary>
        /// Tick length in seconds. The constructor multiplies it by 1000 for Timer.Interval, so one
        /// step of _intTimer stands for one minute, and every minute-based setting here depends on
        /// this value.
        /// </summary>
        private int _interval = 60;  //循环间隔为60秒

        //程序执行时间计数0 - 1440 设备的程序设置的执行时间单位为分钟
        private decimal _intTimer = 1;

        #endregion
        #region 请求云服务

        /// <summary>
        /// Tick counter for the cloud jobs, used as the dividend in CloudMemberInfo's modulus
        /// checks. It counts up to 1440 and then restarts at 0.
        /// </summary>
        private int _cloudTimer = 1;
        /// <summary>
        /// Read by GetSysSetInfo from Cloud_VipInfoDownloadTime (default 3) with Convert.ToInt32. A
        /// non-numeric value throws there and ends the settings load.
        /// </summary>
        private int _vipDownloadTime = 3;
        /// <summary>
        /// Read from Cloud_VipLevelDownloadTime (default 5), converted the same way as the field
        /// above.
        /// </summary>
        private int _vipLevelDownloadTime = 5;
        /// <summary>
        /// Divisor for _cloudTimer: UploadVipLevel runs when the counter is a multiple of it, so 5
        /// gives ticks 5, 10, 15 and so on.
        /// </summary>
        private int _vipLevelUploadTime = 5;
        /// <summary>
        /// Divisor for _cloudTimer that schedules VipSettleErrorOrder. GetSysSetInfo writes the
        /// loaded value to the log.
        /// </summary>
        private int _vipSettleErrorOrder = 5;
        /// <summary>
        /// Second timer. OnStart enables it, and OnStop disables and closes it together with
        /// _checkMemberTimer.
        /// </summary>
        private System.Timers.Timer _cloudMemberTimer = new System.Timers.Timer();

        #endregion
        //分销提成计算时间
        public string _vipFxRoyaltyComputTime = "00:00";

        /// <summary>
        /// Current time as "HH/mm", rewritten at the start of every tick. SaleManDeductComput
        /// compares it with the hour and minute parts of SaleManComputTime; this initial value only
        /// shows the expected shape.
        /// </summary>
        public string _saleManComputTime = "04/00";
        /// <summary>
        /// Current hour without zero padding, e.g. "4" at 04:30, written every tick. It is matched
        /// against the rebate compute_time and, when rebate_time is "1", against compute_date.
        /// </summary>
        public string _vipSaleRebateComputTime = "0";
        /// <summary>
        /// Current day of the month without padding, e.g. "5", written every tick. It is matched
        /// against compute_date when rebate_time is "0".
        /// </summary>
        public string _vipSaleRebateSave = "1";
        /// <summary>
        /// Minute offset inside each quarter hour for scale task generation. OnStart replaces it
        /// with a random 0–14. While it is still 15 the check in AutoGenerateScaleTask, which
        /// compares it with a remainder from 0 to 14, cannot match.
        /// </summary>
        public int _autoGenerateScaleTaskTime = 15;
        /// <summary>
        /// "HH/mm" of the current tick, which VipAccRebateCompute compares with the time part of
        /// vipacc_rebate_auto.
        /// </summary>
        public string _vipAccRebateComputeTime = "04/00";
        /// <summary>
        /// Loads the settings first, so the static fields hold database values before the timer can
        /// fire. It then starts the 60-second timer and tries to start the cloud member component.
        /// </summary>
        public AutoCheckService()
        {
            InitializeComponent();
            // Also opens the database connection. If anything in it fails, the error is logged and
            // the remaining fields keep their initial values.
            GetSysSetInfo();
            // Elapsed is raised on a thread-pool thread, and with AutoReset true a slow tick can
            // overlap the next one. The guard flags that long jobs clear while running keep such a
            // job from being entered again by the overlapping tick.
            _checkMemberTimer.Elapsed += new ElapsedEventHandler(CheckMemberInfo);//到达时间的时候执行事件
            // 60 seconds × 1000 = 60000 ms.
            _checkMemberTimer.Interval = _interval * 1000; //设置间隔时间，为毫秒
            _checkMemberTimer.AutoReset = true;//设置是执行一次（false）还是一直执行(true)
            // Setting Enabled starts the timer now, so ticks can begin before OnStart runs; until
            // then _autoGenerateScaleTaskTime is still 15.
            _checkMemberTimer.Enabled = true; //是否执行System.Timers.Timer.Elapsed事件
            try
            {
                // Read through the service connection opened in GetSysSetInfo; the value "1" means
                // the cloud member component is not started.
                string appUpload = DBCommon.GetSystemValue_Service("pos_upload_app", "0");
                if (appUpload != "1")   //微信小程序不需要用到云盘码会员
                {
                    LogDal.SaveLog("云会员组件初始化开始", LogType.Success, "云会员组件初始化", "U", "", "eShop监控服务");
                    // Init and StartCmTimer are called in this order. Any exception from them is
                    // logged and does not stop construction of the service.
                    Main _cloudMain = new Main();
                    _cloudMain.Init("0", "");
                    _cloudMain.StartCmTimer();
                    LogDal.SaveLog("云会员组件初始化结束", LogType.Success, "云会员组件初始化", "U", "", "eShop监控服务");
                }
            }
            catch (Exception ex)
            {
                LogDal.SaveLog("云会员组件初始化异常，错误原因：" + ex.Message, LogType.Success, "云会员组件初始化", "U", "", "eShop监控服务");
            }
        }

        #region 基本事件

        /// <summary>
        /// Service start hook. It keeps both timers enabled and picks the random minute offset used
        /// for scale task generation.
        /// </summary>
        protected override void OnStart(string[] args)
        {
            //启动监控
            if (_checkMemberTimer != null)
            {
                // The constructor has already started this timer; setting Enabled again keeps it
                // running.
                _checkMemberTimer.Enabled = true;
                // Random.Next(15) returns 0–14, which spreads the generation across the quarter
                // hour; with 7 it runs at minutes 7, 22, 37 and 52.
                _autoGenerateScaleTaskTime = new Random().Next(15);
            }
            if (_cloudMemberTimer != null)
            {
                _cloudMemberTimer.Enabled = true;
            }
        }

        /// <summary>
        /// Service stop hook. Disabling the timers stops further Elapsed events, but a handler that
        /// is already running is not interrupted.
        /// </summary>
        protected override void OnStop()
        {
            //停止监控
            if (_checkMemberTimer != null)
            {
                _checkMemberTimer.Enabled = false;
                _checkMemberTimer.Close();
            }
            if (_cloudMemberTimer != null)
            {
                _cloudMemberTimer.Enabled = false;
                _cloudMemberTimer.Close();
            }
        }
        /// <summary>
        /// 获取监控
        /// </summary>
        public void GetSysSetInfo()
        {
            // One try covers every read below. The first exception, such as a non-numeric value in
            // one of the Convert.ToInt32 calls, skips all later settings, which then keep their
            // field initialisers.
            try
            {
                // Opens the connection used by every GetSystemValue_Service call that follows.
                DBCommon.DbConnect();
                // The service has only this connection: the logs, plain settings and branch data build (DBCommon.db) use it too.
                DBCommon.db = DBCommon.dbService;
                //临时单号修复数据
                string mtTempSheet = DBCommon.GetSystemValue_Service("Mt_TempSheet", "1");
                if (mtTempSheet == "1")
                {
                    _tempSheet = true;
                }
                else
                {
                    _tempSheet = false;
                }
                string mtTempSheetTime = DBCommon.GetSystemValue_Service("Mt_TempSheetTime", "");
                if (mtTempSheetTime == "")
                {
                    _tempSheetTime = 1440;
                }
                else
                {
                    // The setting is in hours and is converted to minutes (ticks): "24" gives 1440
                    // and "0.5" gives 30. An empty setting keeps 1440.
                    _tempSheetTime = SIString.TryInt((mtTempSheetTime.TryDec()) * 60);
                }

                //2012.9.3储值数据修复对应开关修改为1表示开启 0代表关闭
                string mtSaveData = DBCommon.GetSystemValue_Service("Mt_RPSaveData", "0");
                // Mt_RPSaveData defaults to "0", so stored-value repair is off unless it is set to
                // "1". The initialiser true is kept only if an earlier read throws.
                if (mtSaveData == "1")
                {
                    _saveCard = true;
                }
                else
                {
                    _saveCard = false;
                }
                string mtSaveDataTime = DBCommon.GetSystemValue_Service("Mt_RPSaveDataTime", "");
                if (mtSaveDataTime == "")
                {
                    _saveCardTime = 30;
                }
                else
                {
                    // Also hours converted to minutes: "2" makes the repair run whenever the
                    // counter is a multiple of 120. An empty setting keeps 30.
                    _saveCardTime = SIString.TryInt((mtSaveDataTime.TryDec()) * 60);
                }

                //界面系统开关修改为字符串，1代表开启，2012.9.3开关修改为0代表关闭
                string mtAutoDownData = DBCommon.GetSystemValue_Service("Mt_CreateDB", "0");
                if (mtAutoDownData == "1")
                {
                    _autoDownData = true;
                }
                else
                {
                    _autoDownData = false;
                }
                // Compared as "HH:mm" text with GetDateTime(now), so the value must be
                // zero-padded, like the default "02:00".
                _autoDownDataTime = DBCommon.GetSystemValue_Service("Mt_CreateDBTime", "02:00");

                string mtJXCDaySum = DBCommon.GetSystemValue_Service("update_jxc_daysum", "0");
                if (mtJXCDaySum == "1")
                {
                    _autoJXCDaySum = true;
                }
                else
                {
                    _autoJXCDaySum = false;
                }
                // update_daysum_time holds an hour. PadLeft and the ":00" suffix turn "3" into
                // "03:00" to match GetDateTime's format, so the recalculation is tried only at
                // minute 00 of that hour.
                _autoJXCDaySumTime = DBCommon.GetSystemValue_Service("update_daysum_time", "03").PadLeft(2, '0') + ":00";

                //修改为2012.9.3开关修改为0代表关闭
                string mtCertCheck = DBCommon.GetSystemValue_Service("Mt_CertCheck", "1");
                if (mtCertCheck == "1")
                {
                    _certificateCheck = true;
                }
                else
                {
                    _certificateCheck = false;
                }
                string mtCertCheckTime = DBCommon.GetSystemValue_Service("Mt_CertCheckTime", "");
                if (mtCertCheckTime == "")
                {
                    _certificateCheckTime = 6;
                }
                else
                {
                    // A configured value is in hours and converted to minutes; the default 6
                    // applies only when the setting is empty and is used directly as minutes.
                    _certificateCheckTime = SIString.TryInt((mtCertCheckTime.TryDec()) * 60);
                }
                // 2022.12.13 修改会员访问方式
                CloudVipConfigDTO config = CloudVipConfig.GetCloudVipConfig();
                // The credentials are replaced only when MerchantId is present. Otherwise the
                // empty initial values remain, and CloudMemberInfo does nothing.
                if (config != null && !string.IsNullOrWhiteSpace(config.MerchantId))
                {
                    cloud_PrivateSecretKey = config.MerchantKey;
                    cloud_MerchantId = config.MerchantId;
                    cloud_PrivateSecretOffset = config.SecretOffset;
                }
                // Convert.ToInt32 throws on a non-numeric setting, which skips the remaining reads
                // in this method.
                _vipDownloadTime = Convert.ToInt32(DBCommon.GetSystemValue_Service("Cloud_VipInfoDownloadTime", "3"));
                _vipLevelDownloadTime = Convert.ToInt32(DBCommon.GetSystemValue_Service("Cloud_VipLevelDownloadTime", "5"));
                _vipLevelUploadTime = Convert.ToInt32(DBCommon.GetSystemValue_Service("Cloud_VipLevelUploadTime", "5"));

                _vipSettleErrorOrder = Convert.ToInt32(DBCommon.GetSystemValue_Service("Cloud_VipSettleErrorOrder", "5"));
                LogDal.WriteLine(string.Format("VipSettleErrorOrder Set {0}",_vipSettleErrorOrder));
                // Any non-empty value turns offline mode on, not only "1".
                IsVipOffline = DBCommon.GetSystemValue_Service("Vip_Offline_Key", "").Length > 0;
                // The default is "1", so _isGenerateAXOrder is true unless use_ax_pos holds some
                // other value.
                _isGenerateAXOrder = DBCommon.GetSystemValue_Service("use_ax_pos", "1") == "1";
            }
            catch (Exception ex)
            {
                LogDal.SaveLog("获取监控服务参数出现错误，错误原因：" + ex.Message, LogType.Failure, "获取监控服务设置参数", "U", "", "eShop监控服务");
            }
        }

        #endregion
        /// <summary>
        /// 格式化时间 hh:mm
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        private string GetDateTime(DateTime dt)
        {
            // Zero-pads hour and minute, so 9:05 becomes "09:05", the format _autoDownDataTime and
            // _autoJXCDaySumTime are kept in.
            return dt.Hour.ToString().PadLeft(2, '0') + ":" + dt.Minute.ToString().PadLeft(2, '0');
        }
        #region 请求会员云端主事件
        /// <summary>
        /// Timer handler, run once per tick. It picks jobs in three ways: a modulus on the minute
        /// counter _intTimer, an exact match of the clock with a configured minute, and guard
        /// flags. The time strings are refreshed first and the counter is advanced last, so every
        /// check within one tick sees the same values.
        /// </summary>
        public void CheckMemberInfo(object source, ElapsedEventArgs e)
        {

            // dt1 supplies the "HH/mm" strings that the commission, rebate and marketing jobs
            // compare with their settings.
            DateTime dt1 = System.DateTime.Now;
            // In .NET custom formats '/' is the culture's date separator. Where that separator is
            // '/', the result looks like "04/30", the shape the stored settings use.
            _saleManComputTime = dt1.ToString("HH/mm");
            _vipFxRoyaltyComputTime = dt1.ToString("HH/mm");
            _vipAccRebateComputeTime = dt1.ToString("HH/mm");

            DateTime dt = System.DateTime.Now;
            string strDT = GetDateTime(dt);
            _vipSaleRebateComputTime = dt.Hour.ToString();
            _vipSaleRebateSave = dt.Day.ToString();

            // Both the setting-driven _isGenerateAXOrder and the re-entry guard _autoAXOrder must
            // be true.
            if (_isGenerateAXOrder && _autoAXOrder)
            {
                AXGenerateOrder();
            }
            // VipRebateComput itself checks the version, the on/off switch and the hour.
            if (_rebatecomput)
            {
                VipRebateComput();    //会员消费返利计算
            }

            if (_rebatesave)
            {
                // Returns quickly; when a recharge is due, the work runs on a background task.
                VipRebateSave_new(); //异步执行充值
            }

            // With _saveCardTime = 30 the repair runs at counter values 30, 60, 90 and so on. A
            // decimal modulus by 0 throws DivideByZeroException.
            if (_intTimer % _saveCardTime == 0)  //2012.9.3修改修储值数据修正应时间换成会员卡参数设置储值数据修正时间
            {
                //修复储值数据
                SaveModify();
            }

            // Called on every tick; AutoGenerateScaleTask itself compares the minute with the
            // random offset.
            if (_autoGenerateScaleTask)
            {
                //自动生成传称任务
                AutoGenerateScaleTask();
            }
            // With the default 1440 the cleanup runs when the counter reaches 1440 and again at 0
            // right after the wrap.
            if (_intTimer % _tempSheetTime == 0)
            {
                //临时单号数据修复
                TempSheetModify();
            }

            //自动执行总部配送门店
            if (strDT == _autoDownDataTime && _autoDownData)
            {
                // Runs only in the one minute whose "HH:mm" equals _autoDownDataTime.
                _branchDownDataBll.DoAllBranchDownData();
            }

           
            //自动日结
            if (strDT == _autoJXCDaySumTime && _autoJXCDaySum)
            {
                // JXCDaySumModify checks _autoJXCDaySum again itself.
                JXCDaySumModify();
            }

            // The default divisor 6 checks the license service every 6 minutes. A configured value
            // is in hours converted to minutes.
            if (_intTimer % _certificateCheckTime == 0 && _certificateCheck)
            {
                //自动检查许可证
                AutoCheckEShopCertificate();
            }

            //计算分销提成
            string vipFxRoyaltyComput = EVMETOR.Common.DBCommon.GetSystemValue_Service("FXComputTime", "0/00/00");

            // FXComputTime has the form flag/HH/mm. Only a 7-character value starting with "1"
            // qualifies, and Substring(2, 5) takes the "HH/mm" part, so "1/04/30" matches the tick
            // whose time string is "04/30".
            if (!string.IsNullOrEmpty(vipFxRoyaltyComput) && vipFxRoyaltyComput.Length == 7 && vipFxRoyaltyComput.StartsWith("1") && _vipFxRoyaltyComputTime == vipFxRoyaltyComput.Substring(2, 5))
            {

                _fenxiaocomput = true;
            }
            else
            {
                _fenxiaocomput = false;
            }
            if (_fenxiaocomput)
            {
                // VipRoyaltyComput re-reads FXComputTime and checks the flag and time again before
                // running.
                VipRoyaltyComput();//会员分销提成
            }

            // Called on every tick while the flag is true; SaleManDeductComput compares its own
            // configured time.
            if (_saleManDeductComput)
            {
                SaleManDeductComput();//计算营业员提成
            }

            // A value of "1" in dz_auto_count enables the batch write-off; DzAutoCount compares
            // the time itself.
            var dz_auto_count_value = EVMETOR.Common.DBCommon.GetSystemValue_Service("dz_auto_count", "0");
            //执行代销批次的自动核销
            if (dz_auto_count_value.Equals("1"))
            {
                // Passing any one of the three Version comparisons is enough. Each passes when
                // GetConfigValue returns the same text as its second argument.
                if (Gfunc.GetConfigValue("Version", "eShop5") == "eShop5"
                    || Gfunc.GetConfigValue("Version", "eWeight5") == "eWeight5"
                    || Gfunc.GetConfigValue("Version", "ESXN6") == "ESXN6")
                {
                    // Passes dt1's "HH/mm", which DzAutoCount compares with dz_auto_count_time.
                    DzAutoCount(dt1.ToString("HH/mm"));
                }
            }
           
            //计算清理积分
           if (System.DateTime.Now.Hour == _autoAccClearTime && _autoAccClear 
                && Gfunc.GetConfigValue("Version", "思迅eShop考拉母婴管理系统6") == "EYBaby6")
           {
               // Called on each tick during hour _autoAccClearTime while the guard is set and the
               // Version check passes. AutoAccClear reads its own on/off flag and month settings.
               AutoAccClear();
           }

            //全部会员降级
           var count = DBCommon.dbService.GetSingle(@"SELECT COUNT(a.card_id) 
FROM t_rm_vip_plusinfo a WITH(NOLOCK)  
left join t_rm_vip_plus b with(nolock) on a.plus_no=b.plus_no
WHERE ISNULL(a.stop_flag,'0')='0' AND end_date<GETDATE()
and isnull(b.auto_vip_type_flag,'0')='1'
and not exists(select 1 from t_rm_vipupgrade_record c where c.card_id=a.card_id and c.memo='降级')");
           // The COUNT just above runs on every tick. It counts active PLUS records past end_date
           // whose plan has auto_vip_type_flag '1' and whose card has no downgrade record yet.
           int iCount;
           bool exec = false;
           // A result that does not parse as an int leaves exec false, so no downgrade is
           // attempted.
           if (int.TryParse(count.ToString(), out iCount))
           {
               exec = iCount > 0;
           }
           if (exec)
           {
               // PlusVipAutoDowngrade applies its own call counter, so a positive count does not
               // mean the procedure runs on this tick.
               PlusVipAutoDowngrade();
           }

           //会员成长值返利定时任务
           if (_vipAccRebateCompute)
           {
               // Called on every tick while the flag is true; VipAccRebateCompute checks its
               // configured minute itself.
               VipAccRebateCompute();
           }

           ///////////////////////////////////////////////营销计算（开始）/////////////////////////////////////////////
           VipRewardComputeTask(dt1.ToString("HH/mm"));
           // Each marketing task compares the same "HH/mm" string with its own schedule and writes
           // a log line only at its scheduled minute or on error.
           VipGroupComputeTask(dt1.ToString("HH/mm"));
           VipSaleManAssignTask(dt1.ToString("HH/mm"));
           ///////////////////////////////////////////////营销计算（结束）/////////////////////////////////////////////
            if (_intTimer < 1440)
            {
                // Counts ticks up to 1440, one day at one tick per minute.
                _intTimer++;
            }
            else
            {
                // The daily wrap re-arms the once-per-cycle jobs that cleared their flags after
                // running.
                _saleManDeductComput = true;
                _vipAccRebateCompute = true;
                // Restarting at 0 rather than 1 makes every modulus check pass on the next tick,
                // since 0 % n is 0.
                _intTimer = 0;
            }

        }
        #endregion

        #region 请求会员云端主事件 - V4ERP->云端
        /// <summary>
        /// Scheduler for the cloud jobs, with its own counter. Nothing runs without a merchant id
        /// or while offline mode is on.
        /// </summary>
        public void CloudMemberInfo(object source, ElapsedEventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(cloud_MerchantId) || IsVipOffline)
                {
                    return;  
                }
                //上传会员等级变更数据到云端
                if (_cloudTimer % _vipLevelUploadTime == 0)
                {
                    // With the default 5 this runs at counter values 5, 10, 15 and so on.
                    UploadVipLevel();
                }
                //处理异常积分订单
                if (_cloudTimer % _vipSettleErrorOrder == 0)
                {
                    VipSettleErrorOrder();
                }

                // Same daily wrap as _intTimer: after 1440 the counter restarts at 0, where every
                // modulus check passes.
                if (_cloudTimer < 1440)
                {
                    _cloudTimer++;
                }
                else
                {
                    _cloudTimer = 0;
                }
            }
            catch (Exception ex)
            {
                LogDal.SaveLog("云会员服务执行出错:", LogType.Success,"", "U","", ex.Message);
            }
        }

        /// <summary>
        /// Retries each operation record still at oper_status '0' against the cloud API, choosing
        /// the action by oper_type. A successful call marks the record '1', and a null response
        /// leaves it for the next run unless a case below says otherwise. One try wraps the whole
        /// loop, so an exception stops the remaining rows until the next scheduled run.
        /// </summary>
        private void VipSettleErrorOrder()
        {
            try
            {
                LogDal.WriteLine("VipSettleErrorOrder Begin ==========");
                //抓取积分更新异常单据
                string sql = @"select v.flow_id,v.card_id,v.flow_no,v.oper_type,v.oper_status,v.oper_date,v.memo,v.oper_value,v.pay_amount,v.branch_no,v.oper_id,v.refund_order_no
									,op.oper_name  
								from t_rm_yunvip_operrecord as v left join t_sys_operator as op on op.oper_id = v.oper_id where v.oper_status = '0'";
                DataTable dt = DBCommon.dbService.GetData(sql);
                foreach (DataRow row in dt.Rows)
                {
                    var opType = SIString.TryStr(row["oper_type"]);
                    var flowId = SIString.TryDec(row["flow_id"]);
                    var branch_no = SIString.TryStr(row["branch_no"]);
                    var card_id = SIString.TryStr(row["card_id"]);
                    var flow_no = SIString.TryStr(row["flow_no"]);
                    var oper_id = SIString.TryStr(row["oper_id"]);
                    var oper_name = SIString.TryStr(row["oper_name"]);
                    var pay_amount = SIString.TryDec(row["pay_amount"]);
                    var oper_value = SIString.TryDec(row["oper_value"]);
                    var refund_order_no = SIString.TryStr(row["refund_order_no"]);
                    var remark = SIString.TryStr(row["memo"]);
                    // Anonymous object that is serialised only for the log line below.
                    var logData = new { opType, flowId, branch_no, card_id, flow_no, oper_id, oper_name, pay_amount, oper_value, refund_order_no, remark };
                    var js = LogDal.ToJson(logData);
                    LogDal.WriteLine("VipSettleErrorOrder：{0}", js);
                    // Types other than "0"–"4" fall through the switch untouched, so they stay at
                    // '0' and are selected again next time.
                    switch (opType)
                    {
                        // Consume order: save it, then confirm it. Both calls use flow_no as the
                        // order number.
                        case "0":
                            ConsumeOrderParamDTO consumeData = new ConsumeOrderParamDTO();
                            consumeData.branchNo = branch_no;
                            consumeData.cardNo = card_id;
                            consumeData.description = "";
                            consumeData.mainOrderNo = flow_no;
                            consumeData.operateBy = oper_id;
                            consumeData.operateName = oper_name;
                            consumeData.operateOrderNo = consumeData.mainOrderNo;//以flow_no为唯一值
                            consumeData.operateTime = CloudMemberService.GetTimeStamp();
                            consumeData.limitQuantityFlag = 1;
                            consumeData.amount = pay_amount;
                            consumeData.orderOrigin = 2;
                            consumeData.scored = oper_value;
                            consumeData.status = 1; //已确认
                            consumeData.operateSubType = 201;

                            var resp = CloudMemberService.SaveConsumeOrder(consumeData, cloud_MerchantId, cloud_PrivateSecretKey, cloud_PrivateSecretOffset);
                            // A failed save skips the confirmation and the status update, so the
                            // whole case is retried on the next run.
                            if (resp == null)
                            {//保存订单异常,不能操作
                                continue;
                            }

                            var confirmResp = CloudMemberService.ConfirmConsumeOrder(new ConsumeOrderConfirmBoDTO
                            {
                                confirmTag = 2,
                                operateOrderNo = consumeData.mainOrderNo,
                                updatedBy = consumeData.operateBy
                            }, cloud_MerchantId, cloud_PrivateSecretKey, cloud_PrivateSecretOffset);
                            // If confirmation fails, oper_type is changed to "2" while oper_status
                            // stays '0'. The next run then takes the confirm-only case "2" instead
                            // of saving the order again.
                            if (confirmResp != null)
                            {
                                UpdateRecordStatus(flowId, "1");
                            }
                            else
                            {
                                //确认失败，下次只做确认
                                UpdateRecordStatus(flowId, "2", "oper_type");
                            }
                            break;
                        // Refund: refund_order_no is sent as refundOrderNo, and Math.Abs makes the
                        // scored value positive whatever the sign of oper_value.
                        case "1":
                            var refundResp = CloudMemberService.RefundConsumeOrder(new ConsumeRefundOrderParamDTO
                            {
                                amount = pay_amount, //实际消费金额
                                branchNo = branch_no,
                                cardNo = card_id,
                                description = "",
                                mainOrderNo = flow_no,
                                operateBy = oper_id,
                                operateOrderNo = flow_no, //以主订单为退单
                                operateSubType = 301,
                                operateTime = CloudMemberService.GetTimeStamp(),
                                orderOrigin = 2,
                                refundOrderNo = refund_order_no, //原订单ERP单号
                                scored = Math.Abs(oper_value) //消费积分
                            }, cloud_MerchantId, cloud_PrivateSecretKey, cloud_PrivateSecretOffset);
                            if (refundResp == null)
                            {
                                //退单失败，不更新退单状态
                                continue;
                            }
                            UpdateRecordStatus(flowId, "1");
                            break;
                        // Confirm-only case. It is reached by records written with type "2" and by
                        // consume records whose earlier confirmation failed in case "0".
                        case "2":
                            var refundOrderConfirm = CloudMemberService.ConfirmConsumeOrder(new ConsumeOrderConfirmBoDTO
                            {
                                confirmTag = 2,
                                operateOrderNo = flow_no,
                                updatedBy = oper_id
                            }, cloud_MerchantId, cloud_PrivateSecretKey, cloud_PrivateSecretOffset);
                            if (refundOrderConfirm == null)
                            {
                                //确认失败
                                continue;
                            }
                            UpdateRecordStatus(flowId, "1");
                            break;
                        // Scan-to-add points: the same payload as a consume order but with status
                        // 2 and sub-type 101, sent through AddScoredOrder.
                        case "3"://扫码加分
                            ConsumeOrderParamDTO consumeData3 = new ConsumeOrderParamDTO();
                            consumeData3.branchNo = branch_no;
                            consumeData3.cardNo = card_id;
                            consumeData3.description = remark;
                            consumeData3.mainOrderNo = flow_no;
                            consumeData3.operateBy = oper_id;
                            consumeData3.operateOrderNo = consumeData3.mainOrderNo;//以flow_no为唯一值
                            consumeData3.operateTime = CloudMemberService.GetTimeStamp();
                            consumeData3.limitQuantityFlag = 1;
                            consumeData3.amount = pay_amount;
                            consumeData3.orderOrigin = 2;
                            consumeData3.scored = oper_value;
                            consumeData3.status = 2; //未更新成长值订单固定2
                            consumeData3.operateSubType = 101;
                            var resp3 = CloudMemberService.AddScoredOrder(consumeData3, cloud_MerchantId, cloud_PrivateSecretKey, cloud_PrivateSecretOffset);

                            LogDal.WriteLine("VipSettleErrorOrder：{0}", LogDal.ToJson(resp3));
                            // Unlike the other cases, a failure here marks the record "3". That
                            // takes it out of the '0' selection, so it is not retried.
                            if (resp3 == null)
                            {
                                //保存订单异常,不能操作
                                UpdateRecordStatus(flowId, "3");
                                continue;
                            }
                            UpdateRecordStatus(flowId, "1");
                            break;
                        // Code-verified points with sub-type 105. A failure leaves the record at
                        // '0' for another attempt.
                        case "4": //验证码加分
                            ConsumeOrderParamDTO consumeData4 = new ConsumeOrderParamDTO();
                            consumeData4.branchNo = branch_no;
                            consumeData4.cardNo = card_id;
                            consumeData4.description = remark;
                            consumeData4.mainOrderNo = flow_no;
                            consumeData4.operateBy = oper_id;
                            consumeData4.operateOrderNo = consumeData4.mainOrderNo;//以flow_no为唯一值
                            consumeData4.operateTime = CloudMemberService.GetTimeStamp();
                            consumeData4.limitQuantityFlag = 1;
                            consumeData4.amount = pay_amount;
                            consumeData4.orderOrigin = 2;
                            consumeData4.scored = oper_value;
                            consumeData4.status = 2; //未更新成长值订单固定2
                            consumeData4.operateSubType = 105;
                            var resp4 = CloudMemberService.AddScoredOrder(consumeData4, cloud_MerchantId, cloud_PrivateSecretKey, cloud_PrivateSecretOffset);

                            LogDal.WriteLine("VipSettleErrorOrder：{0}", LogDal.ToJson(resp4));
                            if (resp4 == null)
                            {
                                //保存订单异常,不能操作
                                continue;
                            }
                            UpdateRecordStatus(flowId, "1");
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                LogDal.WriteLine(ex);
                LogDal.SaveLog("处理异常积分订单:", LogType.Success, "VipSettleErrorOrder", "U", "", ex.Message);
            }
            finally
            {
                LogDal.WriteLine("VipSettleErrorOrder End ==========");
            }
        }

        /// <summary>
        /// 更新记录状态
        /// </summary>
        /// <param name="flow_id"></param>
        /// <param name="status">状态：0失败；1成功</param>
        public void UpdateRecordStatus(decimal flow_id, string status,string column_name="oper_status")
        {
            // column_name is formatted into the SQL text, while the status and id go in as
            // parameters. oper_date is set to the server time on every update, and a null status
            // is stored as an empty string.
            try
            {
                string sql = string.Format("update t_rm_yunvip_operrecord set {0} = @status,oper_date = getdate() where flow_id = @flow_id", column_name);
                SqlParameter[] sps = new SqlParameter[]
                {
                    new SqlParameter("@status",SqlDbType.VarChar) {Value = status ?? string.Empty},
                    new SqlParameter("@flow_id",SqlDbType.Decimal) {Value = flow_id}
                };
                // Errors are logged and swallowed, so callers carry on with the next record.
                DBCommon.dbService.ExecuteSql(sql, sps);
            }
            catch (Exception ex)
            {
                LogDal.SaveLog("更新订单异常表状态失败:", LogType.Success, "UpdateRecordStatus", "U", "", ex.Message);
            }
        }


        //发送会员等级异动数据到云端
        public void UploadVipLevel()
        {
            // Sends member level changes to the cloud, starting after the breakpoint stored in
            // UploadVipLevelBreak, in the order the query returns them. The breakpoint moves only
            // over ids that succeeded, and the first failure stops the loop, so that record and
            // all later ones are sent again on the next run.
            try
            {
                LogDal.WriteLine("UploadVipLevel Begin ==========");
                //发送区间
                var breakStrValue = DBCommon.GetSystemValue_Service("UploadVipLevelBreak", "0");
                // The breakpoint is bound as varchar and compared with id, which leaves the type
                // conversion to SQL Server.
                string sql = "select * from t_rm_vip_updown_record with(nolock) where id > @break_value";
                var dt = DBCommon.dbService.GetData(sql, new SqlParameter[]
                {
                    new SqlParameter("@break_value",SqlDbType.VarChar) {Value = breakStrValue ?? string.Empty}
                });
                // Holds the id of the last success. It stays 0 if nothing succeeded, and then the
                // breakpoint is not written.
                var breakValue = 0;
                // The endpoint URL is built once and reused for every row.
                string url = CloudMemberService.GetUrl("/basic-program/user-service/app/memberinfo/updateCardLevel");
                foreach (DataRow row in dt.Rows)
                {
                    int id = Convert.ToInt32(row["id"]);
                    string cardId = row["card_id"].ToString();
                    string cardNo = row["card_no"].ToString();
                    var branchNo = row["branch_no"].ToString();
                    var oldLevel = row["old_level"].ToString();
                    var newLevel = row["new_level"].ToString();
                    try
                    {
                        var data = new Dictionary<string, object>();
                        data.Add("cardNo", cardId.Trim());
                        data.Add("levelNo",newLevel.Trim());
                        data.Add("merchantId", cloud_MerchantId);
                        var jsonData = Newtonsoft.Json.JsonConvert.SerializeObject(data);
                        // cardNo carries the trimmed card_id and levelNo the new level. The
                        // merchant id is also converted to long for the request.
                        var resp = CloudMemberService.AuthenticationAES(Newtonsoft.Json.JsonConvert.SerializeObject(data), url, Convert.ToInt64(cloud_MerchantId), cloud_PrivateSecretKey, cloud_PrivateSecretOffset, false);
                        LogDal.WriteLine("{0}\t|\t{1}\t|\t{2}\t|", jsonData,url, resp);
                        // A response that is not valid JSON throws into the per-row catch, which
                        // also stops the loop.
                        var result = Newtonsoft.Json.JsonConvert.DeserializeObject<CloudBaseResponse<object>>(resp);
                        // Only returnCode 1000 counts as success.
                        if (result != null && result.returnCode == 1000)
                        {
                            LogDal.SaveLog("上传会员等级成功:", LogType.Success, "UploadVipLevel", "U", "", "[" + id + "]");
                            // Example: with breakpoint 10 and rows 11, 12 and 13, where 13 fails,
                            // breakValue ends at 12 and the next run starts after 12.
                            breakValue = id;
                        }
                        else
                        {
                            if (result == null)
                            {
                                LogDal.SaveLog("上传会员等级接口报错:", LogType.Success, "UploadVipLevel", "U", "", "[" + cardNo + "]" + "返回信息为NULL");
                            }
                            else
                            {
                                LogDal.SaveLog("上传会员等级接口报错:", LogType.Success, "UploadVipLevel", "U", "", "[" + cardNo + "]" + result.message);
                            }
                            break;
                        }
                    }
                    catch (Exception ex)
                    {
                        LogDal.SaveLog("上传会员等级程序报错:", LogType.Success, "UploadVipLevel", "U", "", "[" + cardNo + "]" + ex.Message);
                        LogDal.WriteLine(ex);
                        // The loop breaks instead of continuing, so the breakpoint never moves
                        // past a failed id.
                        break;
                    }
                }
                if (breakValue > 0)
                {
                    sql = $"update t_sys_system set sys_var_value = '{breakValue}' where sys_var_id = 'UploadVipLevelBreak' ";
                    // When the value read was "0", the same text passed as the default, a row is
                    // inserted instead of updated.
                    if (breakStrValue == "0")
                    {
                        sql = $"insert into t_sys_system (sys_var_id,sys_var_value) values('UploadVipLevelBreak','{breakValue}') ";
                    }
                    DBCommon.dbService.ExecuteSql(sql);
                }
            }
            catch (Exception ex)
            {
                LogDal.SaveLog("上传会员等级:", LogType.Success, "UploadVipLevel", "U", "", ex.Message);
                LogDal.WriteLine(ex);
            }
            finally
            {
                LogDal.WriteLine("UploadVipLevel End ==========");
            }
        }

        #endregion



        #region 计算会员分销提成

        /// <summary>
        /// 计算会员分销提成
        /// </summary>
        public void VipRoyaltyComput()
        {
            // FXComputTime is "flag/HH/mm": Split('/') gives the flag at index 0 and the hour and
            // minute at 1 and 2. A value without slashes throws at index 1, which the catch below
            // logs.
            string vipFxRoyaltyComput = EVMETOR.Common.DBCommon.GetSystemValue_Service("FXComputTime", "0/00/00");
            string isAuto = vipFxRoyaltyComput.Split('/')[0];
            try
            {
                if (isAuto == "1")
                {
                    EVMETOR.Common.LogDal.SaveLog(DateTime.Now.ToString() + "开始计算会员分销提成:", LogType.All, "许可证服务检查", "U", "", "计算会员分销提成");

                    string vipFxRoyaltyTime = vipFxRoyaltyComput.Split('/')[1] + "/" + vipFxRoyaltyComput.Split('/')[2];

                    // Repeats the time check from CheckMemberInfo, so the run happens only in the
                    // configured minute.
                    if (_vipFxRoyaltyComputTime == vipFxRoyaltyTime)
                    {
                        // The range covers today from 00:00:00 to 23:59:59.
                        DateTime begin_date = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd") + " 00:00:00");
                        DateTime end_date = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd") + " 23:59:59");
                        // For the version matched here, the range moves to the whole previous day.
                        if (Gfunc.GetConfigValue("Version", "思迅eShop考拉母婴管理系统6") == "EYBaby6")
                        {
                            //目前暂无法配送当天的商品渠道提成不能计算
                            begin_date = Convert.ToDateTime(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd") + " 00:00:00");
                            end_date = Convert.ToDateTime(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd") + " 23:59:59");
                        }

                        List<string> lstVipCardID = new List<string>();

                        // Branches with trade types 0, 3, 1 and 8 are paired with every member
                        // type, and the procedure runs once per pair; 4 branches × 3 types means
                        // 12 calls.
                        string sql = "SELECT branch_no from t_bd_branch_info where trade_type in ('0','3','1','8')";
                        DataTable dt = EVMETOR.Common.DBCommon.dbService.GetData(sql);
                        string type_sql = "select type_id from t_rm_vip_type";
                        DataTable type_dt = EVMETOR.Common.DBCommon.dbService.GetData(type_sql);
                        foreach (DataRow row in dt.Rows)
                        {
                            string branch_no = row["branch_no"] == null ? "" : row["branch_no"].ToString();
                            foreach (DataRow type_row in type_dt.Rows)
                            {
                                string type_id = type_row["type_id"] == null ? "" : type_row["type_id"].ToString();

                                SqlParameter[] sps = new SqlParameter[]
                                    {
                                        new SqlParameter("@card_type",SqlDbType.VarChar),
                                        new SqlParameter("@branch_no",SqlDbType.VarChar),
                                        new SqlParameter("@begin_date",SqlDbType.DateTime),
                                        new SqlParameter("@end_date",SqlDbType.DateTime)
                                    };
                                sps[0].Value = type_id;
                                sps[1].Value = branch_no;
                                sps[2].Value = begin_date;
                                sps[3].Value = end_date;
                                EVMETOR.Common.LogDal.SaveLog("开始计算门店为" + branch_no + "会员等级为" + type_id + "会员分销提成:", LogType.All, "许可证服务检查", "U", "", "计算会员分销提成");
                                //执行计算提成存储过程
                                EVMETOR.Common.DBCommon.dbService.ExecuteSql("exec pr_vip_fa_plan_compute @card_type,@branch_no,@begin_date,@end_date", sps);
                            }

                        }
                        // Clears the tick's flag; CheckMemberInfo computes it again on the next
                        // tick.
                        _fenxiaocomput = false;
                        EVMETOR.Common.LogDal.SaveLog(DateTime.Now.ToString() + "开始计算会员分销提成:", LogType.All, "许可证服务检查", "U", "", "计算会员分销提成结束");
                    }
                }

            }
            catch (Exception ex)
            {
                EVMETOR.Common.LogDal.SaveLog("计算会员分销提成出错:", LogType.Success, "许可证服务检查", "U", "", ex.Message);
            }
        }
        #endregion

        #region 计算营业员提成
        /// <summary>
        /// 计算营业员提成
        /// </summary>
        public  void SaleManDeductComput()
        {
            // SaleManComputTime is "flag/HH/mm", and the default "0/00/00" means off. The rebuilt
            // "HH/mm" is compared with the tick's time string.
            string saleManComputTime = EVMETOR.Common.DBCommon.GetSystemValue_Service("SaleManComputTime", "0/00/00");
            string isAuto = saleManComputTime.Split('/')[0];
            try
            {
                if (isAuto == "1")
                {
                    string hour = saleManComputTime.Split('/')[1];
                    string hourMinute = hour + "/" + saleManComputTime.Split('/')[2];

                    if (_saleManComputTime == hourMinute)
                    {
                        EVMETOR.Common.LogDal.SaveLog("计算营业员提成", LogType.All, "定时任务", "U", "", "计算营业员提成开始");

                        //执行存储过程pr_rm_deduct_run
                        EVMETOR.Common.DBCommon.dbService.ExecuteSql("exec pr_rm_deduct_run");

                        // Stays false until the counter wraps, so the procedure does not run again
                        // in the same cycle.
                        _saleManDeductComput = false;

                        EVMETOR.Common.LogDal.SaveLog("计算营业员提成", LogType.All, "定时任务", "U", "", "计算营业员提成结束");
                    }
                }

            }
            catch (Exception ex)
            {
                EVMETOR.Common.LogDal.SaveLog("计算营业员提成出错", LogType.Success, "定时任务", "U", "", ex.Message);
            }
        }
        #endregion
        #region 会员自动清理
        /// <summary>
        /// Clears its guard while it works and restores it on every exit. auto_clear_acc is
        /// "flag_months", and pr_auto_vip_acc_clear runs only when the flag is "1" and the month
        /// count is 1–99; "1_12" runs, while "1_0" is logged and returns.
        /// </summary>
        public void AutoAccClear()
        {
            _autoAccClear = false;
            try
            {
                string autoClearAcc = DBCommon.GetSystemValue_Service("auto_clear_acc", "0");
                //解析 是否自动_月份数
                string isAuto = "";
                int months = 0;
                // Exactly two parts are required. Anything else, including a setting without '_',
                // returns without a log line.
                string[] settingParts = autoClearAcc.Split('_');
                if (settingParts != null && settingParts.Length == 2)
                {
                    isAuto = autoClearAcc.Split('_')[0];
                    // A non-numeric month count throws here, and the catch logs it and restores
                    // the guard.
                    months = Convert.ToInt32(autoClearAcc.Split('_')[1]);
                }
                else
                {
                    _autoAccClear = true;
                    return;
                }
                if (isAuto != "1")
                {
                    _autoAccClear = true;
                    return;
                }
                if (months<1 || months> 99)
                {
                    EVMETOR.Common.LogDal.SaveLog("自动清理积分异常",LogType.Success, "定时任务", "U", "", "月份数据异常");
                    _autoAccClear = true;
                    return;
                }

                EVMETOR.Common.LogDal.SaveLog("自动清理积分", LogType.All, "定时任务", "U", "", "自动清理积分开始");

                //执行存储过程pr_auto_vip_acc_clear
                EVMETOR.Common.DBCommon.dbService.ExecuteSql("exec pr_auto_vip_acc_clear");

                EVMETOR.Common.LogDal.SaveLog("自动清理积分", LogType.All, "定时任务", "U", "", "自动清理积分结束");
                _autoAccClear = true;

            }
            catch (Exception ex)
            {
                _autoAccClear = true;
                EVMETOR.Common.LogDal.SaveLog("自动清理积分出错", LogType.Success, "定时任务", "U", "", ex.Message);
            }
        }

        #endregion

        #region 会员消费返利计算
        /// <summary>
        /// 会员消费返利计算
        /// </summary>
        public void VipRebateComput()
        {
            // Runs only for the two Version values checked below, and only when sale_vip_rebate is
            // "1" and the current hour string equals compute_time. Because only the hour is
            // compared, it runs on every tick of that hour.
            try
            {
                _rebatecomput = false;
                //指定版本处理
                if (Gfunc.GetConfigValue("Version", "思迅eShop考拉母婴管理系统6") == "EYBaby6" || Gfunc.GetConfigValue("Version", "思迅eShop服装5管理系统") == "eShopFS5")
                {
                    string sale_vip_rebate = EVMETOR.Common.DBCommon.GetRebateSystemValue_Service("sale_vip_rebate", "0");
                    if (sale_vip_rebate == "1")
                    {
                        string comput_time = EVMETOR.Common.DBCommon.GetRebateSystemValue_Service("compute_time", "0");
                        if (_vipSaleRebateComputTime == comput_time)
                        {
                            EVMETOR.Common.LogDal.SaveLog(DateTime.Now.ToString() + "计算会员消费返利-开始:", LogType.All, "许可证服务检查", "U", "", "计算会员消费返利");

                            List<string> lstVipCardID = new List<string>();
                            // Selects account rows of type 0 or 2 with the two consume
                            // descriptions, dated on or after the rebate switch's oper_date and
                            // past each branch's rebate_break flow_id. Flow numbers already in
                            // t_vip_rebate_sale_compute are skipped, so repeated runs within the
                            // hour pick up only new rows.
                            string sql = @"select a.flow_id,a.flow_no,a.branch_no,a.card_id,v.card_type from t_rm_vip_acclist a
        left join t_rm_vip_info v on v.card_id=a.card_id 
		where  (a.oper_type='2' or a.oper_type='0')  
		and not exists (select 1 from t_vip_rebate_sale_compute where flow_no=a.flow_no)
        and a.ope_date>=(select oper_date from t_vip_rebate_system_set where sys_var_id='sale_vip_rebate' and branch_no='0000')
		and a.flow_id>isnull((select isnull(flow_id,0) from t_vip_rebate_system_set where sys_var_id='rebate_break' and branch_no=a.branch_no),0)
		and (oper_des='会员消费积分' or oper_des='会员消费') order by a.flow_id ";
                            DataTable dt = EVMETOR.Common.DBCommon.dbService.GetData(sql);
                            foreach (DataRow row in dt.Rows)
                            {
                                string branch_no = row["branch_no"] == null ? "" : row["branch_no"].ToString();
                                string flow_no = row["flow_no"] == null ? "" : row["flow_no"].ToString();
                                decimal flow_id = row["flow_id"] == null ? 0 : row["flow_id"].TryDec();
                                string card_id = row["card_id"] == null ? "" : row["card_id"].ToString();
                                string card_type = row["card_type"] == null ? "" : row["card_type"].ToString();
                                int num = 0;
                                SqlParameter[] sps = new SqlParameter[]
                                    {
                                        new SqlParameter("@flow_no",SqlDbType.VarChar) {Value = flow_no},
                                        new SqlParameter("@card_id",SqlDbType.VarChar) { Value = card_id },
                                        new SqlParameter("@branch_no",SqlDbType.VarChar,4) { Value = branch_no },
                                        new SqlParameter("@card_type",SqlDbType.VarChar,2) { Value = card_type },
                                        new SqlParameter("@flow_id",SqlDbType.Decimal) { Value = flow_id },
                                        new SqlParameter("@num",SqlDbType.Int) { Value = num }
                                    };
                                sps[5].Direction = ParameterDirection.ReturnValue;
                                EVMETOR.Common.LogDal.SaveLog("开始计算门店为" + branch_no + "会员为" + card_id + "单号为" + flow_no + "会员消费:", LogType.All, "许可证服务检查", "U", "", "计算会员消费返利");
                                //执行分笔计算返利存储过程
                                EVMETOR.Common.DBCommon.dbService.ExecuteSql("exec pr_vip_rebate_plan_compute_one @flow_no,@card_id,@branch_no,@card_type,@flow_id", sps);
                            }
                            EVMETOR.Common.LogDal.SaveLog(DateTime.Now.ToString() + "计算会员消费返利-结束:", LogType.All, "许可证服务检查", "U", "", "计算会员消费返利");
                        }
                    }
                }
                //调节再执行
                _rebatecomput = true;
            }
            catch (Exception ex)
            {
                // Also set in finally, so the flag ends true on every path.
                _rebatecomput = true;
                EVMETOR.Common.LogDal.SaveLog("计算会员消费返利计算出错:", LogType.Success, "许可证服务检查", "U", "", ex.Message);

            }
            finally
            {
                _rebatecomput = true;
            }
        }
        #endregion
        #region 会员消费返利充值
        /// <summary>
        /// 会员消费返利充值
        /// </summary>
        public void VipRebateSave()
        {
            // Synchronous form of the recharge in VipRebateSave_new, with the same schedule test
            // and the same per-member procedure call.
            try
            {
                _rebatesave = false;
                //指定版本处理
                if (Gfunc.GetConfigValue("Version", "思迅eShop考拉母婴管理系统6") == "EYBaby6" || Gfunc.GetConfigValue("Version", "思迅eShop服装5管理系统") == "eShopFS5")
                {
                    string compute_date = EVMETOR.Common.DBCommon.GetRebateSystemValue_Service("compute_date", "0");
                    string rebate_time = EVMETOR.Common.DBCommon.GetRebateSystemValue_Service("rebate_time", "0");
                    // With rebate_time "0", compute_date is compared with the day of the month, so
                    // "5" runs on the 5th. With "1" it is compared with the hour, so "5" runs
                    // during 05:00–05:59.
                    if ((rebate_time == "0" && _vipSaleRebateSave == compute_date) || (rebate_time == "1" && _vipSaleRebateComputTime == compute_date))
                    {
                        EVMETOR.Common.LogDal.SaveLog(DateTime.Now.ToString() + "开始计算会员消费返利充值:", LogType.All, "许可证服务检查", "U", "", "计算会员消费返利充值");

                        List<string> lstVipCardID = new List<string>();
                        string sql = @"select branch_no,card_id from t_vip_rebate_sale_compute 
		            where rebate_status='0' group by branch_no,card_id order by branch_no,card_id  ";
                        DataTable dt = EVMETOR.Common.DBCommon.dbService.GetData(sql);
                        foreach (DataRow row in dt.Rows)
                        {
                            string branch_no = row["branch_no"] == null ? "" : row["branch_no"].ToString();
                            // A new sale sheet number is generated for each branch/card pair and
                            // passed to the procedure as @inflow_no.
                            string inflow_no = Common.DBCommon.GetSaleSheetNo(branch_no);
                            string card_id = row["card_id"] == null ? "" : row["card_id"].ToString();
                            int num = 0;
                            SqlParameter[] sps = new SqlParameter[]
                            { 
                                new SqlParameter("@branch_no",SqlDbType.VarChar) { Value = branch_no },
                                new SqlParameter("@card_id",SqlDbType.VarChar) { Value = card_id },
                                new SqlParameter("@inflow_no",SqlDbType.VarChar,20) { Value = inflow_no },
                                new SqlParameter("@num",SqlDbType.Int) { Value = num }
                            };
                            sps[3].Direction = ParameterDirection.ReturnValue;
                            EVMETOR.Common.LogDal.SaveLog("开始计算门店为" + branch_no + "会员为" + card_id + "会员消费返利充值:", LogType.All, "许可证服务检查", "U", "", "计算会员消费返利充值");
                            //执行分笔返利充值存储过程
                            EVMETOR.Common.DBCommon.dbService.ExecuteSql("exec pr_vip_rebate_plan_save_one @branch_no,@card_id,@inflow_no,'1001'", sps);
                            // A value of "0" in @num after the call is logged as a failed recharge
                            // for that member, and the loop continues with the next pair.
                            if (sps[3].Value.ToString() == "0")
                            {
                                EVMETOR.Common.LogDal.SaveLog("开始计算门店为" + branch_no + "会员为" + card_id + "会员消费返利充值:", LogType.All, "许可证服务检查", "U", "", "计算会员消费返利充值失败");
                            }
                        }
                        EVMETOR.Common.LogDal.SaveLog(DateTime.Now.ToString() + "开始计算会员消费返利充值:", LogType.All, "许可证服务检查", "U", "", "计算会员消费返利充值结束");
                    }
                }
            }
            catch (Exception ex)
            {
                EVMETOR.Common.LogDal.SaveLog("计算会员消费返利充值出错:", LogType.Success, "许可证服务检查", "U", "", ex.Message);
                
            }
            finally
            {
                _rebatesave = true;
            }
        }
        /// <summary>
        /// 用异步方式执行会员返利充值时间太长避免增加服务等
        /// </summary>
        public void VipRebateSave_new()
        {
            // Decides on the timer thread whether a recharge is due, then does the work on a
            // background task so the tick is not held up. _rebatesave stays false until the task's
            // finally, and CheckMemberInfo calls this method only while it is true, so later ticks
            // do not start another task while one is running.
            if (Gfunc.GetConfigValue("Version", "思迅eShop考拉母婴管理系统6") == "EYBaby6" || Gfunc.GetConfigValue("Version", "思迅eShop服装5管理系统") == "eShopFS5")
            {
                string compute_date = EVMETOR.Common.DBCommon.GetRebateSystemValue_Service("compute_date", "0");
                string rebate_time = EVMETOR.Common.DBCommon.GetRebateSystemValue_Service("rebate_time", "0");
                if ((rebate_time == "0" && _vipSaleRebateSave == compute_date) || (rebate_time == "1" && _vipSaleRebateComputTime == compute_date))
                {
                    _rebatesave = false;
                }
            }
            else
            {
                // For other versions the flag is kept true and no task starts.
                _rebatesave = true;
            }

            if (!_rebatesave)
            {
                // StartNew queues the work to the thread pool. Exceptions are caught inside, and
                // finally sets _rebatesave back to true.
                Task.Factory.StartNew(new Action(() =>
                {
                    try
                    {
                        EVMETOR.Common.LogDal.SaveLog(DateTime.Now.ToString() + "开始异步计算会员消费返利充值:", LogType.All, "许可证服务检查", "U", "", "计算会员消费返利充值");

                        List<string> lstVipCardID = new List<string>();
                        // Each branch/card pair with pending rows (rebate_status '0') gets one
                        // procedure call.
                        string sql = @"select branch_no,card_id from t_vip_rebate_sale_compute 
		            where rebate_status='0' group by branch_no,card_id order by branch_no,card_id  ";
                        DataTable dt = EVMETOR.Common.DBCommon.dbService.GetData(sql);
                        foreach (DataRow row in dt.Rows)
                        {
                            string branch_no = row["branch_no"] == null ? "" : row["branch_no"].ToString();
                            string inflow_no = Common.DBCommon.GetSaleSheetNo(branch_no);
                            string card_id = row["card_id"] == null ? "" : row["card_id"].ToString();
                            int num = 0;
                            SqlParameter[] sps = new SqlParameter[]
                            { 
                                new SqlParameter("@branch_no",SqlDbType.VarChar) { Value = branch_no },
                                new SqlParameter("@card_id",SqlDbType.VarChar) { Value = card_id },
                                new SqlParameter("@inflow_no",SqlDbType.VarChar,20) { Value = inflow_no },
                                new SqlParameter("@num",SqlDbType.Int) { Value = num }
                            };
                            sps[3].Direction = ParameterDirection.ReturnValue;
                            EVMETOR.Common.LogDal.SaveLog("开始异步计算门店为" + branch_no + "会员为" + card_id + "会员消费返利充值:", LogType.All, "许可证服务检查", "U", "", "计算会员消费返利充值");
                            //执行分笔返利充值存储过程
                            EVMETOR.Common.DBCommon.dbService.ExecuteSql("exec pr_vip_rebate_plan_save_one @branch_no,@card_id,@inflow_no,'1001'", sps);
                            if (sps[3].Value.ToString() == "0")
                            {
                                EVMETOR.Common.LogDal.SaveLog("开始异步计算门店为" + branch_no + "会员为" + card_id + "会员消费返利充值:", LogType.All, "许可证服务检查", "U", "", "计算会员消费返利充值失败");
                            }
                        }
                        EVMETOR.Common.LogDal.SaveLog(DateTime.Now.ToString() + "开始异步计算会员消费返利充值:", LogType.All, "许可证服务检查", "U", "", "计算会员消费返利充值结束");
                    }
                    catch (Exception ex)
                    {
                        EVMETOR.Common.LogDal.SaveLog("异步计算会员消费返利充值出错:", LogType.Success, "许可证服务检查", "U", "", ex.Message);
                    }
                    finally
                    {
                        _rebatesave = true;
                    }
                }));
            }
        }

        #endregion


        #region 自动生成传称任务
        /// <summary>
        /// Every 15 minutes, at the random offset, deletes week-old scale tasks and logs. Then,
        /// unless pos_transfer_auto is "0", it queues dated transfer tasks for PS-rule plans that
        /// are approved and active, or that stop, today, tomorrow or the day after.
        /// </summary>
        public void AutoGenerateScaleTask()
        {

            try
            {
                _autoGenerateScaleTask = false;
                // Minute % 15 is 0–14; with offset 7 this is true only at minutes 7, 22, 37 and
                // 52.
                if (DateTime.Now.Minute % 15 == _autoGenerateScaleTaskTime)
                {
                    // The cleanup runs before the on/off check, so it happens even when automatic
                    // transfer is off.
                    if (ClearScaleTask())
                    {
                        EVMETOR.Common.LogDal.SaveLog(DateTime.Now.ToString() + "自动清除传称任务:", LogType.All, "自动生成传称任务", "U", "", "自动清除传称任务");
                    }
                    if (ClearScaleLog())
                    {
                        EVMETOR.Common.LogDal.SaveLog(DateTime.Now.ToString() + "自动清除传称日志:", LogType.All, "自动生成传称日志", "U", "", "自动清除传称日志");
                    }
                    // Read through GetSystemValue rather than the _Service variant; the value "0"
                    // turns off task generation.
                    if (EVMETOR.Common.DBCommon.GetSystemValue("pos_transfer_auto", "1") == "0")
                    {
                        _autoGenerateScaleTask = true;
                        return;
                    }
                    EVMETOR.Common.LogDal.SaveLog(DateTime.Now.ToString() + "开始生成传称任务:" + "执行时间点为" + _autoGenerateScaleTaskTime, LogType.All, "自动生成传称任务", "U", "", "自动生成传称任务开始");

                    // The three variables are today, tomorrow and the day after, cut to yyyy-mm-dd
                    // by CONVERT style 23, so plan dates are compared by day only.
                    string sql = @"DECLARE @oper_date0 DATETIME
                                DECLARE @oper_date1 DATETIME
                                DECLARE @oper_date2 DATETIME
                                SET @oper_date0 = CONVERT(VARCHAR, DATEADD(DAY,0, GETDATE()),23)
                                SET @oper_date1 = CONVERT(VARCHAR, DATEADD(DAY,1, GETDATE()),23)
                                SET @oper_date2 = CONVERT(VARCHAR, DATEADD(DAY,2, GETDATE()),23)
                                SELECT * FROM t_rm_plan_master m WHERE 1=1
                                AND (vip_type LIKE '%ALL%') AND rule_no='PS'
                                AND((
                                --当天
                                -- 非时段促销只需要判断起、止、终止日期当日条件即可
                                -- 时段促销则需要判断起止时间段范围，以及终止日期当日条件
                                (approve_flag = '1' AND @oper_date0 BETWEEN CONVERT(VARCHAR,begin_date,23) AND CONVERT(VARCHAR,end_date,23))
                                -- 终止单据
                                OR (CONVERT(VARCHAR,stop_date,23)=@oper_date0 OR CONVERT(VARCHAR,partstop_date,23)=@oper_date0)
                                )
                                OR(
                                --后一天
                                -- 非时段促销只需要判断起、止、终止日期当日条件即可
                                -- 时段促销则需要判断起止时间段范围，以及终止日期当日条件
                                    (approve_flag = '1' AND @oper_date1 BETWEEN CONVERT(VARCHAR,begin_date,23) AND CONVERT(VARCHAR,end_date,23))
                                -- 终止单据
                                OR (CONVERT(VARCHAR,stop_date,23)=@oper_date1 OR CONVERT(VARCHAR,partstop_date,23)=@oper_date1)
                                )
                                OR(
                                --后两天
                                -- 非时段促销只需要判断起、止、终止日期当日条件即可
                                -- 时段促销则需要判断起止时间段范围，以及终止日期当日条件
                                    (approve_flag = '1' AND @oper_date2 BETWEEN CONVERT(VARCHAR,begin_date,23) AND CONVERT(VARCHAR,end_date,23))
                                -- 终止单据
                                OR (CONVERT(VARCHAR,stop_date,23)=@oper_date2 OR CONVERT(VARCHAR,partstop_date,23)=@oper_date2)
                                ))";
                    DataTable dt = EVMETOR.Common.DBCommon.dbService.GetData(sql);
                    foreach (DataRow row in dt.Rows)
                    {
                        var sheet_no = row["plan_no"].TryStr();
                        var trans_no = row["rule_no"].ToString().TryStr();
                        var be_date = row["begin_date"].ToString().TryDateTime();
                        var en_date = row["end_date"].ToString().TryDateTime();
                        var st_date = row["stop_date"].ToString().TryDateTime();
                        var ps_date = row["partstop_date"].ToString().TryDateTime();

                        // A row can produce up to four tasks: valid_type 2 and 3 mark the stop and
                        // partial-stop dates, 0 and 1 the start and end.
                        string valid_type = "0";
                        DateTime time = System.DateTime.Now;
                        //终止起始日期
                        if (st_date.HasValue)
                        {
                            valid_type = "2";
                            GenerateScaleTask(sheet_no, trans_no, st_date, valid_type);
                        }
                        //终止结束日期
                        if (ps_date.HasValue)
                        {
                            valid_type = "3";
                            GenerateScaleTask(sheet_no, trans_no, ps_date, valid_type);
                        }
                        //具体时间点
                        if (be_date.Value.ToString("HHmmss") == "000000" && en_date.Value.ToString("HHmmss") == "235959")
                        {
                            //开始日期
                            valid_type = "0";
                            // A whole-day plan (start 00:00:00, end 23:59:59) gets tasks at its
                            // own begin and end dates.
                            GenerateScaleTask(sheet_no, trans_no, be_date, valid_type);

                            //结束日期
                            valid_type = "1";
                            GenerateScaleTask(sheet_no, trans_no, en_date, valid_type);
                        }
                        else
                        {
                            //开始时间
                            DateTime b_date = time.Date.AddHours(be_date.Value.Hour).AddMinutes(be_date.Value.Minute).AddSeconds(be_date.Value.Second);
                            // For any other plan the clock times are moved onto today's date, so
                            // 08:00–20:00 gives tasks at today 08:00 and today 20:00.
                            valid_type = "0";
                            GenerateScaleTask(sheet_no, trans_no, b_date, valid_type);

                            //结束时间
                            DateTime e_date = time.Date.AddHours(en_date.Value.Hour).AddMinutes(en_date.Value.Minute).AddSeconds(en_date.Value.Second);
                            valid_type = "1";
                            GenerateScaleTask(sheet_no, trans_no, e_date, valid_type);
                        }
                    }

                    EVMETOR.Common.LogDal.SaveLog(DateTime.Now.ToString() + "开始生成传称任务:", LogType.All, "自动生成传称任务", "U", "", "自动生成传称任务结束");

                }
            }
            catch (Exception ex)
            {
                EVMETOR.Common.LogDal.SaveLog("自动生成传称任务出错:", LogType.Success, "自动生成传称任务", "U", "", ex.Message);
            }
            finally
            {
                _autoGenerateScaleTask = true;
            }
        }


        /// <summary>
        /// Deletes at most 5000 task rows older than seven days per call. It returns true when
        /// anything was removed, which only decides whether a log line is written.
        /// </summary>
        private static bool ClearScaleTask()
        {
            var sql = @"DELETE TOP(5000) FROM t_cm_scale_trans_task WHERE valid_date < DATEADD(DAY,-7,GETDATE())";
            var count = EVMETOR.Common.DBCommon.dbService.ExecuteSql(sql);
            return count > 0;
        }

        /// <summary>
        /// Same limit and age as ClearScaleTask, applied to the transfer log table by oper_date.
        /// </summary>
        private static bool ClearScaleLog()
        {
            var sql = @"DELETE TOP(5000) FROM t_cm_scale_trans_log WHERE oper_date < DATEADD(DAY,-7,GETDATE())";
            var count = EVMETOR.Common.DBCommon.dbService.ExecuteSql(sql);
            return count > 0;
        }


        /// <summary>
        /// Inserts a task only if none exists with the same trans_no, sheet_no and valid_date, so
        /// the runs every 15 minutes over the same plans add no duplicates. valid_type is not part
        /// of that key, so for two kinds that fall on the same moment only the first is stored.
        /// </summary>
        private static bool GenerateScaleTask(string plan_no, string rule_no, DateTime? valid_date, string valid_type)
        {
            // @trans_no has size 4 and @valid_type size 1; SqlParameter truncates longer input
            // values to the declared size.
            SqlParameter[] sps = new SqlParameter[]
            {
                new SqlParameter("@trans_no",SqlDbType.VarChar,4) {Value = rule_no},
                new SqlParameter("@sheet_no",SqlDbType.VarChar) {Value = plan_no},
                new SqlParameter("@valid_date",SqlDbType.DateTime) {Value = valid_date},
                new SqlParameter("@valid_type",SqlDbType.Char,1) {Value = valid_type}
            };
            string sql = @"if not exists(select 1 from t_cm_scale_trans_task where trans_no=@trans_no and sheet_no=@sheet_no and valid_date=@valid_date)
                                        insert into t_cm_scale_trans_task (trans_no,sheet_no,valid_date,valid_type,memo,oper_date) values (@trans_no,@sheet_no,@valid_date,@valid_type,'',GETDATE())";
            var i = EVMETOR.Common.DBCommon.dbService.ExecuteSql(sql, sps);
            // True only when a row was inserted.
            return (i > 0);
        }
        #endregion

        #region 自动检查许可证
        /// <summary>
        /// Reads a Windows service name from LockServiceName and starts that service if its status
        /// is anything other than Running. Every outcome, including no action, is logged.
        /// </summary>
        public void AutoCheckEShopCertificate()
        {
            var serviceName = Gfunc.GetConfigValue("LockServiceName", "");
            try
            {
                if (string.IsNullOrEmpty(serviceName))
                {
                    EVMETOR.Common.LogDal.SaveLog("监控服务自动检查思迅eShop系统许可证服务状态 检查前状态：许可服务配置信息缺失", LogType.Failure, "许可证服务检查", "U", "", "eShop监控服务");
                    return;
                }

                ServiceController sc = new ServiceController(serviceName);
                // Status is a snapshot, and Start sends the start request without waiting for the
                // service to reach Running.
                if (sc.Status != ServiceControllerStatus.Running)// 服务未开,重启服务
                {
                    sc.Start();
                    EVMETOR.Common.LogDal.SaveLog($"监控服务自动检查思迅eShop系统许可证服务【{serviceName}】状态 检查前状态：关闭 操作：自动开启", LogType.Failure, "许可证服务检查", "U", "", "eShop监控服务");
                }
                else
                {
                    EVMETOR.Common.LogDal.SaveLog($"监控服务自动检查思迅eShop系统许可证服务【{serviceName}】状态 检查前状态：已开启 操作：无操作", LogType.Failure, "许可证服务检查", "U", "", "eShop监控服务");
                }
            }
            catch (Exception ex)
            {
                EVMETOR.Common.LogDal.SaveLog($"监控服务自动检查思迅eShop系统许可证服务【{serviceName}】状态出现错误，错误原因：{ex.Message}", LogType.Failure, "许可证服务检查", "U", "", "eShop监控服务");
            }
        }
        #endregion

        #region 储值数据修复

        /// <summary>
        /// Repairs card payments that have no matching stored-value ledger row. For each one it
        /// queues an insert into t_rm_vip_savelist and an update of the card's encrypted balance,
        /// runs the whole batch in one transaction, and then logs every repaired flow.
        /// </summary>
        public void SaveModify()
        {
            try
            {
                if (!_saveCard)
                {
                    return;
                }

                bool isAll = true;
                // The marker file decides the time window. When it does not exist yet, the scan
                // reaches back to a fixed cutoff date and the file is created; once it exists, the
                // scan covers the last seven days.
                if (!File.Exists(AppDomain.CurrentDomain.BaseDirectory + "\\Jugle.txt"))
                {
                    File.CreateText(AppDomain.CurrentDomain.BaseDirectory + "\\Jugle.txt");
                }
                else
                {
                    isAll = false;
                }
                //记录数据是否缺失
                List<string> newLogList = new List<string>();
                //组合数据储值数据修复sql脚本
                string sql = "select a.flow_no,left(a.branch_no,4) as branch_no,a.pay_amount,b.card_id,b.card_no,a.oper_date,a.oper_id,b.card_type,a.sell_way,a.com_no from t_rm_payflow a " +
                      " inner join t_rm_vip_info b on a.pay_card=b.card_id left outer join t_rm_vip_savelist c on a.flow_no=c.flow_no " +
                      " and c.ope_date>" + (isAll ? "'2014-08-15'" : "CONVERT(varchar(10),dateadd(d,-7,GETDATE()),121) ") +
                      "where a.pay_way='SAV' and ISNULL(c.flow_no,'')='' and a.oper_date>" + (isAll ? "'2014-08-15'" : "CONVERT(varchar(10),dateadd(d,-7,GETDATE()),121)") +
                      " and a.memo like '储值卡付款%' ";
                DataTable dt = EVMETOR.Common.DBCommon.dbService.GetData(sql);
                if (dt.Rows.Count > 0)
                {
                    List<string> cardList = new List<string>();
                    Dictionary<string, decimal> cardIDDic = new Dictionary<string, decimal>();
                    foreach (DataRow dr in dt.Rows)
                    {
                        //记录此单号金额
                        if (!cardIDDic.ContainsKey(dr["card_id"].ToString()))
                        {

                            // Running signed total per card within this run: sales add pay_amount,
                            // and rows with sell_way "B" subtract it.
                            cardIDDic.Add(dr["card_id"].ToString(), dr["sell_way"].ToString() != "B" ? Convert.ToDecimal(dr["pay_amount"].ToString()) : -Convert.ToDecimal(dr["pay_amount"].ToString()));
                        }
                        else
                        {
                            // Example: two missing sales of 20 and 30 on one card give totals of
                            // 20 and then 50.
                            decimal sum2 = cardIDDic[dr["card_id"].ToString()] + (dr["sell_way"].ToString() != "B" ? Convert.ToDecimal(dr["pay_amount"].ToString()) : -Convert.ToDecimal(dr["pay_amount"].ToString()));
                            cardIDDic.Remove(dr["card_id"].ToString());
                            cardIDDic.Add(dr["card_id"].ToString(), sum2);
                        }
                        decimal residual_amt3 = 0;
                        //获取是否储值数据完整，主要字段是余额及本次的储值流水
                        DataTable dtInfo = EVMETOR.Common.DBCommon.dbService.GetData("select dbo.fn_get_residual_amt(residual_amt) from t_rm_vip_info where card_id=@card_id ", new SqlParameter[]
                        {
                            new SqlParameter("@card_id",SqlDbType.VarChar) {Value = dr["card_id"].ToString()}
                        });
                        // The balance read here is the one before any queued statement runs,
                        // because the batch is executed only after the loop. Subtracting the
                        // cumulative total gives the balance after this row: 100 − 20 = 80, then
                        // 100 − 50 = 50.
                        if (dtInfo.Rows.Count > 0)
                        {
                            residual_amt3 = Convert.ToDecimal(dtInfo.Rows[0][0].ToString()) - cardIDDic[dr["card_id"].ToString()];
                            StringBuilder sb = new StringBuilder();
                            sb.Append(" declare @remain_amt decimal(16,2) ");
                            // Inside the batch, remain_amt is computed from the balance at that
                            // moment. Each earlier pair's update has already run in the same
                            // transaction, so the inserted values chain 100 → 80 → 50 in the
                            // example.
                            sb.Append(" set @remain_amt=((select top 1 dbo.fn_get_residual_amt( residual_amt) from t_rm_vip_info where card_id='" + SqlText(dr["card_id"]) + "')" + (dr["sell_way"].ToString() == "B" ? "+" : "-") + Convert.ToDecimal(dr["pay_amount"].ToString()).ToString() + ")");
                            sb.Append(" insert into t_rm_vip_savelist(card_id,card_no,card_type,branch_no,flow_no,db_flag,consum_amt,remain_amt,oper_des,oper_type,oper_id,ope_date,memo) ");
                            sb.Append(" values('" + SqlText(dr["card_id"]) + "','" + SqlText(dr["card_no"]) + "','" + SqlText(dr["card_type"]) + "','" + SqlText(dr["branch_no"]) + "','" + SqlText(dr["flow_no"]) + "','" + (dr["sell_way"].ToString() == "B" ? "-1" : "1") + "','" + SqlText(dr["pay_amount"]) + "',@remain_amt,'" + (dr["sell_way"].ToString() == "B" ? "储值卡金额返还" : "储值卡消费") + "','" + (dr["sell_way"].ToString() == "B" ? "4" : "5") + "','" + SqlText(dr["oper_id"]) + "','" + SqlText(dr["oper_date"]) + "','自动修复') ");
                            // The last update queued for a card writes the fully reduced balance,
                            // passed through SIString.SaveEncrypt.
                            sb.Append(" update t_rm_vip_info set residual_amt='" + SqlText(SIString.SaveEncrypt(residual_amt3.ToString())) + "' where card_id='" + SqlText(dr["card_id"]) + "' ");
                            cardList.Add(sb.ToString());
                            // update is the balance before this row, logged as the value before
                            // the change.
                            string update = (residual_amt3 + (dr["sell_way"].ToString() != "B" ? Convert.ToDecimal(dr["pay_amount"].ToString()) : -Convert.ToDecimal(dr["pay_amount"].ToString()))).ToString();
                            newLogList.Add("表t_rm_payflow中记录com_no:" + dr["com_no"].ToString() + " flow_no:" + dr["flow_no"].ToString() + "数据缺少对应t_rm_vip_savelist表流水数据，增加对应t_rm_vip_savelist表流水数据，修改对应会员card_id:" + dr["card_id"].ToString() + "余额，修改前余额：" + update + " 修改后余额：" + residual_amt3.ToString());

                        }
                    }
                    // All queued statements run in one transaction. If this throws, the catch logs
                    // the error and the per-row log lines below are not written.
                    EVMETOR.Common.DBCommon.dbService.ExecuteSqlTran(cardList);

                    //记录本次导致报错所影响的记录
                    foreach (string li in newLogList)
                    {
                        EVMETOR.Common.LogDal.SaveLog("储值数据检查监控内容:" + li, LogType.Failure, "储值数据修复", "U", "", "eShop监控服务");
                    }
                }
            }
            catch (Exception ex)
            {
                EVMETOR.Common.LogDal.SaveLog("储值数据检查监控出现错误:" + ex.Message, LogType.Failure, "储值数据修复", "U", "", "eShop监控服务");
            }
        }

        /// <summary>
        /// 转为SQL字符串常量内容（单引号转义）
        /// </summary>
        private static string SqlText(object value)
        {
            // Doubles single quotes for use inside a quoted SQL literal, so O'B becomes O''B; null
            // becomes an empty string.
            return (value == null ? string.Empty : value.ToString()).Replace("'", "''");
        }
        #endregion

        #region 机构价格修定

        /// <summary>
        /// Looks for items whose count of branch price rows differs from the number of
        /// four-character branch codes. If any exist, it inserts the missing price rows for every
        /// branch with trade type 0, 1, 2, 3 or 8, copying the item's prices and using fixed
        /// price_list and sale_flag values.
        /// </summary>
        public void BranchPriceModify()
        {
            try
            {
                if (!_branchPrice)
                {
                    return;
                }

                //组合数据查询有问题的商品
                string sql = "";
                // @cnt counts branches by code length, while the per-item count joins branch
                // prices to all branches, so any difference between the two flags the item.
                sql = " DECLARE @cnt int\r" +
                            "                            SELECT @cnt = COUNT(1) FROM t_bd_branch_info WHERE len(branch_no) = 4\r" +
                            " SELECT item_no\r" +
                            "                            FROM t_bd_item_info a\r" +
                            "                            WHERE @cnt <> (SELECT COUNT(1) FROM t_pc_branch_price b, t_bd_branch_info c WHERE b.item_no = a.item_no AND b.branch_no = c.branch_no) ";
                DataTable dt = EVMETOR.Common.DBCommon.dbService.GetData(sql);
                if (dt.Rows.Count > 0)
                {
                    try
                    {
                        StringBuilder sb = new StringBuilder();
                        // The insert is not limited to the flagged items. The not exists test
                        // skips pairs that already have a row, so running it again adds nothing.
                        sb.Append("insert t_pc_branch_price (branch_no,item_no,price, base_price,sale_price,vip_price,scheme_price,vip_price2,vip_price3,\r" +
                                                      "                          vip_price4,vip_price5,price_list,sale_flag,base_price1, base_price2, base_price3, base_price4, base_price5, base_price6, base_price7, base_price8)\r" +
                                  "                           select b.branch_no ,a.item_no,a.price,a.base_price,a.sale_price,a.vip_price,a.scheme_price,a.vip_price2,a.vip_price3,\r" +
                                  "                          a.vip_price4,a.vip_price5,'111111111','0',base_price1, base_price2, base_price3, base_price4, base_price5, base_price6, base_price7, base_price8\r" +
                                  "                        from t_bd_item_info a,  t_bd_branch_info b \r" +
                                  "                           where b.trade_type in ('0','1', '2', '3', '8')\r" +
                                  "                         and not exists (select 1 from t_pc_branch_price c where c.branch_no = b.branch_no and c.item_no = a.item_no)");
                        int AffectedRow = EVMETOR.Common.DBCommon.dbService.ExecuteSql(sb.ToString());

                        EVMETOR.Common.LogDal.SaveLog("机构价格不完善检查:共修复" + AffectedRow.ToString() + "条数据", LogType.Failure, "机构价格修复", "U", "", "eShop监控服务");
                    }
                    catch (Exception ex)
                    {
                        EVMETOR.Common.LogDal.SaveLog("机构价格不完善检查出现错误:" + ex.Message, LogType.Failure, "机构价格修复", "U", "", "eShop监控服务");
                    }
                }
            }
            catch (Exception ex)
            {
                EVMETOR.Common.LogDal.SaveLog("机构价格检查监控出现错误:" + ex.Message, LogType.Failure, "机构价格修复", "U", "", "eShop监控服务");
            }
        }

        #endregion

        #region 临时单号修定
         /// <summary>
        /// 清理临时单号修复
        /// </summary>
        public void TempSheetModify()
        {
            //修改临时单号
            if (!_tempSheet)
            {
                return;
            }
            try
            {

                // Eight deletes in one batch over the detail tables. Each removes sheet numbers
                // starting with "TM" whose six characters before the last four, converted to a
                // datetime, are more than seven days old.
                StringBuilder sql = new StringBuilder();
                sql.Append(" delete from t_pm_sheet_detail where sheet_no like 'TM%' AND Datediff(day,convert(datetime,LEFT(RIGHT(sheet_no,10),6)),getdate())>7");
                sql.Append(" delete from t_wm_sheet_detail where sheet_no like 'TM%' AND Datediff(day,convert(datetime,LEFT(RIGHT(sheet_no,10),6)),getdate())>7");
                sql.Append(" delete from t_im_sheet_detail where sheet_no like 'TM%' AND Datediff(day,convert(datetime,LEFT(RIGHT(sheet_no,10),6)),getdate())>7");
                sql.Append(" delete from t_im_check_detail where sheet_no like 'TM%' AND Datediff(day,convert(datetime,LEFT(RIGHT(sheet_no,10),6)),getdate())>7");
                sql.Append(" delete from t_pc_price_flow_detail where sheet_no like 'TM%' AND Datediff(day,convert(datetime,LEFT(RIGHT(sheet_no,10),6)),getdate())>7");
                sql.Append(" delete from t_fm_charge_detail where sheet_no like 'TM%' AND Datediff(day,convert(datetime,LEFT(RIGHT(sheet_no,10),6)),getdate())>7");
                sql.Append(" delete from t_fm_recpay_detail where sheet_no like 'TM%' AND Datediff(day,convert(datetime,LEFT(RIGHT(sheet_no,10),6)),getdate())>7");
                sql.Append(" delete from t_im_comb_split_detail where sheet_no like 'TM%' AND Datediff(day,convert(datetime,LEFT(RIGHT(sheet_no,10),6)),getdate())>7");

                EVMETOR.Common.DBCommon.dbService.ExecuteSql(sql.ToString());
                // This date is computed in C# only for the message; the SQL itself uses the
                // server's getdate().
                DateTime date = System.DateTime.Now.AddDays(-7);
                EVMETOR.Common.LogDal.SaveLog("清理临时单号数据修复成功,清理数据(采购，批发，库存，调价，费用结算及组合拆分单)为" + date.ToString("yyyy-MM-dd") + "以前的临时单号数据", LogType.Failure, "临时单号修复", "U", "", "eShop监控服务");
            }
            catch (Exception ex)
            {
                EVMETOR.Common.LogDal.SaveLog("清理临时单号数据出现错误:" + ex.Message, LogType.Failure, "临时单号修复", "U", "", "eShop监控服务");
            }
        }

        #endregion

        #region 日进销存表中存在延期上传的情况进行了期初期末值重算
        /// <summary>
        /// 对日进销存表中存在延期上传的情况进行了期初期末值重算
        /// </summary>
        public void JXCDaySumModify()
        {
            try
            {
                if (!_autoJXCDaySum)
                {
                    return;
                }

                //查询待重算的机构商品
                string sql = "";
                // Reduces pending rows (runflag '0') to one line per branch and item with the
                // earliest date. The list is read before the procedure runs and is used only for
                // logging.
                sql = "select a.branch_no,ltrim(a.item_no) as item_no,min(a.oper_date) as oper_date\r" +
                            "                            from t_sys_modifydaysum a\r" +
                            "                            where a.runflag='0'\r" +
                            "                            group by a.branch_no,a.item_no\r" +
                            "                            order by a.branch_no ";
                DataTable dt = EVMETOR.Common.DBCommon.dbService.GetData(sql);
                if (dt.Rows.Count > 0)
                {
                    try
                    {
                        // The procedure takes no parameters and is run inside a transaction by
                        // RunProcedureWithTrans. Success is logged once, then one line per branch
                        // and item.
                        EVMETOR.Common.DBCommon.dbService.RunProcedureWithTrans("pr_da_jxc_daysum_rerun", null);
                        EVMETOR.Common.LogDal.SaveLog("对日进销存表中存在延期上传的情况进行了期初期末值重算成功!", LogType.Failure, "日进销存表修复", "U", "", "eShop监控服务");

                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            EVMETOR.Common.LogDal.SaveLog("机构[" + dt.Rows[i]["branch_no"].ToString().Trim() + "]下对商品[" + dt.Rows[i]["item_no"].ToString().Trim() + "]从" + dt.Rows[i]["oper_date"] + "开始进行了进销存日结表中期初期末值进行了重算！", LogType.Failure, "日进销存表修复", "U", "", "eShop监控服务");
                        }
                    }
                    catch (Exception ex)
                    {
                        EVMETOR.Common.LogDal.SaveLog("对日进销存表中存在延期上传的情况进行了期初期末值重算出现错误:" + ex.Message, LogType.Failure, "日进销存表修复", "U", "", "eShop监控服务");
                    }
                }
            }
            catch (Exception ex)
            {
                EVMETOR.Common.LogDal.SaveLog("对日进销存表中存在延期上传的情况进行了期初期末值重算出现错误:" + ex.Message, LogType.Failure, "日进销存表修复", "U", "", "eShop监控服务");
            }
        }
        #endregion

        /// <summary>
        /// PLUS会员到期自动降级
        /// </summary>
        public void PlusVipAutoDowngrade()
        {
            // Called only on ticks where the count query found candidates. Its own counter lets
            // the procedure run on the first such call and then on every 30th, at counts 0, 30, 60
            // and so on; after a run the counter is reset to 0 and then incremented to 1.
            EVMETOR.Common.LogDal.SaveLog("PLUS会员到期自动降级：Internal="+_plusDowngradeCount,LogType.All,"定时任务","U","","PLUS会员到期自动降级");
            if (_plusDowngradeCount % _plusDowngradeInterval == 0)
            {
                // plus_auto_vip_type is "a/b", and both parts must be "1"; the default "1/1" is
                // on. A value without '/' makes index 1 throw before the try.
                string allStr = EVMETOR.Common.DBCommon.GetSystemValue_Service("plus_auto_vip_type", "1/1");
                string isAll = allStr.Split('/')[0];
                string isAll2 = allStr.Split('/')[1];
                try
                {
                    if (isAll == "1" && isAll2 == "1")
                    {
                        EVMETOR.Common.LogDal.SaveLog("PLUS会员到期自动降级开始", LogType.All, "定时任务", "U", "", "PLUS会员到期自动降级");
                        // The IF EXISTS test in the SQL skips the call when the procedure is not
                        // installed.
                        EVMETOR.Common.DBCommon.dbService.ExecuteSql(@"IF EXISTS ( SELECT 1 FROM sysobjects WHERE type = 'P' AND id = OBJECT_ID('pr_plus_downgrade_run') )
                                                            exec pr_plus_downgrade_run");
                        EVMETOR.Common.LogDal.SaveLog("PLUS会员到期自动降级结束", LogType.All, "定时任务", "U", "", "PLUS会员到期自动降级");
                    }
                }
                catch (Exception ex)
                {
                    EVMETOR.Common.LogDal.SaveLog("PLUS会员到期自动降级出错："+ex.Message, LogType.Success, "定时任务", "U", "", "PLUS会员到期自动降级");
                }
                _plusDowngradeCount = 0;
            }
            _plusDowngradeCount++;
        }

        //会员成长返利定时任务
        public void VipAccRebateCompute()
        {
            // vipacc_rebate_auto is "flag/HH/mm". With flag "1" the procedure runs in the minute
            // whose "HH/mm" matches, and the flag cleared afterwards holds it off until the
            // counter wraps.
            string isAutoStr = EVMETOR.Common.DBCommon.GetSystemValue_Service("vipacc_rebate_auto", "0/00/00");
            string isAuto = isAutoStr.Split('/')[0];
            try
            {
                if (isAuto == "1")
                {
                    string time2 = isAutoStr.Split('/')[1];
                    string time3 = time2 + "/" + isAutoStr.Split('/')[2];

                    if (_vipAccRebateComputeTime == time3)
                    {
                        EVMETOR.Common.LogDal.SaveLog("会员成长值返利计算开始", LogType.All, "定时任务", "U", "", "会员成长值返利计算");

                        EVMETOR.Common.DBCommon.dbService.ExecuteSql("exec pr_vip_acc_rebate_compute");

                        _vipAccRebateCompute = false;

                        EVMETOR.Common.LogDal.SaveLog("会员成长值返利计算结束", LogType.All, "定时任务", "U", "", "会员成长值返利计算");
                    }
                }
            }
            catch (Exception ex)
            {
                EVMETOR.Common.LogDal.SaveLog("会员成长值返利计算出错："+ex.Message, LogType.Success, "定时任务", "U", "", "会员成长值返利计算");
            }
        }

        /// <summary>
        /// 每日执行计算营销员积分奖励
        /// </summary>
        /// <param name="curTime">当前时间戳，精确到分钟</param>
        public void VipRewardComputeTask(string curTime)
        {
            // reward_compute_task is "flag/HH/mm" and is off by default. The finally writes a log
            // line at the scheduled minute or when an exception text was captured, so an ordinary
            // tick writes nothing.
            string outputInfo = string.Empty;
            string outputInfo2 = string.Empty;
            string isAuto = "0";
            // Shown in the log message if an exception is thrown before the setting's time is
            // parsed.
            string time = "02/00";
            string sql = @"IF OBJECT_ID('pr_vip_deduct_task', 'P') IS NOT NULL exec pr_vip_deduct_task";
            try
            {
                outputInfo2 = EVMETOR.Common.DBCommon.GetSystemValue_Service("reward_compute_task", "0/00/00");
                isAuto = outputInfo2.Split('/')[0];
                if (isAuto == "1")
                {
                    string time2 = outputInfo2.Split('/')[1];
                    time = time2 + "/" + outputInfo2.Split('/')[2];
                    if (curTime == time)
                    {
                        EVMETOR.Common.DBCommon.dbService.ExecuteSql(sql);
                    }
                }
                
            }
            catch (Exception ex)
            {
                outputInfo = string.Format("{0}", ex.ToString());
            }
            finally
            {
                if (!string.IsNullOrEmpty(outputInfo) || (isAuto == "1" && curTime == time))
                {
                    EVMETOR.Common.LogDal.SaveLog(string.Format("每天{0}自动计算营销员奖励数据。{1}",time, outputInfo), LogType.All, "定时任务", "U", "", "自动计算营销员奖励数据");
                }
            }
        }

        /// <summary>
        /// 每日执行计算营销员客户群信息
        /// </summary>
        /// <param name="curTime">当前时间戳，精确到分钟</param>
        public void VipGroupComputeTask(string curTime)
        {
            string outputInfo = string.Empty;
            string outputInfo2 = string.Empty;
            // Unlike the reward task, this one is on by default, at 03/30, through "1/03/30".
            string isAuto = "1";
            string time = "03/30";
            string sql = @"IF OBJECT_ID('pr_vip_marketing_group_compute', 'P') IS NOT NULL exec pr_vip_marketing_group_compute @group_no=0,@oper_id='1001'";
            try
            {
                outputInfo2 = EVMETOR.Common.DBCommon.GetSystemValue_Service("group_compute_task", "1/03/30");
                isAuto = outputInfo2.Split('/')[0];
                if (isAuto == "1")
                {
                    string time2 = outputInfo2.Split('/')[1];
                    time = time2 + "/" + outputInfo2.Split('/')[2];
                    if (curTime == time)
                    {
                        EVMETOR.Common.DBCommon.dbService.ExecuteSql(sql);
                    }
                }
            }
            catch (Exception ex)
            {
                outputInfo = string.Format("{0}", ex.ToString());
            }
            finally
            {
                if (!string.IsNullOrEmpty(outputInfo) || (isAuto == "1" && curTime == time))
                {
                    EVMETOR.Common.LogDal.SaveLog(string.Format("每天{0}自动计算个性组数据。{1}", time, outputInfo), LogType.All, "定时任务", "U", "", "自动计算个性组数据");
                }
            }
        }




        /// <summary>
        /// 每日零点自动分配营销员
        /// </summary>
        /// <param name="curTime">当前时间戳，精确到分钟</param>
        public void VipSaleManAssignTask(string curTime)
        {
            string outputInfo = string.Empty;
            string time = "00/00";
            // Runs at 00/00 every day with no setting to change it; the OBJECT_ID test skips the
            // call when the procedure is absent.
            string sql = @"IF OBJECT_ID('pr_vip_alloc_sale_run', 'P') IS NOT NULL exec pr_vip_alloc_sale_run";
            try
            {
                if (curTime == time)
                {
                    EVMETOR.Common.DBCommon.dbService.ExecuteSql(sql);
                }
            }
            catch (Exception ex)
            {
                outputInfo = string.Format("{0}", ex.ToString());
            }
            finally
            {
                if (!string.IsNullOrEmpty(outputInfo) || ( curTime == time))
                {
                    EVMETOR.Common.LogDal.SaveLog(string.Format("每天{0}点整自动分配营销员。{1}", time, outputInfo), LogType.All, "定时任务", "U", "", "自动分配营销员");
                }
            }
        }

        /// <summary>
        /// 每日执行代销批次自动核销
        /// </summary>
        public void DzAutoCount(string curTime, bool timeout = false)
        {
            // Runs the batch write-off when curTime matches dz_auto_count_time (default "01/00")
            // or when it is called again with timeout set. The SQL processes t_im_flow rows after
            // the stored breakpoint in chunks of at most 2000; 4500 pending rows give three calls,
            // with @i at 0, 2000 and 4000.
            string outputInfo = string.Empty;
            //时间调为1点，避免因商品价格调整导致脚本执行超时的情况，用户账单无法出现
            string time = EVMETOR.Common.DBCommon.GetSystemValue_Service("dz_auto_count_time", "01/00");
            var dt1 = System.DateTime.Now;
            string sql = @"IF OBJECT_ID('pr_batch_hx_loop', 'P') IS NOT NULL 
						begin
							declare @lastflowid int,@totalcount int,@currcount int,@i int
							select @lastflowid=dbo.fn_get_last_breakpoint()
							select @totalcount=(select count(1) from t_im_flow with(nolock) where flow_id>@lastflowid),@i=0
							if @totalcount>2000
								set @currcount=2000
							else
								set @currcount=@totalcount
							WHILE (@i < @totalcount and @currcount>0)
							begin
								exec pr_batch_hx_loop @currcount
								SELECT @i = @i + @currcount
							end
						end";
            try
            {
                if (curTime == time || timeout)
                {
                    LogDal.WriteLine("每天{0}点整自动代销批次核销。{1}", time, timeout? "继续执行": "正在执行");
                    EVMETOR.Common.DBCommon.dbService.ExecuteSql(sql);
                    
                    LogDal.WriteLine("每天{0}点整自动代销批次核销。{1}", time, "执行完成");
                }
                // Success, or a minute that does not match, resets timeout so that no retry
                // follows.
                timeout = false;
            }
            catch (SqlException ex)
            {
                // Only a SqlException asks for another attempt; command timeouts are raised as
                // SqlException.
                outputInfo = string.Format("{0}", ex.ToString());
                timeout = true;
            }
            catch (Exception ex)
            {
                outputInfo = string.Format("{0}", ex.ToString());
                timeout = false;
            }
            finally
            {
                if (!string.IsNullOrEmpty(outputInfo))
                {
                    EVMETOR.Common.LogDal.WriteLine("每天{0}点整自动代销批次核销。{1}", time, outputInfo);
                }
            }
            if (timeout)
            {
                LogDal.WriteLine("每天{0}点整自动代销批次核销。{1} 判断为超时原因 再执行一次。", time, outputInfo);
                var dt2 = System.DateTime.Now;
                // The retry happens only if at least 1800 seconds have passed since this call
                // started, and then with the current time. A faster SQL failure is only logged.
                if (dt2.Subtract(dt1).TotalSeconds >= 1800)
                {
                    curTime = dt2.ToString("HH/mm");
                    // The recursion repeats for as long as each attempt fails with a SqlException
                    // after half an hour or more.
                    DzAutoCount(curTime, timeout);
                }
            }
        }

        /// <summary>
        /// 翱象订单处理
        /// </summary>
        public void AXGenerateOrder()
        {
            // Passes each pending order sheet from the last seven days (status_upflag '0', ver
            // 'AX') to pr_aelophy_generate_order, after removing the first two characters of the
            // sheet number. A sheet number shorter than two characters throws in Substring and
            // ends the loop. The guard flag is cleared meanwhile and restored in finally.
            try
            {
                _autoAXOrder = false;
                string message = string.Empty;
                string sql = "SELECT DISTINCT sheet_no FROM t_order_bill_weixin WHERE status_upflag = '0' AND ver = 'AX' AND oper_date > DATEADD(DAY, -7, GETDATE())";
                DataTable dt = EVMETOR.Common.DBCommon.dbService.GetData(sql);
                foreach (DataRow row in dt.Rows)
                {
                    var sheet_no = row["sheet_no"] == null ? "" : row["sheet_no"].ToString();
                    sheet_no = sheet_no.Substring(2);
                    SqlParameter[] sps = new SqlParameter[]
                    {
                        new SqlParameter("@sheet_no",SqlDbType.VarChar) {Value = sheet_no},
                        new SqlParameter("@message",SqlDbType.VarChar) {Value = message}
                    };
                    EVMETOR.Common.DBCommon.dbService.ExecuteSql("exec pr_aelophy_generate_order @sheet_no,@message out", sps);
                    if (!string.IsNullOrEmpty(message))
                    {
                        EVMETOR.Common.LogDal.SaveLog(DateTime.Now.ToString() + "翱象订单处理-异常:" + message, LogType.All, "翱象订单处理", "U", "", "翱象订单处理");
                    }
                }
                EVMETOR.Common.LogDal.SaveLog(DateTime.Now.ToString() + "翱象订单处理-结束:", LogType.All, "翱象订单处理", "U", "", "翱象订单处理");
            }
            catch (Exception ex)
            {
                EVMETOR.Common.LogDal.SaveLog("翱象订单处理:", LogType.Success, "翱象订单处理", "U", "", ex.Message);
            }
            finally
            {
                _autoAXOrder = true;
            }
        }
    }
}
