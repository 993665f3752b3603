/*
 * Wraps the POS sale interfaces (ISale and IAPIInit, resolved through InterfaceImplMapping) in
 * background tasks that report back through callbacks supplied by the caller. Each asynchronous
 * method follows the same steps. It checks the callback, then resolves the implementation inside a
 * task and calls it within try/catch/finally, writing an error log and a timing log. On success it
 * writes the result into shared GlobalParam state (CurrentFlowNoInfo, CurrentSaleData,
 * CurrentSettings.SalesNO) and reports true, and any other outcome reports false. The flow number
 * stored by GetFlowNo or GetFlowNoNew is passed on by item lookup, deletion, cancel and refresh,
 * and each of these reads the CurrentSaleData left by the previous one and replaces it. A
 * continuation that runs only on fault logs the first exception and reports failure, while the
 * synchronous GetItemInfo overload writes GlobalParam.ItemInfo and has no callback.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Common;
using Common.Log;
using AutoPosAPI;
using AutoPosAPI.Model;
using AutoPosModel;
using System.Runtime.Caching;



namespace AutoPosBLL
{
    public class SaleOperation
    {
        /// <summary>
        /// Lock held by the callback overload of GetItemInfo for its whole body, so concurrent
        /// scans run one after another and each reads the CurrentSaleData written by the one
        /// before. No other method here takes it, so deletions, cancels and refreshes are not
        /// serialized against scans.
        /// </summary>
        private static object saleLock = new object();

        /// <summary>
        /// 获取购物单单号
        /// </summary>
        /// <param name="callBackAction"></param>
        public static void GetFlowNo(Action<bool, string> callBackAction,string FlowNO)
        {
            // Checked on the caller's thread before any task exists, so a missing callback fails
            // at once instead of inside the task, where the fault continuation would itself need
            // the callback.
            if (callBackAction == null) throw new ArgumentNullException("callBackAction");
            // Task body; the callback reaches it through the task state object, while FlowNO is
            // read from the closure.
            Action<object> act = (param) =>
            {
                var p = (AsyncParam<string>)param;
                // Print options from the current settings are copied onto the PosInfo before the
                // request, so the flow number request carries the printing preferences in force at
                // the time of the call.
                PosInfo posInfo = AppInfo.PosInfo;
                posInfo.SourcePricePintEx = GlobalParam.CurrentSettings.PrintSourcePriceEx;
                posInfo.PrintItemNoAndName = GlobalParam.CurrentSettings.PrintItemNoAndName;
                posInfo.PrintSubNoAndName = GlobalParam.CurrentSettings.PrintSubNoAndName;
                posInfo.PrintSavNoSee = GlobalParam.CurrentSettings.PrintSavNoSee;
                posInfo.PrintVipNoSee = GlobalParam.CurrentSettings.PrintVipNoSee;
                posInfo.PrintDisAmt = GlobalParam.CurrentSettings.PrintDisAmt;

                var callBack = (Action<bool, string>)p.CallBack;
                var api = InterfaceImplMapping.GetInstanceImpl<ISale>();
                if (api != null)
                {
                    // Start time for the performance log in finally, which records the duration
                    // whether the call returned, was rejected or threw.
                    DateTime funcStart = DateTime.Now;
                    FuncResult<FlowNoInfo, bool> result = null;

                    try
                    {
                        result = api.GetFlowNo(posInfo, FlowNO);
                    }
                    catch (Exception ex)
                    {
                        LogWriter.WriteLog(LogWriter.ComposErrLog("执行[ISale.GetFlowNo]时出错", ex));
                        // A thrown exception becomes a null result, so it takes the same failure
                        // branch as a rejected request, but with an empty message because there is
                        // no Msg to pass on.
                        result = null;
                    }
                    finally
                    {
                        LogWriter.WriteLog(LogWriter.ComposPfLog("[ISale.GetFlowNo]", funcStart, DateTime.Now));
                    }
                    //execute
                    if (result != null && result.Status && result.Data != null &&
                        !string.IsNullOrEmpty(result.Data.FlowNo))
                    {
                        // Stored only when the call succeeded and returned a non-empty FlowNo.
                        // Item lookups, deletions, cancels and refreshes later hand this object to
                        // the interface, and a failed call leaves the previous value in place.
                        GlobalParam.CurrentFlowNoInfo = result.Data;
                        callBack(true, string.Empty);
                    }
                    else
                    {
                        // A rejected result passes the interface's Msg to the caller; a null
                        // result, from an exception, gives an empty string.
                        string msg = result != null ? result.Msg : string.Empty;
                        callBack(false, msg);
                    }
                    
                }
                else
                {
                    // No ISale implementation is registered, so the failure is logged and reported
                    // without any request being made.
                    LogWriter.WriteLog(LogWriter.ComposErrLog("未实现接口[ISale]", null));
                    callBack(false, "接口模块未实现接口");
                }
            };
            // The state object carries only the callback; its Data is an empty string. Passing the
            // callback as state lets the fault continuation reach it through AsyncState.
            var task = new Task(act, new AsyncParam<string> { Data = string.Empty, CallBack = callBackAction });
            // Runs only when the task body threw outside its own try blocks, for example when the
            // callback itself throws. It logs the first flattened inner exception, then calls the
            // callback with false and an empty message, so the callback can run after it has
            // already run once.
            task.ContinueWith(p =>
            {
                try
                {
                    var errorMessage = new StringBuilder();
                    if (p.Exception != null)
                    {
                        foreach (var error in p.Exception.Flatten().InnerExceptions)
                        {
                            LogWriter.WriteLog(LogWriter.ComposErrLog("[SaleOperation.GetFlowNo] 异步任务执行出错", error));
                            // The break keeps logging to the first inner exception only.
                            break;
                        }
                    }
                    ((Action<bool, string>)(((AsyncParam<string>)p.AsyncState).CallBack))(false, string.Empty);
                }
                catch (Exception ex)
                {
                    LogWriter.WriteLog(LogWriter.ComposErrLog("[SaleOperation.GetFlowNo] 异步任务的延续任务执行出错", ex));
                }
            }, TaskContinuationOptions.OnlyOnFaulted);
            // Returns as soon as the task is started; the outcome arrives only through the
            // callback, which is invoked from inside the task.
            task.Start();
        }


        /// <summary>
        /// 获取购物单单号
        /// </summary>
        /// <param name="callBackAction"></param>
        public static void GetFlowNoNew(Action<bool, string, string> callBackAction, string FlowNO,string ItemNoOrVipNo)
        {
            if (callBackAction == null) throw new ArgumentNullException("callBackAction");
            Action<object> act = (param) =>
            {
                var p = (AsyncParam<string>)param;
                PosInfo posInfo = AppInfo.PosInfo;
                posInfo.SourcePricePintEx = GlobalParam.CurrentSettings.PrintSourcePriceEx;
                posInfo.PrintItemNoAndName = GlobalParam.CurrentSettings.PrintItemNoAndName;
                posInfo.PrintSubNoAndName = GlobalParam.CurrentSettings.PrintSubNoAndName;
                posInfo.PrintSavNoSee = GlobalParam.CurrentSettings.PrintSavNoSee;
                posInfo.PrintVipNoSee = GlobalParam.CurrentSettings.PrintVipNoSee;
                posInfo.PrintDisAmt = GlobalParam.CurrentSettings.PrintDisAmt;

                // Same flow as GetFlowNo. The callback has a third argument, which is used below.
                var callBack = (Action<bool, string, string>)p.CallBack;
                var api = InterfaceImplMapping.GetInstanceImpl<ISale>();
                if (api != null)
                {
                    DateTime funcStart = DateTime.Now;
                    FuncResult<FlowNoInfo, bool> result = null;

                    try
                    {
                        result = api.GetFlowNo(posInfo, FlowNO);
                    }
                    catch (Exception ex)
                    {
                        LogWriter.WriteLog(LogWriter.ComposErrLog("执行[ISale.GetFlowNo]时出错", ex));
                        result = null;
                    }
                    finally
                    {
                        LogWriter.WriteLog(LogWriter.ComposPfLog("[ISale.GetFlowNo]", funcStart, DateTime.Now));
                    }
                    //execute
                    if (result != null && result.Status && result.Data != null &&
                        !string.IsNullOrEmpty(result.Data.FlowNo))
                    {
                        GlobalParam.CurrentFlowNoInfo = result.Data;
                        // On success the third argument echoes ItemNoOrVipNo back, so the caller
                        // can continue with the code it had entered once a flow number exists.
                        // Every failure path passes an empty string instead.
                        callBack(true, string.Empty, ItemNoOrVipNo);
                    }
                    else
                    {
                        string msg = result != null ? result.Msg : string.Empty;
                        callBack(false, msg, string.Empty);
                    }

                }
                else
                {
                    LogWriter.WriteLog(LogWriter.ComposErrLog("未实现接口[ISale]", null));
                    callBack(false, "接口模块未实现接口", string.Empty);
                }
            };
            // The fault continuation below passes empty strings for both the message and the
            // echoed code.
            var task = new Task(act, new AsyncParam<string> { Data = string.Empty, CallBack = callBackAction });
            task.ContinueWith(p =>
            {
                try
                {
                    var errorMessage = new StringBuilder();
                    if (p.Exception != null)
                    {
                        foreach (var error in p.Exception.Flatten().InnerExceptions)
                        {
                            LogWriter.WriteLog(LogWriter.ComposErrLog("[SaleOperation.GetFlowNo] 异步任务执行出错", error));
                            break;
                        }
                    }
                    ((Action<bool, string, string>)(((AsyncParam<string>)p.AsyncState).CallBack))(false, string.Empty, string.Empty);
                }
                catch (Exception ex)
                {
                    LogWriter.WriteLog(LogWriter.ComposErrLog("[SaleOperation.GetFlowNo] 异步任务的延续任务执行出错", ex));
                }
            }, TaskContinuationOptions.OnlyOnFaulted);
            task.Start();
        }


        /// <summary>
        /// 获取条码商品信息
        /// </summary>
        /// <param name="saleSearch"></param>
        /// <param name="callBackAction"></param>
        public static void GetItemInfo(SaleSearch saleSearch, Action<bool, string> callBackAction)
        {
            if (callBackAction == null) throw new ArgumentNullException("callBackAction");
            Action<object> act = (param) =>
            {
                // The whole lookup, including the read and the replacement of CurrentSaleData and
                // the callback, runs under saleLock. A second scan waits until the first scan's
                // callback has returned.
                lock (saleLock)
                {
                   
                    var p = (AsyncParam<SaleSearch>)param;

                    var callBack = (Action<bool, string>)p.CallBack;
                    var api = InterfaceImplMapping.GetInstanceImpl<ISale>();
                    if (api != null)
                    {
                        DateTime funcStart = DateTime.Now;
                        FuncResult<SaleData, bool> result = null;

                        try
                        {
                            PosInfo posInfo = AppInfo.PosInfo;
                            // The ItemQtySum setting is copied onto PosInfo first. The call then
                            // gets the current flow number, sale data and member, so the interface
                            // can return the whole updated sale rather than a single item.
                            posInfo.ItemQtySum = GlobalParam.CurrentSettings.ItemQtySum;
                            result = api.GetItemInfo(posInfo, GlobalParam.CurrentFlowNoInfo, GlobalParam.CurrentSaleData, GlobalParam.CurrentVip,
                                                     p.Data.Code, p.Data.Qty, p.Data.InputPrice);
                        }
                        catch (Exception ex)
                        {
                            LogWriter.WriteLog(LogWriter.ComposErrLog("执行[ISale.GetItemInfo]时出错", ex));
                            result = null;
                        }
                        finally
                        {
                            LogWriter.WriteLog(LogWriter.ComposPfLog("[ISale.GetItemInfo]", funcStart, DateTime.Now));
                        }

                        if (result != null && result.Status && result.Data != null)
                        {
                            // The returned SaleData replaces the current sale outright rather than
                            // being merged into it.
                            GlobalParam.CurrentSaleData = result.Data;
                            callBack(true, string.Empty);
                        }
                        else
                        {
                            // A rejected lookup prefixes the message with the trimmed code: Code "
                            // 12345 " and Msg "X" give "条码为[12345]X". A null result gives an empty
                            // message. The Trim runs outside the try, so a throw here ends in the
                            // fault continuation.
                            string msg = result != null ? "条码为[" + p.Data.Code.Trim() + "]" + result.Msg : string.Empty;

                            callBack(false, msg);
                        }
                    }
                    else
                    {
                        LogWriter.WriteLog(LogWriter.ComposErrLog("未实现接口[ISale]", null));
                        callBack(false, "接口模块未实现接口");
                    }


                }
            };

            // Code, Qty and InputPrice are read from this SaleSearch when the task runs under the
            // lock, not when this method is called.
            var task = new Task(act, new AsyncParam<SaleSearch> { Data = saleSearch, CallBack = callBackAction });
            task.ContinueWith(p =>
            {
                try
                {
                    var errorMessage = new StringBuilder();
                    if (p.Exception != null)
                    {
                        foreach (var error in p.Exception.Flatten().InnerExceptions)
                        {
                            LogWriter.WriteLog(LogWriter.ComposErrLog("[SaleOperation.GetItemInfo] 异步任务执行出错", error));
                            break;
                        }
                    }
                    ((Action<bool, string>)(((AsyncParam<SaleSearch>)p.AsyncState).CallBack))(false, string.Empty);
                }
                catch (Exception ex)
                {
                    LogWriter.WriteLog(LogWriter.ComposErrLog("[SaleOperation.GetItemInfo] 异步任务的延续任务执行出错", ex));
                }
            }, TaskContinuationOptions.OnlyOnFaulted);
            task.Start();
        }


        /// <summary>
        /// 删除销售商品
        /// </summary>
        /// <param name="index"></param>
        /// <param name="callBackAction"></param>
        public static void DeleteItemInfo(int index, Action<bool, string> callBackAction)
        {
            if (callBackAction == null) throw new ArgumentNullException("callBackAction");
            Action<object> act = (param) =>
            {
                // Data holds the list index passed to DeleteItemInfo.
                var p = (AsyncParam<int>)param;

                var callBack = (Action<bool, string>)p.CallBack;
                var api = InterfaceImplMapping.GetInstanceImpl<ISale>();
                if (api != null)
                {
                    DateTime funcStart = DateTime.Now;
                    FuncResult<SaleData, bool> result = null;

                    try
                    {
                        SaleData saleData = GlobalParam.CurrentSaleData;
                        // Bounds check against the current sale list: with 3 items, indexes 0, 1
                        // and 2 pass, while -1 and 3 are rejected. The return leaves the task body
                        // through finally, so the performance log is still written, and nothing
                        // after the try runs.
                        if (saleData == null || saleData.ItemInfoList == null
                            || p.Data < 0 || p.Data >= saleData.ItemInfoList.Count)
                        {
                            callBack(false, "商品不在销售列表中");
                            return;
                        }
                        // The line is deep-copied before it is passed on, so the interface gets
                        // its own ItemInfo rather than the instance inside the list it also
                        // receives.
                        ItemInfo itemInfo = saleData.ItemInfoList[p.Data].DeepCopy<ItemInfo>();
                        result = api.DeleteItemInfo(AppInfo.PosInfo, GlobalParam.CurrentFlowNoInfo, saleData,
                                                    GlobalParam.CurrentVip, itemInfo);
                    }
                    catch (Exception ex)
                    {
                        LogWriter.WriteLog(LogWriter.ComposErrLog("执行[ISale.DeleteItemInfo]时出错", ex));
                        result = null;
                    }
                    finally
                    {
                        LogWriter.WriteLog(LogWriter.ComposPfLog("[ISale.DeleteItemInfo]", funcStart, DateTime.Now));
                    }

                    if (result != null && result.Status && result.Data != null)
                    {
                        // On success the sale returned without the item replaces the current sale;
                        // on failure the current sale is unchanged.
                        GlobalParam.CurrentSaleData = result.Data;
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
                    LogWriter.WriteLog(LogWriter.ComposErrLog("未实现接口[ISale]", null));
                    callBack(false, "接口模块未实现接口");
                }


            };

            // The index travels as AsyncParam<int>; the continuation casts AsyncState back to that
            // exact type, so both must change together.
            var task = new Task(act, new AsyncParam<int> { Data = index, CallBack = callBackAction });
            task.ContinueWith(p =>
            {
                try
                {
                    var errorMessage = new StringBuilder();
                    if (p.Exception != null)
                    {
                        foreach (var error in p.Exception.Flatten().InnerExceptions)
                        {
                            LogWriter.WriteLog(LogWriter.ComposErrLog("[SaleOperation.DeleteItemInfo] 异步任务执行出错", error));
                            break;
                        }
                    }
                    ((Action<bool, string>)(((AsyncParam<int>)p.AsyncState).CallBack))(false, string.Empty);
                }
                catch (Exception ex)
                {
                    LogWriter.WriteLog(LogWriter.ComposErrLog("[SaleOperation.DeleteItemInfo] 异步任务的延续任务执行出错", ex));
                }
            }, TaskContinuationOptions.OnlyOnFaulted);
            task.Start();
        }

        /// <summary>
        /// 取消整单
        /// </summary>
        /// <param name="callBackAction"></param>
        public static void CancelOrder(Action<bool, string> callBackAction)
        {
            if (callBackAction == null) throw new ArgumentNullException("callBackAction");
            Action<object> act = (param) =>
            {
                var callBack = (Action<bool, string>)((AsyncParam<string>)param).CallBack;
                var api = InterfaceImplMapping.GetInstanceImpl<ISale>();
                if (api != null)
                {
                    DateTime funcStart = DateTime.Now;
                    FuncResult<string, bool> result = null;
                    try
                    {
                        SaleData saleData = GlobalParam.CurrentSaleData;
                        // Cancelling is refused while the sale list holds any item; a null sale, a
                        // null list or an empty list is allowed through. The early return still
                        // passes through finally, so the timing log is written.
                        if (saleData != null && saleData.ItemInfoList != null
                            && saleData.ItemInfoList.Count > 0)
                        {
                            callBack(false, "销售列表仍有商品,操作失败");
                            return;
                        }
                        // Only the POS information and the current flow number are sent.
                        result = api.CancelOrder(AppInfo.PosInfo, GlobalParam.CurrentFlowNoInfo);
                    }
                    catch (Exception ex)
                    {
                        LogWriter.WriteLog(LogWriter.ComposErrLog("执行[ISale.CancelOrder]时出错", ex));
                        result = null;
                    }
                    finally
                    {
                        LogWriter.WriteLog(LogWriter.ComposPfLog("[ISale.CancelOrder]", funcStart, DateTime.Now));
                    }
                    // Success depends only on Status, because the result carries no data the
                    // caller needs.
                    if (result != null && result.Status)
                    {
                        // Both the sale and the flow number are cleared, so later item lookups
                        // pass a null flow number until GetFlowNo or GetFlowNoNew stores a new
                        // one.
                        GlobalParam.CurrentSaleData = null;
                        GlobalParam.CurrentFlowNoInfo = null;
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
                    LogWriter.WriteLog(LogWriter.ComposErrLog("未实现接口[ISale]", null));
                    callBack(false, "接口模块未实现接口");
                }

            };

            var task = new Task(act, new AsyncParam<string> { Data = string.Empty, CallBack = callBackAction });
            task.ContinueWith(p =>
            {
                try
                {
                    var errorMessage = new StringBuilder();
                    if (p.Exception != null)
                    {
                        foreach (var error in p.Exception.Flatten().InnerExceptions)
                        {
                            LogWriter.WriteLog(LogWriter.ComposErrLog("[SaleOperation.CancelOrder] 异步任务执行出错", error));
                            break;
                        }
                    }
                    ((Action<bool, string>)(((AsyncParam<string>)p.AsyncState).CallBack))(false, string.Empty);
                }
                catch (Exception ex)
                {
                    LogWriter.WriteLog(LogWriter.ComposErrLog("[SaleOperation.CancelOrder] 异步任务的延续任务执行出错", ex));
                }
            }, TaskContinuationOptions.OnlyOnFaulted);
            task.Start();
        }

        /// <summary>
        /// 加载商品列表
        /// </summary>
        /// <param name="posInfo"></param>
        /// <param name="clsData"></param>
        /// <param name="callBackAction"></param>
        public static void LoadItemByClsNo(PosInfo posInfo, ClsData clsData,
            Action<FuncResult<List<ItemData>, bool>> callBackAction)
        {
            if (callBackAction == null) throw new ArgumentNullException("callBackAction");
            Action<object> act = (param) =>
            {
                // The state data is an object array with PosInfo at index 0 and ClsData at index
                // 1; this order must match the array built when the task is created.
                var p = (AsyncParam<Object[]>)param;
                var callBack = (Action<FuncResult<List<ItemData>, bool>>)p.CallBack;
                var ppi = (PosInfo)p.Data[0];
                var cd = (ClsData)p.Data[1];

                // Uses IAPIInit rather than ISale. Because this check comes first, the cache is
                // not consulted at all when IAPIInit has no implementation.
                var api = InterfaceImplMapping.GetInstanceImpl<IAPIInit>();
                if (api != null)
                {
                    DateTime funcStart = DateTime.Now;
                    FuncResult<List<ItemData>, bool> result = null;
                    try
                    {
                        //从缓存中加载                       
                        var itemList = MemoryCacheHelper.GetCacheItem<List<ItemData>>(cd.cls_no);
                        // The cache key is the category's cls_no; a hit is wrapped in a successful
                        // result without calling the interface, so ppi is used only on a miss.
                        if (itemList != null)
                        {
                            result = new FuncResult<List<ItemData>, bool>() { Status = true, Data = itemList };
                        }
                        else
                        {
                            result = api.LoadItemByClsNo(ppi, cd);
                            if (result.Status)
                            {
                                // Only successful loads are cached, with an absolute expiry two
                                // minutes ahead. A list loaded at minute 0 is served from the
                                // cache until minute 2 and then reloaded on the next request.
                                // Failed loads are not cached, so every retry goes to the
                                // interface.
                                MemoryCacheHelper.SetCacheItem(cd.cls_no, result.Data, DateTime.Now.AddMinutes(2), null);
                            }
                        }                     
                    }
                    catch (Exception ex)
                    {
                        LogWriter.WriteLog(LogWriter.ComposErrLog("执行[IAPIInit.SaveAPIInstallParams]时出错", ex));
                        result = null;
                    }
                    finally
                    {
                        LogWriter.WriteLog(LogWriter.ComposPfLog("[IAPIInit.SaveInstallParams]", funcStart, DateTime.Now));
                    }
                    // The result is handed over as it is. It is null when the load threw, so
                    // callers must handle null as well as Status false.
                    callBack(result);

                }
                else
                {
                    LogWriter.WriteLog(LogWriter.ComposErrLog("未实现接口[IAPIInit]", null));
                    // Unlike the ISale methods, failures here reach the caller as a FuncResult
                    // with Status false and a message rather than as a bool and a string.
                    callBack(new FuncResult<List<ItemData>, bool> { Status = false, Msg = "接口模块未实现接口" });
                }

            };

            // The PosInfo and ClsData instances are placed in the array in the order the task body
            // reads them.
            var parmeters = new AsyncParam<Object[]> { Data = new Object[] { posInfo, clsData }, CallBack = callBackAction };
            var task = new Task(act, parmeters);
            task.ContinueWith(p =>
            {
                try
                {
                    var errorMessage = new StringBuilder();
                    if (p.Exception != null)
                    {
                        foreach (var error in p.Exception.Flatten().InnerExceptions)
                        {
                            LogWriter.WriteLog(LogWriter.ComposErrLog("[AppInit.SaveInstallParams] 异步任务执行出错", error));
                            break;
                        }
                    }
                    ((Action<FuncResult<List<ItemData>, bool>>)(((AsyncParam<object[]>)p.AsyncState).CallBack))(new FuncResult<List<ItemData>, bool> { Status = false, Msg = "加载商品信息失败" });
                }
                catch (Exception ex)
                {
                    LogWriter.WriteLog(LogWriter.ComposErrLog("[AppInit.SaveInstallParams] 异步任务的延续任务执行出错", ex));
                }
            }, TaskContinuationOptions.OnlyOnFaulted);
            task.Start();
        }

        /// <summary>
        /// 获取营业员信息
        /// </summary>
        /// <param name="callBackAction"></param>
        public static void GetSalesInfo(Action<bool, string> callBackAction, string saleNo)
        {
            if (callBackAction == null) throw new ArgumentNullException("callBackAction");
            Action<object> act = (param) =>
            {
                // The state's Data is an empty string; the salesperson number comes from saleNo,
                // captured by the closure.
                var p = (AsyncParam<string>)param;

                var callBack = (Action<bool, string>)p.CallBack;
                var api = InterfaceImplMapping.GetInstanceImpl<ISale>();
                if (api != null)
                {
                    DateTime funcStart = DateTime.Now;
                    FuncResult<SaleMan, bool> result = null;

                    try
                    {
                        result = api.GetSalesInfo(saleNo);
                    }
                    catch (Exception ex)
                    {
                        LogWriter.WriteLog(LogWriter.ComposErrLog("执行[ISale.GetSalesInfo]时出错", ex));
                        result = null;
                    }
                    finally
                    {
                        LogWriter.WriteLog(LogWriter.ComposPfLog("[ISale.GetSalesInfo]", funcStart, DateTime.Now));
                    }
                    //execute
                    if (result != null && result.Status && result.Data != null &&
                        !string.IsNullOrEmpty(result.Data.SaleId))
                    {
                        // Success needs a non-empty SaleId, which is written to the current
                        // settings as SalesNO; a failed lookup leaves the previous SalesNO in
                        // place.
                        GlobalParam.CurrentSettings.SalesNO = result.Data.SaleId;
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
                    LogWriter.WriteLog(LogWriter.ComposErrLog("未实现接口[ISale]", null));
                    callBack(false, "接口模块未实现接口");
                }
            };
            var task = new Task(act, new AsyncParam<string> { Data = string.Empty, CallBack = callBackAction });
            task.ContinueWith(p =>
            {
                try
                {
                    var errorMessage = new StringBuilder();
                    if (p.Exception != null)
                    {
                        foreach (var error in p.Exception.Flatten().InnerExceptions)
                        {
                            LogWriter.WriteLog(LogWriter.ComposErrLog("[SaleOperation.GetSaleInfo] 异步任务执行出错", error));
                            break;
                        }
                    }
                    ((Action<bool, string>)(((AsyncParam<string>)p.AsyncState).CallBack))(false, string.Empty);
                }
                catch (Exception ex)
                {
                    LogWriter.WriteLog(LogWriter.ComposErrLog("[SaleOperation.GetSaleInfo] 异步任务的延续任务执行出错", ex));
                }
            }, TaskContinuationOptions.OnlyOnFaulted);
            task.Start();
        }

        /// <summary>
        /// 获取条码商品信息(不在此方法上子线程操作，由于此方法依赖同步机制 同一时刻 不允许过个该类方法一起执行方法体代码)
        /// </summary>
        /// <param name="saleSearch"></param>
        public static void GetItemInfo(SaleSearch saleSearch)
        {
            // Runs on the caller's thread with no callback and no lock, and fills a new DataTable
            // on each call.
            var api = InterfaceImplMapping.GetInstanceImpl<ISale>();
            DataTable dt = new DataTable();
            if (api != null)
            {
                DateTime funcStart = DateTime.Now;
                FuncResult<DataTable, bool> result = null;

                try
                {
                    PosInfo posInfo = AppInfo.PosInfo;
                    // Sends only the branch number, the code and the quantity, not the current
                    // sale, so this lookup leaves CurrentSaleData and the flow number alone.
                    result = api.GetItemInfo(dt,posInfo.BranchNo, saleSearch.Code, saleSearch.Qty);
                }
                catch (Exception ex)
                {
                    LogWriter.WriteLog(LogWriter.ComposErrLog("执行[ISale.GetItemInfo]时出错", ex));
                    result = null;
                }
                finally
                {
                    LogWriter.WriteLog(LogWriter.ComposPfLog("[ISale.GetItemInfo]", funcStart, DateTime.Now));
                }

                if (result != null && result.Status && result.Data != null)
                {
                    // Success stores the table in GlobalParam.ItemInfo. On failure or exception
                    // the previous table stays, so the caller can learn the outcome only by
                    // reading that field.
                    GlobalParam.ItemInfo = result.Data;
                }
                else
                {
                    string msg = result != null ? "条码为[" + saleSearch.Code.Trim() + "]" + result.Msg : string.Empty;
                }
            }
            else
            {
                // Without an ISale implementation the call only logs, and GlobalParam.ItemInfo is
                // left as it was.
                LogWriter.WriteLog(LogWriter.ComposErrLog("未实现接口[ISale]", null));
            }   
        }

        /// <summary>
        /// Refreshes the current sale against the current member. It calls GetSaleflowList with the
        /// flow number, sale data and member, then stores the returned SaleData and passes it to
        /// the callback. Unlike the other methods it writes no error or timing log in the task
        /// body, and every failure reaches the callback as (false, null).
        /// </summary>
        public static void RefreshVipInfo(Action<bool, SaleData> callBackAction)
        {
            if (callBackAction == null) throw new ArgumentNullException("callBackAction");
            Action<object> act = (param) =>
            {
                var p = (AsyncParam<string>)param;

                var callBack = (Action<bool, SaleData>)p.CallBack;
                var api = InterfaceImplMapping.GetInstanceImpl<ISale>();
                if (api != null)
                {
                    FuncResult<SaleData, bool> result = null;

                    try
                    {
                        PosInfo posInfo = AppInfo.PosInfo;
                        posInfo.ItemQtySum = GlobalParam.CurrentSettings.ItemQtySum;
                        // The ItemQtySum setting is copied onto PosInfo, as in the item lookup, so
                        // the recalculated sale follows the same quantity setting.
                        result = api.GetSaleflowList(posInfo, GlobalParam.CurrentFlowNoInfo, GlobalParam.CurrentSaleData,GlobalParam.CurrentVip);
                    }
                    catch (Exception ex)
                    {
                        callBack(false, null);
                    }
                    
                    if (result != null && result.Status && result.Data != null)
                    {               
                        // The refreshed sale replaces the current one before the callback runs, so
                        // the callback sees the same data in its argument and in GlobalParam.
                        GlobalParam.CurrentSaleData = result.Data;
                        callBack(true, result.Data);
                    }
                    else
                    {                       
                        callBack(false, null);
                    }
                }
                else
                {                 
                    callBack(false, null);
                }


            };

            // The state carries only the callback; its Data is an empty string.
            var task = new Task(act, new AsyncParam<string> { Data = string.Empty, CallBack = callBackAction });
            task.ContinueWith(p =>
            {
                try
                {
                    var errorMessage = new StringBuilder();
                    if (p.Exception != null)
                    {
                        foreach (var error in p.Exception.Flatten().InnerExceptions)
                        {
                            LogWriter.WriteLog(LogWriter.ComposErrLog("[SaleOperation.RefreshVipInfo] 异步任务执行出错", error));
                            break;
                        }
                    }
                    ((Action<bool, SaleData>)(((AsyncParam<string>)p.AsyncState).CallBack))(false, null);
                }
                catch (Exception ex)
                {
                    LogWriter.WriteLog(LogWriter.ComposErrLog("[SaleOperation.RefreshVipInfo] 异步任务的延续任务执行出错", ex));
                }
            }, TaskContinuationOptions.OnlyOnFaulted);
            task.Start();
        }
    }
}
