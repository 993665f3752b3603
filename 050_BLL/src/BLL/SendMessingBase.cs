using Model;
using BLL;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Text;
using System.Timers;
using JalviNo.eShop.CloudVIpService.Comm;
using WxMessageSend.BLL;
using WxMessageSend.BLL.Comm;
using WxMessageSend.BLL.Serivce.Contract;
using WxMessageSend.BLL.Serivce.Impl;
using System.Collections.Generic;
using System.Reflection;
using System.Linq;
using WxMessageSend.Comm.Extends;
using WxMessageSend.Comm;
using System.Collections.Specialized;
using System.Net;
using PubWShopFunc;
using BLL.Comm;
using System.Threading;
using System.Threading.Tasks;
using System.Runtime.Remoting.Messaging;
namespace BLL
{
    /// <summary>
    /// 将短信发送抽象出来的一个类
    /// </summary>
    public abstract class SendMessingBase
    {
        #region 声明变量
        /// <summary>
        /// Created lazily by sendMgService, which subscribes TimerCanllback to ErrorTimerCanllbak
        /// only on that first creation, so the handler is added once per instance and the service's
        /// callbacks can stop or restart _myTimer.
        /// </summary>
        private IBaseSendMessageService _sendMgService;
        /// <summary>
        /// Passed into BaseSendMessageService; the events it raises reach TimerCanllback carrying a
        /// status string and a timer name.
        /// </summary>
        public WxMessageSend.BLL.Comm.ErrorClass ErrorTimerCanllbak = new WxMessageSend.BLL.Comm.ErrorClass();
        /// <summary>
        /// Public and settable from outside; the sendMessage property only creates an instance
        /// while this is still null.
        /// </summary>
        public SendMessage _sendMessage;
        /// <summary>
        /// Backing field for DataBll. GetMessageInfo, SendMessageToDecisionMaker, AutomaticVipCare
        /// and the decision-maker helpers read this field directly rather than the property, so
        /// they rely on DataBll having been touched first; Testing does that on every
        /// connection-timer tick before StartingSwitch can get past its Isconn check.
        /// </summary>
        private DataOfSqlServer _DataBll;
        /// <summary>
        /// 短信发送必选参数携带key
        /// </summary>
        /// 
        public string key { get; set; }
        /// <summary>
        /// Passed by ref into the send service calls and set to true when an online coupon or plus
        /// gift send throws; Start_Time only starts a timer while this is true.
        /// </summary>
        public bool IsStart = false;
        public bool IsStartju = false;
        public bool IsStratLa = false;
        /// <summary>
        /// Written by Testing on each connection-timer tick; StartingSwitch returns without doing
        /// anything until it is true.
        /// </summary>
        public bool Isconn = false;

        /// <summary>
        /// 产品授权编码20150923
        /// </summary>
        public string AppCode { get; set; }
        public string DbName { get; set; }
        public string DbLogin { get; set; }
        public string DbPassword { get; set; }
        public string AppName { get; set; }
        /// <summary>
        /// Static, so RegPath is one value shared by every instance; InitSettings overwrites it for
        /// each known product code.
        /// </summary>
        static string _regPath = "";
        public string RegPath
        {
            get { return _regPath; }
            set { _regPath = value; }
        }
        /// <summary>
        /// Independent of ProductModel.SendType and GlobalVar.SendType, which GetSysParm refreshes;
        /// the routing code in this class reads GlobalVar.SendType, not this field.
        /// </summary>
        private string _SendType = "0";
        protected IBaseSendMessageService sendMgService
        {
            get
            {
                // First access wires the callback and builds the service; every later read returns
                // that same instance.
                if (_sendMgService == null)
                {
                    ErrorTimerCanllbak.CallbackEvent += TimerCanllback;
                    _sendMgService = new BaseSendMessageService(ErrorTimerCanllbak);
                }
                return _sendMgService;
            }
        }
        /// <summary>
        /// Baseline message count set by SendCompanyInfo; SendMessageToCompany reports the current
        /// count minus this value.
        /// </summary>
        private long _havenum;
        public SendMessage sendMessage
        {
            get
            {
                if (_sendMessage == null)
                {
                    _sendMessage = new SendMessage();
                }
                return _sendMessage;
            }
        }
        protected DataOfSqlServer DataBll
        {
            get
            {

                // Created on first use; Testing's first call creates it, which is what lets the
                // methods that read _DataBll directly find a non-null instance later.
                if (_DataBll == null)
                {
                    _DataBll = new DataOfSqlServer();
                }
                return _DataBll;
            }
        }
        public string SendType
        {
            get { return _SendType; }
            set { _SendType = value; }
        }

        /// <summary>
        /// Rebuilt by GetMessageInfoAuto only after a complete successful read; a failed read keeps
        /// the previous object, and it stays null until the first success.
        /// </summary>
        public MessageInfoAuto MessageAutoModel { get; set; }
        /// <summary>
        /// Replaced by GetMessageInfo only when the supplier settings pass its checks; the send
        /// entry points return early while it is null.
        /// </summary>
        public MessageAgent MessageAgentModel { get; set; }

        #endregion

        /// <summary>
        /// Any status other than "Stop" restarts _myTimer; in both branches a timer name other than
        /// "_myTimer" is ignored.
        /// </summary>
        public void TimerCanllback(object sender, WxMessageSend.BLL.Comm.ErrorClass.ErrorEventArgs e)
        {
            if (e._status == "Stop")
            {
                switch (e._type)
                {
                    case "_myTimer":
                        _myTimer.Stop();
                        break;
                }
            }
            else
            {
                switch (e._type)
                {
                    case "_myTimer":
                        _myTimer.Start();
                        break;
                }
            }
        }

        /// <summary>
        ///方法5：根据反射生成带有参数的EventHandler委托类型(支付泛型)
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="instance">类实例</param>
        /// <param name="method">类方法</param>
        /// <returns></returns>
        public static Delegate CreateDelegateFromMethodInfo<T>(Object instance, MethodInfo method) where T : EventArgs
        {
            // CreateDelegate throws ArgumentException when the method's signature does not fit
            // EventHandler<T>; binding to instance makes a virtual method dispatch to the runtime
            // type's override.
            Delegate d = Delegate.CreateDelegate(typeof(EventHandler<T>), instance, method);
            var handler = d as EventHandler<T>;
            return handler;
        }

        /// <summary>
        /// 根据反射生成带有参数的EventHandler委托类型(支付泛型)
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="instance">类实例</param>
        /// <param name="method">类方法</param>
        /// <returns></returns>
        public static Delegate CreateDelegateFromMethodInfoByDelegate<T>(Object instance, MethodInfo method)
        {
            // Builds a delegate of type T and then casts it with as to ElapsedEventHandler, so the
            // result is null unless T is ElapsedEventHandler; StartingSwitch always passes that
            // type.
            Delegate d = Delegate.CreateDelegate(typeof(T), instance, method);
            var handler = d as System.Timers.ElapsedEventHandler;
            return handler;
        }

        /// <summary>
        /// Runs Testing and StartingSwitch every minute until the database first answers;
        /// StartingSwitch then disposes it.
        /// </summary>
        protected System.Timers.Timer _connTimer = new System.Timers.Timer();
        /// <summary>
        /// Main send timer: GetSysParm, SendReady and _timer_Elapsed run on each tick in that
        /// order. Its interval comes from auto_time and is reset by SendReady, and TimerCanllback
        /// can stop and start it.
        /// </summary>
        protected System.Timers.Timer _myTimer = new System.Timers.Timer();
        /// <summary>
        /// Decision-maker group (SendMessageToDecisionMaker, AutomaticVipCare,
        /// vip_AppointmentSend), one-minute interval.
        /// </summary>
        protected System.Timers.Timer _myJugleTimer = new System.Timers.Timer();
        /// <summary>
        /// Company group (SendCompanyInfo, SendMessageToCompany), every two hours.
        /// </summary>
        protected System.Timers.Timer _myCompanyTimer = new System.Timers.Timer();
        /// <summary>
        /// Coupon group, every 15 minutes.
        /// </summary>
        protected System.Timers.Timer _lsMarkTimer = new System.Timers.Timer();
        /// <summary>
        /// System group (HeartCheckInSiteManage), every minute.
        /// </summary>
        protected System.Timers.Timer _systemTimer = new System.Timers.Timer();
        /// <summary>
        /// BackgroundTask group (the two clear methods), every 8 hours.
        /// </summary>
        protected System.Timers.Timer _backgroundTimer = new System.Timers.Timer();
        /// <summary>
        /// Monitor group, every hour.
        /// </summary>
        protected System.Timers.Timer _myMonitorTimer = new System.Timers.Timer();
        /// <summary>
        /// Only ClearLogService.ClearLog, every 12 hours.
        /// </summary>
        protected System.Timers.Timer _myClearTimer = new System.Timers.Timer();
        /// <summary>
        /// Consume group (write_consume_push_msg), every auto_c_time minutes.
        /// </summary>
        protected System.Timers.Timer _consumeTimer = new System.Timers.Timer();

        // 短信发送线程--会员关怀
        private List<TimeDel> Shortmessagelist = new List<TimeDel>();
        // 短信发送线程--会员决策者
        private List<TimeDel> Decisionmakerlist = new List<TimeDel>();
        // 总部统计
        private List<TimeDel> Companylist = new List<TimeDel>();
        //私人优惠卷
        private List<TimeDel> Couponlist = new List<TimeDel>();
        //系统任务
        private List<TimeDel> systemTasklist = new List<TimeDel>();
        //后台任务
        private List<TimeDel> BackgroundTask = new List<TimeDel>();
        //上传数据
        private List<TimeDel> UploadMonitorlist = new List<TimeDel>();
        // 短信线程包含方法信息
        private List<MethodInfo> msgMethods = new List<MethodInfo>();
        // 短信发送是否已处理完成
        private bool SendFinished = true;
        //消费提醒
        private List<TimeDel> consumeTasklist = new List<TimeDel>();
        #region 构造函数
        /// <summary>
        /// 构造函数，初始化品牌配置信息
        /// </summary>
        /// <param name="p">产品信息</param>
        public SendMessingBase(ProductDataInfo p)
        {
            //授权系统编码
            key = p.key;
            // ProductModel must be assigned before InitSettings runs, because the eweight5 branch
            // writes ProductModel.AppCode and AppName.
            ProductModel = p;
            // Lower-cased here and again inside InitSettings; an unknown code leaves login,
            // password, registry path and GlobalVar names untouched.
            InitSettings(ProductModel.Product.ToLower());

            // 60000 ms, one minute between connection probes.
            _connTimer.Interval = 60000;
            // Handlers of one event run in the order they were added, so on each tick Testing
            // updates Isconn before StartingSwitch reads it; the first tick that finds the
            // database reachable starts the service.
            _connTimer.Elapsed += this.Testing;
            _connTimer.Elapsed += this.StartingSwitch;
            _connTimer.Enabled = true;
            _connTimer.Start();
        }
        #endregion
        #region 填充动态连接库
        public void Write(string content)
        {


        }
        #endregion

        /// <summary>
        /// Set in the constructor; GetSysParm writes the channel settings into it on every main
        /// tick, and HeartCheckInSiteManage caches SiteUrl in it.
        /// </summary>
        public ProductDataInfo ProductModel { get; set; }

        #region 从数据库获取短信发送设置时间
        /// <summary>
        /// 从数据库获取短信发送设置时间
        /// </summary>
        public void GetSysParm(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Accepts null sender and args. ScreenVersion calls it once directly before any timer
            // is bound, and afterwards it runs first on every _myTimer tick.
            try
            {
                // send_type defaults to "0"; it is stored untrimmed, while the comparisons below
                // trim it.
                ProductModel.SendType = SIGfunc.GetSysParm("send_type", "0");
                // Only the exact string "1" turns OnlySendWx on; a missing parameter falls back to
                // "0" and gives false.
                ProductModel.OnlySendWx = SIGfunc.GetSysParm("onlySendWx", "0") == "1" ? true : false;
                // Mirrored into the static GlobalVar because SendAdminMes, SendWeiXinTongMes,
                // SendMobilePayMes and SendMessageToDecisionMaker read GlobalVar rather than
                // ProductModel.
                Model.GlobalVar.SendType = ProductModel.SendType;
                Model.GlobalVar.OnlySendWx = ProductModel.OnlySendWx;
                // Flag pairs per type: "0" gives Send_flag "0" and Send_flag_wx "2"; "1" gives "2"
                // and "0"; "2" gives "0" and "0". Any other value leaves both flags as they were.
                if (ProductModel.SendType.Trim() == "0")
                {
                    ProductModel.Send_flag = "0";
                    ProductModel.Send_flag_wx = "2";
                    Model.GlobalVar.Send_flag = ProductModel.Send_flag;
                    Model.GlobalVar.Send_flag_wx = ProductModel.Send_flag_wx;
                }
                else if (ProductModel.SendType.Trim() == "1")
                {
                    ProductModel.Send_flag = "2";
                    ProductModel.Send_flag_wx = "0";
                    Model.GlobalVar.Send_flag = ProductModel.Send_flag;
                    Model.GlobalVar.Send_flag_wx = ProductModel.Send_flag_wx;

                }
                else if (ProductModel.SendType.Trim() == "2")
                {
                    ProductModel.Send_flag = "0";
                    ProductModel.Send_flag_wx = "0";
                    Model.GlobalVar.Send_flag = ProductModel.Send_flag;
                    Model.GlobalVar.Send_flag_wx = ProductModel.Send_flag_wx;
                }

                // Shop id and key settings are only read for types "1" and "2"; under type "0" the
                // GlobalVar values keep whatever an earlier read left there.
                if (ProductModel.SendType.Trim()== "1" || ProductModel.SendType.Trim()=="2")
                {
                    // Three lookups in order: exact wx_shopid, then wxd_shopid, then a
                    // GetSysParmLike search on wx_shopid. Each later lookup runs only while the id
                    // is still blank or whitespace.
                    GlobalVar.WxShopId= SIGfunc.GetSysParm("wx_shopid", "");
                    if (string.IsNullOrWhiteSpace(GlobalVar.WxShopId))
                    {
                        GlobalVar.WxShopId = SIGfunc.GetSysParm("wxd_shopid", "");
                    }
                    if (string.IsNullOrWhiteSpace(GlobalVar.WxShopId))
                    {
                        GlobalVar.WxShopId = SIGfunc.GetSysParmLike("wx_shopid", "");
                    }
                    // Stored in GlobalVar; nothing in this class reads them back.
                    GlobalVar.WxShopPrivateSecretKey= SIGfunc.GetSysParm("wxsf_privateSecretKey", "");
                    GlobalVar.WxShopPrivateSecretOffset = SIGfunc.GetSysParm("wxsf_privateSecretOffset", "");
                }


            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed. A failed read keeps the earlier ProductModel
                // and GlobalVar values, and the handlers after this one on the same tick still
                // run.
                ErrorLog.WriteErrorLog("获取短信微信设置报错：" + ex.ToString());
                Write(ex.ToString());
            }

        }
        #endregion

