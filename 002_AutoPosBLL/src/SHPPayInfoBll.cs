/*
 * Redeems a scanned discount voucher as a POS payment by calling an online voucher service over
 * HTTP POST and reporting progress through a caller-supplied callback. SHPCheckOlineGift runs on a
 * background task: it fetches voucher details through GetDiscountVoucherInfo, checks the spend
 * threshold and date window, asks the IPay implementation to validate the order, then marks the
 * voucher used through UseDiscountVoucherInfo before adding a PayInfo to GlobalParam.ListPayInfo.
 * The callback's first argument is the outcome: 0 progress, 1 fully paid, 2 failure, 3 cancelled,
 * 4 applied with an amount still owed. CancelSHPByOnline separately asks the service to refund a
 * voucher. Every HTTP call switches host when AppInfo.PosInfo.WxDebug is "1".
 */
using AutoPosModel;
using AutoPosModel.Vip;
using Newtonsoft.Json;
using System;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Common;
using AutoPosBLL;
using AutoPosAPI;
using AutoPosAPI.Model;
using Common.Log;

namespace AutoPosBLL
{
    /// <summary>
    /// Static helpers only; the shared state they read and change lives in GlobalParam and AppInfo.
    /// </summary>
    public class SHPPayInfoBll
    {
        /// <summary>
        /// Shape of the JSON voucher reply that GetDiscountVoucherInfo returns and
        /// SHPCheckOlineGift deserializes.
        /// </summary>
        [Serializable]
        public class DVResult
        {
            /// <summary>
            /// 满多少
            /// </summary>
            public decimal fullmoney { get; set; }
            /// <summary>
            /// 抵多少
            /// </summary>
            public decimal discountmoney { get; set; }
            /// <summary>
            /// 优惠卷有效开始日期
            /// </summary>
            public DateTime starttime { get; set; }
            /// <summary>
            /// 优惠卷有效结束日期
            /// </summary>
            public DateTime endtime { get; set; }
            /// <summary>
            /// 编号
            /// </summary>
            public string voucherid { get; set; }
            /// <summary>
            /// 优惠卷名称
            /// </summary>
            public string vouchername { get; set; }
            /// <summary>
            /// 适用物品种类
            /// </summary>
            public string itemtypes { get; set; }
            /// <summary>
            /// 适用具体物品
            /// </summary>
            public string itemsingletypes { get; set; }

            /// <summary>
            /// Numeric voucher id, recorded as the payment's CardNo.
            /// </summary>
            public long Id { get; set; }
        }

