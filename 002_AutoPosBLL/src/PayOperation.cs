/*
 * Runs the point-of-sale payment steps on background tasks and reports every outcome through
 * callbacks supplied by the caller. Each public method checks its callback, then starts a Task.
 * The task body reads and writes shared static state in GlobalParam and AppInfo. An OnlyOnFaulted
 * continuation logs an escaped exception and reports failure. GetPayData loads the amount due and
 * installs an empty ListPayInfo. Each provider method then creates a trade, polls it until it
 * ends, and appends a PayInfo. GetSaleFlowData then builds the flow lists that SubmitOrder
 * forwards when it submits.
 */
using AutoPosModel;
using System;
using System.Collections.Generic;
using System.Text;
using AutoPosAPI.Model;
using System.Threading.Tasks;
using AutoPosAPI;
using Common.Log;
using System.Xml;
using GalriNex;
using System.Drawing;
using System.IO;
using AutoPosDevice.SerialPortB;
using EvmetorWxpayCore;
using AutoPosDevice;
using System.Threading;
using EvmetorAlipay2Core;

namespace AutoPosBLL
{
    /// <summary>
    /// 功能说明：支付业务封装 
    /// </summary>
    public class PayOperation
    {
        #region Enum
        /// <summary>
        /// 支付方式关键字枚举
        /// </summary>
        public enum EvmetorMobilePayWay
        {
            /// <summary>
            /// MobilePayWay turns these member names into strings. The EVMETOR flow sends those
            /// strings as pay_way in its query and cancel requests. The same texts are the literals
            /// compared with the server's mobile_pay_way, so renaming a member changes what is sent
            /// and matched.
            /// </summary>
            ALI,
            WX,
            UNIONPAY
        }
        #endregion

        # region DTP_Pay 稻田支付

        /// <summary>
        /// 回调方法 
        /// </summary>
        static public Action<int, string> CallBackHandle;

        #region 属性

        /// <summary>
        /// CheckDTPPay writes IP, UserName, Key, Amount and Desc, and only after every one of its
        /// checks passes. DTP_Pay and QueryOrder read them afterwards, so a DTP request is only
        /// correct once CheckDTPPay has returned true for the current payment. IP always ends with
        /// a slash, so request paths are appended to it directly.
        /// </summary>
        static public string IP { get; set; }
        static public string UserName { get; set; }
        /// <summary>
        /// Key is appended as the final key=... pair of every DTP string that is signed or
        /// verified, for requests and for answers alike. A wrong key therefore makes every answer
        /// fail its signature check.
        /// </summary>
        static public string Key { get; set; }
        static public string Amount { get; set; }
        static public string Desc { get; set; }
        /// <summary>
        /// CheckDTPPay stores its display delegate here on success. DTP_Pay calls its own
        /// qrCallBack argument when showing the code.
        /// </summary>
        static public Action<PayCode, string> ShowPicDel { get; set; }

        #endregion

        /// <summary>
        /// 获取付款数据并将值传到数据库中
        /// </summary>
        static public void GetPayData(Action<bool, string> callBackAction)
        {

            // Null is rejected here, on the caller's thread and before any task exists. The task
            // body and the fault continuation both call the callback without checking it.
            if (callBackAction == null)
            {
                throw new ArgumentNullException("callBackAction");
            }

            // The body gets its callback from the task's state object, an AsyncParam<string> whose
            // Data is left empty, instead of capturing callBackAction. The continuation reads the
            // same object back from AsyncState, so the cast types in both places must stay the
            // same.
            Action<object> action =
           (object param) =>
           {
               Action<bool, string> callBack = (Action<bool, string>)((AsyncParam<string>)param).CallBack;

               // IPay is resolved again on every call. A null means no implementation is
               // registered; the step then reports false with a fixed message and leaves all
               // shared state alone.
               IPay impl = InterfaceImplMapping.GetInstanceImpl<IPay>();

               if (impl != null)
               {
                   DateTime startTime = DateTime.Now;
                   FuncResult<PayData, bool> result = null;
                   // ListSaleFlow_bak runs before the fetch inside the same try. If either call
                   // throws, the exception is logged and result becomes null. The caller then gets
                   // false with an empty message.
                   try
                   {
                       //记录历史
                       impl.ListSaleFlow_bak();

                       // All inputs come straight from shared static state: POS info, current flow
                       // number, current sale and current member. They must be set before
                       // GetPayData runs, because nothing here checks them.
                       result = impl.GetPayData(AppInfo.PosInfo, GlobalParam.CurrentFlowNoInfo, GlobalParam.CurrentSaleData, GlobalParam.CurrentVip);
                   }
                   catch (Exception ex)
                   {
                       LogWriter.WriteLog(LogWriter.ComposErrLog("执行[IPay.GetPayData]时出错", ex));
                       result = null;
                   }
                   finally
                   {
                       // The timing entry sits in finally so it is written whether the call
                       // returned or threw.
                       LogWriter.WriteLog(LogWriter.ComposPfLog("[IPay.GetPayData]", startTime, DateTime.Now));
                   }
                   // A result counts only when Status is true, Data exists and ItemInfoList holds
                   // at least one entry. A successful call with zero items still reports false
                   // with result.Msg. A null ItemInfoList throws outside the try, and the fault
                   // continuation reports false.
                   if (result != null && result.Status && result.Data != null && result.Data.ItemInfoList.Count > 0)
                   {
                       // This must be stored before any payment runs. Every payment method below
                       // charges CurrentPayData.RemainAmt and builds its goods detail from
                       // ItemInfoList.
                       GlobalParam.CurrentPayData = result.Data;

                       //清空付款列表
                       if (GlobalParam.ListPayInfo != null)
                       {
                           GlobalParam.ListPayInfo = null;
                       }

                       // Each successful fetch installs a new empty list and discards earlier
                       // payment lines. The payment methods only call Add on it and never create
                       // it, so they depend on this step having run first.
                       GlobalParam.ListPayInfo = new List<PayInfo>();

                       callBack(true, string.Empty);
                   }
                   else
                   {
                       // When the call threw, result is null and the caller gets an empty message.
                       // Otherwise the caller gets whatever Msg the implementation set.
                       string msg = result != null ? result.Msg : string.Empty;
                       callBack(false, msg);

                   }
               }
               else
               {
                   LogWriter.WriteLog(LogWriter.ComposErrLog("未实现接口[IPay]"));
                   callBack(false, "接口模块未实现接口");
               }
           };

            // The task is created unstarted so the continuation can be attached before Start. The
            // callback is therefore invoked from inside the task, after this method has already
            // returned.
            Task task = new Task(action, new AsyncParam<string>() { Data = string.Empty, CallBack = callBackAction });
            // OnlyOnFaulted means this runs only when an exception escapes the body, for example
            // from InterfaceImplMapping or from the callback itself. In the callback case the
            // caller may already have received one result, and then receives a second one with
            // false.
            task.ContinueWith(
                (Task p) =>
                {
                    try
                    {
                        StringBuilder sb = new StringBuilder();
                        if (p.Exception != null)
                        {
                            // Flatten unwraps nested AggregateExceptions, and the break stops
                            // after logging the first inner exception. Any further inner
                            // exceptions are not logged.
                            foreach (Exception ex in p.Exception.Flatten().InnerExceptions)
                            {
                                LogWriter.WriteLog(LogWriter.ComposErrLog("[PayOperation.GetPayData] 异步任务执行出错", ex));
                                break;
                            }
                        }
                        ((Action<bool, string>)(((AsyncParam<string>)p.AsyncState).CallBack))(false, string.Empty);
                    }
                    catch (Exception ex)
                    {
                        // The failure callback is inside this try, so an exception it throws is
                        // only logged. Nothing observes the continuation task, so nothing else
                        // would see that exception.
                        LogWriter.WriteLog(LogWriter.ComposErrLog("[PayOperation.GetPayData] 异步任务的延续任务执行出错", ex));
                    }
                },
                TaskContinuationOptions.OnlyOnFaulted
            );
            // Start returns at once; the outcome arrives only through callBackAction.
            task.Start();
        }
        /// <summary>
        /// 获取单号信息并将值传到数据库中
        /// </summary>
        static public void GetSaleFlowData(Action<bool, string> callBackAction)
        {

            // The same null guard as GetPayData: both the body and the continuation call the
            // callback without checking it.
            if (callBackAction == null)
            {
                throw new ArgumentNullException("callBackAction");
            }

            // The state object carries only the callback. The IPay call below takes all of its
            // inputs from GlobalParam as they are at the moment the task runs.
            Action<object> action =
           (object param) =>
           {
               Action<bool, string> callBack = (Action<bool, string>)((AsyncParam<string>)param).CallBack;

               // A missing IPay implementation ends the step with false and a fixed message,
               // before any shared list is touched.
               IPay impl = InterfaceImplMapping.GetInstanceImpl<IPay>();

               if (impl != null)
               {
                   DateTime startTime = DateTime.Now;
                   FuncResult<SaleAndPayData, bool> result = null;
                   try
                   {
                       // This call takes CurrentPayData and ListPayInfo from the payment stage,
                       // plus CurrentSAVInfo. It therefore runs after GetPayData and after the
                       // payment methods have appended their PayInfo entries.
                       result = impl.GetFlowNoData(AppInfo.PosInfo, GlobalParam.CurrentFlowNoInfo
                            , GlobalParam.CurrentSaleData, GlobalParam.CurrentPayData, GlobalParam.CurrentVip, GlobalParam.CurrentSAVInfo, GlobalParam.ListPayInfo);
                   }
                   catch (Exception ex)
                   {
                       LogWriter.WriteLog(LogWriter.ComposErrLog("执行[IPay.GetFlowNoData]时出错", ex));
                       // Here an exception becomes a failed result that carries the exception
                       // text, so the callback receives ex.Message. The other IPay steps in this
                       // file report an empty string in that case.
                       result = new FuncResult<SaleAndPayData, bool>() { Status = false, Msg = ex.Message ?? string.Empty };
                   }
                   finally
                   {
                       LogWriter.WriteLog(LogWriter.ComposPfLog("[IPay.GetFlowNoData]", startTime, DateTime.Now));
                   }
                   // Success needs only Status and non-null Data. The two lists are stored as
                   // returned and may themselves be null.
                   if (result != null && result.Status && result.Data != null)
                   {
                       // SubmitOrder, SubmitOrderHX and FlowNoPrint copy these lists into
                       // PromotionData when promotions are enabled.
                       GlobalParam.CurrentSaleFlowList = result.Data.saleFlows;
                       GlobalParam.CurrentPayFlowList = result.Data.payFlows;

                       callBack(true, string.Empty);
                   }
                   else
                   {
                       string msg = result != null ? result.Msg : string.Empty;
                       callBack(false, msg);
                   }

               }
               else
               {
                   LogWriter.WriteLog(LogWriter.ComposErrLog("未实现接口[IPay]"));
                   callBack(false, "接口模块未实现接口");
               }
           };

            // The state object carries only the callback, exactly as in GetPayData. The body reads
            // every other input from GlobalParam when the task runs.
            Task task = new Task(action, new AsyncParam<string>() { Data = string.Empty, CallBack = callBackAction });
            // The continuation runs only if an exception escapes the body. That can happen when
            // the callback itself throws, because the IPay call has its own catch.
            task.ContinueWith(
                (Task p) =>
                {
                    try
                    {
                        StringBuilder sb = new StringBuilder();
                        if (p.Exception != null)
                        {
                            foreach (Exception ex in p.Exception.Flatten().InnerExceptions)
                            {
                                LogWriter.WriteLog(LogWriter.ComposErrLog("[PayOperation.GetSaleFlowData] 异步任务执行出错", ex));
                                break;
                            }
                        }
                        ((Action<bool, string>)(((AsyncParam<string>)p.AsyncState).CallBack))(false, string.Empty);
                    }
                    catch (Exception ex)
                    {
                        LogWriter.WriteLog(LogWriter.ComposErrLog("[PayOperation.GetSaleFlowData] 异步任务的延续任务执行出错", ex));
                    }
                },
                TaskContinuationOptions.OnlyOnFaulted
            );
            task.Start();
        }

        #endregion

        #region 付款接口

        /// <summary>
        /// 取消付款
        /// </summary>
        static public void CancelPay(Action<bool, string> callBackAction)
        {
            // The callback is checked here, because both the body and the continuation invoke it
            // unconditionally.
            if (callBackAction == null)
            {
                throw new ArgumentNullException("callBackAction");
            }

            Action<object> action = (object param) =>
            {
                Action<bool, string> callBack = (Action<bool, string>)((AsyncParam<string>)param).CallBack;

                // The implementation is resolved per call. When none is registered the step fails
                // without touching CurrentPayData or CurrentSaleData.
                IPay impl = InterfaceImplMapping.GetInstanceImpl<IPay>();

                if (impl != null)
                {
                    DateTime startTime = DateTime.Now;
                    FuncResult<SaleData, bool> result = null;
                    try
                    {
                        // The implementation receives the current member, sale and pay data so it
                        // can undo the payment stage. What it returns is the sale to continue
                        // with.
                        result = impl.CancelPay(AppInfo.PosInfo, GlobalParam.CurrentFlowNoInfo, GlobalParam.CurrentVip, GlobalParam.CurrentSaleData, GlobalParam.CurrentPayData);
                    }
                    catch (Exception ex)
                    {
                        LogWriter.WriteLog(LogWriter.ComposErrLog("执行[IPay.CancelPay]时出错", ex));
                        result = null;
                    }
                    finally
                    {
                        LogWriter.WriteLog(LogWriter.ComposPfLog("[IPay.CancelPay]", startTime, DateTime.Now));
                    }
                    // Only Status is checked. On success CurrentPayData is cleared and
                    // CurrentSaleData is replaced by result.Data, even when that is null.
                    // ListPayInfo is left as it is, and GetPayData must run again before another
                    // payment.
                    if (result != null && result.Status)
                    {
                        //成功
                        GlobalParam.CurrentPayData = null;
                        GlobalParam.CurrentSaleData = result.Data;
                        callBack(true, string.Empty);
                    }
                    else
                    {
                        // A thrown exception leaves result null, so the caller gets false with an
                        // empty message.
                        string msg = result != null ? result.Msg : string.Empty;
                        callBack(false, msg);
                    }
                }
                else
                {
                    LogWriter.WriteLog(LogWriter.ComposErrLog("未实现接口[IPay]"));
                    callBack(false, "接口模块未实现接口");
                }
            };

            // The state object carries only the callback. CancelPay takes no other input, and
            // everything it sends comes from GlobalParam.
            Task task = new Task(action, new AsyncParam<string>() { Data = string.Empty, CallBack = callBackAction });
            task.ContinueWith(
                (Task p) =>
                {
                    try
                    {
                        StringBuilder sb = new StringBuilder();
                        if (p.Exception != null)
                        {
                            foreach (Exception ex in p.Exception.Flatten().InnerExceptions)
                            {
                                LogWriter.WriteLog(LogWriter.ComposErrLog("[PayOperation.CancelPay] 异步任务执行出错", ex));
                                break;
                            }
                        }
                        ((Action<bool, string>)(((AsyncParam<string>)p.AsyncState).CallBack))(false, string.Empty);
                    }
                    catch (Exception ex)
                    {
                        LogWriter.WriteLog(LogWriter.ComposErrLog("[PayOperation.CancelPay] 异步任务的延续任务执行出错", ex));
                    }
                },
                TaskContinuationOptions.OnlyOnFaulted
            );
            task.Start();
        }

        /// <summary>
        /// 提交订单（付款确认）
        /// </summary>
        static public void SubmitOrder(bool isFirst, Action<bool, string> callBackAction)
        {
            // The guard runs on the caller's thread before the task exists. A null callback throws
            // here instead of failing inside the task.
            if (callBackAction == null)
            {
                throw new ArgumentNullException("callBackAction");
            }

            Action<object> action = (object param) =>
            {
                // The state is an AsyncParam<bool> whose Data carries isFirst into the body. The
                // continuation casts AsyncState to the same type, so the two casts must change
                // together.
                AsyncParam<bool> asyncParam = (AsyncParam<bool>)param;

                Action<bool, string> callBack = (Action<bool, string>)(asyncParam.CallBack);

                // As in the other steps, a missing IPay implementation reports false with a fixed
                // message and submits nothing.
                IPay impl = InterfaceImplMapping.GetInstanceImpl<IPay>();

                if (impl != null)
                {
                    DateTime startTime = DateTime.Now;
                    FuncResult<List<string>, bool> result = null;
                    try
                    {
                        //将促销实体传入函数
                        if (GlobalParam.IsPromotionEnabled)
                        {
                            // With promotions enabled, the flow lists from GetSaleFlowData are
                            // copied into PromotionData before submitting, so the promotion code
                            // sees the same lists. With promotions off, PromotionData keeps
                            // whatever it held before.
                            PromotionData.CurrentSaleFlowList_Ex = GlobalParam.CurrentSaleFlowList;
                            PromotionData.CurrentPayFlowList_Ex = GlobalParam.CurrentPayFlowList;
                        }
                        //执行提交
                        result = impl.SubmitOrder(AppInfo.PosInfo, GlobalParam.CurrentFlowNoInfo, GlobalParam.CurrentVip, GlobalParam.CurrentPayData, GlobalParam.ListPayInfo, GlobalParam.CurrentSAVInfo, asyncParam.Data);

                    }
                    catch (Exception ex)
                    {
                        LogWriter.WriteLog(LogWriter.ComposErrLog("执行[IPay.SubmitOrder]时出错", ex));
                        result = null;
                    }
                    finally
                    {
                        LogWriter.WriteLog(LogWriter.ComposPfLog("[IPay.SubmitOrder]", startTime, DateTime.Now));
                    }
                    // On success the returned strings become GlobalParam.PrintData. On failure
                    // PrintData keeps its previous value, which differs from SubmitOrderHX.
                    if (result != null && result.Status)
                    {
                        // PrintData is overwritten rather than appended to, so only the receipt
                        // lines from the latest successful submit remain.
                        GlobalParam.PrintData = result.Data;
                        callBack(true, string.Empty);
                    }
                    else
                    {
                        string msg = result != null ? result.Msg : string.Empty;
                        callBack(false, msg);
                    }

                }
                else
                {
                    LogWriter.WriteLog(LogWriter.ComposErrLog("未实现接口[IPay]"));
                    callBack(false, "接口模块未实现接口");
                }
            };

            // isFirst travels as the state's Data and reaches IPay.SubmitOrder unchanged as its
            // last argument.
            Task task = new Task(action, new AsyncParam<bool>() { Data = isFirst, CallBack = callBackAction });
            task.ContinueWith(
                (Task p) =>
                {
                    try
                    {
                        StringBuilder sb = new StringBuilder();
                        if (p.Exception != null)
                        {
                            foreach (Exception ex in p.Exception.Flatten().InnerExceptions)
                            {
                                LogWriter.WriteLog(LogWriter.ComposErrLog("[PayOperation.SubmitOrder] 异步任务执行出错", ex));
                                break;
                            }
                        }
                        ((Action<bool, string>)(((AsyncParam<bool>)p.AsyncState).CallBack))(false, string.Empty);
                    }
                    catch (Exception ex)
                    {
                        LogWriter.WriteLog(LogWriter.ComposErrLog("[PayOperation.SubmitOrder] 异步任务的延续任务执行出错", ex));
                    }
                },
                TaskContinuationOptions.OnlyOnFaulted
            );
            task.Start();
        }
        #endregion

        #region NEW 西软支付