        #region 数据库连接成功后启动服务
        /// <summary>
        /// 数据库连接成功后，通过反射收集带版本标记的方法并按类型分配到各线程组
        /// </summary>
        public void StartingSwitch(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                // Called every minute by _connTimer; until Testing has seen a working connection
                // it returns without touching anything.
                if (Isconn == false)
                {
                    return;
                }
                // The timer is stopped and disposed first, so no later connection tick rebuilds
                // the groups or binds handlers a second time; Testing stops running as well,
                // because it shares this timer.
                _connTimer.Enabled = false;
                _connTimer.Stop();
                _connTimer.Dispose();
                // Loads GlobalVar.Version, which ScreenVersion and GetFirstMethod compare with
                // each method's version.
                GetWxtVersion();
                //通过反射获取类所有方法
                Type t = typeof(SendMessingBase);
                // Reflection uses the declared type SendMessingBase, so only public methods
                // declared or inherited here are scanned. An override in a derived class is still
                // what runs, because the delegates and Invoke calls are bound to this instance and
                // dispatch virtually.
                MethodInfo[] methods = t.GetMethods();
                foreach (MethodInfo method in methods)
                {
                    // The method is looked up again by name, and its attributes are read from that
                    // result.
                    MethodInfo HostMethod = t.GetMethod(method.Name);
                    //获取方法的自定义标签
                    Object[] VersionAttributes = HostMethod.GetCustomAttributes(typeof(VersionNameAttribute), false);
                    // Methods without VersionNameAttribute, such as the helpers and members
                    // inherited from Object, are skipped.
                    if (VersionAttributes.Length > 0)
                    {
                        // Only the first attribute is used; its Name, Version and Type decide
                        // grouping and version selection.
                        VersionNameAttribute host = VersionAttributes[0] as VersionNameAttribute;
                        object Sender = null;
                        ElapsedEventArgs arg = null;
                        object[] para = new object[2];
                        para[0] = Sender;
                        para[1] = arg;

                        //按照类型添加到不同的线程池里面--短信发送线程
                        if (host.Type == "Shortmessage" || host.Type == "Other")
                        {
                            // The type strings are compared case-sensitively, each in its own if;
                            // a method whose type matches none of them is collected nowhere.
                            // "Shortmessage" and "Other" share this group, and each such method is
                            // also stored in msgMethods. _timer_Elapsed invokes msgMethods, not
                            // the version-filtered list, on every _myTimer tick. For example,
                            // vip_CheckConsumptionSend and vip_CheckConsumptionSend20190302 both
                            // carry the name vip_CheckConsumptionSend, and both land in
                            // msgMethods.
                            ElapsedEventHandler Calla = (ElapsedEventHandler)CreateDelegateFromMethodInfoByDelegate<System.Timers.ElapsedEventHandler>(this, HostMethod);
                            TimeDel t1 = new TimeDel();
                            t1.Name = host.Name;
                            t1.Version = host.Version;
                            t1.methodDel = Calla;
                            Shortmessagelist.Add(t1);
                            //放入所有短信发送线程方法
                            msgMethods.Add(method);
                        }
                        // 短信发送线程--会员决策者
                        if (host.Type == "Decisionmaker")
                        {
                            // Bound later to _myJugleTimer, after GetFirstMethod or the Draft
                            // filter in ScreenVersion has trimmed the list.
                            ElapsedEventHandler Calla = (ElapsedEventHandler)CreateDelegateFromMethodInfoByDelegate<System.Timers.ElapsedEventHandler>(this, HostMethod);
                            TimeDel t1 = new TimeDel();
                            t1.Name = host.Name;
                            t1.Version = host.Version;
                            t1.methodDel = Calla;
                            Decisionmakerlist.Add(t1);
                        }
                        //总部统计
                        if (host.Type == "Company")
                        {
                            // Bound to _myCompanyTimer, every two hours, after the same version
                            // trimming.
                            ElapsedEventHandler Calla = (ElapsedEventHandler)CreateDelegateFromMethodInfoByDelegate<System.Timers.ElapsedEventHandler>(this, HostMethod);
                            TimeDel t1 = new TimeDel();
                            t1.Name = host.Name;
                            t1.Version = host.Version;
                            t1.methodDel = Calla;
                            Companylist.Add(t1);
                        }
                        //私人优惠卷
                        if (host.Type == "Coupon")
                        {
                            // Bound to _lsMarkTimer every 15 minutes. This list is filtered to
                            // Draft entries when the database version is at or below
                            // GlobalVar.MinVersion, and it is kept whole otherwise.
                            ElapsedEventHandler Calla = (ElapsedEventHandler)CreateDelegateFromMethodInfoByDelegate<System.Timers.ElapsedEventHandler>(this, HostMethod);
                            TimeDel t1 = new TimeDel();
                            t1.Name = host.Name;
                            t1.Version = host.Version;
                            t1.methodDel = Calla;
                            Couponlist.Add(t1);
                        }
                        //系统任务
                        if (host.Type == "System")
                        {
                            // The System, Consume, BackgroundTask and Monitor groups get no
                            // version filtering, so every tagged method in them is bound to its
                            // timer whatever its version.
                            ElapsedEventHandler Calla = (ElapsedEventHandler)CreateDelegateFromMethodInfoByDelegate<System.Timers.ElapsedEventHandler>(this, HostMethod);
                            TimeDel t1 = new TimeDel();
                            t1.Name = host.Name;
                            t1.Version = host.Version;
                            t1.methodDel = Calla;
                            systemTasklist.Add(t1);
                        }
                        //消费提醒
                        if (host.Type == "Consume")
                        {
                            // Bound to _consumeTimer, whose interval is auto_c_time minutes.
                            ElapsedEventHandler Calla = (ElapsedEventHandler)CreateDelegateFromMethodInfoByDelegate<System.Timers.ElapsedEventHandler>(this, HostMethod);
                            TimeDel t1 = new TimeDel();
                            t1.Name = host.Name;
                            t1.Version = host.Version;
                            t1.methodDel = Calla;
                            consumeTasklist.Add(t1);
                        }

                        //后台任务
                        if (host.Type == "BackgroundTask")
                        {
                            // Bound to _backgroundTimer, every 8 hours.
                            ElapsedEventHandler Calla = (ElapsedEventHandler)CreateDelegateFromMethodInfoByDelegate<System.Timers.ElapsedEventHandler>(this, HostMethod);
                            TimeDel t1 = new TimeDel();
                            t1.Name = host.Name;
                            t1.Version = host.Version;
                            t1.methodDel = Calla;
                            BackgroundTask.Add(t1);
                        }
                        //上传数据
                        if (host.Type == "Monitor")
                        {
                            // Bound to _myMonitorTimer, every hour.
                            ElapsedEventHandler Calla = (ElapsedEventHandler)CreateDelegateFromMethodInfoByDelegate<System.Timers.ElapsedEventHandler>(this, HostMethod);
                            TimeDel t1 = new TimeDel();
                            t1.Name = host.Name;
                            t1.Version = host.Version;
                            t1.methodDel = Calla;
                            UploadMonitorlist.Add(t1);
                        }

                    }
                }
                // Runs once, after every group has been filled.
                ScreenVersion();
            }
            catch (Exception ex)
            {
                // An exception here ends start-up for good: _connTimer has already been disposed,
                // and nothing else in this class calls StartingSwitch again.
                ErrorLog.WriteErrorLog("启动短信发送服务报错：" + ex.ToString());
                Write(ex.Message);
            }
        }
        #endregion

        #region 每分钟检测连接数据库状态
        /// <summary>
        /// 每分钟检测连接数据库状态
        /// </summary>
        public void Testing(object sender, System.Timers.ElapsedEventArgs e)
        {
            // No longer called once StartingSwitch disposes _connTimer, so Isconn keeps its last
            // value afterwards.
            Isconn = DataBll.TestConnection();//测试数据库连接状态
        }
        #endregion

        #region 获取数据库存储版本
        /// <summary>
        /// 获取数据库存储版本
        /// </summary>
        public void GetWxtVersion()
        {
            // Only the first row's WxtVersion column is used; an empty table leaves
            // GlobalVar.Version unchanged.
            DataTable dt = DataBll.GetWxtVersion();
            if (dt.Rows.Count > 0)
            {
                Model.GlobalVar.Version = dt.Rows[0]["WxtVersion"].ToString();
            }

        }
        #endregion

        #region 会员生日礼发送会员是否判断sys_param（vafunc_19）为0
        /// <summary>
        /// 会员生日礼发送会员是否判断sys_param（vafunc_19）为0
        /// </summary>
        public bool IsVafunc19on()
        {
            // True whenever vafunc_19 holds anything other than "0"; a missing parameter defaults
            // to "0" and gives false.
            bool b = "0".Equals(SIGfunc.GetSysParm("vafunc_19", "0"));
            return !b;
        }
        #endregion

