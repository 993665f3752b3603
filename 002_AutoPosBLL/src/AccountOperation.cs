/*
 * Runs the shift-handover fetch and submit calls on background tasks and reports each outcome
 * through a caller-supplied callback. Each method resolves the IAccount implementation, times and
 * logs the call, and turns thrown exceptions or unsuccessful results into a false callback with
 * the result's message. GetAccountData caches the returned list in GlobalParam.Account, and
 * SubmitOrder reads that cache, so a successful fetch must come before a submit. A continuation
 * that runs only when the task faults logs the error and reports false.
 */
using AutoPosAPI;
using AutoPosAPI.Model;
using AutoPosModel;
using Common.Log;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace AutoPosBLL
{
    /// <summary>
    /// Static entry points only. Each call starts its own Task, and the outcome arrives through the
    /// callback rather than through a return value.
    /// </summary>
    public class AccountOperation
    {
        /// <summary>
        /// 获取交接班信息
        /// </summary>
        /// <param name="callBackAction"></param>
        public static void GetAccountData(Action<bool, string> callBackAction)
        {
            // The check runs before the task is created, so a missing callback throws to the
            // caller instead of faulting the task.
            if (callBackAction == null)
            {
                throw new ArgumentNullException("callBackAction");
            }

            Action<object> act = (param) =>
                {
                    // The param is the AsyncParam object passed to the Task constructor, and it
                    // carries the callback into the task body.
                    AsyncParam<string> state = param as AsyncParam<string>;
                    PosInfo pos = AppInfo.PosInfo;
                    Action<bool, string> backMsg = state.CallBack as Action<bool, string>;

                    // This returns null when no implementation is mapped, which is reported as a
                    // failure in the else branch.
                    IAccount accountInterface = InterfaceImplMapping.GetInstanceImpl<IAccount>();
                    if (accountInterface != null)
                    {
                        // The start time is taken before the try block, so the finally block logs
                        // the elapsed time even when the call throws.
                        DateTime start = DateTime.Now;
                        FuncResult<List<AccountData>, bool> result = null;
                        try
                        {
                            result = accountInterface.GetAccountData(pos.StoreNo, pos.PosId, pos.Acc);
                        }
                        catch (Exception ex)
                        {
                            // A thrown exception becomes a null result, so the task itself does
                            // not fault; the callback then gets false with an empty message.
                            LogWriter.WriteLog(LogWriter.ComposErrLog("执行[IAccount.GetAccountData]时出错", ex));
                            result = null;
                        }
                        finally
                        {
                            LogWriter.WriteLog(LogWriter.ComposPfLog("[IAccount.GetAccountData]", start, DateTime.Now));
                        }

                        // Success needs all three conditions. For example, Status true with null
                        // Data still takes the failure branch and passes result.Msg.
                        if (result != null && result.Status && result.Data != null)
                        {
                            // SubmitOrder reads this cached list later.
                            GlobalParam.Account = result.Data;

                            backMsg(true, string.Empty);
                        }
                        else
                        {
                            string msg = result != null ? result.Msg : string.Empty;
                            backMsg(false, msg);
                        }
                    }
                    else
                    {
                        LogWriter.WriteLog(LogWriter.ComposErrLog("未实现接口[IAccount]", null));

                        backMsg(false, "接口模块未实现接口");
                    }
                };

            Task task = new Task(act, new AsyncParam<string>()
                {
                    Data = string.Empty,
                    CallBack = callBackAction
                });
            // This runs only if the task body throws, for example if the callback itself throws.
            // In that case the callback is invoked a second time with false.
            task.ContinueWith((p) =>
            {
                try
                {
                    if (p.Exception != null)
                    {
                        AggregateException aggregateException = p.Exception.Flatten();
                        // The loop breaks after the first iteration, so only the first flattened
                        // inner exception is logged.
                        foreach (Exception ex in aggregateException.InnerExceptions)
                        {
                            LogWriter.WriteLog(LogWriter.ComposErrLog("[AccountOperation.GetAccountData] 异步任务执行出错", ex));
                            break;
                        }
                    }

                    // AsyncState is the same AsyncParam that was given to the Task constructor, so
                    // the original callback is recovered here.
                    Action<bool, string> backMsg = (Action<bool, string>)(p.AsyncState as AsyncParam<string>).CallBack;
                    backMsg(false, string.Empty);
                }
                catch (Exception ex)
                {
                    // An exception thrown by the callback here is logged and swallowed, so it does
                    // not escape the continuation.
                    LogWriter.WriteLog(LogWriter.ComposErrLog("[AccountOperation.GetAccountData] 异步任务的延续任务执行出错", ex));
                }
            }, TaskContinuationOptions.OnlyOnFaulted);
            // The task is created unstarted and started only after the fault continuation is
            // attached.
            task.Start();
        }

        /// <summary>
        /// 提交交接班信息
        /// </summary>
        /// <param name="isFirst"></param>
        /// <param name="callBackAction"></param>
        public static void SubmitOrder(bool isFirst, Action<bool, string> callBackAction)
        {
            if (callBackAction == null)
            {
                throw new ArgumentNullException("callBackAction");
            }

            Action<object> act = (param) =>
                {
                    // The callback comes from the AsyncParam<bool> state object.
                    Action<bool, string> backMsg = (param as AsyncParam<bool>).CallBack as Action<bool, string>;

                    IAccount accountInterface = InterfaceImplMapping.GetInstanceImpl<IAccount>();
                    List<AccountData> accountData = GlobalParam.Account;
                    // If nothing has been cached yet, or the list is empty, the callback gets
                    // false with an empty message. Call GetAccountData
                    // successfully before this.
                    if (accountData != null && accountData.Count > 0)
                    {
                        if (accountInterface != null)
                        {
                            DateTime start = DateTime.Now;
                            FuncResult<List<string>, bool> result = null;
                            try
                            {
                                // Only the first cached AccountData entry is submitted. Any later
                                // entries in the list are not sent.
                                result = accountInterface.SubmitOrder(AppInfo.PosInfo, accountData[0]);
                            }
                            catch (Exception ex)
                            {
                                LogWriter.WriteLog(LogWriter.ComposErrLog("执行[IAccount.SubmitOrder]时出错", ex));
                                result = null;
                            }
                            finally
                            {
                                LogWriter.WriteLog(LogWriter.ComposPfLog("[IAccount.SubmitOrder]", start, DateTime.Now));
                            }

                            // Unlike the fetch, success here does not check Data, so
                            // GlobalParam.PrintData can be set to null.
                            if (result != null && result.Status)
                            {
                                GlobalParam.PrintData = result.Data;

                                backMsg(true, string.Empty);
                            }
                            else
                            {
                                string msg = result != null ? result.Msg : string.Empty;
                                backMsg(false, msg);
                            }
                        }
                        else
                        {
                            LogWriter.WriteLog(LogWriter.ComposErrLog("未实现接口[IAccount]", null));

                            backMsg(false, "接口模块未实现接口");
                        }
                    }
                    else
                    {
                        backMsg(false, string.Empty);
                    }
                };

            Task task = new Task(act, new AsyncParam<bool>()
            {
                Data = isFirst,
                CallBack = callBackAction
            });
            // This mirrors the fault handling in GetAccountData: it logs the first inner
            // exception, then calls the callback with false and an empty message.
            task.ContinueWith((p) =>
            {
                try
                {
                    if (p.Exception != null)
                    {
                        AggregateException aggregateException = p.Exception.Flatten();
                        foreach (Exception ex in aggregateException.InnerExceptions)
                        {
                            LogWriter.WriteLog(LogWriter.ComposErrLog("[AccountOperation.SubmitOrder] 异步任务执行出错", ex));
                            break;
                        }
                    }

                    Action<bool, string>backMsg = (Action<bool, string>)(p.AsyncState as AsyncParam<bool>).CallBack;
                    backMsg(false, string.Empty);
                }
                catch (Exception ex)
                {
                    LogWriter.WriteLog(LogWriter.ComposErrLog("[AccountOperation.SubmitOrder] 异步任务的延续任务执行出错", ex));
                }
            }, TaskContinuationOptions.OnlyOnFaulted);
            // As in GetAccountData, the continuation is attached before the task starts.
            task.Start();
        }
    }
}