        /// <summary>
        /// 西软-盛捷支付
        /// </summary>
        static public void EVMETOR_PA_Pay(string auth_code, Action<int, string> callBackAction)
        {
            // The callback is checked before the task exists. The body reports progress, success,
            // failure and cancel through it.
            if (callBackAction == null)
            {
                throw new ArgumentNullException("callBackAction");
            }

            // The task body below handles a customer code scanned at the till. It sends one create
            // request. If the trade is still open, it polls until there is a result.
            Action<object> action =
                (object param) =>
                {
                    // Callback codes used here are 0 for progress, 1 for success, 2 for failure
                    // and 3 for a cancel the server accepted. Code 5, with an empty message, is
                    // sent on every pass once more than five queries have run. Only success
                    // appends to ListPayInfo.
                    DateTime startTime = DateTime.Now;
                    AsyncParam<string> asyncParam = (AsyncParam<string>)param;
                    Action<int, string> callBack = (Action<int, string>)(asyncParam.CallBack);

                    string appName = GlobalParam.AppName;
                    PosInfo posInfo = AppInfo.PosInfo;
                    FlowNoInfo flowNoInfo = GlobalParam.CurrentFlowNoInfo;
                    // The cast expects CurrentPayParam to be a ZalreNoParam. Any other type throws
                    // here, before the try. The task then faults and the continuation reports 2.
                    ZalreNoParam payParam = (ZalreNoParam)GlobalParam.CurrentPayParam;
                    PayData payData = GlobalParam.CurrentPayData;
                    //支付信息
                    ZalreNoInfo ZalreNoInfo = null;
                    //支付结果
                    PayReturnToProduct rt = null;
                    // Qrt is filled only by the loop that starts after a network-type create
                    // failure. Crt is filled by the loop that starts after a pending create. Srt
                    // holds the cancel answer in either loop.
                    PayReturnToProduct Qrt = null;
                    PayReturnToProduct Crt = null;
                    PayReturnToProduct Srt = null;
                    // One local timestamp is taken up front. It is reused as OrgTradeTime in every
                    // query and cancel request, and as the fallback time in TradeNo. All requests
                    // for one payment therefore carry the same value.
                    string OrgTradeTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    // With no auth code the pay way stays WX. Otherwise MobilePayWay picks it from
                    // the code's first character. The result becomes pay_way in both cancel
                    // requests and in the query after a network failure.
                    string mobilePayWay = "WX";
                    if (!string.IsNullOrEmpty(asyncParam.Data))
                    {
                        mobilePayWay = MobilePayWay(asyncParam.Data);
                    }

                    try
                    {
                        ZalreNoInfo = new ZalreNoInfo();
                        // The create request sets no pay_way. The answer's mobile_pay_way decides
                        // the PayCode on success and the pay_way of the pending-trade query.
                        ZalreNoInfo.interface_type = 6;
                        ZalreNoInfo.app_name = GlobalParam.AppName;
                        // An empty soft-dog id or serial number is replaced with the eight-zero
                        // default. The same substitution is made in every request this file
                        // builds.
                        ZalreNoInfo.softdog_id = string.IsNullOrEmpty(payParam.SoftDogId) ? "00000000" : payParam.SoftDogId;
                        ZalreNoInfo.branch_no = posInfo.BranchNo;
                        // Branch names longer than 30 characters are cut to their first 30, so a
                        // 45-character name sends characters 0 to 29 and a 12-character name is
                        // sent whole. A null BranchName throws, and the catch at the end reports
                        // 2.
                        ZalreNoInfo.branch_name = posInfo.BranchName.Substring(0, posInfo.BranchName.Length > 30 ? 30 : posInfo.BranchName.Length);//门店名称
                        ZalreNoInfo.evmetor_posid = posInfo.PosId;//POS机号
                        ZalreNoInfo.evmetor_oper_id = posInfo.Acc;//操作员号
                        ZalreNoInfo.evmetor_oper_name = string.IsNullOrEmpty(posInfo.CashierName) ? "管理员" : posInfo.CashierName;//操作员姓名
                        string flowNo = flowNoInfo.FlowNo;
                        // The create request sends only the last 13 characters of the flow number:
                        // for the 17-character ABCD1234567890123 it sends 1234567890123. The query
                        // and cancel requests below send the full FlowNo.
                        if (flowNo.Length > 13)
                        {
                            flowNo = flowNoInfo.FlowNo.Substring(flowNoInfo.FlowNo.Length - 13);
                        }
                        ZalreNoInfo.flow_no = flowNo;
                        ZalreNoInfo.server_ip = payParam.ServerIp;
                        ZalreNoInfo.evmetor_pay_id = payParam.ZalreNoId;
                        ZalreNoInfo.order_title = payParam.Title + "-" + posInfo.BranchName;
                        // total_amount is RemainAmt turned into text under the current culture.
                        // The same text is repeated in every query and cancel request of this
                        // payment.
                        ZalreNoInfo.total_amount = payData.RemainAmt.ToString();
                        //商品描述
                        var items = payData.ItemInfoList;
                        var goods_detail = new List<GalriNex.goods_detail>();
                        // Each item becomes one goods_detail entry, with quantity and price as
                        // text. GetPayData only stores pay data that has at least one item, so the
                        // list is normally not empty.
                        foreach (var t in items)
                        {
                            goods_detail.Add(new GalriNex.goods_detail
                            {
                                goods_id = t.ItemNo,
                                goods_name = t.ItemName,
                                quantity = t.ItemQty.ToString(),
                                price = t.ItemPrice.ToString(),
                            });
                        }
                        ZalreNoInfo.goods_detail = goods_detail;
                        ZalreNoInfo.lock_serial_no = string.IsNullOrEmpty(payParam.Serial_No) ? "00000000" : payParam.Serial_No;
                        // The scanned code is sent unchanged; MobilePayWay looked only at its
                        // first character.
                        ZalreNoInfo.auth_code = asyncParam.Data;

                        #region 付款

                        // One PayMain instance serves the create, query and cancel calls of this
                        // payment.
                        PayMain Main = new PayMain();
                        //开始销售
                        callBack(0, "正在创建交易");
                        // Main.Main blocks the task's thread until the server answers. A null
                        // answer goes to the failure branch below.
                        rt = Main.Main(ZalreNoInfo);
                        // timecounter is the number of queries after which status 5 starts being
                        // reported in both polling loops.
                        var timecounter = 5;
                        // A null answer or code FAIL goes to the failure branch at the end.
                        // SUCCESS is final. Any other code leaves the trade open and starts
                        // polling.
                        if (rt != null && rt.code != "FAIL")
                        {
                            if (rt.code == "SUCCESS")
                            {
                                PayInfo paInfo = new PayInfo();
                                LogWriter.WriteLog(LogWriter.ComposInfoLog("rt.mobile_pay_way1:" + rt.mobile_pay_way));
                                // The PayCode follows the pay way the server reported. WX and ALI
                                // have their own codes. Any other text, null included, maps to
                                // EVMETOR_UNIONPAY.
                                if (rt.mobile_pay_way == "WX")
                                {
                                    paInfo.PayCode = PayCode.EVMETOR_WX;
                                }
                                else if (rt.mobile_pay_way == "ALI")
                                {
                                    paInfo.PayCode = PayCode.EVMETOR_ALI;
                                }
                                else
                                {
                                    paInfo.PayCode = PayCode.EVMETOR_UNIONPAY;
                                }
                                // PayWay comes from the parameters configured for the chosen
                                // PayCode. It stays unset when none are configured.
                                PayParam tempPayparam = GlobalParam.GetPayStrings<PayParam>(paInfo.PayCode);
                                if (tempPayparam != null)
                                {
                                    paInfo.PayWay = tempPayparam.PayWay;
                                }
                                LogWriter.WriteLog(LogWriter.ComposInfoLog("paInfo.PayCode1:" + paInfo.PayCode.ToString()));
                                // The whole remaining amount is recorded as paid, because the
                                // create request charged RemainAmt.
                                paInfo.RealPayAmt = payData.RemainAmt;
                                // When the server sends no trade time, the local start time fills
                                // in. TradeNo is therefore always out_trade_no, a slash and a
                                // time: T1 with time t gives T1/t.
                                if (string.IsNullOrEmpty(rt.OrgTradeTime) || rt.OrgTradeTime == "")
                                {
                                    rt.OrgTradeTime = OrgTradeTime;
                                }
                                paInfo.TradeNo = rt.out_trade_no + "/" + rt.OrgTradeTime;
                                // Appending here is what makes the payment visible to
                                // GetSaleFlowData and SubmitOrder. ListPayInfo must already exist,
                                // so GetPayData must have run.
                                GlobalParam.ListPayInfo.Add(paInfo);
                                callBack(1, "付款成功");
                            }
                            else
                            {
                                int queryTimes = 1;
                                #region 查询支付状态
                                //复制一个参数
                                ZalreNoInfo ZalreNoQuery = new ZalreNoInfo();
                                // The query repeats the create request's fields and sets
                                // interface_type 3, the value every status query in this file
                                // uses. It adds out_trade_no and pay_way from the create answer,
                                // plus the shared OrgTradeTime.
                                ZalreNoQuery.interface_type = 3;
                                ZalreNoQuery.app_name = GlobalParam.AppName;
                                ZalreNoQuery.softdog_id = string.IsNullOrEmpty(payParam.SoftDogId) ? "00000000" : payParam.SoftDogId;
                                ZalreNoQuery.branch_no = posInfo.BranchNo;//门店编码
                                ZalreNoQuery.flow_no = flowNoInfo.FlowNo;
                                ZalreNoQuery.server_ip = payParam.ServerIp;
                                ZalreNoQuery.total_amount = payData.RemainAmt.ToString();
                                ZalreNoQuery.evmetor_pay_id = payParam.ZalreNoId;
                                ZalreNoQuery.order_title = payParam.Title + "-" + posInfo.BranchName;
                                ZalreNoQuery.branch_name = posInfo.BranchName.Substring(0, posInfo.BranchName.Length > 30 ? 30 : posInfo.BranchName.Length);//门店名称
                                ZalreNoQuery.evmetor_posid = posInfo.PosId;//POS机号
                                ZalreNoQuery.evmetor_oper_id = posInfo.Acc;//操作员号
                                ZalreNoQuery.evmetor_oper_name = string.IsNullOrEmpty(posInfo.CashierName) ? "管理员" : posInfo.CashierName;//操作员姓名
                                ZalreNoQuery.out_trade_no = rt.out_trade_no;
                                ZalreNoQuery.pay_way = rt.mobile_pay_way;
                                ZalreNoQuery.lock_serial_no = string.IsNullOrEmpty(payParam.Serial_No) ? "00000000" : payParam.Serial_No;
                                ZalreNoQuery.OrgTradeTime = OrgTradeTime;//订单时间
                                // unionPayQueryTimes lets the first query of a UNIONPAY trade run
                                // at once. Every later query, and every query for other pay ways,
                                // waits three seconds first.
                                int unionPayQueryTimes = 0;
                                int queryCount = 0;
                                while (true)
                                {
                                    queryCount++;
                                    // queryCount grows by one per pass. From the sixth pass on,
                                    // status 5 is sent at the start of every pass, not just once.
                                    if (queryCount > timecounter)
                                    {
                                        callBack(5, string.Empty);
                                    }
                                    //银联首次查询不等待
                                    if (rt.mobile_pay_way.ToUpper() == "UNIONPAY" && unionPayQueryTimes < 1)
                                    {
                                        unionPayQueryTimes++;
                                    }
                                    else
                                    {
                                        // Thread.Sleep holds the task's thread for three seconds;
                                        // nothing else runs on it meanwhile.
                                        Thread.Sleep(3000);
                                    }
                                    // An exception in a query pass, such as a null answer, is
                                    // swallowed by the empty catch. The loop then goes on to the
                                    // cancel check.
                                    try
                                    {
                                        //查询状态
                                        callBack(0, "正在查询支付状态");
                                        Crt = Main.Main(ZalreNoQuery);
                                        // A FAIL answer is handled three ways. A network-type
                                        // message with no cancel pending retries at once. Any
                                        // other non-empty message without a cancel ends with 2. An
                                        // empty message, or any FAIL while a cancel is pending,
                                        // falls through to the cancel check.
                                        if (Crt.code == "FAIL")
                                        {
                                            if (!GlobalParam.IsCancelPay && !string.IsNullOrEmpty(Crt.msg))
                                            {
                                                // && binds tighter than ||, so each English pair
                                                // must appear together: time with out, or unable
                                                // with connect, compared in lower case. A continue
                                                // here skips both the cancel check and the counter
                                                // update.
                                                if (Crt.msg.Contains("基础连接已经关闭") || Crt.msg.Contains("超时")
                                                        || Crt.msg.ToLower().Contains("time") && Crt.msg.ToLower().Contains("out")
                                                        || Crt.msg.ToLower().Contains("unable") && Crt.msg.ToLower().Contains("connect"))
                                                {
                                                    continue;
                                                }
                                                PayInfo paInfo = new PayInfo();
                                                paInfo.RealPayAmt = payData.RemainAmt;
                                                if (string.IsNullOrEmpty(Crt.OrgTradeTime) || Crt.OrgTradeTime == "")
                                                {
                                                    Crt.OrgTradeTime = OrgTradeTime;
                                                }
                                                paInfo.TradeNo = Crt.out_trade_no + "/" + Crt.OrgTradeTime;
                                                // The failure text is the server's msg, which the
                                                // enclosing test already required to be non-empty.
                                                callBack(2, (Crt != null && !string.IsNullOrEmpty(Crt.msg)) ? Crt.msg : "付款失败");
                                                return;
                                            }
                                        }
                                        else if (Crt.code == "SUCCESS")
                                        {
                                            // A SUCCESS answer with any trade_status other than
                                            // TRADE_SUCCESS is not final, so polling continues. A
                                            // code other than FAIL or SUCCESS goes to the else
                                            // branch below and is not final either.
                                            if (Crt.trade_status == "TRADE_SUCCESS")
                                            {
                                                #region 保存付款信息
                                                PayInfo paInfo = new PayInfo();
                                                // The PayCode here follows the pay_way sent in the
                                                // query, which was taken from the create answer.
                                                if (ZalreNoQuery.pay_way == "WX")
                                                {
                                                    paInfo.PayCode = PayCode.EVMETOR_WX;
                                                }
                                                else if (ZalreNoQuery.pay_way == "ALI")
                                                {
                                                    paInfo.PayCode = PayCode.EVMETOR_ALI;
                                                }
                                                else
                                                {
                                                    paInfo.PayCode = PayCode.EVMETOR_UNIONPAY;
                                                }
                                                PayParam tempPayparam = GlobalParam.GetPayStrings<PayParam>(paInfo.PayCode);
                                                if (tempPayparam != null)
                                                {
                                                    paInfo.PayWay = tempPayparam.PayWay;
                                                }
                                                paInfo.RealPayAmt = payData.RemainAmt;
                                                if (string.IsNullOrEmpty(Crt.OrgTradeTime) || Crt.OrgTradeTime == "")
                                                {
                                                    Crt.OrgTradeTime = OrgTradeTime;
                                                }
                                                paInfo.TradeNo = Crt.out_trade_no + "/" + Crt.OrgTradeTime;
                                                // A success found by polling records the payment
                                                // exactly as a direct create success does: same
                                                // amount, same TradeNo format.
                                                GlobalParam.ListPayInfo.Add(paInfo);
                                                callBack(1, "付款成功");
                                                return;
                                                #endregion
                                            }
                                        }
                                        else
                                        {
                                            if (!GlobalParam.IsCancelPay && Qrt != null && !string.IsNullOrEmpty(Qrt.msg))
                                            {
                                                if (Qrt.msg.Contains("基础连接已经关闭") || Qrt.msg.Contains("超时") || Qrt.msg.ToLower().Contains("time")
                                                    && Qrt.msg.ToLower().Contains("out") || Qrt.msg.ToLower().Contains("unable") && Qrt.msg.ToLower().Contains("connect"))
                                                {
                                                    continue;
                                                }
                                            }
                                        }
                                    }
                                    catch
                                    { }
                                    // The cancel flag is read only after a query pass. A cancel
                                    // therefore takes effect at most one sleep and one query after
                                    // it is set.
                                    if (GlobalParam.IsCancelPay)
                                    {
                                        LogWriter.WriteLog(LogWriter.ComposInfoLog("取消操作开始 小票号：" + flowNoInfo.FlowNo + "金额：" + payData.RemainAmt.ToString()));
                                        #region 配置参数并关单

                                        ZalreNoInfo ZalreNoClose = new ZalreNoInfo();
                                        // This cancel request uses interface_type 5 and the
                                        // pending trade's out_trade_no. Its pay_way is the one
                                        // derived from the auth code, not the one the server
                                        // reported.
                                        ZalreNoClose.interface_type = 5;
                                        ZalreNoClose.app_name = GlobalParam.AppName;
                                        ZalreNoClose.softdog_id = string.IsNullOrEmpty(payParam.SoftDogId) ? "00000000" : payParam.SoftDogId;
                                        ZalreNoClose.branch_no = posInfo.BranchNo;
                                        ZalreNoClose.flow_no = flowNoInfo.FlowNo;
                                        ZalreNoClose.server_ip = payParam.ServerIp;
                                        ZalreNoClose.total_amount = payData.RemainAmt.ToString();
                                        ZalreNoClose.evmetor_pay_id = payParam.ZalreNoId;
                                        ZalreNoClose.order_title = payParam.Title + "-" + posInfo.BranchName;
                                        ZalreNoClose.branch_name = posInfo.BranchName.Substring(0, posInfo.BranchName.Length > 30 ? 30 : posInfo.BranchName.Length);//门店名
                                        ZalreNoClose.evmetor_posid = posInfo.PosId;//POS机号
                                        ZalreNoClose.evmetor_oper_id = posInfo.Acc;//操作员号
                                        ZalreNoClose.evmetor_oper_name = string.IsNullOrEmpty(posInfo.CashierName) ? "管理员" : posInfo.CashierName;//操作员姓名
                                        ZalreNoClose.out_trade_no = ZalreNoQuery.out_trade_no;
                                        ZalreNoClose.pay_way = mobilePayWay;
                                        ZalreNoClose.lock_serial_no = string.IsNullOrEmpty(payParam.Serial_No) ? "00000000" : payParam.Serial_No;
                                        ZalreNoClose.OrgTradeTime = OrgTradeTime;
                                        LogWriter.WriteLog(LogWriter.ComposInfoLog("取消操作执行订单撤销接口开始"));
                                        Srt = Main.Main(ZalreNoClose);
                                        // If the cancel is refused, the loop keeps polling, and
                                        // because IsCancelPay stays set the cancel is sent again
                                        // after the next query. A null cancel answer throws
                                        // outside the inner try, and the outer catch reports 2.
                                        if (Srt.code == "FAIL")
                                        {
                                            LogWriter.WriteLog(LogWriter.ComposInfoLog("撤销失败:原因" + Srt.msg));
                                        }
                                        else
                                        {
                                            LogWriter.WriteLog(LogWriter.ComposInfoLog("撤销成功"));

                                            // Status 3 is sent only after the server accepted the
                                            // cancel, so a refused cancel never reports 3.
                                            callBack(3, "取消付款");
                                            return;
                                        }
                                        LogWriter.WriteLog(LogWriter.ComposInfoLog("取消操作执行订单撤销接口结束"));
                                        LogWriter.WriteLog(LogWriter.ComposInfoLog("取消操作结束 小票号：" + flowNoInfo.FlowNo + "金额：" + payData.RemainAmt.ToString()));
                                        #endregion

                                    }
                                    queryTimes++;
                                    if (queryTimes > 10000000)
                                    {
                                        queryTimes = 1;
                                    }
                                }
                                #endregion
                            }
                        }
                        else
                        {
                            // This branch covers a null answer or code FAIL from the create call.
                            if (rt != null)
                            {
                                if (!string.IsNullOrEmpty(rt.msg))
                                {
                                    // Only a network-type message starts polling, because the
                                    // trade may still exist on the server. Any other message falls
                                    // through to status 2 below, with that message shown.
                                    if (rt.msg.Contains("基础连接已经关闭") || rt.msg.Contains("超时") || rt.msg.ToLower().Contains("time")
                                        && rt.msg.ToLower().Contains("out") || rt.msg.ToLower().Contains("unable") && rt.msg.ToLower().Contains("connect"))
                                    {
                                        //查询次数
                                        int queryTimes = 1;
                                        // queryCount drives the same status-5 report as in the
                                        // pending-trade loop.
                                        int queryCount = 0;
                                        #region 配置查询参数
                                        //配置查询参数
                                        ZalreNoInfo ZalreNoQuery = new ZalreNoInfo();
                                        // This query has the same fields as the pending-trade
                                        // query, with interface_type 3 and the create answer's
                                        // out_trade_no.
                                        ZalreNoQuery.interface_type = 3;
                                        ZalreNoQuery.app_name = GlobalParam.AppName;
                                        ZalreNoQuery.softdog_id = string.IsNullOrEmpty(payParam.SoftDogId) ? "00000000" : payParam.SoftDogId;
                                        ZalreNoQuery.branch_no = posInfo.BranchNo;
                                        ZalreNoQuery.flow_no = flowNoInfo.FlowNo;
                                        ZalreNoQuery.server_ip = payParam.ServerIp;
                                        ZalreNoQuery.total_amount = payData.RemainAmt.ToString();
                                        ZalreNoQuery.evmetor_pay_id = payParam.ZalreNoId;
                                        ZalreNoQuery.order_title = payParam.Title + "-" + posInfo.BranchName;
                                        ZalreNoQuery.branch_name = posInfo.BranchName.Substring(0, posInfo.BranchName.Length > 30 ? 30 : posInfo.BranchName.Length);//门店名
                                        ZalreNoQuery.evmetor_posid = posInfo.PosId;//POS机号
                                        ZalreNoQuery.evmetor_oper_id = posInfo.Acc;//操作员号
                                        ZalreNoQuery.evmetor_oper_name = string.IsNullOrEmpty(posInfo.CashierName) ? "管理员" : posInfo.CashierName;//操作员姓名
                                        ZalreNoQuery.out_trade_no = rt.out_trade_no;//单号
                                        // In this loop pay_way comes from the auth code, because
                                        // the create answer is a failure.
                                        ZalreNoQuery.pay_way = mobilePayWay;//支付方式
                                        ZalreNoQuery.lock_serial_no = string.IsNullOrEmpty(payParam.Serial_No) ? "00000000" : payParam.Serial_No;
                                        //交易时间
                                        ZalreNoQuery.OrgTradeTime = OrgTradeTime;
                                        #endregion
                                        while (true)
                                        {
                                            #region 付款查询
                                            // Every pass in this loop waits three seconds first.
                                            // There is no immediate first query, unlike the
                                            // UNIONPAY case of the other loop.
                                            Thread.Sleep(3000);
                                            try
                                            {
                                                queryCount++;
                                                if (queryCount > timecounter)
                                                {
                                                    callBack(5, string.Empty);
                                                }
                                                //正在查询支付状态
                                                callBack(0, "正在查询支付状态");
                                                // Each answer replaces Qrt. A null answer throws on
                                                // the code test, and the empty catch below swallows
                                                // it.
                                                Qrt = Main.Main(ZalreNoQuery);
                                                if (Qrt.code == "FAIL")
                                                {
                                                    // A FAIL with a network-type text keeps polling. Any
                                                    // other FAIL with a message is final when cancel is
                                                    // not set and reports Qrt's msg. A FAIL during a
                                                    // cancel falls through to the cancel block.
                                                    if (!GlobalParam.IsCancelPay && !string.IsNullOrEmpty(Qrt.msg))
                                                    {
                                                        if (Qrt.msg.Contains("基础连接已经关闭") || Qrt.msg.Contains("超时")
                                                            || Qrt.msg.ToLower().Contains("time") && Qrt.msg.ToLower().Contains("out")
                                                            || Qrt.msg.ToLower().Contains("unable") && Qrt.msg.ToLower().Contains("connect"))
                                                        {
                                                            continue;
                                                        }
                                                        PayInfo paInfo = new PayInfo();
                                                        paInfo.RealPayAmt = payData.RemainAmt;
                                                        if (string.IsNullOrEmpty(Qrt.OrgTradeTime) || Qrt.OrgTradeTime == "")
                                                        {
                                                            Qrt.OrgTradeTime = OrgTradeTime;
                                                        }
                                                        paInfo.TradeNo = Qrt.out_trade_no + "/" + Qrt.OrgTradeTime;
                                                        callBack(2, (Qrt != null && !string.IsNullOrEmpty(Qrt.msg)) ? Qrt.msg : "付款失败");
                                                        return;
                                                    }
                                                }
                                                else if (Qrt.code == "SUCCESS")
                                                {
                                                    // SUCCESS with any other trade_status keeps polling,
                                                    // just as in the pending-trade loop.
                                                    if (Qrt.trade_status == "TRADE_SUCCESS")
                                                    {
                                                        #region 成功
                                                        PayInfo paInfo = new PayInfo();
                                                        if (ZalreNoQuery.pay_way == "WX")
                                                        {
                                                            paInfo.PayCode = PayCode.EVMETOR_WX;
                                                        }
                                                        else if (ZalreNoQuery.pay_way == "ALI")
                                                        {
                                                            paInfo.PayCode = PayCode.EVMETOR_ALI;
                                                        }
                                                        else
                                                        {
                                                            paInfo.PayCode = PayCode.EVMETOR_UNIONPAY;
                                                        }
                                                        PayParam tempPayparam = GlobalParam.GetPayStrings<PayParam>(paInfo.PayCode);
                                                        if (tempPayparam != null)
                                                        {
                                                            paInfo.PayWay = tempPayparam.PayWay;
                                                        }
                                                        paInfo.RealPayAmt = payData.RemainAmt;
                                                        if (string.IsNullOrEmpty(Qrt.OrgTradeTime) || Qrt.OrgTradeTime == "")
                                                        {
                                                            Qrt.OrgTradeTime = OrgTradeTime;
                                                        }
                                                        paInfo.TradeNo = Qrt.out_trade_no + "/" + Qrt.OrgTradeTime;
                                                        GlobalParam.ListPayInfo.Add(paInfo);
                                                        callBack(1, "付款成功");
                                                        return;
                                                        #endregion
                                                    }
                                                }
                                                else
                                                {
                                                    if (!GlobalParam.IsCancelPay && Qrt != null && !string.IsNullOrEmpty(Qrt.msg))
                                                    {
                                                        if (Qrt.msg.Contains("基础连接已经关闭") || Qrt.msg.Contains("超时") || Qrt.msg.ToLower().Contains("time")
                                                            && Qrt.msg.ToLower().Contains("out") || Qrt.msg.ToLower().Contains("unable") && Qrt.msg.ToLower().Contains("connect"))
                                                        {
                                                            continue;
                                                        }
                                                    }
                                                }
                                            }
                                            catch
                                            { }
                                            // The cancel handling matches the other loop's. A
                                            // refused cancel is retried after the next query, and
                                            // 3 is reported only when the close is accepted.
                                            if (GlobalParam.IsCancelPay)
                                            {
                                                LogWriter.WriteLog(LogWriter.ComposInfoLog("超时取消操作开始 小票号：" + flowNoInfo.FlowNo + "金额：" + payData.RemainAmt.ToString()));
                                                #region 配置参数并关单
                                                ZalreNoInfo ZalreNoClose = new ZalreNoInfo();
                                                ZalreNoClose.interface_type = 5;
                                                ZalreNoClose.app_name = GlobalParam.AppName;
                                                ZalreNoClose.softdog_id = string.IsNullOrEmpty(payParam.SoftDogId) ? "00000000" : payParam.SoftDogId;
                                                ZalreNoClose.branch_no = posInfo.BranchNo;
                                                ZalreNoClose.flow_no = flowNoInfo.FlowNo;
                                                ZalreNoClose.server_ip = payParam.ServerIp;
                                                ZalreNoClose.total_amount = payData.RemainAmt.ToString();
                                                ZalreNoClose.evmetor_pay_id = payParam.ZalreNoId;
                                                ZalreNoClose.order_title = payParam.Title + "-" + posInfo.BranchName;
                                                ZalreNoClose.branch_name = posInfo.BranchName.Substring(0, posInfo.BranchName.Length > 30 ? 30 : posInfo.BranchName.Length);//门店名
                                                ZalreNoClose.evmetor_posid = posInfo.PosId;//POS机号
                                                ZalreNoClose.evmetor_oper_id = posInfo.Acc;//操作员号
                                                ZalreNoClose.evmetor_oper_name = string.IsNullOrEmpty(posInfo.CashierName) ? "管理员" : posInfo.CashierName;//操作员姓名
                                                // The trade number comes from the failed create
                                                // answer, which is the only reference this loop has.
                                                ZalreNoClose.out_trade_no = rt.out_trade_no;
                                                ZalreNoClose.pay_way = mobilePayWay;
                                                ZalreNoClose.lock_serial_no = string.IsNullOrEmpty(payParam.Serial_No) ? "00000000" : payParam.Serial_No;
                                                //交易时间
                                                ZalreNoClose.OrgTradeTime = OrgTradeTime;
                                                LogWriter.WriteLog(LogWriter.ComposInfoLog("超时取消操作执行订单撤销接口开始"));
                                                Srt = Main.Main(ZalreNoClose);
                                                if (Srt.code == "FAIL")
                                                {
                                                    LogWriter.WriteLog(LogWriter.ComposInfoLog("超时撤销失败:原因" + Srt.msg));
                                                }
                                                else
                                                {
                                                    LogWriter.WriteLog(LogWriter.ComposInfoLog("超时撤销成功"));
                                                    callBack(3, "取消付款");
                                                    return;
                                                }
                                                LogWriter.WriteLog(LogWriter.ComposInfoLog("取消操作执行订单撤销接口结束"));
                                                LogWriter.WriteLog(LogWriter.ComposInfoLog("超时取消操作结束 小票号：" + flowNoInfo.FlowNo + "金额：" + payData.RemainAmt.ToString()));
                                                #endregion
                                            }
                                            queryTimes++;
                                            if (queryTimes > 10000000)
                                            {
                                                queryTimes = 1;
                                            }
                                            #endregion
                                        }
                                    }
                                }
                                // Reached when the create call failed with a message that is empty
                                // or not network-type. The polling loop above leaves only by
                                // return.
                                callBack(2, (rt != null && !string.IsNullOrEmpty(rt.msg)) ? rt.msg : "付款失败");
                            }
                            else
                            {
                                // rt is null on this path, so the fixed failure text is sent.
                                callBack(2, (rt != null && !string.IsNullOrEmpty(rt.msg)) ? rt.msg : "付款失败");
                            }
                        }
                        #endregion
                    }
                    catch (Exception ex)
                    {
                        // An exception that escapes a loop ends here with status 2. Examples are a
                        // null branch name or a null cancel answer. The callback runs before the
                        // error is logged.
                        callBack(2, "付款失败");
                        LogWriter.WriteLog(LogWriter.ComposErrLog("执行[PayOperation.EVMETOR_PA_Pay]时出错", ex));
                    }
                    finally
                    {
                        // The timing log covers the whole payment, including every poll and sleep.
                        LogWriter.WriteLog(LogWriter.ComposPfLog("[PayOperation.EVMETOR_PA_Pay]", startTime, DateTime.Now));
                    }
                };

            // auth_code becomes the state's Data, and that is how the body reads it.
            Task task = new Task(action, new AsyncParam<string>() { Data = auth_code, CallBack = callBackAction });
            // 2 with the fixed text is reported only if an exception escapes the body. That
            // includes the casts before its try, or the callback throwing inside the catch.
            task.ContinueWith(
                (Task p) =>
                {
                    try
                    {
                        StringBuilder sb = new StringBuilder();
                        if (p.Exception != null)
                        {
                            foreach (Exception ex in p.Exception.Flatten().InnerExceptions)
                            {
                                LogWriter.WriteLog(LogWriter.ComposErrLog("[PayOperation.EVMETOR_PA_Pay] 异步任务执行出错", ex));
                                break;
                            }
                        }
                        ((Action<int, string>)(((AsyncParam<string>)p.AsyncState).CallBack))(2, "付款失败");
                    }
                    catch (Exception ex)
                    {
                        LogWriter.WriteLog(LogWriter.ComposErrLog("[PayOperation.EVMETOR_PA_Pay] 异步任务的延续任务执行出错", ex));
                    }
                },
                TaskContinuationOptions.OnlyOnFaulted
            );
            task.Start();
        }