        #region 筛选方法，数据库版本和方法版本对比，得到一个执行线程池
        /// <summary>
        /// 筛选方法，数据库版本和方法版本对比，得到一个执行线程池
        /// </summary>
        /// <param name="list"></param>
        /// <param name="Version">本地版本</param>
        /// <returns></returns>
        public List<TimeDel> GetFirstMethod(List<TimeDel> list, string Version)
        {
            // Returns one entry per distinct Name. That is the entry whose Version equals the
            // database version if there is one, otherwise the highest numeric version not above
            // it, with "Draft" counted as 0 and never removed.
            List<TimeDel> MethodList = new List<TimeDel>();
            //将方法的名称分组，取数据库版本与指定版本或小于指定版本最大的行
            //第一步先将方法名称去重
            try
            {
                // Distinct names, in first-seen order.
                List<string> TabName = (from p in list
                                        group p by p.Name into g
                                        select g.Key
                                ).ToList<string>();



                //如果方法版本支持超过数据库版本 就将其删掉
                foreach (string name in TabName)
                {
                    // 有多少个名称相同的方法
                    List<TimeDel> MethodList1 = list.FindAll(p => p.Name.Equals(name));

                    //取出方法版本<=数据库版本
                    for (int i = MethodList1.Count - 1; i >= 0; i--)
                    {
                        // Every non-Draft version, and the database version, must parse as Int32.
                        // A non-numeric value throws FormatException, and the catch then returns
                        // only the names processed before it.
                        if (MethodList1[i].Version != "Draft" && Convert.ToInt32(MethodList1[i].Version) > Convert.ToInt32(Version))
                        {
                            MethodList1.RemoveAt(i);
                        }
                    }

                    // An exact string match wins, even over a Draft entry.
                    if (MethodList1.Find(p => p.Version.Equals(Version)) != null)// 版本相同得版本
                    {
                        MethodList.Add(MethodList1.Find(p => p.Version.Equals(Version)));
                    }
                    else
                    {
                        // Sorts descending by number, with Draft as 0. Example with database
                        // version 20191203 and entries Draft, 20190302 and 20200101: 20200101 is
                        // removed above, no exact match exists, the sort gives 20190302 then
                        // Draft, and 20190302 is taken. If every entry for a name was removed,
                        // First throws and the catch returns what was collected so far.
                        MethodList1.Sort(delegate (TimeDel x, TimeDel y)
                        {

                            int num = x.Version == "Draft" ? 0 : Convert.ToInt32(x.Version);
                            int num2 = y.Version == "Draft" ? 0 : Convert.ToInt32(y.Version);
                            if (num == num2)
                            {
                                return 0;
                            }

                            if (num.CompareTo(num2) > 0)
                            {
                                return -1;
                            }
                            return 1;


                        });
                        //筛选最高的版本 
                        MethodList.Add(MethodList1.First());

                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message is logged; the caller still assigns the partial list.
                ErrorLog.WriteErrorLog(ex.Message);
            }

            return MethodList;
        }
        #endregion

        #region 筛选方法，数据库版本和方法版本对比，根据方法版本与数据库版本动态向线程组里面添加线程
        /// <summary>
        /// 筛选方法，数据库版本和方法版本对比，根据方法版本与数据库版本动态向线程组里面添加线程
        /// </summary>
        public void ScreenVersion()
        {
            // Loads the channel settings once before any handler is bound, so GlobalVar.SendType
            // is set before the first tick of any timer.
            GetSysParm(null, null);
            // Set by GetWxtVersion in StartingSwitch; Convert.ToInt32 below needs it to be
            // numeric.
            string Version = GlobalVar.Version;

            #region 方法重绑
            // Added before _timer_Elapsed, which is bound further down. As a result, each _myTimer
            // tick refreshes parameters and send settings before the short-message methods run; in
            // a different order the senders would use the previous tick's settings.
            _myTimer.Elapsed += this.GetSysParm;
            _myTimer.Elapsed += this.SendReady;
            // The static ClearLogService.ClearLog runs every 12 hours on _myClearTimer.
            _myClearTimer.Elapsed += ClearLogService.ClearLog;
            #endregion

            // At or below the minimum version, only Draft entries survive in the four versioned
            // lists. Above it, GetFirstMethod keeps one entry per name in three of them, and
            // Couponlist keeps every entry.
            if (Convert.ToInt32(Version) <= Convert.ToInt32(GlobalVar.MinVersion))
            {
                // 短信发送线程--移除除去Draft的所有方法
                Shortmessagelist.RemoveAll(p => p.Version != "Draft");
                // 短信发送线程--会员决策者
                Decisionmakerlist.RemoveAll(p => p.Version != "Draft");
                // 总部统计
                Companylist.RemoveAll(p => p.Version != "Draft");
                //私人优惠卷
                Couponlist.RemoveAll(p => p.Version != "Draft");
            }
            else
            {

                // 短信发送线程--会员关怀
                Shortmessagelist = GetFirstMethod(Shortmessagelist, Version);
                // 短信发送线程--会员决策者
                Decisionmakerlist = GetFirstMethod(Decisionmakerlist, Version);
                // 总部统计
                Companylist = GetFirstMethod(Companylist, Version);
            }
            #region 为方法绑定时间事件
            // The Shortmessage and Other methods run through this handler and msgMethods;
            // Shortmessagelist is filtered above but is not bound to any timer.
            _myTimer.Elapsed += this._timer_Elapsed;
            // 短信发送线程--会员决策者
            foreach (var element in Decisionmakerlist)
            {
                // Every entry left in a list is subscribed, so two entries sharing a name in an
                // unfiltered list would both run on each tick.
                _myJugleTimer.Elapsed += element.methodDel;
            }
            // 总部统计
            foreach (var element in Companylist)
            {
                _myCompanyTimer.Elapsed += element.methodDel;
            }
            //私人优惠卷
            foreach (var element in Couponlist)
            {
                _lsMarkTimer.Elapsed += element.methodDel;
            }
            //系统任务
            foreach (var element in systemTasklist)
            {
                _systemTimer.Elapsed += element.methodDel;
            }
            //消费提醒
            foreach (var element in consumeTasklist)
            {
                _consumeTimer.Elapsed += element.methodDel;
            }
            //后台任务
            foreach (var element in BackgroundTask)
            {
                _backgroundTimer.Elapsed += element.methodDel;
            }
            //上传数据
            foreach (var element in UploadMonitorlist)
            {
                _myMonitorTimer.Elapsed += element.methodDel;
            }
            #endregion



            // Intervals are set and timers enabled only after every handler is attached, so the
            // first tick of each timer already sees its full handler list.
            Set_Time();
        }
        #endregion
        // 定时调用的事件，依次调用当前类中所有带VersionName标记的短信相关方法
        private void _timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                // SendFinished acts as a busy flag. System.Timers.Timer raises Elapsed on pool
                // threads even while an earlier handler is still running, and such a tick finds
                // the flag false and does nothing.
                if (SendFinished)
                {
                    SendFinished = false;
                    //调用所有短信相关方法
                    foreach (MethodInfo method in msgMethods)
                    {
                        try
                        {
                            // Invoking the base MethodInfo on this calls the override, if there is
                            // one. Each method gets a null sender and null args, so the entry
                            // points must not depend on them.
                            method.Invoke(this, new object[] { null, null });
                        }
                        catch (Exception exc)
                        {
                            // A failure is logged per method and the loop goes on, so one failing
                            // sender does not stop the rest. exc.Message is the message of
                            // reflection's TargetInvocationException wrapper, not of the inner
                            // exception.
                            ErrorLog.WriteErrorLog("方法：" + method.Name + "执行报错：" + exc.Message);
                        }
                    }
                    SendFinished = true;
                }
            }
            catch (Exception ex)
            {
                // Reset here so that a failure outside the per-method try does not block every
                // later tick.
                SendFinished = true;
                ErrorLog.WriteErrorLog("timerElapsed:" + ex.Message);
            }
        }
        #region 为所有控件绑定时间
        /// <summary>
        /// 为所有控件绑定时间
        /// </summary>
        public void Set_Time()
        {
            // auto_time and auto_c_time are minutes, read with defaults 5 and 1. A non-numeric
            // value throws FormatException here. A value of 0 makes the Interval setter throw
            // ArgumentException, and the timers after that point are then left unconfigured.
            int time = Convert.ToInt32(SIGfunc.GetMessSysParm("auto_time", "5"));
            int conTime = Convert.ToInt32(SIGfunc.GetMessSysParm("auto_c_time", "1"));
            _myJugleTimer.Enabled = true;
            _myJugleTimer.Interval = 1000 * 60;

            // Example: auto_time 5 gives 1000*60*5 = 300000 ms; SendReady later resets this from
            // the database value.
            _myTimer.Interval = 1000 * 60 * time;
            _myTimer.Enabled = true;

            // 7200000 ms is 2 hours.
            _myCompanyTimer.Interval = 7200000;//两个小时执行一次
            _myCompanyTimer.Enabled = true;

            int min = 15;
            // 60*1000*15 = 900000 ms.
            _lsMarkTimer.Interval = 60 * 1000 * min;
            _lsMarkTimer.Enabled = true;
            _lsMarkTimer.Start();

            _systemTimer.Interval = 1000 * 60;
            _systemTimer.Enabled = true;
            _systemTimer.Start();

            // Example: auto_c_time 1 gives 60000 ms.
            _consumeTimer.Interval = 1000 * 60 * conTime;
            _consumeTimer.Enabled = true;
            _consumeTimer.Start();

            // 1000*60*60*8 = 28800000 ms, 8 hours.
            _backgroundTimer.Interval = 1000 * 60 * 60 * 8;
            _backgroundTimer.Enabled = true;
            _backgroundTimer.Start();

            // 3600000 ms, one hour.
            _myMonitorTimer.Interval = 1000 * 60 * 60;
            _myMonitorTimer.Enabled = true;
            _myMonitorTimer.Start();

            // 43200000 ms, 12 hours.
            _myClearTimer.Interval = 1000 * 60 * 60 * 12;
            _myClearTimer.Enabled = true;
            _myClearTimer.Start();
        }
        public void Open_Time()
        {
            // Logs the calling thread id and a millisecond timestamp to the main_run log, then
            // starts every scheduled timer except _connTimer. Set_Time has already enabled them,
            // so Start here only sets Enabled again.
            string str = string.Format("启动短信|微信业务处理流程 当前线程ID：{0}...... 时间:{1}" + Environment.NewLine, Thread.CurrentThread.ManagedThreadId.ToString(),
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
            ErrorLog.WriteOtherLog("main_run", str);

            _myJugleTimer.Start();
            _myTimer.Start();
            _myCompanyTimer.Start();
            _lsMarkTimer.Start();
            _systemTimer.Start();
            _consumeTimer.Start();
            _backgroundTimer.Start();
            _myMonitorTimer.Start();
            _myClearTimer.Start();
        }
        #endregion
        public void SendReady(object sender, ElapsedEventArgs e)
        {
            // Order matters: GetMessageInfoAuto builds MessageAutoModel, whose auto_time is read
            // two lines below.
            GetMessageInfoAuto();
            // The bool result is discarded; a failed check only leaves MessageAgentModel as it
            // was.
            GetMessageInfo();
            // The interval is re-read on every tick, so a changed auto_time applies from the next
            // tick. While MessageAutoModel is still null this line throws, and the handlers bound
            // after SendReady, including _timer_Elapsed, do not run on that tick.
            _myTimer.Interval = 1000 * 60 * MessageAutoModel.auto_time;//正常
        }
        #region 从数据库ņ取短信设置等参数
        /// <summary>
        /// 从数据库ņ取短信设置等参数
        /// </summary>
        public void GetMessageInfoAuto()
        {
            try
            {
                // Row 0 is required; an empty table throws, and the catch abandons the whole read,
                // leaving MessageAutoModel unchanged.
                DataTable dt = new DataTable();
                dt = DataBll.GetMessageInfoAuto();
                // saleSMS_sendTitem holds "start/end", and each part may carry a leading token
                // before a space, which is dropped: "X 08:00:00/X 22:00:00" yields 08:00:00 and
                // 22:00:00. A value without "/" fails at sendTime[1].
                string time = dt.Rows[0]["saleSMS_sendTitem"].ToString();
                string[] sendTime = time.Split('/');
                if (sendTime[0].Split(' ').Length > 1)
                {
                    sendTime[0] = sendTime[0].Split(' ')[1];
                }
                if (sendTime[1].Split(' ').Length > 1)
                {
                    sendTime[1] = sendTime[1].Split(' ')[1];
                }
                // Both times are attached to today's date, so the window is always today's,
                // whatever date the stored value carries.
                string NowTime = DateTime.Now.ToString("yyyy-MM-dd");
                string StartTime = NowTime + " " + sendTime[0];
                string EndTime = NowTime + " " + sendTime[1];
                DateTime saveStartTime = Convert.ToDateTime(StartTime);
                DateTime saveEndTime = Convert.ToDateTime(EndTime);
                // card_little, consumer_auto, vip_sale_single, time_Start, time_end and
                // saleSMS_sendTitem are read without a Contains check and must exist; the other
                // columns fall back to empty strings or numeric defaults when missing.
                string card_little = dt.Rows[0]["card_little"].ToString();
                string consumer_auto = dt.Rows[0]["consumer_auto"].ToString();
                string vip_sale_single = dt.Rows[0]["vip_sale_single"].ToString();
                // Defaults to 5 when the column is missing or not an integer. TryParse writes 0 to
                // the out value on failure, which is why the reset to 5 below is needed.
                int auto_time = 5;
                if (dt.Columns.Contains("auto_time"))
                {
                    if (!int.TryParse(dt.Rows[0]["auto_time"].ToString(), out auto_time))
                    {
                        auto_time = 5;
                    }
                }
                string consumer_jici = string.Empty;
                if (dt.Columns.Contains("consumer_jici"))
                {
                    consumer_jici = dt.Rows[0]["consumer_jici"].ToString();
                }
                string jc_save = string.Empty;
                if (dt.Columns.Contains("jc_save"))
                {
                    jc_save = dt.Rows[0]["jc_save"].ToString();
                }
                string qh_save = string.Empty;
                if (dt.Columns.Contains("qh_save"))
                {
                    qh_save = dt.Rows[0]["qh_save"].ToString();
                }
                string th_save = string.Empty;
                if (dt.Columns.Contains("th_save"))
                {
                    th_save = dt.Rows[0]["th_save"].ToString();
                }
                string vip = string.Empty;
                if (dt.Columns.Contains("vip"))
                {
                    vip = dt.Rows[0]["vip"].ToString();
                }
                string StartTime1 = dt.Rows[0]["time_Start"].ToString();
                string EndTime1 = dt.Rows[0]["time_end"].ToString();
                string vipbirthday_save = string.Empty;
                if (dt.Columns.Contains("vipbirthday_save"))
                {
                    vipbirthday_save = dt.Rows[0]["vipbirthday_save"].ToString();
                }
                string vip_bonus_points = string.Empty;
                if (dt.Columns.Contains("vip_bonus_points"))
                {
                    vip_bonus_points = dt.Rows[0]["vip_bonus_points"].ToString();
                }
                string vipbabybirthday = string.Empty;
                if (dt.Columns.Contains("vipbabybirthday"))
                {
                    vipbabybirthday = dt.Rows[0]["vipbabybirthday"].ToString();
                }
                string acc_num = string.Empty;
                if (dt.Columns.Contains("acc_num"))
                {
                    acc_num = dt.Rows[0]["acc_num"].ToString();
                }
                string remainderIntegral = string.Empty;
                if (dt.Columns.Contains("remainderIntegral"))
                {
                    remainderIntegral = dt.Rows[0]["remainderIntegral"].ToString();
                }
                string savecard_pay = string.Empty;
                if (dt.Columns.Contains("savecard_pay"))
                {
                    savecard_pay = dt.Rows[0]["savecard_pay"].ToString();
                }
                string card_save = string.Empty;
                if (dt.Columns.Contains("card_save"))
                {
                    card_save = dt.Rows[0]["card_save"].ToString();
                }
                string jici_save = string.Empty;
                if (dt.Columns.Contains("jici_save"))
                {
                    jici_save = dt.Rows[0]["jici_save"].ToString();
                }
                string vip_new = string.Empty;
                if (dt.Columns.Contains("vip_new"))
                {
                    vip_new = dt.Rows[0]["vip_new"].ToString();
                }
                string gift_grant = string.Empty;
                // Always "0"; no column is read for it.
                string underlineOnlymsg = "0";
                if (dt.Columns.Contains("gift_grant"))
                {
                    gift_grant = dt.Rows[0]["gift_grant"].ToString();
                }
                string marking_send = string.Empty;
                if (dt.Columns.Contains("marking_send"))
                {
                    marking_send = dt.Rows[0]["marking_send"].ToString();
                }
                string vip_giv3 = string.Empty;
                if (dt.Columns.Contains("vip_giv3"))
                {
                    vip_giv3 = dt.Rows[0]["vip_giv3"].ToString();
                }
                string fanli_save = string.Empty;
                if (dt.Columns.Contains("fanli_save"))
                {
                    fanli_save = dt.Rows[0]["fanli_save"].ToString();
                }
                string gift_overdate = string.Empty;
                if (dt.Columns.Contains("gift_overdate"))
                {
                    gift_overdate = dt.Rows[0]["gift_overdate"].ToString();
                }
                string vip_grade = string.Empty;
                if (dt.Columns.Contains("vip_grade"))
                {
                    vip_grade = dt.Rows[0]["vip_grade"].ToString();
                }
                string clearmsg_save = string.Empty;
                if (dt.Columns.Contains("clearmsg_save"))
                {
                    clearmsg_save = dt.Rows[0]["clearmsg_save"].ToString();
                }
                string saleSMS_sendTitem = dt.Rows[0]["saleSMS_sendTitem"].ToString();
                string vip_useday = string.Empty;
                if (dt.Columns.Contains("vip_useday"))
                {
                    vip_useday = dt.Rows[0]["vip_useday"].ToString();
                }
                string vip_iteminstructions = string.Empty;
                if (dt.Columns.Contains("vip_iteminstructions"))
                {
                    vip_iteminstructions = dt.Rows[0]["vip_iteminstructions"].ToString();
                }
                string daysum = string.Empty;
                if (dt.Columns.Contains("daysum"))
                {
                    daysum = dt.Rows[0]["daysum"].ToString();
                }
                string plusvip_save = string.Empty;
                if (dt.Columns.Contains("plusvip_save"))
                {
                    plusvip_save = dt.Rows[0]["plusvip_save"].ToString();
                }
                string plusvip_overdate = string.Empty;
                if (dt.Columns.Contains("plusvip_overdate"))
                {
                    plusvip_overdate = dt.Rows[0]["plusvip_overdate"].ToString();
                }
                string pkg_save = string.Empty;
                if (dt.Columns.Contains("pkg_save"))
                {
                    pkg_save = dt.Rows[0]["pkg_save"].ToString();
                }

                string vip_faplan = string.Empty;
                if (dt.Columns.Contains("vip_faplan"))
                {
                    vip_faplan = dt.Rows[0]["vip_faplan"].ToString();
                }

                string plus_vip = string.Empty;
                if (dt.Columns.Contains("plus_vip"))
                {
                    plus_vip = dt.Rows[0]["plus_vip"].ToString();
                }
                string plusvip_rebate = string.Empty;
                if (dt.Columns.Contains("plusvip_rebate"))
                {
                    plusvip_rebate = dt.Rows[0]["plusvip_rebate"].ToString();
                }
                // Defaults to 12 when the column is missing or unparsable.
                int allsalehh = 12;
                if (dt.Columns.Contains("allsalehh"))
                {
                    if (!int.TryParse(dt.Rows[0]["allsalehh"].ToString(), out allsalehh))
                    {
                        allsalehh = 12;
                    }
                }

                string OnlineGift = string.Empty;
                if (dt.Columns.Contains("gift_grantxx"))
                {
                    OnlineGift = dt.Rows[0]["gift_grantxx"].ToString();
                }
                string vipitem_advanceday = string.Empty;
                if (dt.Columns.Contains("vipitem_advanceday"))
                {
                    vipitem_advanceday = dt.Rows[0]["vipitem_advanceday"].ToString();
                }

                string vipoverdate = string.Empty;
                if (dt.Columns.Contains("vipoverdate"))
                {
                    vipoverdate = dt.Rows[0]["vipoverdate"].ToString();
                }
                string vip_sav_overdate = string.Empty;
                if (dt.Columns.Contains("vip_sav_overdate"))
                {
                    vip_sav_overdate = dt.Rows[0]["vip_sav_overdate"].ToString();
                }

                string vipapp_confirm = string.Empty;
                if (dt.Columns.Contains("vipapp_confirm"))
                {
                    vipapp_confirm = dt.Rows[0]["vipapp_confirm"].ToString();
                }
                string vipapp_cancel = string.Empty;
                if (dt.Columns.Contains("vipapp_cancel"))
                {
                    vipapp_cancel = dt.Rows[0]["vipapp_cancel"].ToString();
                }
                // Also stays 12 when the column exists but is empty.
                int onlineorlinunder = 12;
                if (dt.Columns.Contains("onlineorlinunder") && !string.IsNullOrEmpty(dt.Rows[0]["onlineorlinunder"].ToString()))
                {
                    if (!int.TryParse(dt.Rows[0]["onlineorlinunder"].ToString(), out onlineorlinunder))
                    {
                        onlineorlinunder = 12;
                    }
                }

                string ConsumptionAndStored_msg = "0";
                if (dt.Columns.Contains("ConsumptionAndStored"))
                {
                    ConsumptionAndStored_msg = dt.Rows[0]["ConsumptionAndStored"].ToString();
                }

                // The care window defaults to 9:00:00–21:00:00. When careSMS_sendTitem is set it
                // must hold "start/end"; otherwise [1] throws and the whole read fails.
                string caretimestart = "9:00:00";
                string caretimeend = "21:00:00";
                if (dt.Columns.Contains("careSMS_sendTitem") && !string.IsNullOrEmpty(dt.Rows[0]["careSMS_sendTitem"].ToString()))
                {
                    caretimestart = dt.Rows[0]["careSMS_sendTitem"].ToString().Split('/')[0];
                    caretimeend = dt.Rows[0]["careSMS_sendTitem"].ToString().Split('/')[1];
                }

                DateTime NowDate = DateTime.Now;
                // Pins both window ends to today's date at whole-second precision.
                saveStartTime = new DateTime(NowDate.Year, NowDate.Month, NowDate.Day, saveStartTime.Hour, saveStartTime.Minute, saveStartTime.Second);
                saveEndTime = new DateTime(NowDate.Year, NowDate.Month, NowDate.Day, saveEndTime.Hour, saveEndTime.Minute, saveEndTime.Second);

                // Days kept before clearing, default 7; passed on to ClearMessFlowMsg and
                // ClearMessVipMsg.
                int AutoDelMsgDay = 7;
                if (dt.Columns.Contains("auto_del_msg_day"))
                {
                    if (!int.TryParse(dt.Rows[0]["auto_del_msg_day"].ToString(), out AutoDelMsgDay))
                    {
                        AutoDelMsgDay = 7;
                    }
                };
                // Built only after every field has been read, so a failure anywhere above leaves
                // the previous MessageAutoModel in place rather than a half-filled one.
                MessageAutoModel = new MessageInfoAuto();
                MessageAutoModel.saveStartSendTiem = saveStartTime;
                MessageAutoModel.saveEndSendTiem = saveEndTime;
                MessageAutoModel.card_little = card_little;
                MessageAutoModel.consumer_auto = consumer_auto;
                MessageAutoModel.vip_sale_single = vip_sale_single;
                MessageAutoModel.consumer_jici = consumer_jici;
                MessageAutoModel.jc_save = jc_save;
                MessageAutoModel.qh_save = qh_save;
                MessageAutoModel.th_save = th_save;
                MessageAutoModel.vip = vip;
                MessageAutoModel.time_Start = StartTime1;
                MessageAutoModel.time_end = EndTime1;
                MessageAutoModel.vipbirthday_save = vipbirthday_save;
                MessageAutoModel.vipbabybirthday = vipbabybirthday;
                MessageAutoModel.acc_num = acc_num;
                MessageAutoModel.remainderIntegral = remainderIntegral;
                MessageAutoModel.savecard_pay = savecard_pay;
                MessageAutoModel.card_save = card_save;
                MessageAutoModel.jici_save = jici_save;
                MessageAutoModel.vip_new = vip_new;
                MessageAutoModel.gift_grant = gift_grant;
                MessageAutoModel.marking_send = marking_send;
                MessageAutoModel.vip_giv3 = vip_giv3;
                MessageAutoModel.fanli_save = fanli_save;
                MessageAutoModel.gift_overdate = gift_overdate;
                MessageAutoModel.vip_grade = vip_grade;
                MessageAutoModel.clearmsg_save = clearmsg_save;
                MessageAutoModel.saleSMS_sendTitem = saleSMS_sendTitem;
                MessageAutoModel.vip_useday = vip_useday;
                MessageAutoModel.vip_iteminstructions = vip_iteminstructions;
                MessageAutoModel.daysum = daysum;
                MessageAutoModel.auto_time = auto_time;
                MessageAutoModel.vip_bonus_points = vip_bonus_points;
                MessageAutoModel.plusvip_save = plusvip_save;
                MessageAutoModel.plusvip_overdate = plusvip_overdate;
                MessageAutoModel.pkg_save = pkg_save;
                MessageAutoModel.vip_faPlan = vip_faplan;
                MessageAutoModel.plus_vip = plus_vip;
                MessageAutoModel.plusvip_rebate = plusvip_rebate;
                MessageAutoModel.allsalehh = allsalehh;
                MessageAutoModel.underlineOnlymsg = underlineOnlymsg;
                MessageAutoModel.OnlineGift = OnlineGift;
                MessageAutoModel.vipitem_advanceday = vipitem_advanceday;
                MessageAutoModel.onlineorlinunder = onlineorlinunder;
                MessageAutoModel.vipapp_confirm = vipapp_confirm;
                MessageAutoModel.vipapp_cancel = vipapp_cancel;
                MessageAutoModel.ConsumptionAndStored_msg = ConsumptionAndStored_msg;
                MessageAutoModel.caretimestart = caretimestart;
                MessageAutoModel.caretimeend = caretimeend;
                MessageAutoModel.autoDelMsgDay = AutoDelMsgDay;
                MessageAutoModel.vipoverdate = vipoverdate;
                MessageAutoModel.vip_sav_overdate = vip_sav_overdate;
            }
            catch (Exception ex)
            {
                // Only the message is logged; SendReady then reads auto_time from the old model,
                // or throws if there is none yet.
                ErrorLog.WriteErrorLog("获取会员短信发送时间段报错：" + ex.Message);
            }
        }
        #endregion
        #region Winform程序销毁
        /// <summary>
        /// Winform程序销毁
        /// </summary>
        public void Dispose()
        {
            // Releases only _myTimer, _myCompanyTimer, _myJugleTimer, _myMonitorTimer and
            // _myClearTimer; the coupon, system, consume and background timers are not touched
            // here.
            _myTimer.Stop();
            _myTimer.Enabled = false;
            _myTimer.Dispose();

            _myCompanyTimer.Stop();
            _myCompanyTimer.Enabled = false;
            _myCompanyTimer.Dispose();

            _myJugleTimer.Stop();
            _myJugleTimer.Enabled = false;
            _myJugleTimer.Dispose();
            _myMonitorTimer.Start();
            _myMonitorTimer.Enabled = false;
            _myMonitorTimer.Dispose();

            _myClearTimer.Enabled = false;
            _myClearTimer.Dispose();
        }
        #endregion
        #region 从数据库ņ取短信设置等参数
        /// <summary>
        /// 从数据库ņ取短信设置等参数
        /// </summary>
        public bool GetMessageInfo()
        {
            try
            {
                DataTable dt = new DataTable();
                // Reads the backing field directly, so DataBll must already have been created;
                // Testing does that before start-up can reach here.
                dt = _DataBll.GetMessageInfo();
                string linksend = dt.Rows[0]["mess_supplier"].ToString();
                string link_net_user = dt.Rows[0]["link_net_user"].ToString();
                string link_net_pass = dt.Rows[0]["link_net_pass"].ToString();
                // The signature is wrapped in 【】 only when it is non-empty: "Shop" becomes
                // "【Shop】", and an empty value stays empty.
                string link_net_end = string.IsNullOrEmpty(dt.Rows[0]["link_net_messname"].ToString()) ? dt.Rows[0]["link_net_messname"].ToString() : "【" + dt.Rows[0]["link_net_messname"].ToString() + "】";
                //短信平台地址url
                string link_net_ref = dt.Rows[0]["link_net_ref"].ToString();
                //短信平台 ID
                string link_net_Id = dt.Rows[0]["link_net_id"].ToString();


                // For the SMS-capable types "0" and "2", the supplier, user, password and platform
                // url must be non-blank. A failed check returns false and keeps the previous
                // MessageAgentModel. Type "1" skips every check.
                if (ProductModel.SendType == "0" || ProductModel.SendType == "2")
                {
                    if (string.IsNullOrEmpty(linksend.Trim()))
                    {
                        return false;
                    }
                    if (string.IsNullOrEmpty(link_net_user.Trim()))
                    {
                        return false;
                    }
                    if (string.IsNullOrEmpty(link_net_pass.Trim()))
                    {
                        return false;
                    }
                    if (string.IsNullOrEmpty(link_net_ref.Trim()))
                    {
                        return false;
                    }
                    // One supplier value also requires the platform id.
                    if (linksend == "三三得玖" && string.IsNullOrEmpty(link_net_Id.Trim()))
                    {
                        return false;
                    }
                }
                // A new object is built on each successful call, with the fields copied exactly as
                // read, untrimmed.
                MessageAgentModel = new MessageAgent();
                MessageAgentModel.messageSend = linksend;
                MessageAgentModel.userId = link_net_user;
                MessageAgentModel.userPwd = link_net_pass;
                MessageAgentModel.userEnd = link_net_end;
                MessageAgentModel.linkRef = link_net_ref;
                MessageAgentModel.linkID = link_net_Id;
                return true;
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("获取会员短信发送设置报错：" + ex.Message);
                // Any exception, including a missing column or an empty table, returns false and
                // keeps the previous MessageAgentModel.
                return false;
            }
        }


        /// <summary>
        /// 判断是否在发送时间段之内
        /// </summary>
        /// <returns></returns>
        public bool isSendTime()
        {
            // Uses the care window from GetMessageInfoAuto, so MessageAutoModel must already be
            // set.
            string caretimestart = MessageAutoModel.caretimestart;
            string caretimeend = MessageAutoModel.caretimeend;
            bool b = true;
            // A time-only string converts to today's date at that time. Both bounds are exclusive:
            // with 9:00:00–21:00:00, 12:00 gives true, while exactly 9:00:00 or 21:00:00 gives
            // false. A window crossing midnight, such as 22:00–06:00, never returns true.
            DateTime dtmStart = Convert.ToDateTime(caretimestart);
            DateTime dtmEnd = Convert.ToDateTime(caretimeend);
            DateTime dtmNow = DateTime.Now;
            if (DateTime.Compare(dtmStart, dtmNow) >= 0 || DateTime.Compare(dtmEnd, dtmNow) <= 0)
            {
                b = false;
            }
            return b;
        }
        #endregion



        #region 上传当前门店的监控入口
        /// <summary>
        /// 上传当前门店的监控数据
        /// </summary>
        [VersionName("UploadMonitorMessage", "Draft", "Monitor")]
        public virtual void UploadMonitorMessage(object sender, ElapsedEventArgs e)
        {

        }
        #endregion

        #region 发送积分换购礼品短信通知--入口 android端赠送的
        /// <summary>
        /// 发送积分换购礼品短信通知--入口 android端赠送的
        /// </summary>
        [VersionName("BabyMarktingSentGift", "Draft", "Monitor")]
        public virtual void BabyMarktingSentGift(object sender, ElapsedEventArgs e)
        {

        }
        #endregion

        #region 检查储值卡消费入口
        /// <summary>
        /// 检查储值卡消费入口
        /// </summary>
        [VersionName("vip_CheckConsumptionSend", "Draft", "Shortmessage")]
        public virtual void vip_CheckConsumptionSend(object sender, ElapsedEventArgs e)
        {

        }
        #endregion

        #region 储值卡消费金额入口
        /// <summary>
        /// 储值卡消费金额入口
        /// </summary>
        [VersionName("vip_CardConsumptionSend", "Draft", "Shortmessage")]
        public virtual void vip_CardConsumptionSend(object sender, ElapsedEventArgs e)
        {
            try
            {
                // MessageAgentModel stays null until GetMessageInfo has accepted the supplier
                // settings, so nothing is sent before that.
                if (MessageAgentModel == null)
                {
                    return;
                }
                // 有效会员卡发卡记录
                DataTable dataTable = new DataTable();
                // savecard_pay is "flag/content". Flag "1" enables sending and part [1] is the
                // template; when the flag is "1" but there is no "/", reading part [1] throws and
                // the catch logs it.
                string savecard_pay = MessageAutoModel.savecard_pay;
                string[] savecard_PayArr = savecard_pay.Split('/');
                if (savecard_PayArr[0].ToString().Equals("1"))
                {
                    string consumer_auto = MessageAutoModel.consumer_auto;
                    string[] consumer_autoArr = consumer_auto.Split('/');
                    // consumer_auto is read as "x/threshold". The value stays -1 only when there
                    // is no second part; a non-numeric second part leaves 0, because TryParse
                    // writes 0 on failure. Example: "1/50" gives 50.
                    double ConsumptionRemind = -1;
                    if (consumer_autoArr.Length > 1)
                    {
                        if (double.TryParse(consumer_autoArr[1], out ConsumptionRemind))
                        {
                            ConsumptionRemind = Convert.ToDouble(consumer_autoArr[1]);
                        }
                    }
                    // The send window, signature, allsalehh hours, ConsumptionAndStored_msg flag
                    // and threshold go to the service, along with IsStart by reference, so the
                    // service can change IsStart.
                    string storedContent = savecard_PayArr[1].ToString();
                    //储值卡消费
                    sendMgService.StoredCardConsumeSendMessage(1, storedContent, MessageAutoModel.saveStartSendTiem, MessageAutoModel.saveEndSendTiem, MessageAgentModel.userEnd, this.MessageAutoModel.allsalehh, this.MessageAutoModel.ConsumptionAndStored_msg, ConsumptionRemind, ref IsStart);
                }
            }
            catch (Exception ex)
            {

                ErrorLog.WriteErrorLog("发送【储值卡消费】短信报错：" + ex.ToString());
            }
        }

        #endregion

        #region 礼品兑换入口
        /// <summary>
        /// 礼品兑换入口
        /// </summary>
        [VersionName("vip_GiftExchangeSend", "Draft", "Shortmessage")]
        public virtual void vip_GiftExchangeSend(object sender, ElapsedEventArgs e)
        {

        }
        #endregion

        #region 卡次消费入口
        /// <summary>
        /// 卡次消费入口
        /// </summary>
        [VersionName("vip_GountConsumptionSend", "Draft", "Shortmessage")]
        public virtual void vip_GountConsumptionSend(object sender, ElapsedEventArgs e)
        {

        }
        #endregion

        #region 客户订金设置入口
        /// <summary>
        /// 客户订金设置入口
        /// </summary>
        [VersionName("vip_DepositSend", "Draft", "Shortmessage")]
        public virtual void vip_DepositSend(object sender, ElapsedEventArgs e)
        {

        }
        #endregion

        #region 客户提货入口
        /// <summary>
        /// 客户提货入口
        /// </summary>
        [VersionName("vip_PickGoodsSend", "Draft", "Shortmessage")]
        public virtual void vip_PickGoodsSend(object sender, ElapsedEventArgs e)
        {

        }
        #endregion

        #region 客户退货入口
        /// <summary>
        /// 客户退货入口
        /// </summary>
        [VersionName("vip_RenturnGoodsSend", "Draft", "Shortmessage")]
        public virtual void vip_RenturnGoodsSend(object sender, ElapsedEventArgs e)
        {

        }
        #endregion

        #region 顾客生日入口
        /// <summary>
        /// 顾客生日入口
        /// </summary>
        [VersionName("vip_BirthdaySend", "Draft", "Shortmessage")]
        public virtual void vip_BirthdaySend(object sender, ElapsedEventArgs e)
        {
        }
        #endregion

        #region 积分余额入口
        /// <summary>
        /// 积分余额入口
        /// </summary>
        [VersionName("vip_SurplusIntegralSend", "Draft", "Shortmessage")]
        public virtual void vip_SurplusIntegralSend(object sender, ElapsedEventArgs e)
        {

        }
        #endregion

        #region 累计积分入口
        /// <summary>
        /// 累计积分入口
        /// </summary>
        [VersionName("vip_CumulativeIntegralSend", "Draft", "Shortmessage")]
        public virtual void vip_CumulativeIntegralSend(object sender, ElapsedEventArgs e)
        {

        }
        #endregion

        #region 顾客储值入口
        /// <summary>
        /// 顾客储值入口
        /// </summary>
        [VersionName("vip_RechargeSend", "Draft", "Shortmessage")]
        public virtual void vip_RechargeSend(object sender, ElapsedEventArgs e)
        {

        }
        #endregion

        #region 优惠天数送劵入口
        /// <summary>
        /// 优惠天数送劵入口
        /// </summary>
        [VersionName("vip_VoucherDaySend", "Draft", "Shortmessage")]
        public virtual void vip_VoucherDaySend(object sender, ElapsedEventArgs e)
        {

        }
        #endregion

        #region 新开卡入口
        /// <summary>
        /// 新开卡入口
        /// </summary>
        [VersionName("vip_NewEstablish", "Draft", "Shortmessage")]
        public virtual void vip_NewEstablish(object sender, ElapsedEventArgs e)
        {

        }
        #endregion

        #region 优惠劵发送入口
        /// <summary>
        /// 优惠劵发送入口
        /// </summary>
        [VersionName("vip_CouponSend", "Draft", "Shortmessage")]
        public virtual void vip_CouponSend(object sender, ElapsedEventArgs e)
        {

        }
        #endregion

        #region 返利短信入口
        /// <summary>
        /// 返利短信入口
        /// </summary>
        [VersionName("vip_RevaluationRebateSend", "Draft", "Shortmessage")]
        public virtual void vip_RevaluationRebateSend(object sender, ElapsedEventArgs e)
        {

        }
        #endregion

        #region 会员次数充值提醒入口
        /// <summary>
        /// 会员次数充值提醒入口
        /// </summary>
        [VersionName("vip_CountRechargeSend", "Draft", "Shortmessage")]
        public virtual void vip_CountRechargeSend(object sender, ElapsedEventArgs e)
        {

        }
        #endregion

        #region 宝宝生日入口
        /// <summary>
        /// 宝宝生日入口
        /// </summary>
        [VersionName("vip_BabyBirthdaySend", "Draft", "Shortmessage")]
        public virtual void vip_BabyBirthdaySend(object sender, ElapsedEventArgs e)
        {

        }
        #endregion

        #region 会员升级入口
        /// <summary>
        /// 会员升级入口
        /// </summary>
        [VersionName("vip_UpgradeSend", "Draft", "Shortmessage")]
        public virtual void vip_UpgradeSend(object sender, ElapsedEventArgs e)
        {

        }
        #endregion

        #region 卡余额不足入口
        /// <summary>
        /// 卡余额不足入口
        /// </summary>
        [VersionName("vip_CardLowerAmountSend", "Draft", "Shortmessage")]
        public virtual void vip_CardLowerAmountSend(object sender, ElapsedEventArgs e)
        {

        }
        #endregion

        #region 购买单品前N天通知入口
        /// <summary>
        /// 购买单品前N天通知入口
        /// </summary>
        [VersionName("vip_PurchaseItemDaySend", "Draft", "Shortmessage")]
        public virtual void vip_PurchaseItemDaySend(object sender, ElapsedEventArgs e)
        {

        }
        #endregion

        #region 会员过期送劵入口
        /// <summary>
        /// 会员过期送劵入口
        /// </summary>
        [VersionName("vip_OverdaySend", "Draft", "Shortmessage")]
        public virtual void vip_OverdaySend(object sender, ElapsedEventArgs e)
        {

        }
        #endregion

        #region 会员储值过期提醒短信
        /// <summary>
        /// 会员储值过期提醒短信
        /// </summary>
      
        [VersionName("vip_SavOverdaySend", "Draft", "Shortmessage")]
        public virtual void vip_SavOverdaySend(object sender, ElapsedEventArgs e)
        {

        }
        #endregion

        #region 会员专属商品效期前XX天提醒
        /// <summary>
        /// 会员专属商品效期前XX天提醒
        /// </summary>
         
        [VersionName("vip_sendMessageToCustomerPartVipItemInstructions", "Draft", "Shortmessage")]
        public virtual void vip_sendMessageToCustomerPartVipItemInstructions(object sender, ElapsedEventArgs e)
        {

        }
        #endregion
        /// <summary>
        /// 会员储值过期提醒短信
        /// </summary>
        [VersionName("VipStoredExpireWarn", "Draft", "Shortmessage")]
        public virtual void VipStoredExpireWarn(object sender, ElapsedEventArgs e)
        {

        }
        #region 积分赠送入口
        /// <summary>
        /// 积分赠送入口
        /// </summary>
        [VersionName("VipBonusPointsSendMessage", "Draft", "Shortmessage")]
        public virtual void VipBonusPointsSendMessage(object sender, ElapsedEventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// 计次包过期提醒
        /// </summary>
        [VersionName("PlusVipBuySendMessage", "Draft", "Shortmessage")]
        public virtual void PlusVipBuySendMessage(object sender, ElapsedEventArgs e)
        {

        }
        #region 会员计次包过期提醒入口
        /// <summary>
        /// 会员计次包过期提醒入口
        /// </summary>
        [VersionName("PlusVipFrontDaySendMessage", "Draft", "Shortmessage")]
        public virtual void PlusVipFrontDaySendMessage(object sender, ElapsedEventArgs e)
        {

        }
        #endregion

        #region 会员计次包次数不足提醒入口
        /// <summary>
        /// 会员计次包次数不足提醒入口
        /// </summary>
        [VersionName("VipJiciPackageRechargeSendMessage", "Draft", "Shortmessage")]
        public virtual void VipJiciPackageRechargeSendMessage(object sender, ElapsedEventArgs e)
        {

        }
        #endregion

        #region 会员储值过期提醒入口
        /// <summary>
        /// 会员储值过期提醒入口
        /// </summary>
        [VersionName("VipStoredExpireWarnSendMessage", "Draft", "Shortmessage")]
        public virtual void VipStoredExpireWarnSendMessage(object sender, ElapsedEventArgs e)
        {

        }
        #endregion
        #region 会员生日plus会员发送
        /// <summary>
        /// 会员生日plus会员发送
        /// </summary>
        [VersionName("vip_PlusBirthdaySend", "Draft", "Shortmessage")]
        public virtual void vip_PlusBirthdaySend(object sender, ElapsedEventArgs e)
        {
        }
        #endregion

        #region plus会员商品专属优惠
        /// <summary>
        /// plus会员商品专属优惠
        /// </summary>
        [VersionName("vip_PlusRebateSend", "Draft", "Shortmessage")]
        public virtual void vip_PlusRebateSend(object sender, ElapsedEventArgs e)
        {

        }
        #endregion

        #region 线上优惠券发送入口
        /// <summary>
        /// 线上优惠券发送入口
        /// </summary>
        [VersionName("vip_OnlineCouponSend", "Draft", "Shortmessage")]
        public virtual void vip_OnlineCouponSend(object sender, ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }
                // OnlineGift, from the gift_grantxx column, is "flag/content/useTime", and useTime
                // defaults to "0" when the third part is missing. Example: "1/text/3" sends "text"
                // with useTime "3".
                string OnlineCoupon = MessageAutoModel.OnlineGift;
                string[] CouponArr = OnlineCoupon.Split('/');
                string useTime = "0";
                if (CouponArr.Length >= 3)
                {
                    useTime = CouponArr[2].ToString();
                }
                // A value without "/" only fails when its flag is "1", at the point where part [1]
                // is read.
                if (CouponArr[0].ToString().Equals("1"))
                {
                    string OnlineCouponRemindContent = CouponArr[1].ToString();
                    //优惠卷发送
                    sendMgService.GiftOnlineCounpSendMessage(1, OnlineCouponRemindContent, MessageAgentModel.userEnd, this.MessageAutoModel.onlineorlinunder, useTime, ref IsStart);
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【优惠券发送】短信报错：" + ex.ToString());
                // A failure sets IsStart, which lets Start_Time start a timer again.
                IsStart = true;
            }
        }
        #endregion

        #region 购买plus会员发放礼品入口
        /// <summary>
        /// 购买plus会员赠送入口
        /// </summary>
        [VersionName("vip_BuyPlusSend", "Draft", "Shortmessage")]
        public virtual void vip_BuyPlusSend(object sender, ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }
                // Reads the same OnlineGift setting as vip_OnlineCouponSend; the call below
                // differs only in passing allsalehh instead of onlineorlinunder as the hours
                // value.
                string OnlinePurchase = MessageAutoModel.OnlineGift;
                string[] PurchaseArr = OnlinePurchase.Split('/');
                string useTime = "0";
                if (PurchaseArr.Length >= 3)
                {
                    useTime = PurchaseArr[2].ToString();
                }
                if (PurchaseArr[0].ToString().Equals("1"))
                {
                    string OnlineGiftRemindContent = PurchaseArr[1].ToString();
                    //优惠卷发送发送
                    sendMgService.GiftOnlineCounpSendMessage(1, OnlineGiftRemindContent, MessageAgentModel.userEnd, this.MessageAutoModel.allsalehh, useTime, ref IsStart);
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【优惠券发送】短信报错：" + ex.ToString());
                IsStart = true;
            }
        }
        #endregion