        /// <summary>
        /// 扫码获取优惠券
        /// </summary>
        /// <param name="code"></param>
        /// <param name="info"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        private static bool GetDiscountVoucherInfo(string code, ref string info, ref string msg)
        {
            try
            {
                string url = string.Empty;
                string oper = "getdiscountvoucherinfo";//统一改成使用这个返回数据，不需要后续再查询一次
                string nonce_str = code;
                // The scanned code is URL-escaped, and a null code becomes an empty string rather
                // than throwing.
                url = @"http://shop.voucherhub.example/OperAtion/C?operation=" + oper + "&code=" + Uri.EscapeDataString(nonce_str ?? string.Empty) + "&shopid=" + AppInfo.PosInfo.WxShopid + "&type=12";
                // Debug mode swaps only the host prefix, keeping the path and query the same.
                if (AppInfo.PosInfo.WxDebug == "1")
                {
                    url = url.Replace("://shop", "://store");
                }
                string postData = JsonConvert.SerializeObject(new { code = nonce_str });
                WebClient wCli = new WebClient();
                wCli.Headers["Content-Type"] = "application/json";
                wCli.Encoding = Encoding.UTF8;
                string result = wCli.UploadString(url, "POST", postData);

                // Drops the first and last characters, so a quoted reply such as "error" becomes
                // error; a blank reply gives an empty status.
                string status = result.Trim() == "" ? "" : result.Substring(1, result.Length - 2);
                // Only an explicit error status or an empty reply counts as failure; any other
                // reply is passed on whole as voucher JSON.
                if (status == "error" || string.IsNullOrEmpty(status))
                {
                    msg = "扫码获取优惠券信息失败，或优惠券已失效，请重试!";
                    return false;
                }
                else
                {
                    info = result;
                    return true;
                }
            }
            catch (Exception ex)
            {
                msg = "扫码失败：" + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// 扫码使用优惠券
        /// </summary>
        /// <param name="code"></param>
        /// <param name="info"></param>
        /// <returns></returns>
        private static bool UseDiscountVoucherInfo(string code, ref string info)
        {
            try
            {
                string url = string.Empty;
                string oper = "usediscountvoucher";
                string nonce_str = code;
                url = @"http://shop.voucherhub.example/OperAtion/C?operation=" + oper + "&code=" + Uri.EscapeDataString(nonce_str ?? string.Empty) + "&shopid=" + AppInfo.PosInfo.WxShopid + "&type=12";
                if (AppInfo.PosInfo.WxDebug == "1")
                {
                    url = url.Replace("://shop", "://store");
                }
                string postData = JsonConvert.SerializeObject(new { code = nonce_str });
                WebClient wCli = new WebClient();
                wCli.Headers["Content-Type"] = "application/json";
                wCli.Encoding = Encoding.UTF8;
                string result = wCli.UploadString(url, "POST", postData);
                string status = result.Trim() == "" ? "" : result.Substring(1, result.Length - 2);
                // Unlike the lookup call, success here needs the unquoted reply to be exactly ok;
                // anything else is a failure.
                if (status != "ok")
                {
                    info = "使用优惠券时错误，线上调用失败!";
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                info = "优惠券状态提交失败：" + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// 检查优惠卷并付款
        /// </summary>
        /// <param name="code"></param>
        /// <param name="pay_amt">优惠卷总价格</param>
        /// <param name="callBackAction"></param>
        public static void SHPCheckOlineGift(string code, decimal pay_amt, Action<int, string> callBackAction)
        {
            // Checked synchronously, because without a callback the caller would get no result at
            // all.
            if (callBackAction == null)
            {
                throw new ArgumentNullException("callBackAction");
            }

            Task task = new Task(value =>
            {
                DateTime check_as_start_datetime = DateTime.Now;
                var param = value as AsyncParam<string>;
                var CallBack = param.CallBack as Action<int, string>;
                var posInfo = AppInfo.PosInfo;
                // Flow number and pay data are read once, before any network call, and these
                // snapshots are used for the order check and the amount decisions.
                var flowNo = GlobalParam.CurrentFlowNoInfo.FlowNo;
                var curpaydata = GlobalParam.CurrentPayData;
                #region 局部变量初始化
                var pi = InterfaceImplMapping.GetInstanceImpl<IPay>();
                #endregion
                SHPPayParam param1 = GlobalParam.GetPayStrings<SHPPayParam>(PayCode.SHPPAY, "NULL");
                string strContent = string.Empty;
                string strg = string.Empty;
                string msg = string.Empty;
                try
                {
                    //步骤1. 扫码并获取优惠券信息（最终得到Json格式数据）
                    if (!GetDiscountVoucherInfo(code, ref strg, ref msg))
                    {
                        CallBack(2, msg);//扫码获取优惠券失败
                        return;
                    }

                    //3.3.2 检查条形码的有效性，判断优惠券数据
                    DVResult dvResult = new DVResult();
                    dvResult = JsonConvert.DeserializeObject<DVResult>(strg);
                    // Both validity dates are shifted forward by eight hours before the date
                    // comparison below.
                    dvResult.starttime = dvResult.starttime.AddHours(8);
                    dvResult.endtime = dvResult.endtime.AddHours(8);
                    dvResult.fullmoney = Math.Round(dvResult.fullmoney, 2);
                    // Example: fullmoney 100 with pay_amt 80 is rejected; with pay_amt 120 it
                    // passes. Absolute values are compared, so signs are ignored.
                    if (Math.Abs(dvResult.fullmoney) > Math.Abs(pay_amt))       //满100抵20，实际付款120
                    {
                        msg = "订单满" + dvResult.fullmoney.ToString() + "才能使用!";
                        CallBack(2, msg);
                        return;
                    }

                    #region 检查优惠券有效日期

                    // Fixed-width yyyy-MM-dd strings sort like dates, so this is an inclusive
                    // day-level check that ignores time of day; start 2 and end 5 of a month
                    // accept any moment on days 2 to 5.
                    if (DateTime.Now.ToString("yyyy-MM-dd").CompareTo(dvResult.starttime.ToString("yyyy-MM-dd")) >= 0 && DateTime.Now.ToString("yyyy-MM-dd").CompareTo(dvResult.endtime.ToString("yyyy-MM-dd")) <= 0)
                    {
                    }
                    else
                    {
                        msg = string.Format("礼券[{0}]不在有效日期范围内!", dvResult.voucherid);
                        CallBack(2, msg);
                        return;
                    }
                    #endregion

                    //步骤1.1 是否是手动取消付款
                    if (GlobalParam.IsCancelPay)
                    {
                        CallBack(3, "取消付款");
                        LogWriter.WriteLog(LogWriter.ComposInfoLog("手动取消线上电子券支付!"));
                        return;
                    }
                    // 步骤1.3 支付前检查，并进行后台订单状态修改操作码
                    CallBack(0, "正在创建交易");
                    // The backend signals rejection by filling strContent; an empty string means
                    // the order qualifies for this voucher's item types and threshold.
                    pi.CheckSHPInfo(posInfo.StoreNo, flowNo, dvResult.itemtypes, dvResult.itemsingletypes, dvResult.fullmoney, ref strContent);
                    if (!string.IsNullOrEmpty(strContent))
                    {
                        msg = strContent;
                        CallBack(2, msg);
                        return;
                    }
                    //步骤1.1 是否是手动取消付款
                    if (GlobalParam.IsCancelPay)
                    {
                        CallBack(3, "取消付款");
                        LogWriter.WriteLog(LogWriter.ComposInfoLog("手动取消线上电子券支付!"));
                        return;
                    }
                    //5.1使用电子券  (优惠券支付完成，回调当前方法)
                    if (!UseDiscountVoucherInfo(code, ref strg))
                    {
                        msg = strg;             //使用电子券失败，不可用的券！
                        CallBack(2, msg);
                        return;
                    }

                    #region 设置支付信息
                    PayInfo paInfo = new PayInfo();
                    paInfo.PayCode = PayCode.SHPPAY;
                    PayParam p1 = GlobalParam.GetPayStrings<PayParam>(paInfo.PayCode, "NULL");
                    // PayWay is set only when a PayParam is configured for this pay code;
                    // otherwise it keeps its default.
                    if (p1 != null)
                    {
                        paInfo.PayWay = p1.PayWay;
                    }
                    LogWriter.WriteLog(LogWriter.ComposInfoLog("paInfo.PayCode1:" + paInfo.PayCode.ToString()));
                    paInfo.TradeNo = code;                              //优惠卷条形码
                    paInfo.CardNo = dvResult.Id.ToString();             //优惠卷数字编号
                    // Example: 120 still owed and a 20 voucher records 20.00; 15 owed and a 20
                    // voucher records only 15, so the recorded amount never exceeds what is owed.
                    if (curpaydata.RemainAmt > dvResult.discountmoney)
                    {
                        paInfo.RealPayAmt = Math.Round(dvResult.discountmoney, 2); //如果按优惠卷金额支付，会出现支付金额小数位较长则提交服务器后会丢失小数目前解决办法仅保留小数两位
                    }
                    else
                    {
                        paInfo.RealPayAmt = curpaydata.RemainAmt; //不可能生成支付金额为负数剩余应支付金额买单的情况
                    }
                    // The payment record is added before the callback, so a handler reacting to
                    // code 1 or 4 already sees it in the list.
                    GlobalParam.ListPayInfo.Add(paInfo);
                   
                    #endregion

                    msg = "线上电子券使用成功!";
                    // Same test as above: partial cover lowers RemainAmt and reports 4; full cover
                    // leaves RemainAmt unchanged and reports 1.
                    if (curpaydata.RemainAmt > dvResult.discountmoney)
                    {
                        var payData = GlobalParam.CurrentPayData;
                        // CurrentPayData is read again, reduced by the recorded amount, and
                        // assigned back so the new balance is stored globally.
                        payData.RemainAmt -= paInfo.RealPayAmt;  //如果按优惠卷金额支付，会出现支付金额小数位较长则提交服务器后会丢失小数目前解决办法仅保留小数两位
                        GlobalParam.CurrentPayData = payData;
                        CallBack(4, msg);
                    }
                    else
                    {
                        CallBack(1, msg);
                    }
                    return;
                }
                catch (Exception ex)
                {
                    // Any exception after the callback check is reported as a generic failure and
                    // logged here, so the task itself normally completes without faulting.
                    CallBack(2, "付款失败");
                    LogWriter.WriteLog(LogWriter.ComposErrLog("执行[SHPCheckOlineGift]时出错", ex));
                }
                finally
                {
                    // Runs on every return path, logging elapsed time from the timestamp taken at
                    // task start.
                    LogWriter.WriteLog(LogWriter.ComposPfLog("[SHPCheckOlineGift]", check_as_start_datetime, DateTime.Now));
                }

            }, new AsyncParam<string> { Data = code, CallBack = callBackAction });

            #region 错误回调处理
            // Attached before Start so no fault can be missed; it runs only if the task faults,
            // logs it and reports failure through the callback stored in the task's state.
            task.ContinueWith(p =>
            {
                try
                {
                    var exMsg = new StringBuilder();
                    if (p.Exception != null)
                    {
                        foreach (var ex in p.Exception.Flatten().InnerExceptions)
                        {
                            LogWriter.WriteLog(LogWriter.ComposErrLog("[SHPPayInfoBll.SHPCheckOlineGift] 异步任务执行出错", ex));
                            // Only the first inner exception is logged.
                            break;//取第一个错误即可
                        }
                    }
                    ((Action<int, string>)(p.AsyncState as AsyncParam<string>).CallBack).Invoke(2, "付款失败");
                }
                catch (Exception ex)
                {
                    LogWriter.WriteLog(LogWriter.ComposErrLog("[SHPPayInfoBll.SHPCheckOlineGift] 异步任务的延续任务执行出错", ex));
                }
            }, TaskContinuationOptions.OnlyOnFaulted);
            #endregion

            // The task is created cold and started only after its continuation is in place.
            task.Start();
        }

        /// <summary>
        /// 取消优惠卷使用
        /// </summary>
        /// <param name="flowNo"></param>
        /// <param name="cardId"></param>
        /// <param name="vid"></param>
        /// <param name="info"></param>
        /// <returns></returns>
        public static bool CancelSHPByOnline(string flowNo, string cardId, string vid, ref string info)
        {
            try
            {
                //生成url
                string url = string.Empty;
                string oper = "refunddiscountvoucher";
                // The card id, voucher id and flow number are serialized to JSON and passed
                // through SISString.simEncrypt, and the result is used as the code in both the
                // query string and the body.
                string retcode = SISString.simEncrypt(Newtonsoft.Json.JsonConvert.SerializeObject(new { cardId, vid, flowNo }));
                url = string.Format(@"http://shop.voucherhub.example/OperAtion/C?Operation={0}&code={1}&shopid={2}", oper, retcode, AppInfo.PosInfo.WxShopid);
                if (AppInfo.PosInfo.WxDebug == "1")
                {
                    url = url.Replace("://shop", "://store");
                }
                string postData = "{\"code\":\"" + retcode + "\"}";
                WebClient wCli = new WebClient();
                wCli.Headers["Content-Type"] = "application/json";
                wCli.Encoding = Encoding.UTF8;
                string result = wCli.UploadString(url, "POST", postData);
                SHPRetResult ret = JsonConvert.DeserializeObject<SHPRetResult>(result);
                // Case-insensitive match; a reply that deserializes to null throws here and falls
                // into the catch, returning false.
                if (!ret.return_code.Equals("SUCCESS", StringComparison.CurrentCultureIgnoreCase))
                {
                    info = "退优惠券时错误：" + ret.return_msg;
                    LogWriter.WriteLog(LogWriter.ComposInfoLog("退优惠券时错误:" + ret.return_msg));
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                info = "退优惠券失败：" + ex.Message;
                LogWriter.WriteLog(LogWriter.ComposErrLog("退优惠券失败：执行[CancelSHPByOnline]时出错", ex));
                return false;
            }
        }

        /// <summary>
        /// Reply of the refund call: return_code decides success and return_msg is shown on
        /// failure.
        /// </summary>
        [Serializable]
        public class SHPRetResult
        {
            public string return_code { get; set; }

            public string return_msg { get; set; }
        }
    }
}