        /// <summary>
        /// 西软-盛捷支付（二维码）
        /// </summary>
        static public void EVMETOR_AC_Pay(Action<PayCode, string> qrCallBack, Action<int, string> callBackAction)
        {
            // qrCallBack is not checked here. A null value surfaces only when the order is shown,
            // and is then reported as 2.
            if (callBackAction == null)
            {
                throw new ArgumentNullException("callBackAction");
            }

            Action<object> action = (object param) =>
            {
                // This body creates a QR order and hands the image path to qrCallBack. It then
                // polls every three seconds until the trade succeeds, the server answers FAIL, or
                // IsCancelPay is set. The callback codes match EVMETOR_PA_Pay, except that status
                // 5 is never sent.
                DateTime startTime = DateTime.Now;
                AsyncParam<Action<PayCode, string>> asyncParam = (AsyncParam<Action<PayCode, string>>)param;
                Action<int, string> callBack = (Action<int, string>)(asyncParam.CallBack);

                string appName = GlobalParam.AppName;
                PosInfo posInfo = AppInfo.PosInfo;
                FlowNoInfo flowNoInfo = GlobalParam.CurrentFlowNoInfo;
                // The same cast as the scanned-code flow: any parameter type other than
                // ZalreNoParam throws before the try, and the continuation reports 2.
                ZalreNoParam payParam = (ZalreNoParam)GlobalParam.CurrentPayParam;
                PayData payData = GlobalParam.CurrentPayData;
                //支付信息
                ZalreNoInfo ZalreNoInfo = null;
                //支付结果
                PayReturnToProduct rt = null;
                string OrgTradeTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                try
                {
                    ZalreNoInfo = new ZalreNoInfo();
                    // interface_type 2 creates a QR order. pay_way is "WX" only for EVMETOR_WX and
                    // "ALI" for every other pay code.
                    ZalreNoInfo.interface_type = 2;
                    ZalreNoInfo.pay_way = payParam.PayCode == PayCode.EVMETOR_WX ? "WX" : "ALI";
                    ZalreNoInfo.app_name = GlobalParam.AppName;
                    ZalreNoInfo.softdog_id = string.IsNullOrEmpty(payParam.SoftDogId) ? "00000000" : payParam.SoftDogId;
                    ZalreNoInfo.branch_no = posInfo.BranchNo;
                    ZalreNoInfo.branch_name = posInfo.BranchName.Substring(0, posInfo.BranchName.Length > 30 ? 30 : posInfo.BranchName.Length);//门店名
                    ZalreNoInfo.evmetor_posid = posInfo.PosId;//POS机号
                    ZalreNoInfo.evmetor_oper_id = posInfo.Acc;//操作员号
                    ZalreNoInfo.evmetor_oper_name = string.IsNullOrEmpty(posInfo.CashierName) ? "管理员" : posInfo.CashierName;//操作员姓名
                    string flowNo = flowNoInfo.FlowNo;
                    // The create request sends the last 13 characters of the flow number, as in
                    // the scanned-code flow. The query and close requests send the full FlowNo.
                    if (flowNo.Length > 13)
                    {
                        flowNo = flowNoInfo.FlowNo.Substring(flowNoInfo.FlowNo.Length - 13);
                    }
                    ZalreNoInfo.flow_no = flowNo;
                    ZalreNoInfo.server_ip = payParam.ServerIp;
                    ZalreNoInfo.evmetor_pay_id = payParam.ZalreNoId;
                    ZalreNoInfo.order_title = payParam.Title + "-" + posInfo.BranchName;
                    ZalreNoInfo.total_amount = payData.RemainAmt.ToString();
                    var items = payData.ItemInfoList;
                    var goods_detail = new List<GalriNex.goods_detail>();
                    foreach (var t in items)
                    {
                        goods_detail.Add(new GalriNex.goods_detail
                        {
                            goods_id = t.ItemNo,
                            goods_name = t.ItemName,
                            quantity = t.ItemQty.ToString(),
                            price = t.ItemPrice.ToString(),
                        });
                    }
                    ZalreNoInfo.goods_detail = goods_detail;
                    ZalreNoInfo.lock_serial_no = string.IsNullOrEmpty(payParam.Serial_No) ? "00000000" : payParam.Serial_No;
                    #region 付款
                    PayMain Main = new PayMain();
                    //开始销售
                    callBack(0, "正在创建交易");
                    rt = Main.Main(ZalreNoInfo);

                    // A null answer or tradeflag 0 reports 2 with the answer's msg. tradeflag 1
                    // means the QR order exists, and polling starts.
                    if (rt != null && rt.tradeflag != 0)
                    {
                        if (rt.tradeflag == 1)
                        {
                            // qrCallBack runs on the task's thread, with the configured PayCode
                            // and the image file name from the answer. A null qrCallBack, or an
                            // exception it throws, ends the payment through the outer catch with
                            // 2, before any query is sent.
                            qrCallBack(payParam.PayCode, rt.qr_code_img_full_name);

                            //查询次数
                            int queryTimes = 1;
                            #region 配置查询参数
                            ZalreNoInfo ZalreNoQuery = new ZalreNoInfo();
                            ZalreNoQuery.interface_type = 3;
                            ZalreNoQuery.app_name = GlobalParam.AppName;
                            ZalreNoQuery.softdog_id = string.IsNullOrEmpty(payParam.SoftDogId) ? "00000000" : payParam.SoftDogId;
                            ZalreNoQuery.branch_no = posInfo.BranchNo;//门店编码
                            ZalreNoQuery.flow_no = flowNoInfo.FlowNo;
                            ZalreNoQuery.server_ip = payParam.ServerIp;
                            ZalreNoQuery.total_amount = payData.RemainAmt.ToString();
                            ZalreNoQuery.evmetor_pay_id = payParam.ZalreNoId;
                            ZalreNoQuery.order_title = payParam.Title + "-" + posInfo.BranchName;
                            ZalreNoQuery.branch_name = posInfo.BranchName.Substring(0, posInfo.BranchName.Length > 30 ? 30 : posInfo.BranchName.Length);//门店名
                            ZalreNoQuery.evmetor_posid = posInfo.PosId;//POS机号
                            ZalreNoQuery.evmetor_oper_id = posInfo.Acc;//操作员号
                            ZalreNoQuery.evmetor_oper_name = string.IsNullOrEmpty(posInfo.CashierName) ? "管理员" : posInfo.CashierName;//操作员姓名
                            // The query and the later close request take out_trade_no from the
                            // create answer. pay_way is the create request's own value.
                            ZalreNoQuery.out_trade_no = rt.out_trade_no;
                            ZalreNoQuery.pay_way = ZalreNoInfo.pay_way;
                            ZalreNoQuery.lock_serial_no = string.IsNullOrEmpty(payParam.Serial_No) ? "00000000" : payParam.Serial_No;
                            //交易时间
                            ZalreNoQuery.OrgTradeTime = OrgTradeTime;
                            #endregion
                            // The loop leaves only by return: on success, on any FAIL answer, or
                            // on cancel.
                            while (true)
                            {
                                #region 付款查询
                                // Every query, the first included, comes after a three-second
                                // wait.
                                Thread.Sleep(3000);
                                try
                                {
                                    //正在查询支付状态
                                    callBack(0, "正在查询支付状态");
                                    // rt is overwritten by each query answer, so after this line
                                    // it no longer holds the create answer.
                                    rt = Main.Main(ZalreNoQuery);
                                    // Unlike the scanned-code flow, any FAIL here is final,
                                    // network-type or not. It reports the server's msg, or the
                                    // fixed text when that is empty.
                                    if (rt.code == "FAIL")
                                    {
                                        PayInfo paInfo = new PayInfo();
                                        // No PayWay is looked up on this failure path; the PayInfo
                                        // built here is only used locally.
                                        paInfo.PayCode = payParam.PayCode;
                                        paInfo.RealPayAmt = payData.RemainAmt;
                                        if (string.IsNullOrEmpty(rt.OrgTradeTime) || rt.OrgTradeTime == "")
                                        {
                                            rt.OrgTradeTime = OrgTradeTime;
                                        }
                                        paInfo.TradeNo = rt.out_trade_no + "/" + rt.OrgTradeTime;
                                        callBack(2, (rt != null && !string.IsNullOrEmpty(rt.msg)) ? rt.msg : "付款失败");
                                        return;
                                    }
                                    else if (rt.code == "SUCCESS")
                                    {
                                        // SUCCESS with another trade_status keeps polling, and so
                                        // does any code other than FAIL and SUCCESS.
                                        if (rt.trade_status == "TRADE_SUCCESS")
                                        {
                                            #region 成功
                                            PayInfo paInfo = new PayInfo();
                                            // The PayCode is the configured one, not taken from
                                            // the answer, because the QR request already fixed the
                                            // pay way.
                                            paInfo.PayCode = payParam.PayCode;
                                            PayParam payParam1 = GlobalParam.GetPayStrings<PayParam>(paInfo.PayCode);
                                            if (payParam1 != null)
                                            {
                                                paInfo.PayWay = payParam1.PayWay;
                                            }
                                            paInfo.RealPayAmt = payData.RemainAmt;
                                            if (string.IsNullOrEmpty(rt.OrgTradeTime) || rt.OrgTradeTime == "")
                                            {
                                                rt.OrgTradeTime = OrgTradeTime;
                                            }
                                            paInfo.TradeNo = rt.out_trade_no + "/" + rt.OrgTradeTime;
                                            GlobalParam.ListPayInfo.Add(paInfo);
                                            callBack(1, "付款成功");
                                            return;
                                            #endregion
                                        }
                                    }
                                }
                                catch
                                { }
                                // Cancelling sends a close request and reports 3 whatever the
                                // server answers. The answer overwrites rt but is never examined.
                                if (GlobalParam.IsCancelPay)
                                {
                                    LogWriter.WriteLog(LogWriter.ComposInfoLog("取消操作开始 小票号：" + flowNoInfo.FlowNo + "金额：" + payData.RemainAmt.ToString()));
                                    #region 配置参数并关单
                                    //配置取消支付参数
                                    ZalreNoInfo ZalreNoClose = new ZalreNoInfo();
                                    // The QR cancel uses interface_type 9. The scanned-code flow
                                    // uses 5.
                                    ZalreNoClose.interface_type = 9;
                                    ZalreNoClose.app_name = GlobalParam.AppName;
                                    ZalreNoClose.softdog_id = string.IsNullOrEmpty(payParam.SoftDogId) ? "00000000" : payParam.SoftDogId;
                                    ZalreNoClose.branch_no = posInfo.BranchNo;
                                    ZalreNoClose.flow_no = flowNoInfo.FlowNo;
                                    ZalreNoClose.server_ip = payParam.ServerIp;
                                    ZalreNoClose.total_amount = payData.RemainAmt.ToString();
                                    ZalreNoClose.evmetor_pay_id = payParam.ZalreNoId;
                                    ZalreNoClose.order_title = payParam.Title + "-" + posInfo.BranchName;
                                    ZalreNoClose.branch_name = posInfo.BranchName.Substring(0, posInfo.BranchName.Length > 30 ? 30 : posInfo.BranchName.Length);//门店名
                                    ZalreNoClose.evmetor_posid = posInfo.PosId;//POS机号
                                    ZalreNoClose.evmetor_oper_id = posInfo.Acc;//操作员号
                                    ZalreNoClose.evmetor_oper_name = string.IsNullOrEmpty(posInfo.CashierName) ? "管理员" : posInfo.CashierName;//操作员姓名
                                    ZalreNoClose.out_trade_no = ZalreNoQuery.out_trade_no;
                                    ZalreNoClose.pay_way = ZalreNoInfo.pay_way;
                                    ZalreNoClose.lock_serial_no = string.IsNullOrEmpty(payParam.Serial_No) ? "00000000" : payParam.Serial_No;
                                    //交易时间
                                    ZalreNoClose.OrgTradeTime = OrgTradeTime;
                                    LogWriter.WriteLog(LogWriter.ComposInfoLog("取消操作执行订单关闭接口开始"));
                                    rt = Main.Main(ZalreNoClose);
                                    LogWriter.WriteLog(LogWriter.ComposInfoLog("取消操作执行订单关闭接口结束"));
                                    LogWriter.WriteLog(LogWriter.ComposInfoLog("取消操作结束 小票号：" + flowNoInfo.FlowNo + "金额：" + payData.RemainAmt.ToString()));
                                    // 3 is reported even when the close request failed; the logs
                                    // above are the only record of that.
                                    callBack(3, "取消付款");
                                    return;

                                    #endregion
                                }
                                queryTimes++;
                                if (queryTimes > 10000000)
                                {
                                    queryTimes = 1;
                                }
                                #endregion
                            }
                        }
                    }
                    else
                    {
                        // A null answer or tradeflag 0 ends here with the answer's msg, or the
                        // fixed text when msg is empty.
                        callBack(2, (rt != null && !string.IsNullOrEmpty(rt.msg)) ? rt.msg : "付款失败");
                    }
                    #endregion
                }
                catch (Exception ex)
                {
                    callBack(2, "付款失败");
                    // The log text names EVMETOR_PA_Pay, although this handler belongs to
                    // EVMETOR_AC_Pay.
                    LogWriter.WriteLog(LogWriter.ComposErrLog("执行[PayOperation.EVMETOR_PA_Pay]时出错", ex));
                }
                finally
                {
                    LogWriter.WriteLog(LogWriter.ComposPfLog("[PayOperation.EVMETOR_PA_Pay]", startTime, DateTime.Now));
                }
            };

            Task task = new Task(action, new AsyncParam<Action<PayCode, string>>() { Data = qrCallBack, CallBack = callBackAction });
            // The continuation reports 2 only when an exception escapes the body, for example from
            // the cast before its try.
            task.ContinueWith(
                (Task p) =>
                {
                    try
                    {
                        StringBuilder sb = new StringBuilder();
                        if (p.Exception != null)
                        {
                            foreach (Exception ex in p.Exception.Flatten().InnerExceptions)
                            {
                                LogWriter.WriteLog(LogWriter.ComposErrLog("[PayOperation.EVMETOR_AC_Pay] 异步任务执行出错", ex));
                                break;
                            }
                        }
                        ((Action<int, string>)(((AsyncParam<Action<PayCode, string>>)p.AsyncState).CallBack))(2, "付款失败");
                    }
                    catch (Exception ex)
                    {
                        LogWriter.WriteLog(LogWriter.ComposErrLog("[PayOperation.EVMETOR_AC_Pay] 异步任务的延续任务执行出错", ex));
                    }
                },
                TaskContinuationOptions.OnlyOnFaulted
            );
            task.Start();
        }