        #region 营销卡入口
        /// <summary>
        /// 营销卡入口
        /// </summary>
        [VersionName("vip_MarketingBusiness", "Draft", "Shortmessage")]
        public virtual void vip_MarketingBusiness(object sender, ElapsedEventArgs e)
        {

        }
        #endregion

        #region 发送短信入口 与思迅APP对接营销赠送短信模板
        /// <summary>
        /// 发送短信入口
        /// </summary>
        [VersionName("vip_MarkingGivemoney", "Draft", "Shortmessage")]
        public virtual void vip_MarkingGivemoney(object sender, ElapsedEventArgs e)
        {

        }
        #endregion

        #region 发送短信入口 与思迅APP对接营销精准短信
        /// <summary>
        /// 发送短信入口
        /// </summary>
        [VersionName("vip_AccurateMarking", "Draft", "Shortmessage")]
        public virtual void vip_AccurateMarking(object sender, ElapsedEventArgs e)
        {

        }
        #endregion

        #region 私人优惠卷入口
        /// <summary>
        /// 私人优惠卷入口
        /// </summary>
        [VersionName("SendMessageToLsMark", "Draft", "Coupon")]
        public virtual void SendMessageToLsMark(object sender, ElapsedEventArgs e)
        {
        }

        /// <summary>
        /// 会员方案会赠短信发送
        /// </summary>
        [VersionName("SendMessageVipFaPlan", "Draft", "Shortmessage")]
        public virtual void SendMessageVipFaPlan(object sender, ElapsedEventArgs e)
        {

        }
        #endregion

