/*
 * Startup, identity and device setup for the self-checkout client, exposed as static helpers. The
 * registry helpers copy the store, POS and implementation identity between a caller's dictionary
 * and the key at RegistryHelper.BaseRegPath. LoadBaseData is the only method here that loads the
 * interface assembly, through InterfaceImplMapping, and initialises it; the other methods that
 * call into it look up its IAPIInit implementation, and most report a not-implemented error when
 * none is found. Most methods run their work in a started Task, return at once and report only
 * through the caller's callback, with an OnlyOnFaulted continuation turning an uncaught exception
 * into a failure result. Results are kept in shared statics: AppInfo, GlobalParam and
 * CurrentSettings for data, and Device for the printer, balance, warning lamp and bag machine.
 */
using AutoPosAPI;
using AutoPosModel;
using Common;
using Common.Log;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using AutoPosAPI.Model;
using System.Text;
using System.Drawing.Printing;
using AutoPosDevice.Printer;
using System.Threading;
using AutoPosDevice.Balance;
using AutoPosDevice.WarningLamp;
using AutoPosDevice.BagMachine;
namespace AutoPosBLL
{
    /// <summary>
    /// 应用程序初始化类
    /// </summary>
    public class AppInit
    {

        /// <summary>
        /// 从注册表加载应用程序信息
        /// </summary>
        /// <param name="kv"></param>
        /// <returns></returns>
        public static bool LoadAppInfoFromReg(Dictionary<string,string> kv)
        {
            // Fills the caller's dictionary in place rather than returning a new one. Only keys
            // already present in kv are read from the registry, and each one's value is replaced
            // by what RegistryHelper.GetValue returns for that name. A null kv returns false
            // without touching the registry.
            bool result = false;
            RegistryKey key = null;
            if (kv != null)
            {
                try
                {
                    // The second argument differs from the false used by the save methods below.
                    // Its meaning is defined by RegistryHelper.
                    key = RegistryHelper.OpenRegistry(RegistryHelper.BaseRegPath, true);
                    // If the key cannot be opened, the loop is skipped and the dictionary keeps
                    // the caller's values, but result still becomes true below. A caller cannot
                    // tell "read" from "not found" by the return value alone.
                    if (key != null)
                    {
                        // The keys are copied into a separate list before the loop because kv[k]
                        // is assigned inside it. Enumerating kv.Keys directly while writing
                        // through the indexer can invalidate that enumerator.
                        List<string> keyList = new List<string>();
                        keyList.AddRange(kv.Keys);
                        foreach (string k in keyList)
                        {
                            // Example: kv = {branchNo: "", posId: ""} ends up holding the two
                            // stored registry values under the same keys. What comes back for a
                            // name that does not exist in the registry is up to GetValue.
                            kv[k] = RegistryHelper.GetValue(key, k);
                        }
                    }
                    // Reached only when neither OpenRegistry nor any GetValue threw. An exception
                    // part way through leaves the earlier keys already overwritten and the later
                    // ones unchanged, and returns false.
                    result = true;
                }
                catch (Exception ex)
                {
                    LogWriter.WriteLog(LogWriter.ComposErrLog("读取注册表信息时出错", ex));
                }
                finally
                {
                    // Runs on every path, including when OpenRegistry threw or returned null. In
                    // those cases CloseRegistry receives null.
                    RegistryHelper.CloseRegistry(key);
                }
            }
            return result;
        }

        /// <summary>
        /// 保存应用程序信息到注册表
        /// </summary>
        /// <param name="kv"></param>
        /// <returns></returns>
        public static bool SaveLoadAppInfoToReg(Dictionary<string, string> kv)
        {
            // Writes every pair of kv as a named value under BaseRegPath, replacing any existing
            // value of that name. An empty dictionary still opens and closes the key and returns
            // true. The first SetValue that throws stops the loop: pairs before it stay written,
            // later pairs are skipped, and the method returns false after logging.
            bool result = false;
            RegistryKey key = null;
            if (kv != null)
            {
                try
                {
                    key = RegistryHelper.OpenRegistry(RegistryHelper.BaseRegPath, false);
                    foreach (var item in kv)
                    {
                        RegistryHelper.SetValue(key, item.Key, item.Value);
                    }
                    
                    RegistryHelper.CloseRegistry(key);
                    // True is set only after every pair was written and the key was closed.
                    result = true;
                }
                catch (Exception ex)
                {
                    LogWriter.WriteLog(LogWriter.ComposErrLog("写入注册表信息时出错", ex));
                }
            }
            return result;
        }