        /// <summary>
        /// 稻田支付接口调用封装接口 
        /// </summary>
        static public void DTP_Pay(Action<PayCode, string> qrCallBack, Point locaLocation, Size size, Action<int, string> callBackAction)
        {
            // Only the result callback is checked here. qrCallBack is checked later, by
            // CheckDTPPay, on the task thread.
            if (callBackAction == null)
            {
                throw new ArgumentNullException("callBackAction");
            }

            // The body is passed inline with its state object. It validates and stores the DTP
            // settings and creates a signed QR order, then checks the answer's signature. It then
            // downloads and shows the QR image and polls the order until it is paid or the payment
            // is cancelled.
            Task task = new Task((param) =>
            {
                DateTime startTime = DateTime.Now;
                AsyncParam<Action<PayCode, string>> asyncParam = (AsyncParam<Action<PayCode, string>>)param;

                Action<int, string> callBack = (Action<int, string>)(asyncParam.CallBack);

                string appName = GlobalParam.AppName;

                PosInfo posInfo = AppInfo.PosInfo;

                FlowNoInfo flowNoInfo = GlobalParam.CurrentFlowNoInfo;

                // The cast to DTPPayParam throws for any other parameter type. That happens before
                // the try, so the task faults and its continuation reports 2.
                DTPPayParam payParam = (DTPPayParam)GlobalParam.CurrentPayParam;

                PayData payData = GlobalParam.CurrentPayData;

                // OrgTradeTime is not used on this path. DTP trade numbers carry no time suffix.
                string OrgTradeTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                // CheckDTPPay validates the settings and, on success, writes IP, UserName, Key,
                // Amount, Desc and ShowPicDel. The code below reads those properties instead of
                // payParam, so the check must pass first. A failed check reports 2 and sends
                // nothing.
                if (!CheckDTPPay(qrCallBack, payParam, payData, flowNoInfo))
                {
                    LogWriter.WriteLog(LogWriter.ComposDTPInfoLog("支付参数异常"));
                    callBack(2, "支付参数异常");
                    return;
                }

                // qrImgPath first holds the image folder and then the full path of the downloaded
                // image. Only then is it handed to qrCallBack.
                string qrImgPath = string.Empty;

                try
                {
                    //创建的参数
                    CreateParam createParam = new CreateParam();
                    // The request takes its values from the static properties just set. Amount is
                    // RemainAmt as text, and Desc is the fixed text CheckDTPPay stored.
                    createParam.userName = UserName;
                    createParam.amount = Amount;
                    // An empty Desc is sent as an empty string and is also left out of the sign
                    // string below.
                    createParam.desc = string.IsNullOrEmpty(Desc) ? "" : Desc;

                    // The sign string is amount, then desc and userName only when non-empty, then
                    // key last. With amount 12.50, desc desc, userName u1 and key k it is
                    // amount=12.50&desc=desc&userName=u1&key=k. Changing the order of the pairs
                    // changes the digest sent as sign.
                    StringBuilder strPar = new StringBuilder();
                    strPar.Append("amount=");
                    strPar.Append(createParam.amount);
                    if (!string.IsNullOrEmpty(createParam.desc))
                    {
                        strPar.Append("&desc=");
                        strPar.Append(createParam.desc);
                    }
                    if (!string.IsNullOrEmpty(createParam.userName))
                    {
                        strPar.Append("&userName=");
                        strPar.Append(createParam.userName);
                    }
                    strPar.Append("&key=");
                    strPar.Append(Key);
                    // The digest comes from HttpClient.GetMD5 over the whole joined string, key
                    // included, and is sent as sign. The key itself is never sent as a field.
                    createParam.sign = HttpClient.GetMD5(strPar.ToString());

                    string createApi = string.Empty;
                    // createApi first holds the serialized request for the log. It is later
                    // overwritten by the response text.
                    createApi = HttpClient.SerializeObject(createParam);
                    // CheckDTPPay already gave IP a trailing slash, so the path is appended
                    // directly.
                    string url = IP + "dtsh-cash/cash/createCode";

                    LogWriter.WriteLog(LogWriter.ComposDTPInfoLog("发送创建支付请求"));
                    LogWriter.WriteLog(LogWriter.ComposDTPInfoLog("请求地址: " + url));
                    LogWriter.WriteLog(LogWriter.ComposDTPInfoLog("请求数据:" + createApi));

                    LogWriter.WriteLog(LogWriter.ComposDTPInfoLog("正在生成二维码"));

                    // The request is serialized again for sending. The call blocks the task until
                    // a response arrives or an exception is thrown, and the outer catch turns an
                    // exception into 2.
                    createApi = HttpClient.SendData(url, HttpClient.SerializeObject(createParam), 15000, 30000);
                    strPar.Clear();
                    strPar.Append("收到返回数据:" + createApi);

                    LogWriter.WriteLog(LogWriter.ComposDTPInfoLog(strPar.ToString()));

                    // A cancel set during the create call is honoured before the answer is parsed,
                    // and 3 is reported. The created order gets no close request.
                    if (GlobalParam.IsCancelPay)
                    {
                        callBack(3, "取消付款");
                        LogWriter.ComposDTPInfoLog("手动取消");
                        return;
                    }

                    //正在创建交易
                    callBack(0, "正在创建交易");

                    //创建结果
                    CreateResult createResult = HttpClient.DeserializeObject<CreateResult>(createApi);
                    // The answer is verified by rebuilding a string in this order: msg (only when
                    // non-empty), orderNo, orderQrcode, success, then key. Its digest is compared
                    // with the returned sign. A mismatch ends with 2 before anything is
                    // downloaded.
                    strPar.Clear();

                    if (!string.IsNullOrEmpty(createResult.msg))
                    {
                        strPar.Append("msg=");
                        strPar.Append(createResult.msg);
                        strPar.Append("&");
                    }
                    strPar.Append("orderNo=");
                    strPar.Append(createResult.orderNo);
                    strPar.Append("&orderQrcode=");
                    strPar.Append(createResult.orderQrcode);
                    strPar.Append("&success=");
                    strPar.Append(createResult.success);
                    strPar.Append("&key=");
                    strPar.Append(Key);

                    //验证创建交易数据是否被串改
                    if (HttpClient.GetMD5(strPar.ToString()) == createResult.sign)
                    {
                        // Only the exact text true counts as success. Any other value, even with a
                        // valid signature, falls through to the failure log and status 2 below.
                        if (createResult.success == "true")
                        {
                            #region http下载二维码显示

                            LogWriter.WriteLog(LogWriter.ComposDTPInfoLog("正在下载二维码"));

                            //二维码存放目录
                            qrImgPath = Path.Combine(GlobalParam.ApplicationPath, "DtPayLog\\CodeImage");
                            // The image folder sits under ApplicationPath and is created on first
                            // use.
                            if (!Directory.Exists(qrImgPath))
                            {
                                Directory.CreateDirectory(qrImgPath);
                            }

                            //二维码下载到本地的地址，使用二维码地址中的文件名
                            string qrImgDir = Path.GetFullPath(qrImgPath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
                            // qrImgDir is the folder's full path with exactly one trailing
                            // separator, so the prefix test below cannot match a sibling folder
                            // whose name merely starts the same way. The file name is the text
                            // after the last slash of orderQrcode: a link ending in /img/abc.png
                            // gives abc.png.
                            string qrFileName = Path.GetFileName(createResult.orderQrcode.Substring(createResult.orderQrcode.LastIndexOf("/") + 1));
                            qrImgPath = Path.Combine(qrImgPath, qrFileName);
                            // An empty name, or a name whose combined full path does not start
                            // with qrImgDir, ends the payment with 2 before any download.
                            if (string.IsNullOrEmpty(qrFileName)
                                || !Path.GetFullPath(qrImgPath).StartsWith(qrImgDir, StringComparison.OrdinalIgnoreCase))
                            {
                                LogWriter.WriteLog(LogWriter.ComposDTPInfoLog("二维码文件名无效"));
                                callBack(2, "付款失败");
                                return;
                            }

                            //下载二维码
                            try
                            {
                                // The image is downloaded to the checked path. An exception here
                                // ends the payment with 2, before anything is shown.
                                HttpClient.Download(createResult.orderQrcode, qrImgPath);
                            }
                            catch (Exception ex)
                            {
                                LogWriter.WriteLog(LogWriter.ComposDTPInfoLog("下载二维码失败" + ex.ToString()));
                                callBack(2, "付款失败");
                                return;
                            }

                            // A second cancel check sits between download and display, so a
                            // cancelled payment never shows its code.
                            if (GlobalParam.IsCancelPay)
                            {
                                callBack(3, "取消付款");
                                LogWriter.WriteLog(LogWriter.ComposDTPInfoLog("手动取消"));
                                return;
                            }

                            LogWriter.WriteLog(LogWriter.ComposDTPInfoLog("显示二维码"));

                            //显示 创建支付后，不用管结果，只要订单号和二维码不为空
                            try
                            {
                                // The display callback gets the fixed DTP_CODE and the local file
                                // path. An exception from it is only logged, and polling goes on
                                // even if nothing was shown.
                                qrCallBack(PayCode.DTP_CODE, qrImgPath);
                            }
                            catch (Exception ex)
                            {
                                LogWriter.WriteLog(LogWriter.ComposDTPInfoLog("本地显示二维码出错" + ex.ToString()));
                            }

                            #endregion

                            #region 查询订单状态

                            // The query uses the order number from the verified create answer,
                            // together with the user name used to create it.
                            url = IP + "dtsh-cash/cash/orderQuery";
                            QueryParam queryParam = new QueryParam();
                            queryParam.orderNo = createResult.orderNo;
                            queryParam.userName = createParam.userName;

                            //下面拼接查询支付状态的参数
                            strPar.Clear();
                            strPar.Append("orderNo=");
                            strPar.Append(queryParam.orderNo);
                            strPar.Append("&userName=");
                            strPar.Append(queryParam.userName);
                            strPar.Append("&key=");
                            strPar.Append(Key);
                            // The query is signed over orderNo=...&userName=...&key=... and
                            // serialized once. Neither value changes, so every poll resends the
                            // same body.
                            queryParam.sign = HttpClient.GetMD5(strPar.ToString());
                            string queryApi = HttpClient.SerializeObject(queryParam);

                            int index = 1;

                            // The first query comes three seconds after display. Each later one
                            // follows another three-second wait in the loop, plus the one-second
                            // pause inside QueryOrder.
                            Thread.Sleep(3000);

                            while (true)
                            {
                                strPar.Clear();
                                strPar.Append("正在查询支付状态[第:");
                                strPar.Append(index);
                                strPar.Append("次]");

                                //正在查询支付状态
                                callBack(0, "正在查询支付状态");

                                LogWriter.WriteLog(LogWriter.ComposDTPInfoLog(strPar.ToString()));

                                // isSeries true makes an unpaid answer come back as Continue
                                // instead of Fail. This loop treats every non-Success status
                                // alike, so only success or a cancel ends it.
                                ModifyData msg = QueryOrder(url, queryApi, index, true);
                                index++;
                                if (msg.ExcStatus == ExcStatus.Success)
                                {
                                    msg.OrderNo = queryParam.orderNo;
                                    #region 保存付款信息

                                    PayInfo paInfo = new PayInfo();
                                    paInfo.PayCode = payParam.PayCode;
                                    PayParam payParam1 = GlobalParam.GetPayStrings<PayParam>(paInfo.PayCode);
                                    if (payParam1 != null)
                                    {
                                        paInfo.PayWay = payParam1.PayWay;
                                    }
                                    paInfo.RealPayAmt = payData.RemainAmt;
                                    // TradeNo is the DTP order number alone, without the time
                                    // suffix the EVMETOR flows add.
                                    paInfo.TradeNo = msg.OrderNo;
                                    GlobalParam.ListPayInfo.Add(paInfo);

                                    #endregion

                                    callBack(1, "付款成功");

                                    LogWriter.WriteLog(LogWriter.ComposDTPInfoLog("单号：" + flowNoInfo.FlowNo + "进行稻田支付---- 结束"));

                                    return;
                                }
                                else
                                {
                                    // The cancel check runs after each unsuccessful query and
                                    // before the wait. No close request is sent for the DTP order.
                                    if (GlobalParam.IsCancelPay)
                                    {
                                        callBack(3, "取消付款");
                                        LogWriter.WriteLog(LogWriter.ComposDTPInfoLog("手动取消"));
                                        return;
                                    }
                                    //等待几秒再查询
                                    Thread.Sleep(3000);
                                    continue;
                                }
                            }

                            #endregion
                        }

                        // Reached only when the answer's signature was valid but success was not
                        // true.
                        LogWriter.WriteLog(LogWriter.ComposDTPInfoLog("生成二维码失败"));
                        callBack(2, "付款失败");
                        return;

                    }
                    else
                    {
                        // A signature mismatch on the create answer is reported as a plain
                        // failure; the order number it carried is not used.
                        LogWriter.WriteLog(LogWriter.ComposDTPInfoLog("数据签名无效"));
                        callBack(2, "付款失败");
                        return;
                    }
                }

                catch (Exception ex)
                {
                    // Any exception in the create, verify, download or poll steps ends here with 2
                    // and is logged twice: once briefly, once with the exception.
                    LogWriter.WriteLog(LogWriter.ComposDTPInfoLog("调用支付接口出错"));
                    callBack(2, "付款失败");
                    LogWriter.WriteLog(LogWriter.ComposErrLog("执行[PayOperation.DTP_Pay]时出错", ex));
                }
                finally
                {
                    LogWriter.WriteLog(LogWriter.ComposPfLog("[PayOperation.DTP_Pay]", startTime, DateTime.Now));
                }
            },
                new AsyncParam<Action<PayCode, string>>() { Data = qrCallBack, CallBack = callBackAction }
            );
            task.ContinueWith(
                (Task p) =>
                {
                    try
                    {
                        StringBuilder sb = new StringBuilder();
                        if (p.Exception != null)
                        {
                            foreach (Exception ex in p.Exception.Flatten().InnerExceptions)
                            {
                                LogWriter.WriteLog(LogWriter.ComposErrLog("[PayOperation.EVMETOR_AC_Pay] 异步任务执行出错", ex));
                                break;
                            }
                        }
                        ((Action<int, string>)(((AsyncParam<Action<PayCode, string>>)p.AsyncState).CallBack))(2, "付款失败");
                    }
                    catch (Exception ex)
                    {
                        LogWriter.WriteLog(LogWriter.ComposErrLog("[PayOperation.EVMETOR_AC_Pay] 异步任务的延续任务执行出错", ex));
                    }
                },
                TaskContinuationOptions.OnlyOnFaulted
            );
            task.Start();
        }

        /// <summary>
        /// 稻田支付接口调用前的参数查检函数
        /// </summary>
        /// <param name="qrCallBack"></param>
        /// <param name="payParam"></param>
        /// <param name="payData"></param>
        /// <param name="flowNoInfo"></param>
        static public bool CheckDTPPay(Action<PayCode, string> qrCallBack, DTPPayParam payParam, PayData payData, FlowNoInfo flowNoInfo)
        {
            // This method reads every value from payParam and payData and logs what was supplied,
            // showing the key only as empty or not. It validates in a fixed order. On success it
            // copies the normalised values into the static properties used by DTP_Pay and
            // QueryOrder.
            string ip = payParam.DTPPayIP;
            string key = payParam.DTPPayKey;
            string userName = payParam.DTPPayUser;
            string amount = payData.RemainAmt.ToString();
            // desc is a fixed text, so Desc is never empty and always takes part in the create
            // signature.
            string desc = "desc";

            // A null flowNoInfo throws here. DTP_Pay calls this before its try, so the task faults
            // and its continuation reports 2.
            LogWriter.WriteLog(LogWriter.ComposDTPInfoLog("单号：" + flowNoInfo.FlowNo + "进行稻田支付---- 开始"));

            StringBuilder sb = new StringBuilder();
            sb.Append("调用付款接口  传入:{ip:");
            sb.Append(string.IsNullOrEmpty(ip) ? "空值" : ip);
            sb.Append(",userName:");
            sb.Append(string.IsNullOrEmpty(userName) ? "空值" : userName);
            sb.Append(",key:");
            // The key value never reaches the log, only whether it is empty.
            sb.Append(string.IsNullOrEmpty(key) ? "空值" : "非空值");
            sb.Append(",amount:");
            sb.Append(string.IsNullOrEmpty(amount) ? "空值" : amount);
            sb.Append(",desc:");
            sb.Append(string.IsNullOrEmpty(desc) ? "空值" : desc);
            sb.Append(",showPicDel:");
            sb.Append(qrCallBack == null ? "空值" : "非空值");

            LogWriter.WriteLog(LogWriter.ComposDTPInfoLog(sb.ToString()));
            bool isSuccess = false;
            string error = string.Empty;

            // Checks run in order: address, user name, key, amount and display callback. Only the
            // first failing one sets error, and only the innermost branch sets isSuccess.
            if (!string.IsNullOrEmpty(ip))
            {
                ip = ip.ToLower().Trim();
                if (!ip.StartsWith("http://") && !ip.StartsWith("https://"))
                {
                    ip = "http://" + ip;
                }
                if (!ip.EndsWith("/"))
                {
                    ip = ip + "/";
                }
                if (!string.IsNullOrEmpty(userName))
                {
                    if (!string.IsNullOrEmpty(key))
                    {
                        if (!string.IsNullOrEmpty(amount))
                        {
                            decimal amountValue = default(decimal);
                            // The amount must parse under the current culture and be at least
                            // 0.01. 0.01 passes; 0.009, 0 and -5 fail with the minimum-amount
                            // message.
                            if (decimal.TryParse(amount, out amountValue))
                            {
                                // The lower bound is checked before the display callback, so a
                                // zero amount is reported even when qrCallBack is also null.
                                if (amountValue >= 0.01m)
                                {
                                    if (qrCallBack != null)
                                    {
                                        isSuccess = true;
                                    }
                                    else
                                    {
                                        error = "显示支付二维码的接口为null";
                                    }
                                }
                                else
                                {
                                    error = "收款金额不能小于0.01";
                                }
                            }
                            else
                            {
                                error = "收款金额格式错误";
                            }
                        }
                        else
                        {
                            error = "支付金额为空";
                        }
                    }
                    else
                    {
                        error = "签名密钥为空";
                    }
                }
                else
                {
                    error = "用户名为空";
                }
            }
            else
            {
                error = "支付接口地址为空";
            }
            // The static properties change only on success, so a failed check leaves the previous
            // payment's values in place.
            if (isSuccess)
            {
                IP = ip;
                UserName = userName;
                Key = key;
                Amount = amount;
                Desc = desc;
                ShowPicDel = qrCallBack;
                return true;
            }

            // Exactly one error text is set on every failing path, and it is logged before
            // returning false.
            LogWriter.WriteLog(LogWriter.ComposDTPInfoLog(error.ToString()));
            return false;
        }

        /// <summary>
        /// 稻田支付接口调用统一封装代码
        /// </summary>
        /// <param name="url"></param>
        /// <param name="data"></param>
        /// <param name="index"></param>
        /// <param name="isSeries"></param>
        static private ModifyData QueryOrder(string url, string data, int index, bool isSeries)
        {
            // Sends one status query and verifies the signed answer. ExcStatus is Success only for
            // a correctly signed success=true. A wrong signature or an exception gives Continue.
            // An unpaid order gives Continue or Fail depending on isSeries.
            ModifyData model = new ModifyData();
            try
            {
                StringBuilder sb = new StringBuilder();

                LogWriter.WriteLog(LogWriter.ComposDTPInfoLog("第[" + index.ToString() + "]次查询支付状态"));
                LogWriter.WriteLog(LogWriter.ComposDTPInfoLog("请求地址: " + url));
                LogWriter.WriteLog(LogWriter.ComposDTPInfoLog("请求数据:" + data));

                // A transport error throws into the catch below and becomes Continue, so DTP_Pay's
                // loop simply queries again.
                string result = HttpClient.SendData(url, data, 15000, 30000);

                sb.Append("收到返回数据:");
                sb.Append(result);

                LogWriter.WriteLog(LogWriter.ComposDTPInfoLog(sb.ToString()));

                // dt2 is taken after the response arrives, so the span measured below covers only
                // deserialization. That is nearly always under a second, so the thread then pauses
                // one second before the signature check.
                DateTime dt2 = DateTime.Now;

                //判断支付是否成功
                QueryResult queryResult = HttpClient.DeserializeObject<QueryResult>(result);

                if ((DateTime.Now - dt2).TotalMilliseconds < 1000)
                {
                    Thread.Sleep(1000);
                }
                #region 签名是否一致再进行支付状态的查询
                sb.Clear();
                // The verification string holds msg=...& only when msg is non-empty, then success
                // and key. With an empty msg, success true and key k it is success=true&key=k.
                if (!string.IsNullOrEmpty(queryResult.msg))
                {
                    sb.Append("msg=");
                    sb.Append(queryResult.msg);
                    sb.Append("&");
                }
                sb.Append("success=");
                sb.Append(queryResult.success);
                sb.Append("&key=");
                sb.Append(Key);
                // The digest is compared with sign as plain text, so the case of the returned sign
                // must match what GetMD5 produces.
                if (HttpClient.GetMD5(sb.ToString()) == queryResult.sign)
                {
                    if (queryResult.success == "true")
                    {
                        model.ExcStatus = ExcStatus.Success;
                        model.Msg = "支付成功";
                    }
                    else
                    {
                        // The unpaid text is used when Msg is still empty at this point.
                        model.Msg = string.IsNullOrEmpty(model.Msg) ? "订单未支付" : model.Msg;

                        // isSeries true marks an unpaid order as a normal message so polling goes
                        // on. false marks it as a highlighted final failure.
                        if (isSeries)
                        {
                            model.ExcStatus = ExcStatus.Continue;
                            model.MsgType = MsgType.normal;
                        }
                        else
                        {
                            model.ExcStatus = ExcStatus.Fail;
                            model.MsgType = MsgType.Highlight;
                        }
                    }
                }
                else
                {
                    // A signature mismatch is not final. The status is Continue with a highlighted
                    // message, so DTP_Pay keeps polling.
                    model.ExcStatus = ExcStatus.Continue;
                    model.Msg = "数据签名错误";
                    model.MsgType = MsgType.Highlight;
                }
                #endregion
            }
            catch (Exception ex)
            {
                LogWriter.WriteLog(LogWriter.ComposErrLog("[调用查询支付状态接口出错", ex));
                // A null answer that cannot be deserialized also ends up here as Continue, because
                // its fields are read inside the try.
                model.ExcStatus = ExcStatus.Continue;
                model.Msg = "查询支付状态失败";
                model.MsgType = MsgType.Highlight;
            }

            return model;
        }

        #endregion

        #region 智能卡支付

        /// <summary>
        /// 智能卡支付
        /// </summary>
        static public void FENSANEX_Pay(int orderNo, Action<int, string> callBackAction)
        {
            if (callBackAction == null)
            {
                throw new ArgumentNullException("callBackAction");
            }

            // The body is passed inline. It charges the card device on the configured serial port
            // and closes the device on every path once it was created.
            Task task = new Task(
                (param) =>
                {
                    // On success the body appends a PayInfo whose TradeNo is orderNo as text, and
                    // sets GlobalParam.IsPayFENSANEXExit.
                    DateTime startTime = DateTime.Now;
                    Action<int, string> callBack = (Action<int, string>)(((AsyncParam<string>)param).CallBack);

                    // The frame settings come from the FENSANEX_CODE parameters. A null result
                    // makes the reads below throw inside the try, which reports 2 and still closes
                    // the device in finally.
                    FENSANEXPayParam payParam = GlobalParam.GetPayStrings<FENSANEXPayParam>(PayCode.FENSANEX_CODE);

                    PayData payData = GlobalParam.CurrentPayData;

                    FENSANEXMachine fensanexMachine = null;

                    try
                    {
                        CurrentSettings settings = GlobalParam.CurrentSettings;
                        // Missing port data, an empty port name or the text NONE means no device
                        // is configured. The payment then fails with 2 without opening anything.
                        if (settings.FENSANEXPortData != null && !string.IsNullOrEmpty(settings.FENSANEXPortData.PortName) && settings.FENSANEXPortData.PortName != "NONE")
                        {
                            fensanexMachine = new FENSANEXMachine();

                            //创建智能卡连接
                            fensanexMachine.FrameHeader = payParam.FrameHeader;

                            fensanexMachine.TargetAddress = payParam.TargetAddress;

                            fensanexMachine.SourceAddress = payParam.SourceAddress;

                            fensanexMachine.PortData = settings.FENSANEXPortData;

                            string msg;
                            // Cosume gets RemainAmt as it stands, not converted to cents. It
                            // reports its own failure text through msg, which is logged but not
                            // shown to the caller.
                            if (fensanexMachine.Cosume(payData.RemainAmt, orderNo, out msg))
                            {
                                PayInfo paInfo = new PayInfo();
                                paInfo.PayCode = PayCode.FENSANEX_CODE;
                                PayParam payParam1 = GlobalParam.GetPayStrings<PayParam>(paInfo.PayCode);
                                if (payParam1 != null)
                                {
                                    paInfo.PayWay = payParam1.PayWay;
                                }
                                // RealPayAmt is read again from GlobalParam rather than from the
                                // payData captured above. The two are the same object unless
                                // CurrentPayData was replaced in the meantime.
                                paInfo.RealPayAmt = GlobalParam.CurrentPayData.RemainAmt;
                                paInfo.TradeNo = orderNo.ToString();
                                GlobalParam.ListPayInfo.Add(paInfo);
                                // This flag is set only on success, and nothing in this file
                                // clears it.
                                GlobalParam.IsPayFENSANEXExit = true;
                                callBack(1, "付款成功");
                            }
                            else
                            {
                                LogWriter.WriteLog(LogWriter.ComposDTPInfoLog(msg));
                                callBack(2, "付款失败");
                            }
                        }
                        else
                        {
                            callBack(2, "付款失败");
                        }
                    }
                    catch (Exception ex)
                    {
                        LogWriter.WriteLog(LogWriter.ComposDTPInfoLog("调用支付接口出错"));
                        callBack(2, "付款失败");
                        LogWriter.WriteLog(LogWriter.ComposErrLog("执行[PayOperation.FENSANEX_Pay]时出错", ex));
                    }
                    finally
                    {
                        // The device is closed in finally on every path once created: success,
                        // failure and exception.
                        if (fensanexMachine != null)
                        {
                            fensanexMachine.Close();
                        }
                        LogWriter.WriteLog(LogWriter.ComposPfLog("[PayOperation.FENSANEX_Pay]", startTime, DateTime.Now));
                    }
                },
                new AsyncParam<string>() { Data = string.Empty, CallBack = callBackAction }
            );
            // The continuation reports 2 only if an exception escapes the body, for example from
            // the callback inside the catch.
            task.ContinueWith(
                (Task p) =>
                {
                    try
                    {
                        StringBuilder sb = new StringBuilder();
                        if (p.Exception != null)
                        {
                            foreach (Exception ex in p.Exception.Flatten().InnerExceptions)
                            {
                                LogWriter.WriteLog(LogWriter.ComposErrLog("[PayOperation.FENSANEX_Pay] 异步任务执行出错", ex));
                                break;
                            }
                        }
                        ((Action<int, string>)(((AsyncParam<string>)p.AsyncState).CallBack))(2, "付款失败");
                    }
                    catch (Exception ex)
                    {
                        LogWriter.WriteLog(LogWriter.ComposErrLog("[PayOperation.FENSANEX_Pay] 异步任务的延续任务执行出错", ex));
                    }
                },
                TaskContinuationOptions.OnlyOnFaulted
            );
            task.Start();
        }

        /// <summary>
        /// 智能卡支付(支付)
        /// </summary>
        static public void FENSANEX_Pay_NEW(object inputParam, Action<int, string> callBackAction)
        {
            if (callBackAction == null)
            {
                throw new ArgumentNullException("callBackAction");
            }
            // The card reader is driven through Device.CardReader. No port check is made here, and
            // no device object is created or closed.
            Action<object> action =
                (object param) =>
                {
                    DateTime startTime = DateTime.Now;
                    Action<int, string> callBack = (Action<int, string>)(((AsyncParam<string>)param).CallBack);

                    FENSANEXPayParam payParam = GlobalParam.GetPayStrings<FENSANEXPayParam>(PayCode.FENSANEX_CODE);

                    PayData payData = GlobalParam.CurrentPayData;

                    try
                    {
                        string msg = string.Empty;
                        // The amount written is the absolute RemainAmt times 100, passed through
                        // SIString.TryInt: 12.34 gives 1234, and -5 gives 500.
                        if (Device.CardReader.Write(EvmetorWxpayCore.SIString.TryInt(Math.Abs(GlobalParam.CurrentPayData.RemainAmt) * 100), out msg))
                        {
                            PayInfo paInfo = new PayInfo();
                            paInfo.PayCode = PayCode.FENSANEX_CODE;
                            PayParam payParam1 = GlobalParam.GetPayStrings<PayParam>(paInfo.PayCode);
                            if (payParam1 != null)
                            {
                                paInfo.PayWay = payParam1.PayWay;
                                paInfo.PayName = payParam1.PayName;
                            }
                            paInfo.RealPayAmt = GlobalParam.CurrentPayData.RemainAmt;
                            // TradeNo is a fixed text, because Write returns only a flag and a
                            // message, no transaction number.
                            paInfo.TradeNo = "智能卡支付";
                            GlobalParam.ListPayInfo.Add(paInfo);
                            callBack(1, "付款成功");
                        }
                        else
                        {
                            LogWriter.WriteLog(LogWriter.ComposDTPInfoLog(msg));
                            // Unlike FENSANEX_Pay, the device message is appended to the failure
                            // text shown to the caller.
                            callBack(2, "付款失败，" + msg);
                        }
                    }
                    catch (Exception ex)
                    {
                        LogWriter.WriteLog(LogWriter.ComposErrLog("调用支付接口出错", ex));
                        callBack(2, "付款失败");
                        LogWriter.WriteLog(LogWriter.ComposErrLog("执行[PayOperation.FENSANEX_Pay_NEW]时出错", ex));
                    }
                };
            Task task = new Task(action, new AsyncParam<string>() { Data = string.Empty, CallBack = callBackAction });
            task.ContinueWith(
             (Task p) =>
             {
                 try
                 {
                     StringBuilder sb = new StringBuilder();
                     if (p.Exception != null)
                     {
                         foreach (Exception ex in p.Exception.Flatten().InnerExceptions)
                         {
                             LogWriter.WriteLog(LogWriter.ComposErrLog("[PayOperation.FENSANEX_Pay_NEW] 异步任务执行出错", ex));
                             break;
                         }
                     }
                     ((Action<int, string>)(((AsyncParam<string>)p.AsyncState).CallBack))(2, "付款失败");
                 }
                 catch (Exception ex)
                 {
                     LogWriter.WriteLog(LogWriter.ComposErrLog("[PayOperation.FENSANEX_Pay_NEW] 异步任务的延续任务执行出错", ex));
                 }
             },
             TaskContinuationOptions.OnlyOnFaulted
         );
            task.Start();
        }

        #endregion

        #region 银联卡完成功能

        /// <summary>
        /// 银联支付方法
        /// </summary>
        static public void UnionPay_Pay(string auth_code, Action<int, string> callBackAction)
        {
            if (callBackAction == null)
            {
                throw new ArgumentNullException("callBackAction");
            }

            Action<object> action = (object param) =>
            {
                string appName = string.Empty;
                string branch_name = string.Empty;

                DateTime startTime = DateTime.Now;
                Action<int, string> callBack = (Action<int, string>)(((AsyncParam<string>)param).CallBack);
                callBack(0, "正在创建交易");
            };

            Task task = new Task(action, new AsyncParam<string>() { Data = auth_code, CallBack = callBackAction });
            task.ContinueWith(
                (Task p) =>
                {
                    try
                    {
                        StringBuilder sb = new StringBuilder();
                        if (p.Exception != null)
                        {
                            foreach (Exception ex in p.Exception.Flatten().InnerExceptions)
                            {
                                LogWriter.WriteLog(LogWriter.ComposErrLog("[PayOperation.UnionPay_Pay] 异步任务执行出错", ex));
                                break;
                            }
                        }
                        ((Action<int, string>)(((AsyncParam<string>)p.AsyncState).CallBack))(2, "付款失败");
                    }
                    catch (Exception ex)
                    {
                        LogWriter.WriteLog(LogWriter.ComposErrLog("[PayOperation.UnionPay_Pay] 异步任务的延续任务执行出错", ex));
                    }
                },
                TaskContinuationOptions.OnlyOnFaulted
            );
            task.Start();
        }

        /// <summary>
        /// 银联微快付支付方法
        /// </summary>
        static public void UnionPay_WKPay(string auth_code, Action<int, string> callBackAction)
        {
            if (callBackAction == null)
            {
                throw new ArgumentNullException("callBackAction");
            }

            Action<object> action = (object param) =>
            {
                string appName = string.Empty;
                string branchName = string.Empty;
                string posId = string.Empty;

                DateTime startTime = DateTime.Now;
                Action<int, string> callBack = (Action<int, string>)(((AsyncParam<string>)param).CallBack);
                callBack(0, "正在创建交易");
            };

            Task task = new Task(action, new AsyncParam<string>() { Data = auth_code, CallBack = callBackAction });
            task.ContinueWith(
                (Task p) =>
                {
                    try
                    {
                        StringBuilder sb = new StringBuilder();
                        if (p.Exception != null)
                        {
                            foreach (Exception ex in p.Exception.Flatten().InnerExceptions)
                            {
                                LogWriter.WriteLog(LogWriter.ComposErrLog("[PayOperation.UnionPay_WKPay] 异步任务执行出错", ex));
                                break;
                            }
                        }
                        ((Action<int, string>)(((AsyncParam<string>)p.AsyncState).CallBack))(2, "付款失败");
                    }
                    catch (Exception ex)
                    {
                        LogWriter.WriteLog(LogWriter.ComposErrLog("[PayOperation.UnionPay_WKPay] 异步任务的延续任务执行出错", ex));
                    }
                },
                TaskContinuationOptions.OnlyOnFaulted
            );
            task.Start();
        }

        /// <summary>
        /// 银联券支付支付方法(1次)
        /// </summary>
        static public void UnionPay_SAVPay(string auth_code, Action<int, string> callBackAction)
        {
            if (callBackAction == null)
            {
                throw new ArgumentNullException("callBackAction");
            }

            Action<object> action = (object param) =>
            {
                string appName = string.Empty;
                string branchName = string.Empty;
                string posId = string.Empty;

                DateTime startTime = DateTime.Now;
                Action<int, string> callBack = (Action<int, string>)(((AsyncParam<string>)param).CallBack);
                callBack(0, "正在创建交易");
            };
            Task task = new Task(action, new AsyncParam<string>() { Data = auth_code, CallBack = callBackAction });
            task.ContinueWith(
                (Task p) =>
                {
                    try
                    {
                        StringBuilder sb = new StringBuilder();
                        if (p.Exception != null)
                        {
                            foreach (Exception ex in p.Exception.Flatten().InnerExceptions)
                            {
                                LogWriter.WriteLog(LogWriter.ComposErrLog("[PayOperation.UnionPay_SAVPay] 异步任务执行出错", ex));
                                break;
                            }
                        }
                        ((Action<int, string>)(((AsyncParam<string>)p.AsyncState).CallBack))(2, "付款失败");
                    }
                    catch (Exception ex)
                    {
                        LogWriter.WriteLog(LogWriter.ComposErrLog("[PayOperation.UnionPay_SAVPay] 异步任务的延续任务执行出错", ex));
                    }
                },
                TaskContinuationOptions.OnlyOnFaulted
            );
            task.Start();
        }

        /// <summary>
        /// 银联券支付支付方法（多次）
        /// </summary>
        static public int UnionPay_SAVPayEx(ref String errMsg)
        {
            string appName = string.Empty;
            string branchName = string.Empty;
            string posId = string.Empty;

            DateTime startTime = DateTime.Now;

            try
            {
                return 1;
            }
            catch (Exception)
            {
                errMsg = "付款失败";
                return 2;
            }
        }

        /// <summary>
        /// 银联二维码支付方法
        /// </summary>
        static public void UnionPay_QRPay(string auth_code, Action<int, string> callBackAction)
        {
            if (callBackAction == null)
            {
                throw new ArgumentNullException("callBackAction");
            }

            // CallBackHandle keeps this callback after the task has ended, so UnionPay_CallBack,
            // called later with the result XML, reports to the same receiver. Each call to
            // UnionPay_QRPay replaces the stored callback.
            CallBackHandle = new Action<int, string>(callBackAction);

            Action<object> action = (object param) =>
            {
                string appName = string.Empty;
                string branchName = string.Empty;
                string posId = string.Empty;

                DateTime startTime = DateTime.Now;
                Action<int, string> callBack = (Action<int, string>)(((AsyncParam<string>)param).CallBack);
                callBack(0, "正在创建交易");
            };

            Task task = new Task(action, new AsyncParam<string>() { Data = auth_code, CallBack = callBackAction });
            task.ContinueWith(
                (Task p) =>
                {
                    try
                    {
                        StringBuilder sb = new StringBuilder();
                        if (p.Exception != null)
                        {
                            foreach (Exception ex in p.Exception.Flatten().InnerExceptions)
                            {
                                LogWriter.WriteLog(LogWriter.ComposErrLog("[PayOperation.UnionPay_QRPay] 异步任务执行出错", ex));
                                break;
                            }
                        }
                        ((Action<int, string>)(((AsyncParam<string>)p.AsyncState).CallBack))(2, "付款失败");
                    }
                    catch (Exception ex)
                    {
                        LogWriter.WriteLog(LogWriter.ComposErrLog("[PayOperation.UnionPay_QRPay] 异步任务的延续任务执行出错", ex));
                    }
                },
                TaskContinuationOptions.OnlyOnFaulted
            );
            task.Start();
        }

        /// <summary>
        /// Parses the result XML of a bank transaction and reports it through CallBackHandle, so
        /// UnionPay_QRPay must have stored a callback first. AutoParam 1 with a non-zero Response
        /// appends a PayInfo and reports 1. AutoParam 0 with a non-zero Response reports 0 with the
        /// XML message. Everything else, parse errors included, reports 2.
        /// </summary>
        public static void UnionPay_CallBack(string xml)
        {
            LogWriter.WriteLog(LogWriter.ComposUnionPayLog(xml));
            BankModel ret = new BankModel();
            // These defaults stay in the model unless the XML supplies CardNo, Amount, Memo,
            // payway or payname. Only Card_no, Pay_amount, Memo and payname feed the PayInfo
            // below.
            ret.Sell_way = "A";
            ret.Card_no = "";
            ret.Pay_way = "CRD";
            ret.Pay_amount = 0;
            ret.Memo = "";
            ret.Coin_no = "RMB";
            ret.Coint_rate = 1;
            // Response starts at 0 and yltype at 2, so XML missing either node fails the test
            // below.
            int Response = 0;
            string yltype = "2";
            //WebAPI执行的结果，交易，页面使用
            string Msg = string.Empty;
            //错误信息，交易，页面使用
            string RetMsg = string.Empty;
            try
            {
                XmlDocument xDoc = new XmlDocument();
                // With XmlResolver null, LoadXml resolves no external DTDs or entities the text
                // refers to.
                xDoc.XmlResolver = null;
                xDoc.LoadXml(xml);
                XmlNode xn;
                xn = xDoc.SelectSingleNode("xml/Response");
                if (xn != null)
                {
                    // Convert.ToInt32 throws on non-numeric text. The catch then reports 2 with
                    // the exception message.
                    Response = Convert.ToInt32(xn.InnerText);
                }
                xn = xDoc.SelectSingleNode("xml/AutoParam");
                if (xn != null)
                {
                    yltype = xn.InnerText;
                }
                xn = xDoc.SelectSingleNode("xml/MessageText");
                if (xn != null)
                {
                    Msg = xn.InnerText;
                }

                // A Response of 0, or an AutoParam other than 0 or 1, fails with the XML message
                // text. Response 1 with AutoParam 2 fails; Response 1 with AutoParam 1 goes on.
                if (Response == 0 || (yltype != "0" && yltype != "1"))
                {
                    CallBackHandle(2, "交易失败，" + Msg);
                    return;
                }
                // CardNo, Amount and Memo must be present once the test above has passed. A
                // missing node throws on InnerText and ends in the catch with 2.
                xn = xDoc.SelectSingleNode("xml/CardNo");
                ret.Card_no = xn.InnerText;
                xn = xDoc.SelectSingleNode("xml/Amount");
                decimal amount = 0;
                // An Amount that does not parse leaves amount at 0 without an error, so the
                // payment is recorded as 0.
                decimal.TryParse(xn.InnerText, out amount);
                ret.Pay_amount = amount;
                xn = xDoc.SelectSingleNode("xml/Memo");
                ret.Memo = xn.InnerText;
                xn = xDoc.SelectSingleNode("xml/ReferenceNo");
                if (xn != null)
                {
                    var ultimatereference = xn.InnerText;
                }
                // payway and payname are optional. Their presence decides where PayWay and PayName
                // come from below.
                xn = xDoc.SelectSingleNode("xml/payway");
                if (xn != null)
                {
                    ret.payway = xn.InnerText;
                }

                xn = xDoc.SelectSingleNode("xml/payname");
                if (xn != null)
                {
                    ret.payname = xn.InnerText;
                }

                // Only AutoParam 1 records a payment. PayWay and PayName come from the XML when
                // payway is present. Otherwise PayWay comes from the UNIONPAY PayParam and PayName
                // from the UnionPayParam.
                if (yltype == "1")//ChinaPay银联支付
                {
                    UnionPayParam upPayparam = GlobalParam.GetPayStrings<UnionPayParam>(PayCode.UNIONPAY);

                    PayInfo paInfo = new PayInfo();
                    paInfo.PayCode = PayCode.UNIONPAY;
                    if (!string.IsNullOrEmpty(ret.payway))
                    {
                        paInfo.PayWay = ret.payway;
                        paInfo.PayName = ret.payname;
                    }
                    else
                    {
                        PayParam payParam1 = GlobalParam.GetPayStrings<PayParam>(paInfo.PayCode);
                        if (payParam1 != null)
                        {
                            paInfo.PayWay = payParam1.PayWay;
                        }
                        // upPayparam is read only on this path. With no UnionPayParam configured
                        // this line throws, and the catch reports 2.
                        paInfo.PayName = upPayparam.PayName;
                    }
                    LogWriter.WriteLog(LogWriter.ComposInfoLog("paInfo.PayCode1:" + paInfo.PayCode.ToString()));
                    paInfo.RealPayAmt = ret.Pay_amount;
                    // The XML Memo becomes TradeNo, and CardNo is stored with the payment.
                    paInfo.TradeNo = ret.Memo;
                    paInfo.CardNo = ret.Card_no;
                    GlobalParam.ListPayInfo.Add(paInfo);
                    CallBackHandle(1, "付款成功");
                }
                else if (yltype == "0")//银当金卡支付
                {
                    // AutoParam 0 records nothing in ListPayInfo and passes the XML message on
                    // with status 0.
                    CallBackHandle(0, Msg);
                }
            }
            catch (Exception ex)
            {
                // The reported text carries the exception message, so the caller sees why parsing
                // failed.
                CallBackHandle(2, "银联回调异常，" + ex.Message);
                LogWriter.ComposErrLog("银联回调异常", ex);
            }
        }
        #endregion

        #region 盒象

        /// <summary>
        /// 提交订单（盒象）
        /// </summary>
        static public void SubmitOrderHX(bool isFirst, SaleAndPayData saleAndpayData, Action<bool, string> callBackAction)
        {
            if (callBackAction == null)
            {
                throw new ArgumentNullException("callBackAction");
            }

            // Same flow as SubmitOrder, except the caller passes the SaleAndPayData to submit. The
            // method does not assemble the submit from GlobalParam.
            Task task = new Task(
                (param) =>
                {
                    Action<bool, string> callBack = (Action<bool, string>)(((AsyncParam<bool>)param).CallBack);

                    // A missing IPay implementation reports false with a fixed message and leaves
                    // PrintData untouched.
                    IPay impl = InterfaceImplMapping.GetInstanceImpl<IPay>();

                    if (impl != null)
                    {
                        DateTime startTime = DateTime.Now;
                        FuncResult<List<string>, bool> result = null;
                        try
                        {
                            //将促销实体传入函数
                            if (GlobalParam.IsPromotionEnabled)
                            {
                                PromotionData.CurrentSaleFlowList_Ex = GlobalParam.CurrentSaleFlowList;
                                PromotionData.CurrentPayFlowList_Ex = GlobalParam.CurrentPayFlowList;
                            }
                            //提交订单
                            result = impl.SubmitOrderHX(saleAndpayData);
                        }
                        catch (Exception ex)
                        {
                            LogWriter.WriteLog(LogWriter.ComposErrLog("执行[IPay.SubmitOrderHX]时出错", ex));
                            result = null;
                        }
                        finally
                        {
                            LogWriter.WriteLog(LogWriter.ComposPfLog("[IPay.SubmitOrderHX]", startTime, DateTime.Now));
                        }
                        // PrintData receives result.Data whenever result is non-null, whatever
                        // Status or the message says, so data returned with a failed submit is
                        // kept. A failure caused by an exception leaves PrintData unchanged.
                        if (result != null && result.Status)
                        {
                            GlobalParam.PrintData = result.Data;
                            callBack(true, string.Empty);
                        }
                        else
                        {
                            if (result != null)
                            {
                                GlobalParam.PrintData = result.Data;
                            }
                            string msg = result != null ? result.Msg : string.Empty;
                            if (result != null && !msg.StartsWith("结算异常"))
                            {
                                GlobalParam.PrintData = result.Data;
                            }
                            callBack(false, msg);
                        }

                    }
                    else
                    {
                        LogWriter.WriteLog(LogWriter.ComposErrLog("未实现接口[IPay]"));
                        callBack(false, "接口模块未实现接口");
                    }
                },
                new AsyncParam<bool>() { Data = isFirst, CallBack = callBackAction }
            );
            // The continuation casts AsyncState to AsyncParam<bool>, matching the state passed
            // when the task was created.
            task.ContinueWith(
                (Task p) =>
                {
                    try
                    {
                        StringBuilder sb = new StringBuilder();
                        if (p.Exception != null)
                        {
                            foreach (Exception ex in p.Exception.Flatten().InnerExceptions)
                            {
                                LogWriter.WriteLog(LogWriter.ComposErrLog("[PayOperation.SubmitOrderHX] 异步任务执行出错", ex));
                                break;
                            }
                        }
                        ((Action<bool, string>)(((AsyncParam<bool>)p.AsyncState).CallBack))(false, string.Empty);
                    }
                    catch (Exception ex)
                    {
                        LogWriter.WriteLog(LogWriter.ComposErrLog("[PayOperation.SubmitOrderHX] 异步任务的延续任务执行出错", ex));
                    }
                },
                TaskContinuationOptions.OnlyOnFaulted
            );
            task.Start();
        }
        
        /// <summary>
        /// 流水号打印
        /// </summary>
        static public void FlowNoPrint(SaleAndPayData saleAndpayData, Action<bool, string> callBackAction)
        {
            if (callBackAction == null)
            {
                throw new ArgumentNullException("callBackAction");
            }

            // Passes the supplied SaleAndPayData to IPay.FlowNoPrint and keeps the returned lines
            // in PrintData. Success and failure are handled as in SubmitOrderHX, including keeping
            // the data of a failed result.
            Task task = new Task(
                (param) =>
                {
                    Action<bool, string> callBack = (Action<bool, string>)(((AsyncParam<bool>)param).CallBack);

                    IPay impl = InterfaceImplMapping.GetInstanceImpl<IPay>();

                    if (impl != null)
                    {
                        DateTime startTime = DateTime.Now;
                        FuncResult<List<string>, bool> result = null;
                        try
                        {
                            //将促销实体传入函数
                            if (GlobalParam.IsPromotionEnabled)
                            {
                                PromotionData.CurrentSaleFlowList_Ex = GlobalParam.CurrentSaleFlowList;
                                PromotionData.CurrentPayFlowList_Ex = GlobalParam.CurrentPayFlowList;
                            }
                            //流水号打印
                            result = impl.FlowNoPrint(saleAndpayData);
                        }
                        catch (Exception ex)
                        {
                            LogWriter.WriteLog(LogWriter.ComposErrLog("执行[IPay.FlowNoPrint]时出错", ex));
                            result = null;
                        }
                        finally
                        {
                            LogWriter.WriteLog(LogWriter.ComposPfLog("[IPay.FlowNoPrint]", startTime, DateTime.Now));
                        }
                        // Only Status decides the callback's flag; PrintData is set on both paths
                        // when a result exists.
                        if (result != null && result.Status)
                        {
                            GlobalParam.PrintData = result.Data;
                            callBack(true, string.Empty);
                        }
                        else
                        {
                            if (result != null)
                            {
                                GlobalParam.PrintData = result.Data;
                            }
                            string msg = result != null ? result.Msg : string.Empty;
                            if (result != null && !msg.StartsWith("结算异常"))
                            {
                                GlobalParam.PrintData = result.Data;
                            }
                            callBack(false, msg);
                        }

                    }
                    else
                    {
                        LogWriter.WriteLog(LogWriter.ComposErrLog("未实现接口[IPay]"));
                        callBack(false, "接口模块未实现接口");
                    }
                },
                new AsyncParam<bool>() { CallBack = callBackAction }
            );
            task.ContinueWith(
                (Task p) =>
                {
                    try
                    {
                        StringBuilder sb = new StringBuilder();
                        if (p.Exception != null)
                        {
                            foreach (Exception ex in p.Exception.Flatten().InnerExceptions)
                            {
                                LogWriter.WriteLog(LogWriter.ComposErrLog("[PayOperation.FlowNoPrint] 异步任务执行出错", ex));
                                break;
                            }
                        }
                        ((Action<bool, string>)(((AsyncParam<bool>)p.AsyncState).CallBack))(false, string.Empty);
                    }
                    catch (Exception ex)
                    {
                        LogWriter.WriteLog(LogWriter.ComposErrLog("[PayOperation.FlowNoPrint] 异步任务的延续任务执行出错", ex));
                    }
                },
                TaskContinuationOptions.OnlyOnFaulted
            );
            task.Start();
        }
        #endregion

        #region OLD 微信支付

        /// <summary>
        /// 微信付款（原生）
        /// </summary>
        static public void WXP_CODE_Pay(string auth_code, Action<int, string> callBackAction)
        {
            if (callBackAction == null)
            {
                throw new ArgumentNullException("callBackAction");
            }

            // The body below handles a scanned WX code with the amount in cents. Polling starts
            // only for the pending or error codes listed below, and a definite failure found by
            // polling is closed before 2 is reported.
            Action<object> action =
                (object param) =>
                {
                    // Callback codes follow EVMETOR_PA_Pay: 0 for progress, 1 for success, 2 for
                    // failure, 3 for cancel, and 5 on every pass after the fifth query.
                    DateTime startTime = DateTime.Now;
                    AsyncParam<string> asyncParam = (AsyncParam<string>)param;
                    Action<int, string> callBack = (Action<int, string>)(asyncParam.CallBack);

                    string appName = GlobalParam.AppName;
                    PosInfo posInfo = AppInfo.PosInfo;
                    //function:流水号信息
                    FlowNoInfo flowNoInfo = GlobalParam.CurrentFlowNoInfo;
                    //function:获取支付参数
                    WXPayParam payParam = (WXPayParam)GlobalParam.CurrentPayParam;
                    //function:获取应收金额
                    PayData payData = GlobalParam.CurrentPayData;
                    //支付信息
                    WxPayInfo wxPayInfo = null;
                    //支付结果
                    WxReturnToProduct rt = null;
                    // The local start time is sent as time_start. It also fills an empty time_end
                    // in the query answers, although TradeNo here never includes a time.
                    string OrgTradeTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    try
                    {
                        wxPayInfo = new WxPayInfo();
                        wxPayInfo.interface_type = 6;
                        wxPayInfo.sell_way = "A";
                        wxPayInfo.softdog_id = string.IsNullOrEmpty(payParam.SoftDogId) ? "00000000" : payParam.SoftDogId;
                        string flowNo = flowNoInfo.FlowNo;
                        // Only the last 13 characters of the flow number go into the request, and
                        // the query copies that same value.
                        if (flowNo.Length > 13)
                        {
                            flowNo = flowNoInfo.FlowNo.Substring(flowNoInfo.FlowNo.Length - 13);
                        }
                        wxPayInfo.flow_no = flowNo;
                        wxPayInfo.branch_no = posInfo.BranchNo;
                        wxPayInfo.app_name = GlobalParam.AppName;
                        wxPayInfo.EnableQueryOrderBtn = 0;
                        wxPayInfo.wxpay_serverip = payParam.ServerIp;
                        wxPayInfo.appid = payParam.AppId;
                        wxPayInfo.mch_id = payParam.MchId;
                        wxPayInfo.sub_mch_id = payParam.SubMchId;
                        wxPayInfo.key = payParam.Key;
                        wxPayInfo.body = "条码支付-" + payParam.PayName;
                        wxPayInfo.WindowMax = 0;
                        // total_fee is the absolute RemainAmt times 100, rounded by
                        // Convert.ToInt32 to the nearest whole number with halves going to the
                        // even one. 12.34 gives 1234, 0.125 gives 12, and -3 gives 300.
                        wxPayInfo.total_fee = Convert.ToInt32(Math.Abs(payData.RemainAmt) * 100);
                        wxPayInfo.lock_serial_no = string.IsNullOrEmpty(payParam.Serial_No) ? "00000000" : payParam.Serial_No;
                        wxPayInfo.branch_name = posInfo.BranchName.Substring(0, posInfo.BranchName.Length > 30 ? 30 : posInfo.BranchName.Length);
                        wxPayInfo.evmetor_posid = posInfo.PosId;
                        wxPayInfo.evmetor_oper_id = posInfo.Acc;
                        wxPayInfo.evmetor_oper_name = string.IsNullOrEmpty(posInfo.CashierName) ? "管理员" : posInfo.CashierName;
                        string pubKey2 = GFunc.GetPubKey();
                        wxPayInfo.time_start = OrgTradeTime;
                        var items = payData.ItemInfoList;
                        var goods_detail = new List<EvmetorWxpayCore.ali_goods_detail>();
                        foreach (var t in items)
                        {
                            goods_detail.Add(new EvmetorWxpayCore.ali_goods_detail
                            {
                                goods_id = t.ItemNo,
                                goods_name = t.ItemName,
                                quantity = t.ItemQty.ToString(),
                                price = t.ItemPrice.ToString(),
                            });
                        }
                        wxPayInfo.goods_detail = goods_detail;
                        wxPayInfo.lock_serial_no = "00000000";
                        wxPayInfo.auth_code = asyncParam.Data;
                        // One EvmetorWxpayMain instance serves the create, query and close calls
                        // of this payment.
                        EvmetorWxpayMain Main = new EvmetorWxpayMain();
                        //开始销售
                        callBack(0, "正在创建交易");
                        rt = Main.Main(wxPayInfo);

                        // Both return_code and result_code must be SUCCESS for an immediate
                        // success. TradeNo is then out_trade_no with no time suffix.
                        if (rt != null && rt.return_code == "SUCCESS" && rt.result_code == "SUCCESS")
                        {
                            PayInfo paInfo = new PayInfo();
                            paInfo.PayCode = PayCode.WXP_CODE;
                            PayParam payparam1 = GlobalParam.GetPayStrings<PayParam>(paInfo.PayCode);
                            if (payparam1 != null)
                            {
                                paInfo.PayWay = payparam1.PayWay;
                            }

                            LogWriter.WriteLog(LogWriter.ComposInfoLog("paInfo.PayCode1:" + paInfo.PayCode.ToString()));
                            paInfo.RealPayAmt = payData.RemainAmt;
                            paInfo.TradeNo = rt.out_trade_no;
                            GlobalParam.ListPayInfo.Add(paInfo);
                            callBack(1, "付款成功");
                        }
                        else
                        {
                            //支付中，这里没有区分主扫和被扫，写这里是为了以后扩展需要
                            if (rt != null)
                            {
                                // An err_code of USERPAYING, SYSTEMERROR or BANKERROR, or a
                                // network-type return_msg, leaves the outcome open and starts
                                // polling. Any other answer falls through to status 2 with
                                // err_code_des.
                                if (rt.err_code == "USERPAYING" || rt.err_code == "SYSTEMERROR" || rt.err_code == "BANKERROR" || ContainsSpecMsg(rt.return_msg))
                                {
                                    //轮询次数
                                    int queryTimes1 = 1;
                                    //配置查询参数
                                    int queryCount = 0;
                                    // The query is made with ShallowCopy of the create request,
                                    // with only interface_type changed to 3.
                                    WxPayInfo wxPayInfoQuery = wxPayInfo.ShallowCopy();
                                    wxPayInfoQuery.interface_type = 3;

                                    while (true)
                                    {
                                        Thread.Sleep(3000);
                                        try
                                        {
                                            queryCount++;
                                            // From the sixth query on, status 5 is sent at the
                                            // start of every pass.
                                            if (queryCount > 5)
                                            {
                                                callBack(5, string.Empty);
                                            }
                                            //正在查询支付状态
                                            callBack(0, "正在查询支付状态");
                                            rt = Main.Main(wxPayInfoQuery);
                                            // The payment is confirmed only when return_code,
                                            // result_code and trade_state are all SUCCESS.
                                            if (rt.result_code == "SUCCESS" && rt.return_code == "SUCCESS" && rt.trade_state == "SUCCESS")
                                            {
                                                #region 付款成功
                                                PayInfo paInfo = new PayInfo();
                                                paInfo.PayCode = PayCode.WXP_CODE;
                                                PayParam payParam1 = GlobalParam.GetPayStrings<PayParam>(paInfo.PayCode);
                                                if (payParam1 != null)
                                                {
                                                    paInfo.PayWay = payParam1.PayWay;
                                                }
                                                paInfo.RealPayAmt = payData.RemainAmt;
                                                if (string.IsNullOrEmpty(rt.time_end) || rt.time_end == "")
                                                {
                                                    rt.time_end = OrgTradeTime;
                                                }
                                                paInfo.TradeNo = rt.out_trade_no;
                                                GlobalParam.ListPayInfo.Add(paInfo);
                                                callBack(1, "付款成功");
                                                return;
                                                #endregion
                                            }
                                            // A network-type return_msg always keeps polling.
                                            // Otherwise a return_code or result_code other than
                                            // SUCCESS is definite. Both codes SUCCESS with a
                                            // trade_state other than SUCCESS keeps polling.
                                            if (!ContainsSpecMsg(rt.return_msg))
                                            {
                                                if (rt.result_code != "SUCCESS" || rt.return_code != "SUCCESS")
                                                {
                                                    PayInfo paInfo = new PayInfo();
                                                    paInfo.PayCode = payParam.PayCode;
                                                    PayParam payparam1 = GlobalParam.GetPayStrings<PayParam>(paInfo.PayCode);
                                                    if (payparam1 != null)
                                                    {
                                                        paInfo.PayWay = payparam1.PayWay;
                                                    }
                                                    paInfo.RealPayAmt = payData.RemainAmt;
                                                    if (string.IsNullOrEmpty(rt.time_end) || rt.time_end == "")
                                                    {
                                                        rt.time_end = OrgTradeTime;
                                                    }
                                                    paInfo.TradeNo = rt.out_trade_no;
                                                    // A definite failure closes the order with
                                                    // interface_type 9. 2 is then reported with the
                                                    // err_code_des of the close answer, not of the
                                                    // query.
                                                    WxPayInfo wxPayInfoClose = wxPayInfoQuery.ShallowCopy();
                                                    wxPayInfoClose.interface_type = 9;
                                                    rt = Main.Main(wxPayInfoClose);
                                                    LogWriter.WriteLog(LogWriter.ComposInfoLog("WXP_PA付款失败关单。小票号：" + flowNoInfo.FlowNo + "金额：" + payData.RemainAmt.ToString()));
                                                    callBack(2, (rt != null && !string.IsNullOrEmpty(rt.err_code_des)) ? rt.err_code_des : "付款失败，" + rt.err_code_des);
                                                    return;
                                                }
                                            }
                                        }
                                        catch
                                        { }
                                        // On cancel the same close request is sent, and 3 is
                                        // reported whatever the answer was.
                                        if (GlobalParam.IsCancelPay)
                                        {
                                            LogWriter.WriteLog(LogWriter.ComposInfoLog("取消操作开始 小票号：" + flowNoInfo.FlowNo + "金额：" + payData.RemainAmt.ToString()));
                                            #region 取消
                                            //配置取消支付参数
                                            WxPayInfo wxPayInfoQuery0 = wxPayInfoQuery.ShallowCopy();
                                            wxPayInfoQuery0.interface_type = 9;
                                            LogWriter.WriteLog(LogWriter.ComposInfoLog("取消操作执行订单撤销接口开始"));
                                            rt = Main.Main(wxPayInfoQuery0);
                                            LogWriter.WriteLog(LogWriter.ComposInfoLog("取消操作执行订单撤销接口结束"));
                                            LogWriter.WriteLog(LogWriter.ComposInfoLog("取消操作结束 小票号：" + flowNoInfo.FlowNo + "金额：" + payData.RemainAmt.ToString()));

                                            callBack(3, "取消付款");
                                            return;
                                            #endregion
                                        }
                                        queryTimes1++;
                                        if (queryTimes1 > 10000000)
                                        {
                                            queryTimes1 = 1;
                                        }
                                    }
                                }//如果最终还不成功 则付款失败
                            }
                            callBack(2, (rt != null && !string.IsNullOrEmpty(rt.err_code_des)) ? rt.err_code_des : "付款失败，" + rt.err_code_des);
                        }
                    }
                    catch (Exception ex)
                    {
                        callBack(2, "付款失败");
                        LogWriter.WriteLog(LogWriter.ComposErrLog("执行[PayOperation.WXP_CODE_Pay]时出错", ex));
                    }
                    finally
                    {
                        LogWriter.WriteLog(LogWriter.ComposPfLog("[PayOperation.WXP_CODE_Pay]", startTime, DateTime.Now));
                    }
                };

            Task task = new Task(action, new AsyncParam<string>() { Data = auth_code, CallBack = callBackAction });
            task.ContinueWith(
                (Task p) =>
                {
                    try
                    {
                        StringBuilder sb = new StringBuilder();
                        if (p.Exception != null)
                        {
                            foreach (Exception ex in p.Exception.Flatten().InnerExceptions)
                            {
                                LogWriter.WriteLog(LogWriter.ComposErrLog("[PayOperation.WXP_CODE_Pay] 异步任务执行出错", ex));
                                break;
                            }
                        }
                        ((Action<int, string>)(((AsyncParam<string>)p.AsyncState).CallBack))(2, "付款失败");
                    }
                    catch (Exception ex)
                    {
                        LogWriter.WriteLog(LogWriter.ComposErrLog("[PayOperation.WXP_CODE_Pay] 异步任务的延续任务执行出错", ex));
                    }
                },
                TaskContinuationOptions.OnlyOnFaulted
            );
            task.Start();
        }

        /// <summary>
        /// 微信付款（二维码）
        /// </summary>
        static public void WXP_QR_Pay(Action<PayCode, string> qrCallBack, Action<int, string> callBackAction)
        {
            if (callBackAction == null)
            {
                throw new ArgumentNullException("callBackAction");
            }

            // The body below creates a QR order and shows it through qrCallBack. It polls every
            // three seconds and ends on success, on a definite failure followed by a close
            // request, or on a cancel followed by a close request.
            Action<object> action = (object param) =>
            {
                DateTime startTime = DateTime.Now;
                AsyncParam<Action<PayCode, string>> asyncParam = (AsyncParam<Action<PayCode, string>>)param;
                Action<int, string> callBack = (Action<int, string>)(asyncParam.CallBack);

                string appName = GlobalParam.AppName;
                PosInfo posInfo = AppInfo.PosInfo;
                //function:流水号信息
                FlowNoInfo flowNoInfo = GlobalParam.CurrentFlowNoInfo;
                //function:获取支付参数
                WXPayParam payParam = (WXPayParam)GlobalParam.CurrentPayParam;
                //function:获取应收金额
                PayData payData = GlobalParam.CurrentPayData;
                //支付信息
                WxPayInfo wxPayInfo = null;
                //支付结果
                WxReturnToProduct rt = null;
                
                string OrgTradeTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                try
                {
                    wxPayInfo = new WxPayInfo();
                    // The QR request carries total_fee_enc alongside the plain total_fee.
                    // Otherwise its fields match the scanned-code request, without auth_code.
                    wxPayInfo.interface_type = 2;
                    wxPayInfo.sell_way = "A";
                    wxPayInfo.softdog_id = string.IsNullOrEmpty(payParam.SoftDogId) ? "00000000" : payParam.SoftDogId;
                    string flowNo = flowNoInfo.FlowNo;
                    if (flowNo.Length > 13)
                    {
                        flowNo = flowNoInfo.FlowNo.Substring(flowNoInfo.FlowNo.Length - 13);
                    }
                    wxPayInfo.flow_no = flowNo;
                    wxPayInfo.branch_no = posInfo.BranchNo;
                    wxPayInfo.app_name = GlobalParam.AppName;
                    wxPayInfo.EnableQueryOrderBtn = 0;
                    wxPayInfo.wxpay_serverip = payParam.ServerIp;
                    wxPayInfo.appid = payParam.AppId;
                    wxPayInfo.mch_id = payParam.MchId;
                    wxPayInfo.sub_mch_id = payParam.SubMchId;
                    wxPayInfo.key = payParam.Key;
                    wxPayInfo.body = "条码支付-" + payParam.PayName;
                    wxPayInfo.WindowMax = 0;
                    wxPayInfo.total_fee = Convert.ToInt32(Math.Abs(payData.RemainAmt) * 100);
                    wxPayInfo.lock_serial_no = string.IsNullOrEmpty(payParam.Serial_No) ? "00000000" : payParam.Serial_No;
                    wxPayInfo.branch_name = posInfo.BranchName.Substring(0, posInfo.BranchName.Length > 30 ? 30 : posInfo.BranchName.Length);
                    wxPayInfo.evmetor_posid = posInfo.PosId;
                    wxPayInfo.evmetor_oper_id = posInfo.Acc;
                    wxPayInfo.evmetor_oper_name = string.IsNullOrEmpty(posInfo.CashierName) ? "管理员" : posInfo.CashierName;
                    string pubKey = GFunc.GetPubKey();
                    // total_fee_enc holds the same cents value as total_fee, encrypted with the
                    // key from GFunc.GetPubKey by DllChecker.RsaEncryptStr. An exception there
                    // ends in the catch with 2.
                    wxPayInfo.total_fee_enc = EvmetorWxpayCore.DllChecker.RsaEncryptStr(Convert.ToInt32(Math.Abs(payData.RemainAmt) * 100).ToString(), pubKey);
                    wxPayInfo.time_start = OrgTradeTime;
                    var items = payData.ItemInfoList;
                    var goods_detail = new List<EvmetorWxpayCore.ali_goods_detail>();
                    foreach (var t in items)
                    {
                        goods_detail.Add(new EvmetorWxpayCore.ali_goods_detail
                        {
                            goods_id = t.ItemNo,
                            goods_name = t.ItemName,
                            quantity = t.ItemQty.ToString(),
                            price = t.ItemPrice.ToString(),
                        });
                    }
                    wxPayInfo.goods_detail = goods_detail;
                    EvmetorWxpayMain Main = new EvmetorWxpayMain();
                    //开始销售
                    callBack(0, "正在创建交易");
                    rt = Main.Main(wxPayInfo);

                    // A null answer or wxpay_tradeflag 0 fails with the answer's return_msg. 1
                    // means a QR image exists, and polling begins.
                    if (rt != null && rt.wxpay_tradeflag != 0)
                    {
                        if (rt.wxpay_tradeflag == 1)
                        {
                            // qrCallBack runs on the task's thread before the first query. If it
                            // throws, or is null, the payment ends with 2 from the outer catch.
                            qrCallBack(payParam.PayCode, rt.qr_code_img_full_name);

                            //查询次数
                            int queryTimes = 1;
                            //配置查询参数
                            WxPayInfo wxPayInfoQuery = wxPayInfo.ShallowCopy();
                            // The query is made with ShallowCopy of the create request, with
                            // interface_type set to 3.
                            wxPayInfoQuery.interface_type = 3;

                            while (true)
                            {
                                Thread.Sleep(3000);
                                try
                                {
                                    //正在查询支付状态
                                    callBack(0, "正在查询支付状态");
                                    rt = Main.Main(wxPayInfoQuery);
                                    // As in WXP_CODE_Pay, all three of return_code, result_code
                                    // and trade_state must be SUCCESS.
                                    if (rt.return_code == "SUCCESS" && rt.result_code == "SUCCESS" && rt.trade_state == "SUCCESS")
                                    {
                                        #region 付款成功
                                        PayInfo paInfo = new PayInfo();
                                        paInfo.PayCode = payParam.PayCode;
                                        PayParam payParam1 = GlobalParam.GetPayStrings<PayParam>(paInfo.PayCode);
                                        if (payParam1 != null)
                                        {
                                            paInfo.PayWay = payParam1.PayWay;
                                        }
                                        paInfo.RealPayAmt = payData.RemainAmt;
                                        if (string.IsNullOrEmpty(rt.time_end) || rt.time_end == "")
                                        {
                                            rt.time_end = OrgTradeTime;
                                        }
                                        paInfo.TradeNo = rt.out_trade_no;
                                        GlobalParam.ListPayInfo.Add(paInfo);
                                        callBack(1, "付款成功");
                                        return;
                                        #endregion
                                    }
                                    // This failure test needs return_code and result_code both to
                                    // differ from SUCCESS, and a return_msg that is not
                                    // network-type. One SUCCESS code with the other not keeps
                                    // polling. A failure closes the order, then reports the close
                                    // answer's return_msg.
                                    if (!ContainsSpecMsg(rt.return_msg) && rt.return_code != "SUCCESS" && rt.result_code != "SUCCESS")
                                    {
                                        PayInfo paInfo = new PayInfo();
                                        paInfo.PayCode = payParam.PayCode;
                                        PayParam payparam1 = GlobalParam.GetPayStrings<PayParam>(paInfo.PayCode);
                                        if (payparam1 != null)
                                        {
                                            paInfo.PayWay = payparam1.PayWay;
                                        }
                                        paInfo.RealPayAmt = payData.RemainAmt;
                                        if (string.IsNullOrEmpty(rt.time_end) || rt.time_end == "")
                                        {
                                            rt.time_end = OrgTradeTime;
                                        }
                                        paInfo.TradeNo = rt.out_trade_no;
                                        WxPayInfo wxPayInfoQuery0 = wxPayInfoQuery.ShallowCopy();
                                        wxPayInfoQuery0.interface_type = 9;
                                        rt = Main.Main(wxPayInfoQuery0);
                                        LogWriter.WriteLog(LogWriter.ComposInfoLog("WXP_AC付款失败关单。小票号：" + flowNoInfo.FlowNo + "金额：" + payData.RemainAmt.ToString()));
                                        callBack(2, (rt != null && !string.IsNullOrEmpty(rt.return_msg)) ? rt.return_msg : "付款失败");
                                        return;
                                    }
                                }
                                catch
                                { }
                                
                                // The cancel check runs after every pass whose answer was not
                                // final. The close request is sent and 3 is reported without
                                // looking at the answer.
                                if (GlobalParam.IsCancelPay)
                                {
                                    //主动取消回撤
                                    LogWriter.WriteLog(LogWriter.ComposInfoLog("取消操作开始 小票号：" + flowNoInfo.FlowNo + "金额：" + payData.RemainAmt.ToString()));
                                    #region 配置参数并关单
                                    //配置取消支付参数
                                    WxPayInfo wxPayInfoQuery0 = wxPayInfoQuery.ShallowCopy();
                                    wxPayInfoQuery0.interface_type = 9;
                                    LogWriter.WriteLog(LogWriter.ComposInfoLog("取消操作执行订单关闭接口开始"));
                                    rt = Main.Main(wxPayInfoQuery0);
                                    LogWriter.WriteLog(LogWriter.ComposInfoLog("取消操作执行订单关闭接口结束"));
                                    LogWriter.WriteLog(LogWriter.ComposInfoLog("取消操作结束 小票号：" + flowNoInfo.FlowNo + "金额：" + payData.RemainAmt.ToString()));
                                    callBack(3, "取消付款");
                                    return;
                                    #endregion
                                }
                                queryTimes++;
                                if (queryTimes > 10000000)
                                {
                                    queryTimes = 1;
                                }
                            }
                        }
                    }
                    else
                    {
                        // A null answer or wxpay_tradeflag 0 ends here. Any other non-zero flag
                        // besides 1 also leaves the loop unentered.
                        callBack(2, (rt != null && !string.IsNullOrEmpty(rt.return_msg)) ? rt.return_msg : "付款失败");
                    }
                }
                catch (Exception ex)
                {
                    callBack(2, "付款失败");
                    LogWriter.WriteLog(LogWriter.ComposErrLog("执行[PayOperation.WXP_QR_Pay]时出错", ex));
                }
                finally
                {
                    LogWriter.WriteLog(LogWriter.ComposPfLog("[PayOperation.WXP_QR_Pay]", startTime, DateTime.Now));
                }
            };

            Task task = new Task(action, new AsyncParam<Action<PayCode, string>>() { Data = qrCallBack, CallBack = callBackAction });
            task.ContinueWith(
                (Task p) =>
                {
                    try
                    {
                        StringBuilder sb = new StringBuilder();
                        if (p.Exception != null)
                        {
                            foreach (Exception ex in p.Exception.Flatten().InnerExceptions)
                            {
                                LogWriter.WriteLog(LogWriter.ComposErrLog("[PayOperation.WXP_QR_Pay] 异步任务执行出错", ex));
                                break;
                            }
                        }
                        ((Action<int, string>)(((AsyncParam<Action<PayCode, string>>)p.AsyncState).CallBack))(2, "付款失败");
                    }
                    catch (Exception ex)
                    {
                        LogWriter.WriteLog(LogWriter.ComposErrLog("[PayOperation.WXP_QR_Pay] 异步任务的延续任务执行出错", ex));
                    }
                },
                TaskContinuationOptions.OnlyOnFaulted
            );
            task.Start();
        }

        #endregion

        #region OLD 支付宝支付

        /// <summary>
        /// 支付宝条码支付
        /// </summary>
        /// <param name="auth_code"></param>
        /// <param name="callBackAction"></param>
        static public void ZFB_Code_Pay(string auth_code, Action<int, string> callBackAction)
        {
            if (callBackAction == null)
            {
                throw new ArgumentNullException("callBackAction");
            }

            // The body below first runs a key self-check and then sends a scanned-code request. It
            // starts polling for pending codes, closes the order on a definite failure, and
            // reports through callBack as the WX flows do, status 5 included.
            Action<object> action = (object param) =>
            {
                DateTime startTime = DateTime.Now;
                AsyncParam<string> asyncParam = (AsyncParam<string>)param;
                Action<int, string> callBack = (Action<int, string>)(asyncParam.CallBack);

                string appName = GlobalParam.AppName;
                PosInfo posInfo = AppInfo.PosInfo;
                //function:流水号信息
                FlowNoInfo flowNoInfo = GlobalParam.CurrentFlowNoInfo;
                //function:获取支付参数
                ZFBPayParam payParam = (ZFBPayParam)GlobalParam.CurrentPayParam;
                //function:获取应收金额
                PayData payData = GlobalParam.CurrentPayData;
                //支付信息
                AlipayV2PayInfo payInfo = null;
                //支付结果
                Ali2ReturnToProduct rt = null;
                
                string OrgTradeTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                // GetPubKey is read once and used only by the self-check below.
                string pubKey = GFunc.GetPubKey();
                #region 公钥校验
                // Before any request, a new GUID is encrypted with the public key and decrypted by
                // DllChecker.RSADecrypt. A mismatch or an exception reports 2 and returns, so a
                // key pair that does not match stops every payment here.
                try
                {
                    string sPlain = Guid.NewGuid().ToString();
                    string sDePlain = EvmetorAlipay2Core.DllChecker.RSADecrypt(EvmetorAlipay2Core.DllChecker.RsaEncryptStr(sPlain, pubKey));
                    if (!sPlain.Equals(sDePlain))
                    {
                        callBack(2, "支付宝程序文件有误，请检查!");
                        LogWriter.WriteLog(LogWriter.ComposErrLog("支付宝程序文件有误，请检查!"));
                        return;
                    }
                }
                catch (Exception ex)
                {
                    callBack(2, "支付宝程序文件有误!");
                    LogWriter.WriteLog(LogWriter.ComposErrLog("支付宝程序文件有误!", ex));
                    return;
                }
                #endregion
                try
                {
                    payInfo = new AlipayV2PayInfo();
                    payInfo.interface_type = 6;
                    payInfo.sell_way = "A";
                    payInfo.softdog_id = string.IsNullOrEmpty(payParam.SoftDogId) ? "00000000" : payParam.SoftDogId;
                    string flowNo = flowNoInfo.FlowNo;
                    if (flowNo.Length > 13)
                    {
                        flowNo = flowNoInfo.FlowNo.Substring(flowNoInfo.FlowNo.Length - 13);
                    }
                    payInfo.flow_no = flowNo;
                    payInfo.branch_no = posInfo.BranchNo;
                    // This request uses the appName read at the start, which is the same
                    // GlobalParam.AppName the other flows read directly.
                    payInfo.app_name = appName;
                    payInfo.EnableQueryOrderBtn = 0;
                    payInfo.server_ip = payParam.ServerIp;
                    payInfo.app_id = payParam.AppId;
                    payInfo.terminal_id = posInfo.PosId;
                    payInfo.subject = "条码支付-" + posInfo.BranchName;
                    payInfo.WindowMax = 0;
                    // The full remaining amount is sent both as total_amount and as
                    // discountable_amount, with undiscountable_amount 0.
                    payInfo.total_amount = payData.RemainAmt.ToString();
                    payInfo.discountable_amount = payData.RemainAmt.ToString();
                    payInfo.undiscountable_amount = "0";
                    payInfo.trade_no = "";
                    // is_isv_auth is 1 when IsAppauth is set and 0 otherwise; the private and
                    // public keys follow from payParam.
                    payInfo.is_isv_auth = payParam.IsAppauth ? 1 : 0;

                    payInfo.privite_key_str = payParam.PrivateKey;
                    payInfo.alipay_publick_key_str = payParam.PublicKey;
                    payInfo.lock_serial_no = string.IsNullOrEmpty(payParam.Serial_No) ? "00000000" : payParam.Serial_No;
                    // store_id falls back to the branch number when no store id is configured.
                    payInfo.store_id = string.IsNullOrEmpty(payParam.Alipay_store_id) ? posInfo.BranchNo : payParam.Alipay_store_id;
                    // The branch name and cashier name are sent here without the 30-character cut
                    // or the default name used by the other flows.
                    payInfo.branch_name = posInfo.BranchName;
                    payInfo.evmetor_posid = posInfo.PosId;
                    payInfo.evmetor_oper_id = posInfo.Acc;
                    payInfo.evmetor_oper_name = posInfo.CashierName;
                    var items = payData.ItemInfoList;
                    var goods_detail = new List<EvmetorAlipay2Core.goods_detail>();
                    foreach (var t in items)
                    {
                        goods_detail.Add(new EvmetorAlipay2Core.goods_detail
                        {
                            goods_id = t.ItemNo,
                            goods_name = t.ItemName,
                            quantity = t.ItemQty.ToString(),
                            price = t.ItemPrice.ToString(),
                        });
                    }
                    payInfo.goods_detail = goods_detail;
                    payInfo.auth_code = asyncParam.Data;
                    EvmetorAlipay2Main Main = new EvmetorAlipay2Main();
                    //开始销售
                    callBack(0, "正在创建交易");
                    rt = Main.Main(payInfo);
                    var timecounter = 5;
                    // tradeflag 1 on the create answer is an immediate success. TradeNo is the
                    // returned trade_no.
                    if (rt != null && rt.tradeflag == 1)
                    {
                        PayInfo paInfo = new PayInfo();
                        paInfo.PayCode = PayCode.ZFB_CODE;
                        PayParam payparam1 = GlobalParam.GetPayStrings<PayParam>(paInfo.PayCode);
                        if (payparam1 != null)
                        {
                            paInfo.PayWay = payparam1.PayWay;
                        }

                        LogWriter.WriteLog(LogWriter.ComposInfoLog("paInfo.PayCode1:" + paInfo.PayCode.ToString()));
                        paInfo.RealPayAmt = payData.RemainAmt;
                        if (string.IsNullOrEmpty(rt.send_pay_date) || rt.send_pay_date == "")
                        {
                            rt.send_pay_date = OrgTradeTime;
                        }
                        paInfo.TradeNo = rt.trade_no;
                        GlobalParam.ListPayInfo.Add(paInfo);
                        callBack(1, "付款成功");
                    }
                    else
                    {
                        //支付中，这里没有区分主扫和被扫，写这里是为了以后扩展需要
                        if (rt != null)
                        {
                            // Codes 10003 and 20000, or a code for which ContainsSpecMsg is true,
                            // start polling. Any other answer reports 2 below.
                            if (rt.code == "10003" || rt.code == "20000" || ContainsSpecMsg(rt.code))
                            {
                                //查询次数
                                int queryTimes1 = 1;
                                int queryCount = 0;
                                // The query copies the create request with interface_type 3 and
                                // the out_trade_no of the create answer.
                                AlipayV2PayInfo queryInfo = payInfo.ShallowCopy();
                                queryInfo.interface_type = 3;
                                queryInfo.out_trade_no = rt.out_trade_no;
                                while (true)
                                {
                                    Thread.Sleep(3000);
                                    try
                                    {
                                        queryCount++;
                                        if (queryCount > timecounter)
                                        {
                                            callBack(5, string.Empty);
                                        }
                                        //正在查询支付状态
                                        callBack(0, "正在查询支付状态");
                                        rt = Main.Main(queryInfo);
                                        // Code 10000 with TRADE_SUCCESS is success. 10000 with
                                        // TRADE_CLOSED is a definite failure, and so is any code
                                        // other than 10000 or 20000 whose msg is not network-type.
                                        // Every other answer keeps polling, such as 10000 with
                                        // another trade status, or 20000.
                                        if (rt.code == "10000" && rt.trade_status == "TRADE_SUCCESS")
                                        {
                                            PayInfo paInfo = new PayInfo();
                                            paInfo.PayCode = PayCode.ZFB_CODE;
                                            PayParam payparam1 = GlobalParam.GetPayStrings<PayParam>(paInfo.PayCode);
                                            if (payparam1 != null)
                                            {
                                                paInfo.PayWay = payparam1.PayWay;
                                            }
                                            paInfo.RealPayAmt = payData.RemainAmt;
                                            if (string.IsNullOrEmpty(rt.send_pay_date) || rt.send_pay_date == "")
                                            {
                                                rt.send_pay_date = OrgTradeTime;
                                            }
                                            paInfo.TradeNo = rt.trade_no;
                                            GlobalParam.ListPayInfo.Add(paInfo);
                                            callBack(1, "付款成功");
                                            return;
                                        }
                                        else if (rt.code == "10000" && rt.trade_status == "TRADE_CLOSED")
                                        {
                                            // A closed trade is still sent a close request, with
                                            // interface_type 9. 2 is reported with the close
                                            // answer's sub_msg when its msg is non-empty.
                                            PayInfo paInfo = new PayInfo();
                                            paInfo.RealPayAmt = payData.RemainAmt;
                                            if (string.IsNullOrEmpty(rt.send_pay_date) || rt.send_pay_date == "")
                                            {
                                                rt.send_pay_date = OrgTradeTime;
                                            }
                                            paInfo.TradeNo = rt.trade_no;
                                            AlipayV2PayInfo closeQueryInfo = queryInfo.ShallowCopy();
                                            closeQueryInfo.interface_type = 9;
                                            rt = Main.Main(closeQueryInfo);
                                            LogWriter.WriteLog(LogWriter.ComposInfoLog("ZFB_PA付款失败关单。小票号：" + flowNoInfo.FlowNo + "金额：" + payData.RemainAmt.ToString()));
                                            callBack(2, (rt != null && !string.IsNullOrEmpty(rt.msg)) ? rt.sub_msg : "付款失败");
                                            return;
                                        }
                                        else if (!(rt.code == "10000") && !(rt.code == "20000") && !ContainsSpecMsg(rt.msg))
                                        {
                                            // Any other definite failure is closed the same way,
                                            // and the failure text again comes from the close
                                            // answer.
                                            PayInfo paInfo = new PayInfo();
                                            paInfo.RealPayAmt = payData.RemainAmt;
                                            if (string.IsNullOrEmpty(rt.send_pay_date) || rt.send_pay_date == "")
                                            {
                                                rt.send_pay_date = OrgTradeTime;
                                            }
                                            paInfo.TradeNo = rt.trade_no;
                                            AlipayV2PayInfo closeQueryInfo = queryInfo.ShallowCopy();
                                            closeQueryInfo.interface_type = 9;
                                            rt = Main.Main(closeQueryInfo);
                                            LogWriter.WriteLog(LogWriter.ComposInfoLog("ZFB_PA付款失败关单。小票号：" + flowNoInfo.FlowNo + "金额：" + payData.RemainAmt.ToString()));
                                            callBack(2, (rt != null && !string.IsNullOrEmpty(rt.msg)) ? rt.sub_msg : "付款失败");
                                            return;
                                        }
                                    }
                                    catch
                                    { }
                                    // On cancel a close request is sent, and 3 is reported
                                    // whatever the answer was.
                                    if (GlobalParam.IsCancelPay)
                                    {
                                        #region 取消
                                        LogWriter.WriteLog(LogWriter.ComposInfoLog("取消操作开始 小票号：" + flowNoInfo.FlowNo + "金额：" + payData.RemainAmt.ToString()));
                                        //配置取消支付参数
                                        AlipayV2PayInfo queryInfo0 = queryInfo.ShallowCopy();
                                        queryInfo0.interface_type = 9;
                                        LogWriter.WriteLog(LogWriter.ComposInfoLog("取消操作执行订单撤销接口开始"));
                                        rt = Main.Main(queryInfo0);
                                        LogWriter.WriteLog(LogWriter.ComposInfoLog("取消操作执行订单撤销接口结束"));
                                        LogWriter.WriteLog(LogWriter.ComposInfoLog("取消操作结束 小票号：" + flowNoInfo.FlowNo + "金额：" + payData.RemainAmt.ToString()));
                                        callBack(3, "取消付款");
                                        return;
                                        #endregion
                                    }
                                    queryTimes1++;
                                    if (queryTimes1 > 10000000)
                                    {
                                        queryTimes1 = 1;
                                    }
                                }
                            }
                        }
                        // Reached when the create answer was null, or when its code did not start
                        // polling. When msg is non-empty, the text reported is sub_msg.
                        callBack(2, (rt != null && !string.IsNullOrEmpty(rt.msg)) ? rt.sub_msg : "付款失败");
                    }
                }
                catch (Exception ex)
                {
                    callBack(2, "付款失败");
                    // These log texts name EVMETOR_PA_Pay, although they come from ZFB_Code_Pay.
                    LogWriter.WriteLog(LogWriter.ComposErrLog("执行[PayOperation.EVMETOR_PA_Pay]时出错", ex));
                }
                finally
                {
                    LogWriter.WriteLog(LogWriter.ComposPfLog("[PayOperation.EVMETOR_PA_Pay]", startTime, DateTime.Now));
                }
            };

            Task task = new Task(action, new AsyncParam<string>() { Data = auth_code, CallBack = callBackAction });
            task.ContinueWith(
                (Task p) =>
                {
                    try
                    {
                        StringBuilder sb = new StringBuilder();
                        if (p.Exception != null)
                        {
                            foreach (Exception ex in p.Exception.Flatten().InnerExceptions)
                            {
                                LogWriter.WriteLog(LogWriter.ComposErrLog("[PayOperation.EVMETOR_PA_Pay] 异步任务执行出错", ex));
                                break;
                            }
                        }
                        ((Action<int, string>)(((AsyncParam<string>)p.AsyncState).CallBack))(2, "付款失败");
                    }
                    catch (Exception ex)
                    {
                        LogWriter.WriteLog(LogWriter.ComposErrLog("[PayOperation.EVMETOR_PA_Pay] 异步任务的延续任务执行出错", ex));
                    }
                },
                TaskContinuationOptions.OnlyOnFaulted
                );
            task.Start();
        }


        /// <summary>
        /// 支付宝二维码付款（原生）
        /// </summary>
        static public void ZFB_AC_Pay(Action<PayCode, string> qrCallBack, Action<int, string> callBackAction)
        {
            if (callBackAction == null)
            {
                throw new ArgumentNullException("callBackAction");
            }
            Action<object> action = (object param) =>
            {
                DateTime startTime = DateTime.Now;
                AsyncParam<Action<PayCode, string>> asyncParam = (AsyncParam<Action<PayCode, string>>)param;
                Action<int, string> callBack = (Action<int, string>)(asyncParam.CallBack);

                string appName = GlobalParam.AppName;
                PosInfo posInfo = AppInfo.PosInfo;
                //function:流水号信息
                FlowNoInfo flowNoInfo = GlobalParam.CurrentFlowNoInfo;
                //function:获取支付参数
                ZFBPayParam payParam = (ZFBPayParam)GlobalParam.CurrentPayParam;
                //function:获取应收金额
                PayData payData = GlobalParam.CurrentPayData;
                //支付信息
                AlipayV2PayInfo payInfo = null;
                //支付结果
                Ali2ReturnToProduct rt = null;
                
                string OrgTradeTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                string pubKey = GFunc.GetPubKey();
                #region 公钥校验
                // The same key self-check as ZFB_Code_Pay; a mismatch or exception ends the
                // payment with 2 before any order is created.
                try
                {
                    string sPlain = Guid.NewGuid().ToString();
                    string sDePlain = EvmetorAlipay2Core.DllChecker.RSADecrypt(EvmetorAlipay2Core.DllChecker.RsaEncryptStr(sPlain, pubKey));
                    if (!sPlain.Equals(sDePlain))
                    {
                        callBack(2, "支付宝程序文件有误，请检查!");
                        LogWriter.WriteLog(LogWriter.ComposErrLog("支付宝程序文件有误，请检查!"));
                        return;
                    }
                }
                catch (Exception ex)
                {
                    callBack(2, "支付宝程序文件有误!");
                    LogWriter.WriteLog(LogWriter.ComposErrLog("支付宝程序文件有误!", ex));
                    return;
                }
                #endregion
                try
                {
                    payInfo = new AlipayV2PayInfo();
                    // The QR request takes store_id from MchId and subject from the configured
                    // Title, unlike the scanned-code request.
                    payInfo.interface_type = 2;
                    payInfo.store_id = payParam.MchId;
                    payInfo.app_name = GlobalParam.AppName;
                    payInfo.app_id = payParam.AppId;
                    payInfo.subject = payParam.Title;
                    payInfo.softdog_id = string.IsNullOrEmpty(payParam.SoftDogId) ? "00000000" : payParam.SoftDogId;
                    payInfo.lock_serial_no = string.IsNullOrEmpty(payParam.Serial_No) ? "00000000" : payParam.Serial_No;
                    //通用数据库参数
                    payInfo.sell_way = "A";
                    string flowNo = flowNoInfo.FlowNo;
                    if (flowNo.Length > 13)
                    {
                        flowNo = flowNoInfo.FlowNo.Substring(flowNoInfo.FlowNo.Length - 13);
                    }
                    payInfo.flow_no = flowNo;
                    payInfo.branch_no = posInfo.BranchNo;
                    payInfo.branch_name = posInfo.BranchName.Substring(0, posInfo.BranchName.Length > 30 ? 30 : posInfo.BranchName.Length);
                    payInfo.evmetor_posid = posInfo.PosId;
                    payInfo.evmetor_oper_id = posInfo.Acc;
                    payInfo.evmetor_oper_name = string.IsNullOrEmpty(posInfo.CashierName) ? "管理员" : posInfo.CashierName;

                    payInfo.total_amount = payData.RemainAmt.ToString();
                    // refund_amount is also filled with the remaining amount.
                    payInfo.refund_amount = payData.RemainAmt.ToString();
                    payInfo.trade_no = "";
                    payInfo.discountable_amount = payData.RemainAmt.ToString();
                    payInfo.undiscountable_amount = "0";
                    payInfo.is_isv_auth = payParam.IsAppauth ? 1 : 0;
                    payInfo.privite_key_str = payParam.PrivateKey;
                    payInfo.alipay_publick_key_str = payParam.PublicKey;
                    payInfo.server_ip = payParam.ServerIp;
                    payInfo.EnableQueryOrderBtn = 0;
                    var items = payData.ItemInfoList;
                    // Each item adds one goods_detail entry. The fields with no source in the item
                    // data are sent as null.
                    payInfo.goods_detail = new List<EvmetorAlipay2Core.goods_detail>();
                    foreach (var t in items)
                    {
                        payInfo.goods_detail.Add(new EvmetorAlipay2Core.goods_detail
                        {
                            goods_id = t.ItemNo,
                            alipay_goods_id = null,//没地方输入
                            goods_name = t.ItemName,
                            quantity = t.ItemQty.ToString(),
                            price = t.ItemPrice.ToString(),
                            goods_category = null,//没地方输入
                            body = null,//没地方输入
                        });
                    }
                    EvmetorAlipay2Main Main = new EvmetorAlipay2Main();
                    //开始销售
                    callBack(0, "正在创建交易");
                    rt = Main.Main(payInfo);

                    // A null answer or tradeflag 0 reports 2 with the answer's msg. tradeflag 1
                    // shows the code and starts polling.
                    if (rt != null && rt.tradeflag != 0)
                    {
                        if (rt.tradeflag == 1)
                        {
                            // qrCallBack runs on the task's thread. A null delegate or an
                            // exception from it ends the payment through the outer catch with 2.
                            qrCallBack(payParam.PayCode, rt.qr_code_img_full_name);

                            //查询次数
                            int queryTimes = 1;
                            //配置查询参数
                            AlipayV2PayInfo QueryInfo = payInfo.ShallowCopy();
                            // The query copies the create request with interface_type 3 and the
                            // create answer's out_trade_no.
                            QueryInfo.interface_type = 3;
                            QueryInfo.out_trade_no = rt.out_trade_no;
                            while (true)
                            {
                                Thread.Sleep(3000);
                                try
                                {
                                    //正在查询支付状态
                                    callBack(0, "正在查询支付状态");
                                    rt = Main.Main(QueryInfo);
                                    if (rt.code == "10000" && rt.trade_status == "TRADE_SUCCESS")
                                    {
                                        #region 付款成功
                                        PayInfo paInfo = new PayInfo();
                                        paInfo.PayCode = payParam.PayCode;
                                        PayParam payParam1 = GlobalParam.GetPayStrings<PayParam>(paInfo.PayCode);
                                        if (payParam1 != null)
                                        {
                                            paInfo.PayWay = payParam1.PayWay;
                                        }
                                        paInfo.RealPayAmt = payData.RemainAmt;
                                        if (string.IsNullOrEmpty(rt.send_pay_date) || rt.send_pay_date == "")
                                        {
                                            rt.send_pay_date = OrgTradeTime;
                                        }
                                        paInfo.TradeNo = rt.trade_no;
                                        GlobalParam.ListPayInfo.Add(paInfo);
                                        callBack(1, "付款成功");
                                        return;
                                        #endregion
                                    }
                                    else
                                    {
                                        // Codes 10000 and 20000 are never a final failure here.
                                        // Any other code is final only when sub_code does not
                                        // contain ACQ.TRADE_NOT_EXIST and msg is not network-type.
                                        // A missing trade therefore keeps polling until it
                                        // appears, succeeds, fails or is cancelled.
                                        if (rt.code != "10000" && rt.code != "20000")
                                        {
                                            if (string.IsNullOrWhiteSpace(rt.sub_code) || !rt.sub_code.Contains("ACQ.TRADE_NOT_EXIST"))
                                            {
                                                if (!ContainsSpecMsg(rt.msg))
                                                {
                                                    PayInfo paInfo = new PayInfo();
                                                    paInfo.PayCode = payParam.PayCode;
                                                    PayParam payParam1 = GlobalParam.GetPayStrings<PayParam>(paInfo.PayCode);
                                                    if (payParam1 != null)
                                                    {
                                                        paInfo.PayWay = payParam1.PayWay;
                                                    }
                                                    paInfo.RealPayAmt = payData.RemainAmt;
                                                    if (string.IsNullOrEmpty(rt.send_pay_date) || rt.send_pay_date == "")
                                                    {
                                                        rt.send_pay_date = OrgTradeTime;
                                                    }
                                                    paInfo.TradeNo = rt.trade_no;
                                                    // A definite failure is closed with interface_type
                                                    // 9. 2 is reported with the close answer's msg.
                                                    AlipayV2PayInfo closeQueryInfo = QueryInfo.ShallowCopy();
                                                    closeQueryInfo.interface_type = 9;
                                                    rt = Main.Main(closeQueryInfo);
                                                    LogWriter.WriteLog(LogWriter.ComposInfoLog("ZFB_AC付款失败关单。小票号：" + flowNoInfo.FlowNo + "金额：" + payData.RemainAmt.ToString()));
                                                    callBack(2, (rt != null && !string.IsNullOrEmpty(rt.msg)) ? rt.msg : "付款失败");
                                                    return;
                                                }
                                            }
                                        }
                                    }
                                }
                                catch
                                { }
                                // On cancel a close request is sent, and 3 is reported whatever
                                // the answer was.
                                if (GlobalParam.IsCancelPay)
                                {
                                    LogWriter.WriteLog(LogWriter.ComposInfoLog("取消操作开始 小票号：" + flowNoInfo.FlowNo + "金额：" + payData.RemainAmt.ToString()));
                                    #region 配置参数并关单
                                    //配置取消支付参数
                                    AlipayV2PayInfo queryInfo0 = QueryInfo.ShallowCopy();
                                    queryInfo0.interface_type = 9;
                                    LogWriter.WriteLog(LogWriter.ComposInfoLog("取消操作执行订单关闭接口开始"));
                                    rt = Main.Main(queryInfo0);
                                    LogWriter.WriteLog(LogWriter.ComposInfoLog("取消操作执行订单关闭接口结束"));
                                    LogWriter.WriteLog(LogWriter.ComposInfoLog("取消操作结束 小票号：" + flowNoInfo.FlowNo + "金额：" + payData.RemainAmt.ToString()));
                                    callBack(3, "取消付款");
                                    return;
                                    #endregion
                                }
                                queryTimes++;
                                if (queryTimes > 10000000)
                                {
                                    queryTimes = 1;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Reached for a null answer or tradeflag 0. The fixed text is used when
                        // the answer has no msg.
                        callBack(2, (rt != null && !string.IsNullOrEmpty(rt.msg)) ? rt.msg : "付款失败");
                    }
                }
                catch (Exception ex)
                {
                    callBack(2, "付款失败");
                    LogWriter.WriteLog(LogWriter.ComposErrLog("执行[PayOperation.ZFB_AC_Pay]时出错", ex));
                }
                finally
                {
                    LogWriter.WriteLog(LogWriter.ComposPfLog("[PayOperation.ZFB_AC_Pay]", startTime, DateTime.Now));
                }
            };

            Task task = new Task(action, new AsyncParam<Action<PayCode, string>>() { Data = qrCallBack, CallBack = callBackAction });
            task.ContinueWith(
                (Task p) =>
                {
                    try
                    {
                        StringBuilder sb = new StringBuilder();
                        if (p.Exception != null)
                        {
                            foreach (Exception ex in p.Exception.Flatten().InnerExceptions)
                            {
                                LogWriter.WriteLog(LogWriter.ComposErrLog("[PayOperation.EVMETOR_AC_Pay] 异步任务执行出错", ex));
                                break;
                            }
                        }
                        ((Action<int, string>)(((AsyncParam<Action<PayCode, string>>)p.AsyncState).CallBack))(2, "付款失败");
                    }
                    catch (Exception ex)
                    {
                        LogWriter.WriteLog(LogWriter.ComposErrLog("[PayOperation.EVMETOR_AC_Pay] 异步任务的延续任务执行出错", ex));
                    }
                },
                TaskContinuationOptions.OnlyOnFaulted
            );
            task.Start();
        }

        #endregion

        #region 常用方法

        /// <summary>
        /// 判断返回的信息是否为网络类错误
        /// </summary>
        /// <param name="msg"></param>
        public static bool ContainsSpecMsg(string msg)
        {
            // Empty or null text is never network-type.
            if (string.IsNullOrEmpty(msg))
            {
                return false;
            }
            // ResponseHeader and the English words are matched in lower case, the Chinese texts
            // exactly. The operation has timed out matches on time and out. Unable to connect
            // matches on unable and connect.
            string specMsg = "ResponseHeader".ToLower();
            if (msg.ToLower().Contains(specMsg))
            {
                return true;
            }
            if (msg.Contains("基础连接已经关闭"))
            {
                return true;
            }
            if (msg.Contains("超时"))
            {
                return true;
            }
            if (msg.ToLower().Contains("time") && msg.ToLower().Contains("out"))
            {
                return true;
            }
            if (msg.ToLower().Contains("unable") && msg.ToLower().Contains("connect"))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 打印小票
        /// </summary>
        /// <param name="PrintPath"></param>
        /// <param name="printNum"></param>
        private static void BankPrint(string PrintPath, int printNum)
        {
            // A missing file prints nothing.
            if (File.Exists(PrintPath))
            {
                // Encoding.Default depends on the platform: the system ANSI code page on .NET
                // Framework, UTF-8 on .NET Core. The file must be written in that encoding to read
                // back correctly.
                string[] PrintFile = System.IO.File.ReadAllLines(PrintPath, Encoding.Default);

                List<string> firstPrint = new List<string>();
                List<string> secPrint = new List<string>();
                List<string> thirdPrint = new List<string>();
                int start = 0;
                for (int i = 0; i < PrintFile.Length; i++)
                {
                    firstPrint.Add(PrintFile[i]);
                    if ((PrintFile[i].ToUpper() == "CUTPAPER" && i != 0) || PrintFile[i].ToUpper() == "CUTPAPER" && i != 0 || PrintFile[i].ToUpper().IndexOf("MINGXI") > 0)
                    {
                        start = i + 1;
                        firstPrint.Add("\r\n");
                        break;
                    }
                }

                // start stays 0 when no marker was found, so the whole file is printed.
                for (int i = start; i < PrintFile.Length; i++)
                {
                    thirdPrint.Add(PrintFile[i]);
                }
                // Only the lines after the split are sent to Device.Print, printNum times; zero or
                // a negative count prints nothing. For lines A, B, CUTPAPER, C, D with printNum 2,
                // the lines C and D are printed twice.
                for (int third = 0; third < printNum; third++)
                {
                    Device.Print(thirdPrint);
                }
            }
        }

        /// <summary>
        /// 根据付款码获取手机支付方式
        /// </summary>
        public static string MobilePayWay(string auth_code)
        {
            // Maps a scanned code to a pay way by its first character. 1 gives WX, 2 or 3 give
            // ALI, 6 gives UNIONPAY, and anything else, an empty code included, gives WX. So
            // 134... gives WX, 28... gives ALI, 62... gives UNIONPAY and 9... gives WX.
            if (string.IsNullOrEmpty(auth_code))
            {
                return PayOperation.EvmetorMobilePayWay.WX.ToString();
            }
            if (auth_code.StartsWith("1"))
            {
                return PayOperation.EvmetorMobilePayWay.WX.ToString();
            }
            if ((auth_code.StartsWith("2") || auth_code.StartsWith("3")))
            {
                return PayOperation.EvmetorMobilePayWay.ALI.ToString();
            }
            if (auth_code.StartsWith("6"))
            {
                return PayOperation.EvmetorMobilePayWay.UNIONPAY.ToString();
            }

            return PayOperation.EvmetorMobilePayWay.WX.ToString();
        }

        #endregion
    }
}