        #region 系统定时清理任务入口
        /// <summary>
        /// 系统任务
        /// </summary>
        [VersionName("Timing_Clearance", "Draft", "Other")]
        public virtual void Timing_Clearance(object sender, ElapsedEventArgs e)
        {

        }
        #endregion

        #region 发送通知信息入口
        /// <summary>
        /// 发送通知信息入口
        /// </summary>
        [VersionName("SpecialInfo", "Draft", "Other")]
        public virtual void SpecialInfo(object sender, ElapsedEventArgs e)
        {
        }
        #endregion

        # region 发送通知信息入口
        /// <summary>
        /// 发送通知信息入口
        /// </summary>
        [VersionName("UpdatePreviouslyMessageToSent", "Draft", "Other")]
        public virtual void UpdatePreviouslyMessageToSent(object sender, ElapsedEventArgs e)
        {
            // An Other-group method, so it runs on every _myTimer tick through _timer_Elapsed.
            DataBll.UpdatePreviouslyMessageToSent();
        }
        #endregion

        #region 发送会员决策者信息入口
        /// <summary>
        /// 发送会员决策者信息入口
        /// </summary>
        [VersionName("SendMessageToDecisionMaker", "Draft", "Decisionmaker")]
        public virtual void SendMessageToDecisionMaker(object sender, ElapsedEventArgs e)
        {
            #region 发送手机财付通消息
            // Runs first on every one-minute tick, ahead of the time check below, so mobile-pay
            // notices are not tied to the daily send minute.
            SendMobilePayMes();

            #endregion 

            // Reads the settings table afresh instead of MessageAutoModel. daysum is
            // "enabled/time/mobile/headquarters/detail". Example: "1/08:30/<mobile>/1/0" sends at
            // 08:30 with the headquarters total but without per-branch detail.
            DataTable sendTime = _DataBll.GetMessageInfoAuto();
            string daysum = sendTime.Rows[0]["daysum"].ToString();
            // The "/" check guarantees at least two parts, so daysums[1] below exists.
            if (string.IsNullOrEmpty(daysum) || daysum.IndexOf("/") < 0)
            {
                return;
            }
           // 以’/’作为分界符，获取发送时间
            string[] daysums = daysum.Split('/');
            // An empty or "0" first part turns off the whole daily send, both for the back-office
            // recipients and for the configured mobile.
            if (daysums.Length == 0 || string.IsNullOrEmpty(daysums[0]) || daysums[0] == "0")
            {
                return;
            }
            // Only hour and minute are compared. On the one-minute _myJugleTimer, ticks normally
            // fall into the matching minute once a day, and SendAdminMes also asks the database
            // whether the same card and content were already sent.
            DateTime newdaysums = Convert.ToDateTime(daysums[1].Trim());
            string hour = newdaysums.ToString("HH");
            string minu = newdaysums.ToString("mm");
            DateTime dt = DateTime.Now;
            bool IsSend = false;
            IsSend = Convert.ToInt32(hour) == Convert.ToInt32(dt.Hour) && Convert.ToInt32(minu) == Convert.ToInt32(dt.Minute);


            #region 决策人决策
            if (IsSend == true)
            {


                //记录服务运行日志
                ErrorLog.WriteOtherLog("JugleInfo", "执行时间：" + dt.ToString() + "\r\n");
                DataTable rmpdt = new DataTable();
                // The recipient list depends on the channel: "0" SMS, "1" WeChat, "2" both. Any
                // other value gives null, which makes SendAdminCore throw inside the try, so
                // neither recipient group is served.
                switch (GlobalVar.SendType)
                {
                    case "0":
                        //短信
                        rmpdt = _DataBll.GetNoteRmp();
                        break;
                    case "1":
                        //微信
                        rmpdt = _DataBll.GetWxrmp();
                        break;
                    case "2":
                        rmpdt = _DataBll.GetWxAndSmsrmp();
                        break;
                    default:
                        rmpdt = null;
                        break;
                }
                try
                {

                    // Parts [3] and [4] are optional, and only "1" turns them on. Part [2] is
                    // required once the time matches; if it is missing, the catch below is reached
                    // after SendAdminCore has already run.
                    bool isSendDetailSaleData = daysums.Length > 4 && daysums[4] == "1";
                    bool IsHeadquarters = daysums.Length > 3 && daysums[3] == "1";
                    SendAdminCore(rmpdt, dt, isSendDetailSaleData, IsHeadquarters);
                    //判断短信决策者 自己
                    string DecisionMakerMoblie = daysums[2].ToString();
                    // Tests the same first part as above, but passing that check does not make
                    // this true: only exactly "1" does, so a value such as "2" still runs
                    // SendAdminCore but leaves IsChecked false.
                    bool IsChecked = daysums[0].ToString().Equals("1");
                    SendWeiXinTongCore(DecisionMakerMoblie, IsChecked, isSendDetailSaleData, IsHeadquarters, dt);
                }
                catch (Exception ex)
                {
                    ErrorLog.WriteErrorLog("执行决策者信息异常：" + ex.Message);
                }
            }//if (IsSend == true)

            #endregion
        }
        #endregion