        /// <summary>
        /// 加载基础数据
        /// </summary>
        /// <param name="initParam"></param>
        /// <param name="callBackAction"></param>
        public static void LoadBaseData(AutoPosInitParam initParam, Action<InitResult, string> callBackAction)
        {
            // The callback is checked on the caller's thread before any task exists. A missing
            // callback therefore fails immediately with ArgumentNullException instead of failing
            // inside the task, where nothing could report it.
            if (callBackAction == null)
            {
                throw new ArgumentNullException("callBackAction");
            }
            // The task body reports progress through callBack with InitResult.INIT and a status
            // text, then ends with a terminal result: SUCCESS, NO, MALL_HODELC or ERROR. initParam
            // is read from the closure, while the callback is taken from the AsyncParam state, so
            // the faulted continuation can reach the same callback through AsyncState.
            Task task = new Task((param) =>
            {
                Action<InitResult, string> callBack = (param as AsyncParam<string>).CallBack as Action<InitResult, string>;
                // The product name serves two purposes. It selects the branch-settings step below
                // and it is written into the not-implemented log message.
                string iplocationGlobal = initParam.ProductName;
                // Relative path of the interface assembly passed to LoadAssembly. It is the same
                // path written to AppInfo.ImplLocation a few lines down.
                string iplocation = "AutoPosController\\AutoPosProAPIImpl.dll";
                string msg = string.Empty;
               

                LogWriter.WriteLog(LogWriter.ComposAutoPosLog("#1 LoadBaseData Start"));
                callBack.Invoke(InitResult.INIT, "加载配置信息");
                Dictionary<string, string> appInfo = new Dictionary<string, string>();
                appInfo.Add("branchNo",initParam.BranchNo);
                appInfo.Add("storeNo",initParam.StoreNo);
                appInfo.Add("posId",initParam.PosId);
                appInfo.Add("implId",initParam.ProductName);
                appInfo.Add("implLocation", @"AutoPosController\AutoPosProAPIImpl.dll");
                string branchNo = initParam.BranchNo;
                string storeNo = initParam.StoreNo;
                string posId = initParam.PosId;

                // AppInfo is filled before the assembly is loaded. AppInfo.PosInfo already holds
                // the branch, store and POS identity when LoadBranchSettings reads it later in
                // this task.
                AppInfo.ImplId=initParam.ProductName;
                AppInfo.ImplLocation = @"AutoPosController\AutoPosProAPIImpl.dll";
                // This PosInfo is later replaced wholesale by Login on a successful login. Code
                // that runs after that, such as LoadPaySettings, sees the object returned by the
                // implementation, not this one.
                AppInfo.PosInfo = new PosInfo() { BranchNo = branchNo, StoreNo = storeNo, PosId = posId };

                callBack.Invoke(InitResult.INIT, "加载接口模块");
                // LoadAssembly's result decides whether to go on. NO is passed straight to the
                // caller as NO with an empty message. Any other value except SUCCESS becomes ERROR
                // with a load-failure text. Only SUCCESS continues to the IAPIInit lookup.
                InitResult result = InterfaceImplMapping.LoadAssembly(iplocation);
                if (result == InitResult.NO)
                {
                    callBack.Invoke(InitResult.NO, string.Empty);
                    return;
                }
                if (result != InitResult.SUCCESS)
                {
                    callBack.Invoke(InitResult.ERROR, "加载接口模块失败");
                    return;
                }
                callBack.Invoke(InitResult.INIT, "初始化接口模块");
                // A null result here means the loaded module offers no IAPIInit implementation.
                // That case goes to the else branch, which logs the product name and assembly path
                // and reports ERROR.
                IAPIInit apiInstance = InterfaceImplMapping.GetInstanceImpl<IAPIInit>();
                if (apiInstance != null)
                {
                    // A callback set before the connector was loaded is handed on now.
                    if (GlobalParam.PelneRixFunc != null)
                    {
                        apiInstance.SetPelneRixFunc(GlobalParam.PelneRixFunc);
                    }
                    // ddd is the start time for the timing log written in the finally, whether
                    // InitBaseData returns or throws. The exception itself is not caught, so it
                    // faults the task and the continuation reports ERROR with its generic text.
                    DateTime ddd = DateTime.Now;
                    FuncResult<string, InitResult> initRes = null;
             

                        try
                        {
                            initRes = apiInstance.InitBaseData(initParam);
                        }
                        finally
                        {
                            LogWriter.WriteLog(LogWriter.ComposPfLog("[IAPIInit.InitBaseData]", ddd, DateTime.Now));
                        }

                    // InitBaseData's status maps onto the callback as follows. SUCCESS runs the
                    // optional branch-settings step and then reports SUCCESS. NO and MALL_HODELC
                    // are passed on unchanged with empty messages. Any other status reports ERROR
                    // with the returned message, and a null result reports ERROR with a default
                    // text.
                    if (initRes != null)
                    {
                        if (initRes.Status == InitResult.SUCCESS) //加载数据
                        {
                            //处理设置参数
                            #region
                            if (iplocationGlobal == "思迅e店通10自助收银系统")
                            {
                                // This block runs only when the product name equals one specific
                                // value; every other product goes straight to the pause and
                                // SUCCESS. It asks the implementation for the single branch
                                // setting auto_pos_select_item, scoped to AppInfo.PosInfo.
                                try
                                {
                                    FuncResult<Dictionary<string, string>, bool> setDicRes = apiInstance.LoadBranchSettings(AppInfo.PosInfo,
                                        new List<string>() { "auto_pos_select_item" }
                                        );

                                    // A null result or a false Status aborts the whole load with
                                    // ERROR. A successful result that lacks the key, or has an
                                    // empty dictionary, is accepted without comment and leaves the
                                    // setting unchanged.
                                    if (setDicRes != null && setDicRes.Status)
                                    {
                                        string useSelectItem;
                                        if (setDicRes.Data != null && setDicRes.Data.Count > 0 && setDicRes.Data.TryGetValue("auto_pos_select_item", out useSelectItem))
                                        {
                                            // Only a TryStr result equal to 1 turns the flag on.
                                            // The code never sets UseSelectItem to false, so a
                                            // value of true set earlier in the process stays true
                                            // whatever the branch setting now says.
                                            if (SISString.TryStr(useSelectItem) == "1")
                                            {
                                                CurrentSettings.UseSelectItem = true;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        callBack.Invoke(InitResult.ERROR, "门店设置参数加载失败");
                                        return;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // Exceptions from the settings call are logged and reported as
                                    // ERROR here, and the task then ends normally. Because the
                                    // task does not fault, the OnlyOnFaulted continuation does not
                                    // send a second ERROR.
                                    LogWriter.WriteLog(LogWriter.ComposErrLog("门店设置参数加载失败", ex));
                                    callBack.Invoke(InitResult.ERROR, "门店设置参数加载失败");
                                    return;
                                }
                            }
                            #endregion

                            //延时1.5秒
                            Thread.Sleep(1500);
                            // The pause above blocks the task's thread, not the caller's thread.
                            // SUCCESS therefore reaches the caller at least 1.5 seconds after
                            // InitBaseData returned.
                            callBack.Invoke(InitResult.SUCCESS, string.Empty);
                            
                        }
                        else if (initRes.Status == InitResult.NO) //门店停用
                        {
                            callBack.Invoke(InitResult.NO, string.Empty);
                        }
                        else if (initRes.Status == InitResult.MALL_HODELC) //门店代理仓座
                        {
                            callBack.Invoke(InitResult.MALL_HODELC, string.Empty);
                        }
                        else
                        {
                            // TryToString with string.Empty as its fallback gives a string even
                            // for a null Msg. An empty result is replaced by the generic failure
                            // text, so this branch never reports ERROR with a blank message.
                            msg = SISString.TryToString(initRes.Msg, string.Empty);
                            callBack.Invoke(InitResult.ERROR, string.IsNullOrEmpty(msg) ? "初始化接口模块失败" : msg);
                        }
                    }
                    else
                    {
                        callBack.Invoke(InitResult.ERROR, "初始化接口模块失败");
                    }

                }
                else
                {
                    // The log line names both the product and the assembly path. This makes it
                    // possible to tell which module was loaded without offering IAPIInit.
                    StringBuilder sb = new StringBuilder();
                    sb.Append(@"接口模块[");
                    sb.Append(iplocationGlobal);
                    sb.Append(@"]路径[");
                    sb.Append(iplocation);
                    sb.Append(@"]未实现接口[IAPIInit]");
                    LogWriter.WriteLog(LogWriter.ComposErrLog((sb.ToString()), null));
                    callBack.Invoke(InitResult.ERROR, "接口模块未实现接口");
                }
            }, new AsyncParam<string>() { Data = string.Empty, CallBack = callBackAction });
            // The continuation runs only if the body threw something it did not catch, for example
            // from LoadAssembly, InitBaseData or the callback itself. It logs the failure and then
            // sends ERROR with 初始化失败 through the callback recovered from AsyncState. If the
            // callback throws again in here, the exception is caught and only logged.
            task.ContinueWith((p) =>
            {
                try
                {
                    StringBuilder msg = new StringBuilder();
                    if (p.Exception != null)
                    {
                        // Flatten unwraps nested AggregateExceptions. The break after the first
                        // iteration means only the first inner exception is logged, even when
                        // several were collected.
                        foreach (var ex in p.Exception.Flatten().InnerExceptions)
                        {
                            LogWriter.WriteLog(LogWriter.ComposErrLog("[AppInit.LoadBaseData] 异步任务执行出错", ex));
                            break;
                        }
                    }
                    (((p.AsyncState as AsyncParam<string>).CallBack as Action<InitResult, string>)).Invoke(InitResult.ERROR, "初始化失败");
                }
                catch (Exception ex)
                {
                    LogWriter.WriteLog(LogWriter.ComposErrLog("[AppInit.LoadBaseData] 异步任务的延续任务执行出错", ex));
                }

            }, TaskContinuationOptions.OnlyOnFaulted);

            // The task is created unstarted so that the continuation can be attached first. Start
            // then hands it to the current task scheduler. LoadBaseData returns at once, and every
            // result arrives later through the callback.
            task.Start();
        }


        /// <summary>
        /// 检查安装参数是否可用
        /// </summary>
        /// <param name="posInfo"></param>
        /// <param name="paramList"></param>
        /// <param name="callBackAction"></param>
        public static void CkeckInstallParams(PosInfo posInfo,List<InstallParam> paramList, Action<bool, string> callBackAction)
        {
            if (callBackAction == null)
            {
                throw new ArgumentNullException("callBackAction");
            }
            // posInfo and paramList travel in AsyncParam.Data as an object array: index 0 holds
            // the PosInfo and index 1 the InstallParam list. The body casts them back with as, so
            // an element of the wrong type reaches CkeckAPIInstallParams as null rather than
            // throwing a cast error.
            Action<object> action = new Action<object>((param) =>
            {
                    // 检查应用初始化参数
                    AsyncParam<object[]> asyncParam = param as AsyncParam<object[]>;
                    Action<bool, string> callBack = (asyncParam.CallBack as Action<bool, string>);
                    // Looked up every time the task runs, so it uses whatever implementation
                    // InterfaceImplMapping holds at that moment. If none is available, the else
                    // branch reports false with a not-implemented text.
                    IAPIInit instance = InterfaceImplMapping.GetInstanceImpl<IAPIInit>();
                    if (instance != null)
                    {
                        DateTime ddd = DateTime.Now;
                        FuncResult<List<string>, bool> res = null;
                        
                            try
                            {
                                // Exceptions here are timed but not caught. They fault the task,
                                // and the continuation reports false with an empty message.
                                res = instance.CkeckAPIInstallParams(asyncParam.Data[0] as PosInfo ,asyncParam.Data[1] as List<InstallParam>);
                            }
                            finally
                            {
                                LogWriter.WriteLog(LogWriter.ComposPfLog("[IAPIInit.CkeckAPIInstallParams]", ddd, DateTime.Now));
                            }
                            
                            if (res != null && res.Status)
                            {
                                // On success, the string list returned by the implementation is
                                // stored in GlobalParam.storeinfo. A failed check leaves storeinfo
                                // as it was.
                                GlobalParam.storeinfo = res.Data;
                                callBack.Invoke(true, string.Empty);
                                
                            }
                            else
                            {
                                // A null result reports false with an empty message. Otherwise the
                                // implementation's Msg is passed on as is, and it may itself be
                                // null.
                                string msg = res != null ? res.Msg : string.Empty;
                                callBack.Invoke(false, msg);
                            }
                        
                    }
                    else
                    {
                        LogWriter.WriteLog(LogWriter.ComposErrLog(@"未实现接口[IAPIInit]", null));
                        callBack.Invoke(false, "接口模块未实现接口");
                    }
            });
            // Built before the task so that the same object becomes the task's AsyncState. The
            // continuation needs it to find the callback.
            AsyncParam<object[]> asyncPara=new AsyncParam<object[]>();
            asyncPara.Data=new object[]{posInfo,paramList};
            asyncPara.CallBack=callBackAction;
            Task task = new Task(action,asyncPara);
            // Same faulted-task handling as in LoadBaseData, but the callback type here is
            // Action<bool, string>. The result reported is false with an empty message.
            task.ContinueWith((p) =>
            {
                try
                {
                    StringBuilder msg = new StringBuilder();
                    if (p.Exception != null)
                    {
                        foreach (var ex in p.Exception.Flatten().InnerExceptions)
                        {
                            LogWriter.WriteLog(LogWriter.ComposErrLog("[AppInit.CkeckInstallParams] 异步任务执行出错", ex));
                            break;
                        }
                    }
                    (((p.AsyncState as AsyncParam<object[]>).CallBack as Action<bool, string>)).Invoke(false, string.Empty);
                }
                catch (Exception ex)
                {
                    LogWriter.WriteLog(LogWriter.ComposErrLog("[AppInit.CkeckInstallParams] 异步任务的延续任务执行出错", ex));
                }

            }, TaskContinuationOptions.OnlyOnFaulted);

            task.Start();
        }

        /// <summary>
        /// 保存应用程序安装配置参数
        /// </summary>
        /// <param name="appInstallInfo"></param>
        /// <param name="callBackAction"></param>
        public static void SaveInstallParams(PosInfo posInfo,AppInstallInfo appInstallInfo, Action<bool, string> callBackAction)
        {
            if (callBackAction == null)
            {
                throw new ArgumentNullException("callBackAction");
            }
            // Two stages run in order. First the POS identity and implementation fields are
            // written to the registry. Then the implementation saves its own install parameters
            // through IAPIInit. A registry failure reports false and returns before the second
            // stage; a failure in the second stage leaves the registry values already written.
            Action<object> action = new Action<object>((param) =>
            {
                AsyncParam<object[]> asyncpar = (param as AsyncParam<object[]>);
                Action<bool, string> callBack = (asyncpar.CallBack as Action<bool, string>);
                //保存数据到注册表
                AppInstallInfo appInstall = asyncpar.Data[1] as AppInstallInfo;
                // The array layout matches CkeckInstallParams, except that index 1 is an
                // AppInstallInfo. If pos or appInstall is null, reading their properties throws
                // inside the try below and is reported as the registry error.
                PosInfo pos = asyncpar.Data[0] as PosInfo;
                RegistryKey key = null;
                try
                {
                    // The five values are written one after another. If a later SetValue throws,
                    // the earlier names are already stored and the method reports failure.
                    key = RegistryHelper.OpenRegistry(RegistryHelper.BaseRegPath, false);
                    RegistryHelper.SetValue(key, "branchNo", pos.BranchNo);
                    RegistryHelper.SetValue(key, "storeNo", pos.StoreNo);
                    RegistryHelper.SetValue(key, "posId", pos.PosId);
                    RegistryHelper.SetValue(key, "implId", appInstall.ImplId);
                    RegistryHelper.SetValue(key, "implLocation", appInstall.ImplLocation);
                }
                catch (Exception ex)
                {
                    LogWriter.WriteLog(LogWriter.ComposErrLog("[IAPIInit.SaveInstallParams]保存参数到注册表时出错", ex));
                    callBack.Invoke(false, "保存参数到注册表时出错");
                    return;
                }
                finally
                {
                    // The null check covers the case where OpenRegistry itself threw. This finally
                    // runs before the return in the catch completes, so the key is closed on both
                    // paths.
                    if (key != null)
                    {
                        RegistryHelper.CloseRegistry(key);
                    }
                }
                //保存应用初始化参数
                IAPIInit instance = InterfaceImplMapping.GetInstanceImpl<IAPIInit>();
                if (instance != null)
                {
                    DateTime ddd = DateTime.Now;
                    FuncResult<string, bool> res = null;
                    try
                    {
                        // The registry path is passed along with the parameter list from
                        // AppInstallInfo. An exception from this call is caught and treated like a
                        // null result, which gives false with an empty message.
                        res = instance.SaveAPIInstallParams(RegistryHelper.BaseRegPath, appInstall.APIInstallParamList);
                    }
                    catch (Exception ex)
                    {
                        LogWriter.WriteLog(LogWriter.ComposErrLog("执行[IAPIInit.SaveAPIInstallParams]时出错", ex));
                        res = null;
                    }
                    finally
                    {
                        LogWriter.WriteLog(LogWriter.ComposPfLog("[IAPIInit.SaveInstallParams]", ddd, DateTime.Now));
                    }
                    // Success requires Status true only. Unlike Login, the returned Data is not
                    // checked.
                    if (res != null && res.Status)
                    {
                        callBack.Invoke(true, string.Empty);
                    }
                    else
                    {
                        string msg = res != null ? res.Msg : string.Empty;
                        callBack.Invoke(false, msg);
                    }
                }
                else
                {
                    LogWriter.WriteLog(LogWriter.ComposErrLog(@"未实现接口[IAPIInit]", null));
                    callBack.Invoke(false, "接口模块未实现接口");
                }
            });
            AsyncParam<object[]>  asyncPara=new AsyncParam<object[]>();
            asyncPara.Data=new object[]{posInfo,appInstallInfo};
            asyncPara.CallBack=callBackAction;
            Task task = new Task(action,asyncPara);
            // Faulted-task handling as in the other methods: the first exception is logged and
            // false is reported with an empty message.
            task.ContinueWith((p) =>
            {
                try
                {
                    StringBuilder msg = new StringBuilder();
                    if (p.Exception != null)
                    {
                        foreach (var ex in p.Exception.Flatten().InnerExceptions)
                        {
                            LogWriter.WriteLog(LogWriter.ComposErrLog("[AppInit.SaveInstallParams] 异步任务执行出错", ex));
                            break;
                        }
                    }
                    (((p.AsyncState as AsyncParam<object[]>).CallBack as Action<bool, string>)).Invoke(false, string.Empty);
                }
                catch (Exception ex)
                {
                    LogWriter.WriteLog(LogWriter.ComposErrLog("[AppInit.SaveInstallParams] 异步任务的延续任务执行出错", ex));
                }

            }, TaskContinuationOptions.OnlyOnFaulted);

            task.Start();
        }

        /// <summary>
        /// 授权认证
        /// </summary>
        /// <param name="posInfo"></param>
        /// <param name="callBackAction"></param>
        public static void Login(PosInfo posInfo, Action<bool, string> callBackAction)
        {
            if (callBackAction == null)
            {
                throw new ArgumentNullException("callBackAction");
            }
            // Sends the POS identity to IAPIInit.Login. Success needs a non-null result with
            // Status true and a non-null Data.
            Action<object> action = new Action<object>((param) =>
            {
                AsyncParam<PosInfo> asyncparam = param as AsyncParam<PosInfo>;
                Action<bool, string> callBack = (asyncparam.CallBack as Action<bool, string>);
                IAPIInit instance = InterfaceImplMapping.GetInstanceImpl<IAPIInit>();
                if (instance != null)
                {
                    DateTime ddd = DateTime.Now;
                    FuncResult<PosInfo, bool> res = null;
                    try
                    {
                        // An exception is logged, turned into a null result and ends as false with
                        // an empty message, so the task does not fault.
                        res = instance.Login(asyncparam.Data);
                    }
                    catch (Exception ex)
                    {
                        LogWriter.WriteLog(LogWriter.ComposErrLog("执行[IAPIInit.Login]时出错", ex));
                        res = null;
                    }
                    finally
                    {
                        LogWriter.WriteLog(LogWriter.ComposPfLog("[IAPIInit.Login]", ddd, DateTime.Now));
                    }

                    // On success, the returned PosInfo replaces AppInfo.PosInfo entirely. Fields
                    // from the earlier object that the returned one does not carry are no longer
                    // visible to later readers such as LoadPaySettings.
                    if (res != null && res.Data != null && res.Status)
                    {
                        //取得工牌号，存储到AppInfo中
                        AppInfo.PosInfo = res.Data;
                        callBack.Invoke(true, string.Empty);
                    }
                    else
                    {
                        // A result with Status true but null Data also lands here and is reported
                        // as a failure with the implementation's Msg.
                        string msg = res != null ? res.Msg : string.Empty;
                        callBack.Invoke(false, msg);
                    }
                }
                else
                {
                    LogWriter.WriteLog(LogWriter.ComposErrLog(@"未实现接口[IAPIInit]", null));
                    callBack.Invoke(false, "接口模块未实现接口");
                }
            });
            // The caller's posInfo is passed by reference inside AsyncParam. Changes the caller
            // makes before the task runs are seen by Login.
            Task task = new Task(action, new AsyncParam<PosInfo>() { Data = posInfo, CallBack = callBackAction });

            task.ContinueWith((p) =>
            {
                try
                {
                    StringBuilder msg = new StringBuilder();
                    if (p.Exception != null)
                    {
                        foreach (var ex in p.Exception.Flatten().InnerExceptions)
                        {
                            LogWriter.WriteLog(LogWriter.ComposErrLog("[AppInit.Login] 异步任务执行出错", ex));
                            break;
                        }
                    }
                    (((p.AsyncState as AsyncParam<PosInfo>).CallBack as Action<bool, string>)).Invoke(false, string.Empty);
                }
                catch (Exception ex)
                {
                    LogWriter.WriteLog(LogWriter.ComposErrLog("[AppInit.Login] 异步任务的延续任务执行出错", ex));
                }

            }, TaskContinuationOptions.OnlyOnFaulted);

            task.Start();
        }


        /// <summary>
        /// 操作员
        /// </summary>
        /// <param name="posInfo"></param>
        /// <param name="callBackAction"></param>
        public static void CheckOper(PosInfo posInfo, Action<bool, string> callBackAction)
        {
            if (callBackAction == null)
            {
                throw new ArgumentNullException("callBackAction");
            }
            // Asks IAPIInit.CheckOperator to approve the operator carried in posInfo. The outcome
            // is only the bool and message sent through the callback; nothing is stored.
            Action<object> action = new Action<object>((param) =>
            {
                AsyncParam<PosInfo> asyncparam = param as AsyncParam<PosInfo>;
                Action<bool, string> callBack = (asyncparam.CallBack as Action<bool, string>);
                IAPIInit instance = InterfaceImplMapping.GetInstanceImpl<IAPIInit>();
                if (instance != null)
                {
                    DateTime ddd = DateTime.Now;
                    FuncResult<string, bool> res = null;
                    try
                    {
                        res = instance.CheckOperator(asyncparam.Data);
                    }
                    catch (Exception ex)
                    {
                        LogWriter.WriteLog(LogWriter.ComposErrLog("执行[IAPIInit.CheckOperator]时出错", ex));
                        // Unlike the neighbouring methods, an exception here becomes a failed
                        // FuncResult carrying ex.Message. The caller sees the error text instead
                        // of an empty string.
                        res = new FuncResult<string, bool>() { Status = false, Msg = ex.Message ?? string.Empty };
                    }
                    finally
                    {
                        LogWriter.WriteLog(LogWriter.ComposPfLog("[IAPIInit.CheckOperator]", ddd, DateTime.Now));
                    }

                    if (res != null && res.Status)
                    {
                        callBack.Invoke(true, string.Empty);
                    }
                    else
                    {
                        // After the catch above, res is null only if CheckOperator itself returned
                        // null. In that case the fallback text 授权失败 is sent instead of an empty
                        // message.
                        string msg = res != null ? res.Msg : "授权失败";
                        callBack.Invoke(false, msg);
                    }
                }
                else
                {
                    LogWriter.WriteLog(LogWriter.ComposErrLog(@"未实现接口[IAPIInit]", null));
                    callBack.Invoke(false, "接口模块未实现接口");
                }
            });
            Task task = new Task(action, new AsyncParam<PosInfo>() { Data = posInfo, CallBack = callBackAction });

            task.ContinueWith((p) =>
            {
                try
                {
                    StringBuilder msg = new StringBuilder();
                    if (p.Exception != null)
                    {
                        foreach (var ex in p.Exception.Flatten().InnerExceptions)
                        {
                            LogWriter.WriteLog(LogWriter.ComposErrLog("[AppInit.CheckOper] 异步任务执行出错", ex));
                            break;
                        }
                    }
                    (((p.AsyncState as AsyncParam<PosInfo>).CallBack as Action<bool, string>)).Invoke(false, string.Empty);
                }
                catch (Exception ex)
                {
                    LogWriter.WriteLog(LogWriter.ComposErrLog("[AppInit.CheckOper] 异步任务的延续任务执行出错", ex));
                }

            }, TaskContinuationOptions.OnlyOnFaulted);

            task.Start();
        }

        /// <summary>
        /// 加载支付相关数据
        /// </summary>
        /// <param name="callBackAction"></param>
        public static void LoadPaySettings(Action<bool, string> callBackAction)
        {
            if (callBackAction == null)
            {
                throw new ArgumentNullException("callBackAction");
            }
            // Pay settings are loaded one provider at a time in a fixed order, and each call is
            // timed, caught and checked the same way. A null or failed result sends false with its
            // Msg and stops, so later providers are never requested. A successful result with
            // non-null Data is appended through AddPayStrings; null Data is skipped but does not
            // count as failure. Providers added before a failure stay registered.
            Action<object> action = new Action<object>((param) =>
            {
                Action<bool, string> callBack = (param as AsyncParam<string>).CallBack as Action<bool, string>;
                IAPIInit instance = InterfaceImplMapping.GetInstanceImpl<IAPIInit>();
                if (instance != null)
                {
                    // ddd is reset before each step, so each timing log covers one call. The
                    // result variables are declared up front, one per provider, and each is set to
                    // null before its call.
                    DateTime ddd = DateTime.Now;
                    FuncResult<SAVPayParam, bool> savRes = null;
                    FuncResult<ZFBPayParam, bool> zfbRes;
                    FuncResult<WXPayParam, bool> wxRes;
                    FuncResult<SZFPayParam, bool> szfres;
                    FuncResult<SWXPayParam, bool> swxRes;
                    FuncResult<SHPPayParam, bool> shpRes;
                    FuncResult<SUPPayParam, bool> supRes;
                    FuncResult<List<GarnoNixPayParam>, bool> kzRes;

                    
                    
                        try
                        {
                            // AppInfo.PosInfo is read when the task runs. It therefore reflects
                            // whatever LoadBaseData or Login last stored there.
                            savRes = instance.LoadSAVPayStrings(AppInfo.PosInfo);
                        }
                        catch (Exception ex)
                        {
                            LogWriter.WriteLog(LogWriter.ComposErrLog("执行[IAPIInit.LoadSAVPayStrings]时出错", ex));
                            savRes = null;
                        }
                        finally
                        {
                            LogWriter.WriteLog(LogWriter.ComposPfLog("[IAPIInit.LoadSAVPayStrings]", ddd, DateTime.Now));
                        }
                        if (savRes != null && savRes.Status)
                        {
                            if (savRes.Data!=null)
                            {
                                // AddPayStrings takes a list of objects. Each single provider
                                // parameter object is wrapped in a one-element list.
                                GlobalParam.AddPayStrings(new List<Object>() { savRes.Data });
                            }
                        }
                        else
                        {
                            // Example: if LoadSAVPayStrings returns Status false with Msg "x", the
                            // callback gets (false, "x") and none of the later providers are
                            // requested.
                            string msg = savRes != null ? savRes.Msg : string.Empty;
                            callBack.Invoke(false, msg);
                            return;
                        }
                        ddd = DateTime.Now;
                        zfbRes = null;
                        try
                        {
                            // Second step, with the same handling as the first: any exception is
                            // logged and treated like a null result, which stops the sequence.
                            zfbRes = instance.LoadZFBPaySettrings(AppInfo.PosInfo);
                        }
                        catch (Exception ex)
                        {
                            LogWriter.WriteLog(LogWriter.ComposErrLog("执行[IAPIInit.LoadZFBPaySettrings]时出错", ex));
                            zfbRes = null;
                        }
                        finally
                        {
                            LogWriter.WriteLog(LogWriter.ComposPfLog("[IAPIInit.LoadZFBPaySettrings]", ddd, DateTime.Now));
                        }
                        if (zfbRes != null && zfbRes.Status)
                        {
                            if (zfbRes.Data!=null)
                            {
                                GlobalParam.AddPayStrings(new List<Object>() { zfbRes.Data });
                            }
                        }
                        else
                        {
                            string msg = zfbRes != null ? zfbRes.Msg : string.Empty;
                            callBack.Invoke(false, msg);
                            return;
                        }

                        ddd = DateTime.Now;
                        wxRes = null;
                        try
                        {
                            wxRes = instance.LoadWXPaySettrings(AppInfo.PosInfo);
                        }
                        catch (Exception ex)
                        {
                            LogWriter.WriteLog(LogWriter.ComposErrLog("执行[IAPIInit.LoadWXPaySettrings]时出错", ex));
                            wxRes = null;
                        }
                        finally
                        {
                            LogWriter.WriteLog(LogWriter.ComposPfLog("[IAPIInit.LoadWXPaySettrings]", ddd, DateTime.Now));
                        }
                        if (wxRes != null && wxRes.Status)
                        {
                            if (wxRes.Data!=null)
                            {
                                GlobalParam.AddPayStrings(new List<Object>() { wxRes.Data });
                            }
                        }
                        else
                        {
                            string msg = wxRes != null ? wxRes.Msg : string.Empty;
                            callBack.Invoke(false, msg);
                            return;
                        }
                        ddd = DateTime.Now;
                        szfres = null;
                        try
                        {
                            // SZF follows WX and comes before SWX. Every later step depends on all
                            // of these having succeeded.
                            szfres = instance.LoadSZFPaySettings(AppInfo.PosInfo);
                        }
                        catch (Exception ex)
                        {
                            LogWriter.WriteLog(LogWriter.ComposErrLog("执行[IAPIInit.LoadSZFPaySettings]时出错", ex));
                            szfres = null;
                        }
                        finally
                        {
                            LogWriter.WriteLog(LogWriter.ComposPfLog("[IAPIInit.LoadSZFPaySettings]", ddd, DateTime.Now));
                        }
                        if (szfres != null && szfres.Status)
                        {
                            if (szfres.Data!=null)
                            {
                                GlobalParam.AddPayStrings(new List<Object>() { szfres.Data });
                            }
                        }
                        else
                        {
                            string msg = szfres != null ? szfres.Msg : string.Empty;
                            callBack.Invoke(false, msg);
                            return;
                        }
                        ddd = DateTime.Now;
                        swxRes = null;
                        try
                        {
                            swxRes = instance.LoadSWXPaySettings(AppInfo.PosInfo);
                        }
                        catch (Exception ex)
                        {
                            LogWriter.WriteLog(LogWriter.ComposErrLog("执行[IAPIInit.LoadSWXPaySettings]时出错", ex));
                            swxRes = null;
                        }
                        finally
                        {
                            LogWriter.WriteLog(LogWriter.ComposPfLog("[IAPIInit.LoadSWXPaySettings]", ddd, DateTime.Now));
                        }
                        if (swxRes != null && swxRes.Status)
                        {
                            if (swxRes.Data!=null)
                            {
                                GlobalParam.AddPayStrings(new List<Object>() { swxRes.Data });
                            }
                        }
                        else
                        {
                            string msg = swxRes != null ? swxRes.Msg : string.Empty;
                            callBack.Invoke(false, msg);
                            return;
                        }


                        // DTP settings are requested only when implId equals one specific product
                        // name; for other products this step is skipped and the sequence
                        // continues. AppInfo.PosInfo must be non-null here, otherwise reading
                        // implId throws, the task faults and the continuation reports false.
                        if (AppInfo.PosInfo.implId == "思迅e店通10自助收银系统")
                        {
                            ddd = DateTime.Now;
                            FuncResult<DTPPayParam, bool> dtpRes = null;

                            try
                            {
                                dtpRes = instance.LoadDTPPaySettings(AppInfo.PosInfo);
                            }
                            catch (Exception ex)
                            {
                                LogWriter.WriteLog(LogWriter.ComposErrLog("执行[IAPIInit.LoadDTPPaySettings]时出错", ex));
                                dtpRes = null;
                            }
                            finally
                            {
                                LogWriter.WriteLog(LogWriter.ComposPfLog("[IAPIInit.LoadDTPPaySettings]", ddd, DateTime.Now));
                            }
                            if (dtpRes != null && dtpRes.Status)
                            {
                                if (dtpRes.Data != null)
                                {
                                    GlobalParam.AddPayStrings(new List<Object>() { dtpRes.Data });
                                }
                            }
                            else
                            {
                                string msg = dtpRes != null ? dtpRes.Msg : string.Empty;
                                callBack.Invoke(false, msg);
                                return;
                            }
                        }
                        ddd = DateTime.Now;
                        FuncResult<FENSANEXPayParam, bool> fensanexRes = null;
                        try
                        {
                            // FENSANEX and union pay settings are requested for every product,
                            // after the optional DTP step.
                            fensanexRes = instance.LoadFENSANEXPaySettings(AppInfo.PosInfo);
                        }
                        catch (Exception ex)
                        {
                            LogWriter.WriteLog(LogWriter.ComposErrLog("执行[IAPIInit.LoadFENSANEXPaySettings]时出错", ex));
                            fensanexRes = null;
                        }
                        finally
                        {
                            LogWriter.WriteLog(LogWriter.ComposPfLog("[IAPIInit.LoadFENSANEXPaySettings]", ddd, DateTime.Now));
                        }
                        if (fensanexRes != null && fensanexRes.Status)
                        {
                            if (fensanexRes.Data != null)
                            {
                                GlobalParam.AddPayStrings(new List<Object>() { fensanexRes.Data });
                            }
                        }
                        else
                        {
                            string msg = fensanexRes != null ? fensanexRes.Msg : string.Empty;
                            callBack.Invoke(false, msg);
                            return;
                        }

                        ddd = DateTime.Now;
                        FuncResult<UnionPayParam, bool> unionPayRes = null;
                        try
                        {
                            // LoadUnionPayStrings follows the same success and stop rules as the
                            // other loaders.
                            unionPayRes = instance.LoadUnionPayStrings(AppInfo.PosInfo);
                        }
                        catch (Exception ex)
                        {
                            LogWriter.WriteLog(LogWriter.ComposErrLog("执行[IAPIInit.LoadUnionPayStrings]时出错", ex));
                            unionPayRes = null;
                        }
                        finally
                        {
                            LogWriter.WriteLog(LogWriter.ComposPfLog("[IAPIInit.LoadUnionPayStrings]", ddd, DateTime.Now));
                        }
                        if (unionPayRes != null && unionPayRes.Status)
                        {
                            if (unionPayRes.Data != null)
                            {
                                GlobalParam.AddPayStrings(new List<Object>() { unionPayRes.Data });
                            }
                        }
                        else
                        {
                            string msg = unionPayRes != null ? unionPayRes.Msg : string.Empty;
                            callBack.Invoke(false, msg);
                            return;
                        }


                        #region 加载神州卡信息
                        // E-card settings are requested only for two specific product names, which
                        // excludes the name used for the DTP step. LoadEcardStrings takes no
                        // PosInfo, unlike every other loader here.
                        if (AppInfo.PosInfo.implId == "思迅商锐9.5自助收银系统" || AppInfo.PosInfo.implId == "思迅商慧7自助收银系统")
                        {
                            ddd = DateTime.Now;
                            FuncResult<EcardInfo, bool> ecardRes = null;

                            try
                            {
                                ecardRes = instance.LoadEcardStrings();
                            }
                            catch (Exception ex)
                            {
                                LogWriter.WriteLog(LogWriter.ComposErrLog("执行[IAPIInit.LoadEcardStrings]时出错", ex));
                                ecardRes = null;
                            }
                            finally
                            {
                                LogWriter.WriteLog(LogWriter.ComposPfLog("[IAPIInit.LoadEcardStrings]", ddd, DateTime.Now));
                            }
                            if (ecardRes != null && ecardRes.Status)
                            {
                                if (ecardRes.Data != null)
                                {
                                    GlobalParam.AddPayStrings(new List<Object>() { ecardRes.Data });
                                }
                            }
                            else
                            {
                                string msg = ecardRes != null ? ecardRes.Msg : string.Empty;
                                callBack.Invoke(false, msg);
                                return;
                            }
                        }
                        #endregion

                        ddd = DateTime.Now;
                        shpRes = null;
                        try
                        {
                            // SHP and then SUP settings are requested for every product, after the
                            // optional e-card step.
                            shpRes = instance.LoadSHPPaySettings(AppInfo.PosInfo);
                        }
                        catch (Exception ex)
                        {
                            LogWriter.WriteLog(LogWriter.ComposErrLog("执行[IAPIInit.LoadSHPPaySettings]时出错", ex));
                            shpRes = null;
                        }
                        finally
                        {
                            LogWriter.WriteLog(LogWriter.ComposPfLog("[IAPIInit.LoadSHPPaySettings]", ddd, DateTime.Now));
                        }
                        if (shpRes != null && shpRes.Status)
                        {
                            if (shpRes.Data != null)
                            {
                                GlobalParam.AddPayStrings(new List<Object>() { shpRes.Data });
                            }
                        }
                        else
                        {
                            string msg = shpRes != null ? shpRes.Msg : string.Empty;
                            callBack.Invoke(false, msg);
                            return;
                        }

                        ddd = DateTime.Now;
                        supRes = null;
                        try
                        {
                            supRes = instance.LoadSUPPaySettings(AppInfo.PosInfo);
                        }
                        catch (Exception ex)
                        {
                            LogWriter.WriteLog(LogWriter.ComposErrLog("执行[IAPIInit.LoadSUPPaySettings]时出错", ex));
                            supRes = null;
                        }
                        finally
                        {
                            LogWriter.WriteLog(LogWriter.ComposPfLog("[IAPIInit.LoadSUPPaySettings]", ddd, DateTime.Now));
                        }
                        if (supRes != null && supRes.Status)
                        {
                            if (supRes.Data != null)
                            {
                                GlobalParam.AddPayStrings(new List<Object>() { supRes.Data });
                            }
                        }
                        else
                        {
                            string msg = supRes != null ? supRes.Msg : string.Empty;
                            callBack.Invoke(false, msg);
                            return;
                        }

                        // Unlike the other loaders, ddd is not reset here. The timing logged for
                        // LoadGarnoNixPaySettings therefore also includes the time spent in the
                        // LoadSUPPaySettings step.
                        kzRes = null;
                        try
                        {
                            kzRes = instance.LoadGarnoNixPaySettings(AppInfo.PosInfo);
                        }
                        catch (Exception ex)
                        {
                            LogWriter.WriteLog(LogWriter.ComposErrLog("执行[IAPIInit.LoadGarnoNixPaySettings]时出错", ex));
                            kzRes = null;
                        }
                        finally
                        {
                            LogWriter.WriteLog(LogWriter.ComposPfLog("[IAPIInit.LoadGarnoNixPaySettings]", ddd, DateTime.Now));
                        }
                        // An empty GarnoNix list still passes the Status check, and AddPayStrings
                        // is then called with an empty list.
                        if (kzRes != null && kzRes.Status)
                        {
                            if (kzRes.Data != null)
                            {
                                // GarnoNix settings come back as a list of parameters. They are
                                // copied into a List<object> so that each one is passed to
                                // AddPayStrings as its own entry, not as one nested list.
                                List<object> kzPlist = new List<object>();
                                foreach(var kzP in kzRes.Data) 
                                {
                                    kzPlist.Add(kzP);
                                }
                                GlobalParam.AddPayStrings(kzPlist);
                            }
                        }
                        else
                        {
                            string msg = kzRes != null ? kzRes.Msg : string.Empty;
                            callBack.Invoke(false, msg);
                            return;
                        }

                        // True is sent only after every requested provider succeeded. A product
                        // matching neither special name runs ten loaders; one matching either name
                        // runs eleven, because the two name checks cannot both hold.
                        callBack.Invoke(true, string.Empty);
                   
                }
                else
                {
                    LogWriter.WriteLog(LogWriter.ComposErrLog(@"未实现接口[IAPIInit]", null));
                    callBack.Invoke(false, "接口模块未实现接口");
                }
            });
            Task task = new Task(action, new AsyncParam<string>() { Data = string.Empty, CallBack = callBackAction });
            // If anything in the sequence throws uncaught, for example through a null
            // AppInfo.PosInfo, the continuation reports false with an empty message.
            task.ContinueWith((p) =>
            {
                try
                {
                    StringBuilder msg = new StringBuilder();
                    if (p.Exception != null)
                    {
                        foreach (var ex in p.Exception.Flatten().InnerExceptions)
                        {
                            LogWriter.WriteLog(LogWriter.ComposErrLog("[AppInit.LoadPaySettings] 异步任务执行出错", ex));
                            break;
                        }
                    }
                    (((p.AsyncState as AsyncParam<string>).CallBack as Action<bool, string>)).Invoke(false, string.Empty);
                }
                catch (Exception ex)
                {
                    LogWriter.WriteLog(LogWriter.ComposErrLog("[AppInit.LoadPaySettings] 异步任务的延续任务执行出错", ex));
                }

            }, TaskContinuationOptions.OnlyOnFaulted);

            task.Start();
        }

        /// <summary>
        /// 初始化打印机
        /// </summary>
        /// <param name="callBackAction"></param>
        public static void InitPrinter(Action<DeviceInitResult, string> callBackAction)
        {
            if (callBackAction == null)
            {
                throw new ArgumentNullException("callBackAction");
            }
            // Most device initialisers share one shape: send INIT with a label, build the device
            // from GlobalParam.CurrentSettings, store it in Device and send SUCCESS. An exception
            // during setup is logged, but the method still ends in SUCCESS. Whether a device is
            // actually available is therefore seen through the Device property, not through the
            // callback result.
            Action<object> action = new Action<object>((param) =>
            {
                Action<DeviceInitResult, string> callBack = (param as AsyncParam<string>).CallBack as Action<DeviceInitResult, string>;
                callBack.Invoke(DeviceInitResult.INIT, "初始化打印机");
                DateTime ddd = DateTime.Now;
                try
                {
                    PrinterBase printer = null;
                    CurrentSettings currentSettings = GlobalParam.CurrentSettings;
                    // UseWinPrinter chooses between a Windows spooler printer and a port printer.
                    // The string NONE, like an empty string, means no device is configured. In
                    // that case printer stays null and Device.Printer is set to null.
                    if (currentSettings.UseWinPrinter)
                    {
                        if (!string.IsNullOrEmpty(currentSettings.WinPrinterName) && currentSettings.WinPrinterName != "NONE")
                        {
                            // The configured name must match an installed printer name exactly;
                            // string == is a case-sensitive ordinal comparison. A name that is not
                            // found leaves printer null. The Windows printer is not opened here,
                            // unlike the port printer.
                            foreach (var item in PrinterSettings.InstalledPrinters)
                            {
                                if ((string)item == currentSettings.WinPrinterName)
                                {
                                    // The Windows printer takes its font size and bottom blank
                                    // lines from the same settings fields as the port printer.
                                    PrinterParam printerParam = new PrinterParam() { Name = currentSettings.WinPrinterName, PortType = PortType.WINDOWS, FontSize = currentSettings.WinPrinterFontSize, BottomSpaceLine = currentSettings.SpaceLine };
                                    printer = PrinterFatory.GetPrinter(printerParam);
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(currentSettings.PrinterName)
                             && currentSettings.PrinterName != "NONE"
                             && !string.IsNullOrEmpty(currentSettings.PrinterPort)
                             && currentSettings.PrinterPort != "NONE")
                        {
                            // GetPrinterParam looks up parameters by printer name. A null result
                            // leaves printer null, and Device.Printer is cleared.
                            PrinterParam printerParam = PrinterFatory.GetPrinterParam(currentSettings.PrinterName);
                            if (printerParam != null)
                            {
                                printerParam.Port = currentSettings.PrinterPort;
                                // Any port starting with COM is treated as serial and every other
                                // port as LPT. For example, COM3 gives PortType.COM and LPT1 gives
                                // PortType.LPT. The comparison is case-sensitive, so a port
                                // written as com3 is classed as LPT.
                                if (currentSettings.PrinterPort.StartsWith("COM"))
                                {
                                    printerParam.PortType = PortType.COM;
                                }
                                else 
                                { 
                                    printerParam.PortType = PortType.LPT ;
                                }
                                //设置热敏打印机的字体
                                printerParam.FontSize = currentSettings.WinPrinterFontSize;
                                printerParam.BottomSpaceLine = currentSettings.SpaceLine;

                                //根据参数来构建串口打印设备
                                printer = PrinterFatory.GetPrinter(printerParam);

                                if (printer != null)
                                {
                                    // Open is called only for the port printer. If it throws, the
                                    // catch logs it and skips the assignment below, so
                                    // Device.Printer keeps its previous value.
                                    printer.Open();
                                }
                            }
                        }
                    }
                    Device.Printer = printer;
                }
                catch (Exception ex)
                {
                    LogWriter.WriteLog(LogWriter.ComposErrLog("执行[AppInit.InitPrinter]时出错", ex));
                }
                finally
                {
                    LogWriter.WriteLog(LogWriter.ComposPfLog("[AppInit.InitPrinter]", ddd, DateTime.Now));
                }
                // Reached after both success and a logged exception. Only a throw from the
                // callback itself or from outside the try would fault the task and produce ERROR.
                callBack.Invoke(DeviceInitResult.SUCCESS, string.Empty);
            });
            Task task = new Task(action, new AsyncParam<string>() { Data = string.Empty, CallBack = callBackAction });
            task.ContinueWith((p) =>
            {
                try
                {
                    StringBuilder msg = new StringBuilder();
                    if (p.Exception != null)
                    {
                        foreach (var ex in p.Exception.Flatten().InnerExceptions)
                        {
                            LogWriter.WriteLog(LogWriter.ComposErrLog("[AppInit.InitPrinter] 异步任务执行出错", ex));
                            break;
                        }
                    }
                    (((p.AsyncState as AsyncParam<string>).CallBack as Action<DeviceInitResult, string>)).Invoke(DeviceInitResult.ERROR, string.Empty);
                }
                catch (Exception ex)
                {
                    LogWriter.WriteLog(LogWriter.ComposErrLog("[AppInit.InitPrinter] 异步任务的延续任务执行出错", ex));
                }

            }, TaskContinuationOptions.OnlyOnFaulted);

            task.Start();
        }

        /// <summary>
        /// 初始化射频读卡器
        /// </summary>
        /// <param name="callBackAction"></param>
        public static void InitCardReader(Action<DeviceInitResult, string> callBackAction)
        {
            if (callBackAction == null)
            {
                throw new ArgumentNullException("callBackAction");
            }
            // Reports INIT and then SUCCESS. The timing log between them uses two timestamps taken
            // back to back, and no reader is opened or stored in Device.
            Action<object> action = new Action<object>((param) =>
            {
                Action<DeviceInitResult, string> callBack = (param as AsyncParam<string>).CallBack as Action<DeviceInitResult, string>;
                callBack.Invoke(DeviceInitResult.INIT, "初始化读卡器");
                DateTime ddd = DateTime.Now;
                LogWriter.WriteLog(LogWriter.ComposPfLog(@"[]", ddd, DateTime.Now));
                callBack.Invoke(DeviceInitResult.SUCCESS, string.Empty);
            });
            Task task = new Task(action, new AsyncParam<string>() { Data = string.Empty, CallBack = callBackAction });
            task.ContinueWith((p) =>
            {
                try
                {
                    StringBuilder msg = new StringBuilder();
                    if (p.Exception != null)
                    {
                        foreach (var ex in p.Exception.Flatten().InnerExceptions)
                        {
                            LogWriter.WriteLog(LogWriter.ComposErrLog(@"[] 异步任务执行出错", ex));
                            break;
                        }
                    }
                    (((p.AsyncState as AsyncParam<string>).CallBack as Action<DeviceInitResult, string>)).Invoke(DeviceInitResult.ERROR, string.Empty);
                }
                catch (Exception ex)
                {
                    LogWriter.WriteLog(LogWriter.ComposErrLog(@"[] 异步任务的延续任务执行出错", ex));
                }

            }, TaskContinuationOptions.OnlyOnFaulted);

            task.Start();
        }
        /// <summary>
        /// 初始化防损秤
        /// </summary>
        /// <param name="callBackAction"></param>
        public static void InitBalance(Action<DeviceInitResult, string> callBackAction)
        {
            if (callBackAction == null)
            {
                throw new ArgumentNullException("callBackAction");
            }
            Action<object> action = new Action<object>((param) =>
            {
                Action<DeviceInitResult, string> callBack = (param as AsyncParam<string>).CallBack as Action<DeviceInitResult, string>;
                callBack.Invoke(DeviceInitResult.INIT, "初始化防损秤");
                DateTime ddd = DateTime.Now;
                try
                {
                    AutomaticBalance automaticBalance = null;
                    CurrentSettings currentSettings = GlobalParam.CurrentSettings;
                    // Every condition must hold: a balance name that is neither empty nor NONE,
                    // non-null port data, and a PortName that is also neither empty nor NONE.
                    // Otherwise automaticBalance stays null and Device.Balance is set to null.
                    if (!string.IsNullOrEmpty(currentSettings.BalanceName) 
                        && currentSettings.BalanceName != "NONE" 
                        && currentSettings.BalancePortData != null
                        && !string.IsNullOrEmpty(currentSettings.BalancePortData.PortName)
                        && currentSettings.BalancePortData.PortName != "NONE" )
                    {
                        // A null balance from the factory also leaves automaticBalance null, so
                        // Device.Balance is cleared.
                        BalanceBase balance = BalanceFatory.GetBalance(currentSettings.BalanceName);
                        if (balance != null)
                        {
                            // AutomaticBalance wraps the balance with the configured port data and
                            // is started here, so Device.Balance holds a running instance. If
                            // Start throws, the assignment below is skipped and Device.Balance
                            // keeps its earlier value.
                            automaticBalance = new AutomaticBalance(balance, currentSettings.BalancePortData);
                            automaticBalance.Start();
                        }
                    }
                    Device.Balance = automaticBalance;
                }
                catch (Exception ex)
                {
                    LogWriter.WriteLog(LogWriter.ComposErrLog(@"执行[AppInit.InitBalance]时出错", ex));
                }
                finally
                {
                    LogWriter.WriteLog(LogWriter.ComposPfLog("[AppInit.InitBalance]", ddd, DateTime.Now));
                }
                callBack.Invoke(DeviceInitResult.SUCCESS, string.Empty);
            });
            Task task = new Task(action, new AsyncParam<string>() { Data = string.Empty, CallBack = callBackAction });
            task.ContinueWith((p) =>
            {
                try
                {
                    StringBuilder msg = new StringBuilder();
                    if (p.Exception != null)
                    {
                        foreach (var ex in p.Exception.Flatten().InnerExceptions)
                        {
                            LogWriter.WriteLog(LogWriter.ComposErrLog("[AppInit.InitBalance] 异步任务执行出错", ex));
                            break;
                        }
                    }
                    (((p.AsyncState as AsyncParam<string>).CallBack as Action<DeviceInitResult, string>)).Invoke(DeviceInitResult.ERROR, string.Empty);
                }
                catch (Exception ex)
                {
                    LogWriter.WriteLog(LogWriter.ComposErrLog(@"[AppInit.InitBalance] 异步任务的延续任务执行出错", ex));
                }

            }, TaskContinuationOptions.OnlyOnFaulted);

            task.Start();
        }

        /// <summary>
        /// 初始化警示灯
        /// </summary>
        /// <param name="callBackAction"></param>
        public static void InitWarningLight(Action<DeviceInitResult, string> callBackAction)
        {
            if (callBackAction == null)
            {
                throw new ArgumentNullException("callBackAction");
            }
            // The lamp is declared outside the try so that the finally block can close it.
            Action<object> action = new Action<object>((param) =>
            {
                Action<DeviceInitResult, string> callBack = (param as AsyncParam<string>).CallBack as Action<DeviceInitResult, string>;
                callBack.Invoke(DeviceInitResult.INIT, "初始化警示灯");
                DateTime ddd = DateTime.Now;
                WarningLampBase warningLamp = null;
                try
                {
                    CurrentSettings currentSettings = GlobalParam.CurrentSettings;
                    if (!string.IsNullOrEmpty(currentSettings.WarningName)
                        && currentSettings.WarningName != "NONE"
                        && currentSettings.WarningPortData != null
                        && !string.IsNullOrEmpty(currentSettings.WarningPortData.PortName)
                        && currentSettings.WarningPortData.PortName != "NONE")
                    {
                        // The same NONE and empty checks as for the balance decide whether a lamp
                        // is created. A factory result of null leaves Device.WarningLamp null.
                        warningLamp = WarningLampFatory.GetWarningLamp(currentSettings.WarningName);
                        if (warningLamp != null)
                        {
                            // The lamp receives its own deep copy of the port data. Later changes
                            // to CurrentSettings.WarningPortData do not reach it.
                            warningLamp.PortData = SISString.DeepCopy<PortData>(currentSettings.WarningPortData);
                            warningLamp.Open();
                            warningLamp.ShutDown();
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogWriter.WriteLog(LogWriter.ComposErrLog("执行[AppInit.InitWarningLight]时出错", ex));
                }
                finally 
                {
                    if (warningLamp != null)
                    {
                        warningLamp.Close();
                    }
                    LogWriter.WriteLog(LogWriter.ComposPfLog("[AppInit.InitWarningLight]", ddd, DateTime.Now));
                }
                // This assignment is outside the try, unlike the printer and balance assignments.
                // It runs even after a logged exception and stores whatever lamp was created.
                Device.WarningLamp = warningLamp;
                callBack.Invoke(DeviceInitResult.SUCCESS, string.Empty);
            });
            Task task = new Task(action, new AsyncParam<string>() { Data = string.Empty, CallBack = callBackAction });
            task.ContinueWith((p) =>
            {
                try
                {
                    StringBuilder msg = new StringBuilder();
                    if (p.Exception != null)
                    {
                        foreach (var ex in p.Exception.Flatten().InnerExceptions)
                        {
                            LogWriter.WriteLog(LogWriter.ComposErrLog("[AppInit.InitWarningLight] 异步任务执行出错", ex));
                            break;
                        }
                    }
                    (((p.AsyncState as AsyncParam<string>).CallBack as Action<DeviceInitResult, string>)).Invoke(DeviceInitResult.ERROR, string.Empty);
                }
                catch (Exception ex)
                {
                    LogWriter.WriteLog(LogWriter.ComposErrLog(@"[AppInit.InitWarningLight] 异步任务的延续任务执行出错", ex));
                }

            }, TaskContinuationOptions.OnlyOnFaulted);

            task.Start();
        }

        /// <summary>
        /// 初始化出袋器
        /// </summary>
        /// <param name="callBackAction"></param>
        public static void InitBagMachine(Action<DeviceInitResult, string> callBackAction)
        {
            if (callBackAction == null)
            {
                throw new ArgumentNullException("callBackAction");
            }
            // Builds the bag machine from CurrentSettings with the same NONE and empty checks as
            // the other devices. The result goes to Device.BagMachine.
            Action<object> action = new Action<object>((param) =>
            {
                Action<DeviceInitResult, string> callBack = (param as AsyncParam<string>).CallBack as Action<DeviceInitResult, string>;
                callBack.Invoke(DeviceInitResult.INIT, "初始化出袋器");
                DateTime ddd = DateTime.Now;
                BagMachineBase bagMachine = null;
                try
                {
                    CurrentSettings currentSettings = GlobalParam.CurrentSettings;
                    if (!string.IsNullOrEmpty(currentSettings.BagMachineName)
                        && currentSettings.BagMachineName != "NONE"
                        && currentSettings.BagMachinePortData != null
                        && !string.IsNullOrEmpty(currentSettings.BagMachinePortData.PortName)
                        && currentSettings.BagMachinePortData.PortName != "NONE")
                    {
                        // The port data is deep-copied, as for the warning lamp. No Open call is
                        // made in this method.
                        bagMachine = BagMachineFatory.GetBagMachine(currentSettings.BagMachineName);
                        if (bagMachine != null)
                        {
                            bagMachine.PortData = SISString.DeepCopy<PortData>(currentSettings.BagMachinePortData);
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogWriter.WriteLog(LogWriter.ComposErrLog("执行[AppInit.InitBagMachine]时出错", ex));
                }
                finally
                {
                    if (bagMachine != null)
                    {
                        bagMachine.Close();
                    }
                    LogWriter.WriteLog(LogWriter.ComposPfLog("[AppInit.InitBagMachine]", ddd, DateTime.Now));
                }
                // Assigned after the try and finally, so an exception during setup still stores
                // whatever bagMachine was built, possibly without its port data.
                Device.BagMachine = bagMachine;
                callBack.Invoke(DeviceInitResult.SUCCESS, string.Empty);
            });
            Task task = new Task(action, new AsyncParam<string>() { Data = string.Empty, CallBack = callBackAction });
            task.ContinueWith((p) =>
            {
                try
                {
                    StringBuilder msg = new StringBuilder();
                    if (p.Exception != null)
                    {
                        foreach (var ex in p.Exception.Flatten().InnerExceptions)
                        {
                            LogWriter.WriteLog(LogWriter.ComposErrLog("[AppInit.InitBagMachine] 异步任务执行出错", ex));
                            break;
                        }
                    }
                    (((p.AsyncState as AsyncParam<string>).CallBack as Action<DeviceInitResult, string>)).Invoke(DeviceInitResult.ERROR, string.Empty);
                }
                catch (Exception ex)
                {
                    LogWriter.WriteLog(LogWriter.ComposErrLog(@"[AppInit.InitBagMachine] 异步任务的延续任务执行出错", ex));
                }

            }, TaskContinuationOptions.OnlyOnFaulted);

            task.Start();
        }
        
        /// <summary>
        /// 初始化射频读卡器(扩展)
        /// </summary>
        /// <param name="callBackAction"></param>
        public static void InitCardReader_Ex(Action<DeviceInitResult, string> callBackAction)
        {
            if (callBackAction == null)
            {
                throw new ArgumentNullException("callBackAction");
            }
            // Reports INIT and SUCCESS back to back. No device is created and Device is not
            // changed.
            Action<object> action = new Action<object>((param) =>
            {
                Action<DeviceInitResult, string> callBack = (param as AsyncParam<string>).CallBack as Action<DeviceInitResult, string>;
                callBack.Invoke(DeviceInitResult.INIT, "初始化第三方读卡器");
                callBack.Invoke(DeviceInitResult.SUCCESS, string.Empty);
            });
            Task task = new Task(action, new AsyncParam<string>() { Data = string.Empty, CallBack = callBackAction });
            task.ContinueWith((p) =>
            {
                try
                {
                    StringBuilder msg = new StringBuilder();
                    if (p.Exception != null)
                    {
                        foreach (var ex in p.Exception.Flatten().InnerExceptions)
                        {
                            LogWriter.WriteLog(LogWriter.ComposErrLog(@"[AppInit.InitCardReader_Ex] 异步任务执行出错", ex));
                            break;
                        }
                    }
                    (((p.AsyncState as AsyncParam<string>).CallBack as Action<DeviceInitResult, string>)).Invoke(DeviceInitResult.ERROR, string.Empty);
                }
                catch (Exception ex)
                {
                    LogWriter.WriteLog(LogWriter.ComposErrLog(@"[AppInit.InitCardReader_Ex] 异步任务的延续任务执行出错", ex));
                }

            }, TaskContinuationOptions.OnlyOnFaulted);

            task.Start();
        }

        /// <summary>
        /// Fetches the pool of POS numbers for posInfo from IAPIInit and keeps it in
        /// GlobalParam.PosNO. On a failed or thrown call, PosNO is reset to an empty list rather
        /// than left at its old value. PosNO is left untouched only when no implementation is
        /// found.
        /// </summary>
        public static void GetPosNo(PosInfo posInfo, Action<bool, string> callBackAction)
        {
            if (callBackAction == null)
            {
                throw new ArgumentNullException("callBackAction");
            }
            Action<object> action = new Action<object>((param) =>
            {
                AsyncParam<PosInfo> asyncparam = param as AsyncParam<PosInfo>;
                Action<bool, string> callBack = (asyncparam.CallBack as Action<bool, string>);
                IAPIInit instance = InterfaceImplMapping.GetInstanceImpl<IAPIInit>();
                if (instance != null)
                {
                    DateTime ddd = DateTime.Now;
                    FuncResult<List<string>, bool> res = null;
                    try
                    {
                        // Exceptions are logged and turned into a null result. The else branch
                        // below then clears PosNO and reports false with an empty message.
                        res = instance.GetPosNo(asyncparam.Data);
                    }
                    catch (Exception ex)
                    {
                        LogWriter.WriteLog(LogWriter.ComposErrLog("执行[IAPIInit.GetPosNo]时出错", ex));
                        res = null;
                    }
                    finally
                    {
                        LogWriter.WriteLog(LogWriter.ComposPfLog("[IAPIInit.GetPosNo]", ddd, DateTime.Now));
                    }

                    if (res != null && res.Data != null && res.Status)
                    {
                        //取得机号池，存储到GlobalParam中
                        GlobalParam.PosNO = res.Data;
                        callBack.Invoke(true, string.Empty);
                    }
                    else
                    {
                        // Readers of PosNO get an empty list rather than a stale pool after a
                        // failed fetch.
                        GlobalParam.PosNO = new List<string>();
                        string msg = res != null ? res.Msg : string.Empty;
                        callBack.Invoke(false, msg);
                    }
                }
                else
                {
                    LogWriter.WriteLog(LogWriter.ComposErrLog(@"未实现接口[IAPIInit]", null));
                    callBack.Invoke(false, "接口模块未实现接口");
                }
            });
            Task task = new Task(action, new AsyncParam<PosInfo>() { Data = posInfo, CallBack = callBackAction });

            task.ContinueWith((p) =>
            {
                try
                {
                    StringBuilder msg = new StringBuilder();
                    if (p.Exception != null)
                    {
                        foreach (var ex in p.Exception.Flatten().InnerExceptions)
                        {
                            LogWriter.WriteLog(LogWriter.ComposErrLog("[AppInit.Login] 异步任务执行出错", ex));
                            break;
                        }
                    }
                    (((p.AsyncState as AsyncParam<PosInfo>).CallBack as Action<bool, string>)).Invoke(false, string.Empty);
                }
                catch (Exception ex)
                {
                    LogWriter.WriteLog(LogWriter.ComposErrLog("[AppInit.Login] 异步任务的延续任务执行出错", ex));
                }

            }, TaskContinuationOptions.OnlyOnFaulted);

            task.Start();
        }

        /// <summary>
        /// Calls AppExitOperation for posInfo. Exceptions from it are logged and end with the same
        /// callback as a normal return. The callback reports false only when no IAPIInit
        /// implementation is found or the task faults.
        /// </summary>
        public static void ExitOperation(PosInfo posInfo, Action<bool, string> callBackAction)
        {
            if (callBackAction == null)
            {
                throw new ArgumentNullException("callBackAction");
            }
            Action<object> action = new Action<object>((param) =>
            {
                AsyncParam<PosInfo> asyncparam = param as AsyncParam<PosInfo>;
                Action<bool, string> callBack = (asyncparam.CallBack as Action<bool, string>);
                IAPIInit instance = InterfaceImplMapping.GetInstanceImpl<IAPIInit>();
                if (instance != null)
                {
                    DateTime ddd = DateTime.Now;
                    FuncResult<string, bool> res = null;
                    try
                    {
                        res = instance.AppExitOperation(asyncparam.Data);
                    }
                    catch (Exception ex)
                    {
                        LogWriter.WriteLog(LogWriter.ComposErrLog("执行[IAPIInit.ExitOperation]时出错", ex));
                        res = null;
                    }
                    finally
                    {
                        LogWriter.WriteLog(LogWriter.ComposPfLog("[IAPIInit.ExitOperation]", ddd, DateTime.Now));
                    }

                    if (res != null && res.Data != null && res.Status)
                    {
                       //退出成功
                        callBack.Invoke(true, string.Empty);
                    }
                    else
                    {
                       //退出成功
                        callBack.Invoke(true, string.Empty);
                    }
                }
                else
                {
                    LogWriter.WriteLog(LogWriter.ComposErrLog(@"未实现接口[IAPIInit]", null));
                    callBack.Invoke(false, "接口模块未实现接口");
                }
            });
            Task task = new Task(action, new AsyncParam<PosInfo>() { Data = posInfo, CallBack = callBackAction });

            task.ContinueWith((p) =>
            {
                try
                {
                    StringBuilder msg = new StringBuilder();
                    if (p.Exception != null)
                    {
                        foreach (var ex in p.Exception.Flatten().InnerExceptions)
                        {
                            LogWriter.WriteLog(LogWriter.ComposErrLog("[AppInit.ExitOperation] 异步任务执行出错", ex));
                            break;
                        }
                    }
                    (((p.AsyncState as AsyncParam<PosInfo>).CallBack as Action<bool, string>)).Invoke(false, string.Empty);
                }
                catch (Exception ex)
                {
                    LogWriter.WriteLog(LogWriter.ComposErrLog("[AppInit.ExitOperation] 异步任务的延续任务执行出错", ex));
                }

            }, TaskContinuationOptions.OnlyOnFaulted);
            task.Start();
        }

        public static void CheckDongles(ref string msg)
        {
        }

        /// <summary>
        /// Synchronous, unlike the callback methods: it blocks the caller while the implementation
        /// runs and returns the result directly, with the message passed out through Msg. Msg is
        /// set only when a call completes, so an exception or a missing implementation returns
        /// false and leaves Msg as the caller passed it.
        /// </summary>
        public static bool eShopCheckSoftKey(PosInfo posInfo, ref string Msg)
        {

            IAPIInit instance = InterfaceImplMapping.GetInstanceImpl<IAPIInit>();
            if (instance != null)
            {
                DateTime ddd = DateTime.Now;
                FuncResult<PosInfo, bool> res = null;
                try
                {
                    res = instance.eShopCheckSoftKey(posInfo);
                }
                catch (Exception ex)
                {
                    LogWriter.WriteLog(LogWriter.ComposErrLog("执行[IAPIInit.eShopCheckSoftKey]时出错", ex));
                    // Returning from the catch still runs the finally, so the timing log is
                    // written for failed calls too.
                    return false;
                }
                finally
                {
                    LogWriter.WriteLog(LogWriter.ComposPfLog("[IAPIInit.eShopCheckSoftKey]", ddd, DateTime.Now));
                }

                // Success needs Status true and non-null Data. Msg is then set to an empty string,
                // overwriting whatever the caller passed in.
                if (res != null && res.Data != null && res.Status)
                {
                    Msg = string.Empty;
                    return true;
                }
                else
                {
                    string msg = res != null ? res.Msg : string.Empty;
                    Msg = msg;
                    return false;
                }
            }
            else
            {
                LogWriter.WriteLog(LogWriter.ComposErrLog(@"未实现接口[IAPIInit]", null));
                return false;
            }
        }

        /// <summary>
        /// Asks IAPIInit.eShopCheckStatus about posInfo on a task. As with ExitOperation, the
        /// callback reports false only for a missing implementation or a faulted task.
        /// </summary>
        public static void eShopCheckStatus(PosInfo posInfo, Action<bool, string> callBackAction)
        {
            if (callBackAction == null)
            {
                throw new ArgumentNullException("callBackAction");
            }
            Action<object> action = new Action<object>((param) =>
            {
                AsyncParam<PosInfo> asyncparam = param as AsyncParam<PosInfo>;
                Action<bool, string> callBack = (asyncparam.CallBack as Action<bool, string>);
                IAPIInit instance = InterfaceImplMapping.GetInstanceImpl<IAPIInit>();
                if (instance != null)
                {
                    DateTime ddd = DateTime.Now;
                    FuncResult<PosInfo, bool> res = null;
                    try
                    {
                        res = instance.eShopCheckStatus(asyncparam.Data);
                    }
                    catch (Exception ex)
                    {
                        LogWriter.WriteLog(LogWriter.ComposErrLog("执行[IAPIInit.ExitOperation]时出错", ex));
                        res = null;
                    }
                    finally
                    {
                        LogWriter.WriteLog(LogWriter.ComposPfLog("[IAPIInit.ExitOperation]", ddd, DateTime.Now));
                    }

                    if (res != null && res.Data != null && res.Status)
                    {
                        //退出成功
                        callBack.Invoke(true, string.Empty);
                    }
                    else
                    {
                        //退出成功
                        callBack.Invoke(true, string.Empty);
                    }
                }
                else
                {
                    LogWriter.WriteLog(LogWriter.ComposErrLog(@"未实现接口[IAPIInit]", null));
                    callBack.Invoke(false, "接口模块未实现接口");
                }
            });
            Task task = new Task(action, new AsyncParam<PosInfo>() { Data = posInfo, CallBack = callBackAction });

            task.ContinueWith((p) =>
            {
                try
                {
                    StringBuilder msg = new StringBuilder();
                    if (p.Exception != null)
                    {
                        foreach (var ex in p.Exception.Flatten().InnerExceptions)
                        {
                            LogWriter.WriteLog(LogWriter.ComposErrLog("[AppInit.ExitOperation] 异步任务执行出错", ex));
                            break;
                        }
                    }
                    (((p.AsyncState as AsyncParam<PosInfo>).CallBack as Action<bool, string>)).Invoke(false, string.Empty);
                }
                catch (Exception ex)
                {
                    LogWriter.WriteLog(LogWriter.ComposErrLog("[AppInit.ExitOperation] 异步任务的延续任务执行出错", ex));
                }

            }, TaskContinuationOptions.OnlyOnFaulted);
            task.Start();
        }

        /// <summary>
        /// 加载商品树形分类数据
        /// </summary>
        /// <returns></returns>
        public static List<ClsNode> LoadClsData(PosInfo posInfo)
        {
            // Synchronous. It returns null in every unsuccessful case: no implementation, a
            // posInfo missing BranchNo or PosId, or a result with Status false. Exceptions from
            // the implementation's LoadClsData are not caught and reach the caller.
            List<ClsNode> nodes = null;
            IAPIInit instance = InterfaceImplMapping.GetInstanceImpl<IAPIInit>();
            if (instance != null)
            {
                // Only BranchNo and PosId are required; StoreNo is not checked. For example, a
                // PosInfo with an empty PosId returns null without calling the implementation.
                if (posInfo != null && !string.IsNullOrEmpty(posInfo.BranchNo) && !string.IsNullOrEmpty(posInfo.PosId))
                {
                    // Unlike the async methods, this call is neither timed nor logged.
                    FuncResult<List<ClsNode>, bool> res = instance.LoadClsData(posInfo);
                    if (res.Status)
                    {
                        nodes = res.Data;
                    }
                }
            }
            else
            {
                LogWriter.WriteLog(LogWriter.ComposErrLog(@"未实现接口[IAPIInit]", null));
            }
            return nodes;
        }

        // 设置获取Issuing SDK数据的回调函数
        public static void SetPelneRixFunc(Func<AutoPosPelneRixType, object, PelneRixRefData<string>> func)
        {
            // The delegate is stored before the lookup. If no implementation is available yet,
            // LoadBaseData hands GlobalParam.PelneRixFunc to the connector once it loads, so the
            // delegate is not lost. Any exception, including one from the implementation's
            // SetPelneRixFunc, is swallowed without logging.
            try
            {
                // The delegate is stored and handed on to the loaded connector, whose pay rows ask
                // it for their check data. Passing null clears it.
                GlobalParam.PelneRixFunc = func;
                IAPIInit instance = InterfaceImplMapping.GetInstanceImpl<IAPIInit>();
                if (instance != null)
                {
                    // An implementation that is already loaded receives the new delegate
                    // immediately, replacing the one LoadBaseData handed it.
                    instance.SetPelneRixFunc(func);
                }
            }
            catch { }
        }
    }
}