        #region 每2小时就获取该账号的短信数量
        /// <summary>
        ///  每2小时就获取该账号的短信数量
        /// </summary>
        [VersionName("SendCompanyInfo", "Draft", "Company")]
        public virtual void SendCompanyInfo(object sender, ElapsedEventArgs e)
        {
            // Product codes joined by "/". Contains is a substring test, so an AppCode that is
            // part of any listed code also matches.
            string apps = "eshop4/evlerel/ebeauty5/eshop5/eweight5/" + Model.Constant.ehop_EBEAUTY5_5_DB_Name + "/" + Model.ProductInfo.ehopFS5_DB_Name + "/" + Model.ProductInfo.ehopYYT6_DB_Name + "/" + Model.ProductInfo.eShopXN6_DB_Name;
            if (ProductModel != null && !string.IsNullOrEmpty(ProductModel.AppCode) && apps.Contains(ProductModel.AppCode)) //短信
            {
                // Sets the baseline that SendMessageToCompany subtracts. On the very first run
                // is_first is "1", so the baseline becomes 0 and the flag is written back as "0".
                _havenum = DataBll.GetMessageCount();
                if (DataBll.GetSystemValue("is_first", "1") == "1")
                {
                    _havenum = 0;
                    DataBll.SetSystemValue("is_first", "0");
                }
            }
        }
        #endregion

        #region 发送号码数统计到思迅服务器
        /// <summary>
        /// 发送号码数统计到思迅服务器
        /// </summary>
        [VersionName("SendMessageToCompany", "Draft", "Company")]
        public virtual void SendMessageToCompany(object sender, ElapsedEventArgs e)
        {
            // Only the growth since the _havenum baseline is reported, and only when a supplier is
            // set. Example: a count of 1250 against a baseline of 1200 posts num 50.
            string link_net_supplier = DataBll.GetSystemValue("mess_supplier", ""); //短信提供商
            string link_net_user = DataBll.GetSystemValue("link_net_user", ""); //短信账号
            long count = DataBll.GetMessageCount();//短信发送总次数
            if (count - _havenum > 0 && link_net_supplier.Trim() != "") //短信
            {
                // sender is the timer that raised Elapsed, here _myCompanyTimer. Disabling it
                // stops both Company-group methods until Open_Time or another caller starts it
                // again.
                System.Timers.Timer timer = sender as System.Timers.Timer;
                timer.Enabled = false;
                string key_id = DataBll.GetSystemValue("Key_ID", "");
                if (key_id != "")
                {
                    // Key_ID is stored encrypted and is posted decrypted as the "no" field.
                    key_id = EncryptAndDecrypt.Decrypt(key_id);
                }
                // Form fields of the POST; num is the difference computed above.
                NameValueCollection postValues = new NameValueCollection();
                postValues.Add("sissappkey", "sms");
                postValues.Add("no", key_id);
                postValues.Add("product", GlobalVar.AppName);
                postValues.Add("username", DataBll.GetCustomName());
                postValues.Add("num", (count - _havenum).ToString());
                postValues.Add("supply", link_net_supplier);
                postValues.Add("user_id", link_net_user);

                try
                {
                    // WebClient.UploadValues sends the collection form-encoded with the given HTTP
                    // method.
                    using (WebClient client = new WebClient())
                    {
                        NameValueCollection postValues2 = new NameValueCollection(postValues);
                        client.UploadValues("http://www.sms-stats.example/online/sendMsgNum.aspx", "POST", postValues2);
                        return;
                    }
                }
                catch (Exception)
                {

                }
                _havenum = count;
            }
        }
        #endregion

        #region 会员自动关怀提醒
        /// <summary>
        /// 会员自动关怀提醒
        /// </summary>
        [VersionName("AutomaticVipCare", "Draft", "Decisionmaker")]
        public virtual void AutomaticVipCare(object sender, ElapsedEventArgs e)
        {
            // Returns unless WeixintongVer parses to at least the threshold below; a non-numeric
            // value throws from Convert.ToInt32.
            string WeixintongVer = SIGfunc.GetSysParm("WeixintongVer", "0"); //微信通版本
            string NewCareinfo = SIGfunc.GetMessSysParm("daily_newcareinfo", ""); //会员关怀消息生成时间 格式为：5:23
            string nowTime = DateTime.Now.ToString("HH:mm"); //当前时间 格式为：05:23
            if (Convert.ToInt32(WeixintongVer) < 20191203)
            {
                return;
            }
            // Plain string equality with the "HH:mm" form, so daily_newcareinfo must use a
            // two-digit hour: "05:23" matches at 05:23, while "5:23" never matches.
            if (nowTime == NewCareinfo)
            {
                string errinfo;
                // Runs once per matching minute on the one-minute Decisionmaker timer; errinfo
                // carries the failure text into the log.
                if (!_DataBll.CreateBasicsMessing(out errinfo))
                {
                    ErrorLog.WriteErrorLog("计算会员关怀信息出错：" + errinfo);
                }

            }
        }
        #endregion

        /// <summary>
        /// 打开短信开关
        /// </summary>
        public virtual void Start_Time(System.Timers.Timer Time)
        {
            // Starts the given timer only while IsStart is true; when it is false, the timer is
            // left as it is.
            if (IsStart)
            {
                Time.Start();
            }
        }

        #region 心跳检测并更新站点状态及地址
        /// <summary>
        /// 心跳检测并更新站点状态及地址
        /// </summary>
        [VersionName("HeartCheckInSiteManage", "Draft", "System")]
        public virtual void HeartCheckInSiteManage(object sender, ElapsedEventArgs e)
        {
            try
            {
                // Hours at which the site is pinged; a call happens only within the 10 minutes
                // before hh:00:01 of one of them.
                int[] fixedTime = new int[] { 0, 8, 10, 12, 16, 20 };
                int leavedTime = 10;//分钟
                DateTime nowDate = DateTime.Now;
                bool isCallSH = false;
                foreach (int oneh in fixedTime)
                {
                    // The next-day instant covers the window across midnight. Example: at 07:52,
                    // 08:00:01 is after now and now+10 min (08:02) is past it, so the check runs;
                    // at 23:55, the next day's 00:00:01 matches. On the one-minute System timer
                    // this makes about ten calls per window.
                    DateTime dttime = Convert.ToDateTime(string.Format("{0} {1}:00:01", nowDate.ToString("yyyy-MM-dd"), oneh < 10 ? "0" + oneh.ToString() : oneh.ToString()));
                    DateTime dttime2 = Convert.ToDateTime(string.Format("{0} {1}:00:01", nowDate.AddDays(1).ToString("yyyy-MM-dd"), oneh < 10 ? "0" + oneh.ToString() : oneh.ToString()));
                    if (nowDate < dttime && nowDate.AddMinutes(leavedTime) > dttime || (nowDate < dttime2 && nowDate.AddMinutes(leavedTime) > dttime2))
                    {
                        isCallSH = true;
                        break;
                    }
                }
                if (!isCallSH)
                {
                    return;
                }
                // SiteUrl is filled from website_domain the first time it is needed, using a new
                // DataOfSqlServer rather than DataBll; a blank value ends the check.
                if (string.IsNullOrWhiteSpace(ProductModel.SiteUrl))
                {
                    DataOfSqlServer dbsql = new DataOfSqlServer();
                    ProductModel.SiteUrl = dbsql.GetSystemValue("website_domain", "");
                }
                if (string.IsNullOrWhiteSpace(ProductModel.SiteUrl))
                {
                    return;
                }
                string url = string.Format("{0}/api/eShopAPI/TestConnection", ProductModel.SiteUrl);
                // One synchronous POST with no body; the response text is logged whatever it
                // contains.
                string apiResult = WxMessageSend.Comm.SmartHttp.Post(url, null);
                try
                {
                    System.Text.StringBuilder sbA = new System.Text.StringBuilder();
                    sbA.AppendLine();
                    sbA.Append(string.Format("{0}-{1}:访问地址:{2},访问结果：{3}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "HeartCheckInSiteManage", url, apiResult));
                    sbA.AppendLine();
                    sbA.Append("===================================================================");
                    ErrorLog.WriteOtherLog("TestConnection", sbA.ToString());
                }
                catch { }

                // Any non-blank response containing "Code" counts as alive and ends the check.
                if (!string.IsNullOrWhiteSpace(apiResult) && apiResult.Contains("Code"))//如果心跳返回则不再呼叫
                {

                    return;
                }
                // Otherwise a background task retries up to 2 times, 10 seconds apart, and stops
                // early on a response containing "Code"; the timer thread returns without waiting
                // for it.
                Task task = new Task(() =>
                {
                    int checkcnt = 2;
                    while (checkcnt > 0)
                    {
                        string apiResult2 = WxMessageSend.Comm.SmartHttp.Post(url, null);
                        try
                        {
                            System.Text.StringBuilder sbB = new System.Text.StringBuilder();
                            sbB.AppendLine();
                            sbB.Append(string.Format("{0}-{1}:访问地址:{2},访问结果：{3}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "HeartCheckInSiteManage", url, apiResult2));
                            sbB.AppendLine();
                            sbB.Append("===================================================================");
                            ErrorLog.WriteOtherLog("TestConnection", sbB.ToString());
                        }
                        catch { }
                        if (!string.IsNullOrWhiteSpace(apiResult2) && apiResult2.Contains("Code"))//如果心跳返回则不再呼叫
                        {
                            checkcnt = 0;
                        }
                        else
                        {
                            checkcnt -= 1;
                            System.Threading.Thread.Sleep(10000);
                        }
                    }
                });
                task.Start();
            }
            catch
            {
                // A failure before the task starts is reduced to a single log line.
                ErrorLog.WriteOtherLog("TestConnection", "心跳检测失败");
            }
        }
        #endregion

        #region 清除消息流转中的无用数据
        /// <summary>
        /// 清除消息流转中的无用数据
        /// </summary>
        [VersionName("clear_t_ms_mess_flow", "Draft", "BackgroundTask")]
        public virtual void ClearMessFlowMsg(object sender, ElapsedEventArgs e)
        {
            // Runs on a pool thread, so the 8-hour timer handler returns at once. The day count
            // comes from auto_del_msg_day (default 7), and any exception, including one from a
            // null MessageAutoModel, is swallowed inside the task.
            Task.Run(() => {
                try
                {
                    sendMgService.ClearMessFlowMsg(this.MessageAutoModel.autoDelMsgDay, 2000);
                }
                catch(Exception) { }
            });
        }
        #endregion

        #region 清除流转前未发送的过期短信
        /// <summary>
        /// 清除流转前未发送的过期短信
        /// </summary>
        [VersionName("clear_mess_t_vip_message", "Draft", "BackgroundTask")]
        public virtual void ClearMessVipMsg(object sender, ElapsedEventArgs e)
        {
            // Same pattern as ClearMessFlowMsg, for the pending-message table, with the same day
            // count.
            Task.Run(() => {
                try
                {
                    sendMgService.ClearMessVipMsg(this.MessageAutoModel.autoDelMsgDay, 2000);
                }
                catch (Exception) { }
            });
        }
        #endregion

        #region 生成消费提醒推送消息，入口
        /// <summary>
        /// 生成消费提醒推送消息
        /// </summary>
        [VersionName("write_consume_push_msg", "Draft", "Consume")]
        public virtual void write_consume_push_msg(object sender, ElapsedEventArgs e)
        {
            // Consume group: runs every auto_c_time minutes on _consumeTimer.
            sendMgService.write_consume_push_msg();
        }
        #endregion

        #region 生成发送消息的消息
        /// <summary>
        /// 生成发送消息的消息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [VersionName("write_push_msg", "Draft", "Other")]
        public virtual void write_push_msg(object sender, ElapsedEventArgs e)
        {
            // An Other-group method, so it is invoked from _timer_Elapsed on each _myTimer tick.
            sendMgService.write_push_msg();
        }
        #endregion

        #region 生成微信推送消息，入口
        /// <summary>
        /// 生成微信推送消息
        /// </summary>
        [VersionName("send_wx_message", "Draft", "Other")]
        public virtual void send_wx_message(object sender, ElapsedEventArgs e)
        {
            // Also an Other-group method, run on each _myTimer tick after the settings refresh.
            sendMgService.SendWxMessage();
        }
        #endregion

        /// <summary>
        /// Plus送优惠券及积分定时器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [VersionName("vip_plus_run", "Draft", "Other")]
        public virtual void vip_plus_run(object sender, ElapsedEventArgs e)
        {
            // Fires only in hours 0, 5 and 22, and only within the first auto_time minutes of the
            // hour; with one tick every auto_time minutes, that normally gives one run per listed
            // hour. Example with auto_time 5: a tick at 05:03 runs, and one at 05:08 does not.
            int[] HourArr = new int[] { 0, 5, 22 };
            List<int> blljiud = new List<int>();
            // When SIGfunc.TryInt returns 0 for auto_time, the window is 5 minutes.
            int time = (SIGfunc.TryInt(MessageAutoModel.auto_time) == 0 ? 5 : MessageAutoModel.auto_time);//发送短信间隔时间，单位 分钟
            if (HourArr.Contains(DateTime.Now.Hour))
            {
                DateTime dt2 = DateTime.Now;
                if (dt2.Minute <= time)
                {
                    ErrorLog.WriteOtherLog("PlusCert", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + ":开始调用PLUS送券异步处理\r\n");
                    // BeginInvoke runs sendMgService.vip_plus_run on a pool thread; CallbackFunc
                    // ends the call and logs completion.
                    SendPlusCert rsmpVip = new SendPlusCert(sendMgService.vip_plus_run);
                    rsmpVip.BeginInvoke(CallbackFunc, "AsycState:OK");
                }
            }
        }
        /// <summary>
        /// These delegates are used with BeginInvoke and EndInvoke; asynchronous delegate
        /// invocation of this kind is only supported on .NET Framework.
        /// </summary>
        public delegate void SendPlusCert();
        public delegate void AutoDelivery();
        public delegate void SendMessingHander(object sender, ElapsedEventArgs e);
        public void CallbackFunc(IAsyncResult result) //回调函数
        {
            // AsyncResult.AsyncDelegate returns the delegate that started the call. EndInvoke
            // rethrows any exception from vip_plus_run on the callback thread, in which case the
            // completion line is not written.
            SendMessingBase.SendPlusCert deleg = (SendMessingBase.SendPlusCert)((AsyncResult)result).AsyncDelegate;
            if (deleg != null)
            {
                deleg.EndInvoke(result);
            }
            ErrorLog.WriteOtherLog("PlusCert", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + ":调用PLUS送券异步处理完成\r\n");

        }

        /// <summary>
        /// 分店-自动确认收货
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [VersionName("branch_auto_delivery", "Draft", "Other")]
        public virtual void branch_auto_delivery(object sender, ElapsedEventArgs e)
        {
            // Runs only in hours 1, 9, 15 and 23, between minute 40 and 50 inclusive, and only
            // when Branch_Auto_Sh_Set is "1". With a 5-minute _myTimer interval this 11-minute
            // span contains two or three ticks, and each one starts a call.
            int[] HourArr = new int[] { 1, 9, 15, 23 }; 
            List<int> blljiud = new List<int>();
            if (HourArr.Contains(DateTime.Now.Hour))
            {
                DateTime dt2 = DateTime.Now;
                if (dt2.Minute >= 40)
                {
                    DateTime dt2A = DateTime.Now;
                    if (dt2A.Minute <= 50)
                    {
                        if (DataBll.GetSystemValue("Branch_Auto_Sh_Set", "0") == "1")
                        {
                            ErrorLog.WriteOtherLog("AutoDelivery", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + ":开始调用自动收货异步处理\r\n");
                            AutoDelivery rsmpVip = new AutoDelivery(sendMgService.branch_auto_delivery);
                            rsmpVip.BeginInvoke(AutoDelCallbackFunc, "AsycState:OK");
                        }
                    }
                }
            }
        }
        public void AutoDelCallbackFunc(IAsyncResult result) //回调函数
        {
            // Same pattern as CallbackFunc, for the AutoDelivery delegate; its completion line
            // goes to the PlusCert log.
            SendMessingBase.AutoDelivery deleg = (SendMessingBase.AutoDelivery)((AsyncResult)result).AsyncDelegate;
            if (deleg != null)
            {
                deleg.EndInvoke(result);
            }
            ErrorLog.WriteOtherLog("PlusCert", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + ":调用PLUS送券异步处理完成\r\n");

        }

        #region 发送预约短信
        /// <summary>
        /// 发送预约短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [VersionName("vip_AppointmentSend", "Draft", "Decisionmaker")]
        public virtual void vip_AppointmentSend(object sender, ElapsedEventArgs e)
        {

        }


        #endregion


        #region 按产品动态设置参数属性
        /// <summary>
        /// 按产品动态设置参数属性
        /// </summary>
        /// <param name="strAppCode">产品授权编码</param>
        public void InitSettings(string strAppCode)
        {
            // Each known code sets the database login and password, the shared static registry
            // path and GlobalVar.AppCode and AppName. Matching uses the lower-cased code, so
            // "eBeauty5" and "ebeauty5" select the same case.
            strAppCode = strAppCode.ToLower();

            switch (strAppCode)
            {
                case "evlerel":
                    //基本属性
                    DbLogin = "vallelin";
                    DbPassword = "<db-password>";
                    RegPath = "HKEY_LOCAL_MACHINE\\Software\\EVMETOR\\evleRel\\4.0";
                    //授权系统编码
                    GlobalVar.AppCode = "evlerel";
                    GlobalVar.AppName = "思迅eShop服装管理系统4";

                    break;
                case "eshop4":
                    //基本属性
                    DbLogin = "vallelin";
                    DbPassword = "<db-password>";
                    RegPath = "HKEY_LOCAL_MACHINE\\Software\\EVMETOR\\eShop\\4.0";
                    //授权系统编码
                    GlobalVar.AppCode = "eshop4";
                    GlobalVar.AppName = "思迅eShop商业管理系统4";
                    break;

                case "ebeauty5":
                    //基本属性
                    DbLogin = "vallelin";
                    DbPassword = "<db-password>";
                    RegPath = "HKEY_LOCAL_MACHINE\\Software\\EVMETOR\\eBeauty\\5.0";
                    //授权系统编码
                    GlobalVar.AppCode = "eBeauty5";
                    GlobalVar.AppName = "思迅eShop美丽管家管理系统5";
                    break;
                case "eshop5":
                    //基本属性
                    DbLogin = "vallelin";
                    DbPassword = "<db-password>";
                    RegPath = "HKEY_LOCAL_MACHINE\\Software\\EVMETOR\\eShop\\5.0";
                    //授权系统编码
                    GlobalVar.AppCode = "eshop5";
                    GlobalVar.AppName = "思迅eShop商业管理系统5";
                    break;

                case "eweight5":
                    //基本属性
                    DbLogin = "vallelin";
                    DbPassword = "<db-password>";
                    RegPath = "HKEY_LOCAL_MACHINE\\SOFTWARE\\EVMETOR\\eWeight\\5.0";
                    // Only this branch also writes ProductModel.AppCode and AppName, which
                    // SendCompanyInfo tests.
                    ProductModel.AppCode = "eweight5";
                    ProductModel.AppName = "思迅eShop小象称重管理系统5.7";
                    GlobalVar.AppCode = "eweight5";
                    GlobalVar.AppName = "思迅eShop小象称重管理系统5.7";
                    break;

                case "eshopfs5":
                    //基本属性
                    DbLogin = "vallelin";
                    DbPassword = "<db-password>";
                    RegPath = "HKEY_LOCAL_MACHINE\\SOFTWARE\\EVMETOR\\eShopFS5\\5.0";
                    //授权系统编码
                    GlobalVar.AppCode = "eshopfs5";
                    GlobalVar.AppName = "思迅eShop服装5管理系统";
                    break;

                case "eybaby6":
                    //基本属性
                    DbLogin = "vallelin";
                    DbPassword = "<db-password>";
                    RegPath = "HKEY_LOCAL_MACHINE\\SOFTWARE\\EVMETOR\\EYBaby6\\6.0";
                    //授权系统编码
                    GlobalVar.AppCode = Model.ProductInfo.ehopYYT6_DB_Name;
                    GlobalVar.AppName = Model.ProductInfo.ehopYYT6_Product_Name;
                    break;

                case "ebeauty5_5":
                    DbLogin = "vallelin";
                    DbPassword = "<db-password>";
                    RegPath = "HKEY_LOCAL_MACHINE\\Software\\EVMETOR\\eBeauty\\5.5";
                    //授权系统编码
                    GlobalVar.AppCode = Model.Constant.ehop_EBEAUTY5_5_DB_Name;
                    GlobalVar.AppName = Model.Constant.ehop_EBEAUTY5_5_Name;
                    break;
                case "eshopxn6":
                    //基本属性
                    DbLogin = "vallelin";
                    DbPassword = "<db-password>";
                    RegPath = "HKEY_LOCAL_MACHINE\\Software\\EVMETOR\\ESXN\\6.0";
                    //授权系统编码
                    GlobalVar.AppCode = "eshopxn6";
                    GlobalVar.AppName = "思迅eShop小牛云商6";
                    break;

                // An unmatched code leaves every setting as it was.
                default:
                    break;
            }
        }
        #endregion
        #region 发送手机财付通消息
        /// <summary>
        /// 修改移动支付设置后自动发送通知短信
        /// </summary>
        private void SendMobilePayMes()
        {
            // Skipped when the channel is WeChat only ("1"); otherwise today's records, from
            // 00:00:00 to 23:59:59, are sent one by one by SMS.
            if (GlobalVar.SendType != "1")
            {
                DataTable dt = _DataBll.GetMobilePayMess(DateTime.Now.ToString("yyyy-MM-dd 00:00:00"), DateTime.Now.ToString("yyyy-MM-dd 23:59:59"));
                string content = string.Empty;
                if (dt != null && dt.Rows.Count > 0)
                {
                    // The text from the first row is sent to every row's mobile.
                    content = dt.Rows[0]["mess"].ToString();
                }
                foreach (DataRow row in dt.Rows)
                {
                    try
                    {
                        SendMessage message = new SendMessage();
                        string mobile = row["mobile"].ToString();
                        string cardId = row["card_id"].ToString();
                        string result = string.Empty;
                        // A successful send marks that card and flow, then logs it; a failed send
                        // is neither marked nor logged.
                        if (message.SendMessageByJxt(content, mobile, out result))
                        {
                            _DataBll.Eshop5UpdateMobilePayMessDuanXin(cardId, row["flow_id"].ToString());
                            _DataBll.InsertLog(content, mobile, "修改移动支付设置后自动发送", "决策者");
                        }
                    }
                    catch (Exception ex)
                    {
                        // row[1] is used as the number in the error log.
                        _DataBll.InsertLog(content + "错误" + ex.ToString(), row[1].ToString(), "修改移动支付设置后自动发送", "决策者");
                    }
                }
            }
        }
        #endregion
        #region 汇总决策人员短信内容
        /// <summary>
        /// 汇总决策人员短信内容
        /// </summary>
        private void SendAdminCore(DataTable dtRMP, DateTime nowTime, bool isSendDetailSaleData, bool IsHeadquarters)
        {
            List<string> souceBranchs;
            string cardId;
            string content;
            int souceSize;
            int packSize;

            // For each recipient row: [0] picks the branch scope in GetSendBranchNos, [4] is the
            // card id, [3] goes into SendAdminMes's BranchNo argument, [1] into Tel, and [5], read
            // only for type "2", into Tel2.
            foreach (DataRow row in dtRMP.Rows)
            {

                souceBranchs = GetSendBranchNos(row);
                // A row with no branches is skipped entirely.
                if (souceBranchs == null || souceBranchs.Count == 0)
                {
                    continue;
                }
                string branchNoStr = string.Empty;
                foreach (string bno in souceBranchs)
                {
                    branchNoStr += (bno + "|");
                }
                ErrorLog.WriteErrorLog("发送后台的决策人员--当前时间内需要发送的门店集合：" + branchNoStr);
                // The number of batches of five, rounded up: 12 branches give 12/5 = 2 with
                // remainder 2, so 3.
                packSize = souceBranchs.Count / 5;
                souceSize = souceBranchs.Count % 5;
                if (souceSize > 0)
                {
                    packSize++;
                }
                content = string.Empty;
                cardId = row[4].ToString();
                string mobile = row[3].ToString();
                string mobile2 = row[1].ToString();
                string appWxOpenid = string.Empty;

                if (GlobalVar.SendType == "2")
                {
                    appWxOpenid = row[5].ToString();
                }

                // The headquarters total is one summary over all of the row's branches, sent as a
                // single message before any detail batches.
                if (IsHeadquarters)
                {
                    DataTable dt = _DataBll.GetSaleData(souceBranchs);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        ConstructionContent(dt, false, IsHeadquarters, ref content);
                        SendAdminMes(nowTime, cardId, content.TrimEnd(';'), mobile, mobile2, appWxOpenid, packSize);
                        packSize++;
                    }
                    content = string.Empty;
                }

                if (isSendDetailSaleData)
                {
                    // Detail goes out five branches per message. When i reaches 4, the first five
                    // are sent and removed from souceBranchs, and i is set to -1 so the loop
                    // restarts at the new head. Example: 12 branches send 5, then 5, then the
                    // remaining 2 below; exactly 5 send one batch and leave nothing; 4 or fewer
                    // skip the loop and all go below.
                    List<string> souceBranchs2 = new List<string>();
                    string branchNo = string.Empty;
                    for (int i = 0; i < souceBranchs.Count; i++)
                    {
                        if (souceBranchs.Count > 4)
                        {
                            souceBranchs2.Add(souceBranchs[i]);
                            branchNo += (souceBranchs[i] + "|");
                            if (souceBranchs.Count > 4 && i == 4)
                            {
                                ErrorLog.WriteErrorLog("分批发送门店集合：" + branchNo);
                                DataTable dt = _DataBll.GetBranchSaleData(souceBranchs2);
                                if (dt != null && dt.Rows.Count > 0)
                                {
                                    ConstructionContent(dt, isSendDetailSaleData, false, ref content);
                                    SendAdminMes(nowTime, cardId, content.TrimEnd(';'), mobile, mobile2, appWxOpenid, packSize);
                                }
                                // Removing items from souceBranchs consumes the list, so it is
                                // empty once this row is done.
                                souceBranchs.RemoveRange(0, 5);
                                souceBranchs2.Clear();
                                branchNo = string.Empty;
                                content = string.Empty;
                                i = -1;
                            }
                        }
                    }

                    // The remainder batch, holding one to four branches.
                    if (souceBranchs.Count > 0)
                    {
                        foreach (string bno in souceBranchs)
                        {
                            branchNo += (bno + "|");
                        }
                        ErrorLog.WriteErrorLog("分批发送门店集合：" + branchNo);
                        DataTable dt1 = _DataBll.GetBranchSaleData(souceBranchs);
                        if (dt1 != null && dt1.Rows.Count > 0)
                        {
                            ConstructionContent(dt1, isSendDetailSaleData, false, ref content);
                            SendAdminMes(nowTime, cardId, content.TrimEnd(';'), mobile, mobile2, appWxOpenid, packSize);
                        }
                        souceBranchs.Clear();
                        branchNo = string.Empty;
                        content = string.Empty;
                    }
                }
            }
        }
        #endregion

        #region 汇总微信通决策者信息：短信源为：决策者设置的信息
        /// <summary>
        /// 汇总微信通决策者信息：短信源为：决策者设置的信息
        /// </summary>
        private void SendWeiXinTongCore(string DecisionMakerMoblie, bool IsChecked, bool isSendDetailSaleData, bool IsHeadquarters, DateTime nowTime)
        {
            // Runs only when part [2] of daysum holds a mobile. The branch set is every effective
            // branch, and the summary and batching follow SendAdminCore.
            if (!string.IsNullOrEmpty(DecisionMakerMoblie))
            {
                List<string> souceBranchs = new List<string>();
                DataTable effectiveBranchNo = _DataBll.GetEffectiveBranchNos();
                string branchNoStr = string.Empty;
                if (effectiveBranchNo != null && effectiveBranchNo.Rows.Count > 0)
                {
                    foreach (DataRow row in effectiveBranchNo.Rows)
                    {
                        souceBranchs.Add(row[0].ToString());
                        branchNoStr += (row[0].ToString() + "|");
                    }
                }
                ErrorLog.WriteErrorLog("发送微信通上设置的决策人员--当前时间段内需要发送的门店集合：" + branchNoStr);
                // Same round-up count of five-branch batches: 7 branches give 7/5 = 1 with
                // remainder 2, so 2.
                int souceSize = souceBranchs.Count / 5;
                int packSize = souceBranchs.Count % 5;
                if (packSize > 0)
                {
                    souceSize++;
                }
                string content = string.Empty;

                if (IsHeadquarters)
                {
                    DataTable dt = _DataBll.GetSaleData(souceBranchs);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        ConstructionContent(dt, false, IsHeadquarters, ref content);
                        SendWeiXinTongMes(IsChecked, nowTime, DecisionMakerMoblie, content.TrimEnd(';'), souceSize);
                        souceSize++;

                    }
                    content = string.Empty;
                }

                if (isSendDetailSaleData)
                {
                    List<string> souceBranchs2 = new List<string>();
                    string branchNo = string.Empty;
                    // Batching works as in SendAdminCore: send when i == 4, drop the first five,
                    // and restart from i = -1.
                    for (int i = 0; i < souceBranchs.Count; i++)
                    {
                        if (souceBranchs.Count > 4)
                        {
                            souceBranchs2.Add(souceBranchs[i]);
                            branchNo += (souceBranchs[i] + "|");
                            if (souceBranchs.Count > 4 && i == 4)
                            {
                                ErrorLog.WriteErrorLog("分批发送门店集合：" + branchNo);
                                DataTable dt = _DataBll.GetBranchSaleData(souceBranchs2);
                                if (dt != null && dt.Rows.Count > 0)
                                {
                                    ConstructionContent(dt, isSendDetailSaleData, false, ref content);
                                    SendWeiXinTongMes(IsChecked, nowTime, DecisionMakerMoblie, content.TrimEnd(';'), souceSize);
                                }
                                souceBranchs.RemoveRange(0, 5);
                                souceBranchs2 = new List<string>();
                                souceBranchs2.Clear();
                                branchNo = string.Empty;
                                content = string.Empty;
                                i = -1;
                            }
                        }
                    }

                    if (souceBranchs.Count > 0)
                    {
                        foreach (string bno in souceBranchs)
                        {
                            branchNo += (bno + "|");
                        }
                        ErrorLog.WriteErrorLog("分批发送门店集合：" + branchNo);
                        DataTable dt1 = _DataBll.GetBranchSaleData(souceBranchs);
                        if (dt1 != null && dt1.Rows.Count > 0)
                        {
                            ConstructionContent(dt1, isSendDetailSaleData, false, ref content);
                            SendWeiXinTongMes(IsChecked, nowTime, DecisionMakerMoblie, content.TrimEnd(';'), souceSize);
                        }
                        souceBranchs.Clear();
                        souceBranchs2 = new List<string>();
                        souceBranchs2.Clear();
                        content = string.Empty;
                    }
                }
            }
        }
        #endregion

        #region 老短信发送财付通手机消费小票短信

        /// <summary>
        /// Carries the same Name as vip_CheckConsumptionSend but a numeric version, so
        /// GetFirstMethod chooses between the two; as a Shortmessage method it is also in
        /// msgMethods.
        /// </summary>
        [VersionName("vip_CheckConsumptionSend", "201901202", "Shortmessage")]
        public virtual void vip_CheckConsumptionSend20190302(object sender, ElapsedEventArgs e)
        {
        }

        private System.Collections.Generic.List<string> GetSendBranchNos(System.Data.DataRow row)
        {
            List<string> souceBranchs = new List<string>();
            // row[0] chooses the scope: "总部" (headquarters) gives every effective branch, "区域"
            // (area) gives the branches under the code in row[2], and anything else gives the
            // single branch in row[3]. Blank inputs give an empty list.
            string reature = row[0].ToString();
            switch (reature)
            {
                case "总部":
                    DataTable effectiveBranchNo = _DataBll.GetEffectiveBranchNos();
                    if (effectiveBranchNo != null
                        && effectiveBranchNo.Rows.Count > 0)
                    {
                        foreach (DataRow item in effectiveBranchNo.Rows)
                        {
                            souceBranchs.Add(item[0].ToString());
                        }
                    }
                    break;
                case "区域":
                    if (!string.IsNullOrEmpty(row[2].ToString()))
                    {
                        DataTable branchs = _DataBll.GetBranchByAreaBranchNo(row[2].ToString());
                        if (branchs != null && branchs.Rows.Count > 0)
                        {
                            foreach (DataRow item in branchs.Rows)
                            {
                                souceBranchs.Add(item[0].ToString());
                            }
                        }
                    }
                    break;
                default:
                    if (!string.IsNullOrEmpty(row[3].ToString()))
                    {
                        souceBranchs.Add(row[3].ToString());
                    }
                    break;
            }
            return souceBranchs;
        }

        /// <summary>
        /// 构造决策者信息内容
        /// </summary>
        /// <param name="dbMessInfo"></param>
        /// <param name="isSendDetailSaleData">是否发送门店销售明细</param>
        private void ConstructionContent(DataTable dbMessInfo, bool isSendDetailSaleData, bool IsHeadquarters, ref string Content)
        {
            try
            {
                // Here Content is assigned rather than appended; with no rows the caller gets the
                // fixed no-business text, but the callers in this class only pass tables that have
                // rows.
                if (dbMessInfo == null || dbMessInfo.Rows.Count < 1)
                {
                    Content = "今天没有营业。";
                    return;
                }
                // Headquarters rows use columns 0–2 (sales amount, cost, gross profit); detail
                // rows put column 1 in brackets and use columns 2–4. DBNull prints as "0".
                if (IsHeadquarters)
                {
                    for (int i = 0; i <= dbMessInfo.Rows.Count - 1; i++)
                    {
                        // Each row adds one segment ending in ";", and the callers strip the
                        // trailing ones with TrimEnd(';').
                        Content += "总销售金额为：" + ((dbMessInfo.Rows[i][0] == DBNull.Value) ? "0" : dbMessInfo.Rows[i][0].ToString()) + "，总销售成本为：" + ((dbMessInfo.Rows[i][1] == DBNull.Value) ? "0" : dbMessInfo.Rows[i][1].ToString()) + "，总销售毛利为：" + ((dbMessInfo.Rows[i][2] == DBNull.Value) ? "0" : dbMessInfo.Rows[i][2].ToString()) + ";";

                    }
                }
                if (isSendDetailSaleData)
                {
                    for (int i = 0; i <= dbMessInfo.Rows.Count - 1; i++)
                    {
                        Content += "[" + dbMessInfo.Rows[i][1] + "]总销售金额为：" + ((dbMessInfo.Rows[i][2] == DBNull.Value) ? "0" : dbMessInfo.Rows[i][2].ToString()) + "，总销售成本为：" + ((dbMessInfo.Rows[i][3] == DBNull.Value) ? "0" : dbMessInfo.Rows[i][3].ToString()) + "，总销售毛利为：" + ((dbMessInfo.Rows[i][4] == DBNull.Value) ? "0" : dbMessInfo.Rows[i][4].ToString()) + ";";
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure keeps whatever has been appended so far.
                ErrorLog.WriteErrorLog("构造决策者信息内容失败：" + ex.Message);
            }
        }

        /// <summary>
        /// 发送后台决策人员信息
        /// </summary>
        /// <param name="CardId"></param>
        /// <param name="Content"></param>
        private void SendAdminMes(DateTime NowTime, string CardId, string Content, string BranchNo, string Tel, string Tel2, int size)
        {
            bool IsSend = true;
            try
            {
                string result = string.Empty;
                // The SMS target is Tel for type "0" and Tel2 otherwise; for calls from
                // SendAdminCore that means row[1] or, for type "2", row[5].
                string smstel = GlobalVar.SendType == "0" ? Tel : Tel2;
                if (GlobalVar.SendType == "0")
                {
                    // Type "0" needs a card id and no earlier send of this content for the card,
                    // as reported by IsSendDuanXinJueCe; only a successful SMS is recorded and
                    // logged.
                    if (!string.IsNullOrEmpty(CardId) && !this._DataBll.IsSendDuanXinJueCe(NowTime, CardId, Content) && sendMessage.SendMessageByJxt(Content, smstel, out result))
                    {
                        _DataBll.Eshop5InsertJugleDuanXin(CardId, "K", Content, BranchNo, NowTime, "2");
                        _DataBll.InsertLog(Content, smstel, "每日营业情况自动发送", "决策者");
                    }
                }
                else if (GlobalVar.SendType == "1" && !string.IsNullOrEmpty(CardId))
                {
                    // Type "1" only writes a WeChat record, guarded by IsSendWeiXinJueCe.
                    if (!this._DataBll.IsSendWeiXinJueCe(NowTime, CardId, Content))
                    {
                        _DataBll.Eshop5InsertJugleWX(CardId, "K", Content, BranchNo);
                    }
                }
                else if (GlobalVar.SendType == "2")
                {
                    // Type "2" sends nothing unless OnlySendWx is on. A card with an open id then
                    // gets a WeChat record; otherwise an SMS goes to smstel if it is not blank.
                    bool onlysendWx = GlobalVar.OnlySendWx;
                    if (!onlysendWx) { return; }
                    if (onlysendWx == IsSend)
                    {

                        if (_DataBll.IsOpenID(CardId))
                        {
                            if (!this._DataBll.IsSendWeiXinJueCe(NowTime, CardId, Content))
                            {
                                _DataBll.Eshop5InsertJugleWX(CardId, "K", Content, BranchNo);
                            }
                        }
                        else
                        {
                            if (string.IsNullOrEmpty(smstel)) { return; }
                            if (sendMessage.SendMessageByJxt(Content, smstel, out result))
                            {
                                _DataBll.Eshop5InsertJugleDuanXin(CardId, "K", Content, BranchNo, NowTime, "2");
                                _DataBll.InsertLog(Content, smstel, "每日营业情况自动发送", "决策者");
                            }
                        }
                        return;
                    }

                    if (!string.IsNullOrEmpty(smstel))
                    {
                        //此处取决策者的发送方式，暂时统一为短信发送
                        if (sendMessage.SendMessageByJxt(Content, smstel, out result))
                        {
                            _DataBll.Eshop5InsertJugleDuanXin(CardId, "K", Content, BranchNo, NowTime, "0");
                            _DataBll.InsertLog(Content, smstel, "每日营业情况自动发送", "决策者");
                        }
                        else
                        {
                            _DataBll.Eshop5InsertJugleWX(CardId, "K", Content, BranchNo);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors go to the send log, with Tel as the number.
                _DataBll.InsertLog(Content + "错误" + ex.ToString(), Tel, "每日营业情况自动发送", "决策者");
            }
        }
        /// <summary>
        /// 发送决策者微信通信息
        /// </summary>
        /// <param name="Mobile"></param>
        /// <param name="Content"></param>
        private void SendWeiXinTongMes(bool IsChecked, DateTime NowTime, string Mobile, string Content, int size)
        {
            bool IsSend = true;
            try
            {
                // Nothing is sent unless the first daysum part was exactly "1".
                if (IsChecked)
                {
                    // Type "0" sends an SMS to the mobile and logs it on success; no send record
                    // is written and no earlier send is checked on this path.
                    if (GlobalVar.SendType == "0" && !string.IsNullOrEmpty(Mobile))
                    {
                        SendMessage message = new SendMessage();
                        string result = string.Empty;
                        if (message.SendMessageByJxt(Content, Mobile, out result))
                        {
                            _DataBll.InsertLog(Content, Mobile, "每日营业情况自动发送", "决策者");
                        }
                    }
                    else if (GlobalVar.SendType == "1")
                    {
                        // Type "1" finds the card by mobile and writes a WeChat record unless one
                        // with this content already exists.
                        string CardID = SIGfunc.GetCardIDByMobile(Mobile);
                        if (!string.IsNullOrEmpty(CardID) && !this._DataBll.IsSendWeiXinJueCe(NowTime, CardID, Content))
                        {
                            _DataBll.Eshop5InsertJugleWX(CardID, "K", Content);
                        }
                    }
                    else if (GlobalVar.SendType == "2")
                    {
                        string CardID = SIGfunc.GetCardIDByMobile(Mobile);
                        // Type "2" follows SendAdminMes: nothing unless OnlySendWx is on, then a
                        // WeChat record for a card with an open id, or an SMS to the mobile
                        // otherwise.
                        bool onlysendWx = GlobalVar.OnlySendWx;
                        if(!onlysendWx) { return; }
                        if (onlysendWx == IsSend)
                        {

                            if (_DataBll.IsOpenID(CardID))
                            {
                                if (!string.IsNullOrEmpty(CardID) && !this._DataBll.IsSendWeiXinJueCe(NowTime, CardID, Content))
                                {
                                    _DataBll.Eshop5InsertJugleWX(CardID, "K", Content);
                                }
                            }
                            else
                            {
                                if (string.IsNullOrEmpty(Mobile)) { return; }
                                SendMessage message = new SendMessage();
                                string result = string.Empty;
                                if (message.SendMessageByJxt(Content, Mobile, out result))
                                {
                                    _DataBll.InsertLog(Content, Mobile, "每日营业情况自动发送", "决策者");
                                }
                            }
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(Mobile))
                            {
                                SendMessage message = new SendMessage();
                                string result = string.Empty;
                                if (message.SendMessageByJxt(Content, Mobile, out result))
                                {
                                    _DataBll.Eshop5InsertJugle(CardID, "K", "1", "0", Content);
                                    _DataBll.InsertLog(Content, Mobile, "每日营业情况自动发送", "决策者");
                                }
                            }
                            else
                            {
                                _DataBll.Eshop5InsertJugle(CardID, "K", "2", "0", Content);
                                _DataBll.InsertLog(Content, Mobile, "每日营业情况自动发送", "决策者");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors go to the send log under the decision-maker mobile.
                _DataBll.InsertLog(Content + "错误" + ex.ToString(), Mobile, "每日营业情况自动发送", "决策者");
            }
        }

        #endregion
    }
}
