/*
 * Runs scheduled member messaging and housekeeping jobs on the shared bllDataOfSqlServer data
 * accessor, the sendMessage SMS sender and settings in GlobalVar. Four reminder methods follow one
 * path: they check that the current time lies strictly inside a start–end window, load pending
 * rows, fill the message template per row, and then act according to GlobalVar.SendType. Depending
 * on that setting, a row is either sent as SMS through SendMessageByJxt and marked status "1" with
 * a log entry, or marked status "2" to be left for WeChat. VipConsumeAmtAboveSendMessage does the
 * same from a settings model instead of GlobalVar. The remaining methods run stored procedures,
 * push pending WeChat shop messages through a client built from three required settings, and
 * delete old message rows in bounded batches.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using Model;

namespace BLL
{
    public partial class BaseSendMessageService : IBaseSendMessageService
    {
        /// <summary>
        /// 会员购买的商品根据推算使用天数，提前N天自动发送短信提醒
        /// </summary>
        /// <param name="caretimestart"></param>
        /// <param name="caretimeend"></param>
        /// <param name="sendContent"></param>
        /// <param name="allsalehh"></param>
        /// <param name="userEnd"></param>
        public void vip_PurchaseItemDaySend(string caretimestart, string caretimeend, string sendContent, int allsalehh, string userEnd)
        {
            // Fixed at true and compared with GlobalVar.OnlySendWx in the SendType "2" branch, so
            // that comparison only tests whether the setting is true.
            bool onlySendWx = true;
            try
            {
                ErrorLog.WriteOtherLog("main_run", string.Format("会员购买的商品根据推算使用天数，提前N天自动发送短信提醒 ...... 时间:{0}{1}",
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"), Environment.NewLine));
                // Unlike the other reminder methods, this one queries before the window check, so
                // the row count is logged even when the window is closed and nothing is sent.
                System.Data.DataTable dtList = bllDataOfSqlServer.GetVipUseDays(0);
                ErrorLog.WriteOtherLog("main_run", string.Format("会员购买的商品根据推算使用天数，提前N天自动发送短信提醒 本次处理数据行数：{0}...... 时间:{1}{2}",
                    dtList.Rows.Count, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"), Environment.NewLine));
                string caretimestart1 = caretimestart;
                string caretimeend1 = caretimeend;
                // Convert.ToDateTime throws on text it cannot parse; the outer catch then ends the
                // whole run before any row is handled. A string holding only a time is parsed onto
                // today's date.
                DateTime dt_caretimestart = Convert.ToDateTime(caretimestart1);
                DateTime dt_caretimeend = Convert.ToDateTime(caretimeend1);
                DateTime dt_today = DateTime.Now;
                // Both comparisons are strict, so the window is open only when start < now < end.
                // Example: with start 08:00 and end 18:00, a run at 12:00 sends, while a run at
                // exactly 08:00 gets Compare == 0 and sends nothing.
                if (DateTime.Compare(dt_caretimestart, dt_today) < 0
                    && DateTime.Compare(dt_caretimeend, dt_today) > 0)
                {
                    // Rows are handled one at a time; a failure on one row is caught by the inner
                    // try below and does not stop the loop.
                    for (int i = 0; i <= dtList.Rows.Count - 1; i++)
                    {
                        string MobileisValue = dtList.Rows[i]["mobile"].ToString();
                        string card_id = dtList.Rows[i]["card_id"].ToString();
                        string item_no = dtList.Rows[i]["item_no"].ToString();
                        string item_name = dtList.Rows[i]["item_name"].ToString();
                        string flow_id = dtList.Rows[i]["flow_id"].ToString();
                        // Rows with a blank or whitespace mobile are skipped before any mode is
                        // checked, so they are neither sent nor marked, even in the WeChat modes.
                        if (MobileisValue.Trim() != "")
                        {
                            // The shared substitution runs first; the two placeholders specific to
                            // this reminder are then replaced in its result.
                            string sendmessage = bllDataOfSqlServer.SetParamtes(sendContent, MobileisValue, "", card_id, 0, "", "");

                            #region 商品/#use_item
                            if (sendmessage.Contains("#use_item"))
                            {
                                // Replace swaps every occurrence. For example, item_name "Milk"
                                // with item_no "1001" turns "#use_item" into "Milk(1001)".
                                sendmessage = sendmessage.Replace("#use_item", string.Format("{0}({1})", item_name, item_no));
                            }
                            #endregion

                            #region 使用天数/#use_day
                            if (sendmessage.Contains("#use_day"))
                            {
                                // The use_day column is inserted as its text form; a DBNull value
                                // becomes an empty string.
                                sendmessage = sendmessage.Replace("#use_day", dtList.Rows[i]["use_day"].ToString());
                            }
                            #endregion

                            // A per-row try keeps one failed send or update from ending the loop;
                            // the error is logged and the next row follows.
                            try
                            {
                                string errMessage = string.Empty;
                                // SendType "0" is SMS only. On success the row gets status "1"
                                // with the final text, and a log entry with userEnd appended is
                                // inserted. On failure only the provider error is logged and the
                                // row's status is left as it was. SendType values other than "0",
                                // "1" and "2" leave the row untouched.
                                if (GlobalVar.SendType == "0")
                                {
                                    if (sendMessage.SendMessageByJxt(sendmessage, MobileisValue, out errMessage))
                                    {
                                        bllDataOfSqlServer.Updatemess_t_vip_message(flow_id, sendmessage, "1", "", "");
                                        bllDataOfSqlServer.InsertLog((sendmessage + userEnd).ToString(), MobileisValue, "会员购买的商品根据推算使用天数，提前N天自动发送短信提醒", dtList.Rows[i]["vip_name"].ToString(), card_id);
                                    }
                                    else
                                    {
                                        ErrorLog.WriteErrorLog("发送【会员购买的商品根据推算使用天数，提前N天自动发送短信提醒】短信给运营商时报错：" + errMessage);
                                    }
                                }
                                else if (GlobalVar.SendType == "1")
                                {
                                    // SendType "1" sends no SMS. The row is marked "2" with its
                                    // final text and no InsertLog entry is written.
                                    bllDataOfSqlServer.Updatemess_t_vip_message(flow_id, sendmessage, "2", "", "");
                                }
                                else if (GlobalVar.SendType == "2")
                                {
                                    // In SendType "2" with OnlySendWx true, a member with an open
                                    // id is marked "2" for WeChat and anyone else is sent an SMS.
                                    // With OnlySendWx false, the SMS block below runs for every
                                    // row.
                                    bool sendWx = GlobalVar.OnlySendWx;
                                    if (sendWx == onlySendWx)
                                    {
                                        if (bllDataOfSqlServer.IsOpenID(card_id))
                                        {
                                            bllDataOfSqlServer.Updatemess_t_vip_message(flow_id, sendmessage, "2", "", "");
                                        }
                                        else
                                        {
                                            if (string.IsNullOrEmpty(MobileisValue))
                                            {
                                                continue;
                                            }
                                            if (sendMessage.SendMessageByJxt(sendmessage, MobileisValue, out errMessage))
                                            {
                                                bllDataOfSqlServer.Updatemess_t_vip_message(flow_id, sendmessage, "1", "", "");
                                                bllDataOfSqlServer.InsertLog((sendmessage + userEnd).ToString(), MobileisValue, "会员购买的商品根据推算使用天数，提前N天自动发送短信提醒", dtList.Rows[i]["vip_name"].ToString(), card_id);
                                            }
                                            else
                                            {
                                                ErrorLog.WriteErrorLog("发送【会员购买的商品根据推算使用天数，提前N天自动发送短信提醒】短信给运营商时报错：" + errMessage);
                                            }
                                        }
                                        // Skips the SMS block below, which would otherwise send a
                                        // second message for a row already handled in this branch.
                                        continue;
                                    }
                                    // Reached only when OnlySendWx is false. Every row with a
                                    // mobile gets an SMS whether or not the member has an open id.
                                    if (!string.IsNullOrEmpty(MobileisValue))
                                    {
                                        if (sendMessage.SendMessageByJxt(sendmessage, MobileisValue, out errMessage))
                                        {
                                            bllDataOfSqlServer.Updatemess_t_vip_message(flow_id, sendmessage, "1", "", "");
                                            bllDataOfSqlServer.InsertLog((sendmessage + userEnd).ToString(), MobileisValue, "会员购买的商品根据推算使用天数，提前N天自动发送短信提醒", dtList.Rows[i]["vip_name"].ToString(), card_id);
                                        }
                                        else
                                        {
                                            ErrorLog.WriteErrorLog("发送【会员购买的商品根据推算使用天数，提前N天自动发送短信提醒】短信给运营商时报错：" + errMessage);
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // ex.ToString() records the stack trace as well; the other
                                // reminder methods log only ex.Message.
                                ErrorLog.WriteErrorLog("发送【会员购买的商品根据推算使用天数，提前N天自动发送短信提醒】短信给运营商时报错：" + ex.ToString());
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// PLUS会员，会员生日发送祝福
        /// </summary>
        /// <param name="caretimestart"></param>
        /// <param name="caretimeend"></param>
        /// <param name="sendContent"></param>
        /// <param name="allsalehh"></param>
        /// <param name="userEnd"></param>
        public void vip_PlusBirthdaySend(string caretimestart, string caretimeend, string sendContent, int allsalehh, string userEnd)
        {
            // Same role as in vip_PurchaseItemDaySend: it makes the check on GlobalVar.OnlySendWx
            // a test for true.
            bool onlySendWx = true;
            try
            {
                string caretimestart1 = caretimestart;
                string caretimeend1 = caretimeend;
                DateTime dt_caretimestart = Convert.ToDateTime(caretimestart1);
                DateTime dt_caretimeend = Convert.ToDateTime(caretimeend1);
                DateTime dt_today = DateTime.Now;
                // Same strict start < now < end rule as the purchase reminder. Here the rows are
                // queried only once the window is open.
                if (DateTime.Compare(dt_caretimestart, dt_today) < 0
                    && DateTime.Compare(dt_caretimeend, dt_today) > 0)
                {
                    // The argument 0 is passed as it stands. Each returned row must carry mobile,
                    // card_id, flow_id and vip_name, since the loop reads them by name.
                    System.Data.DataTable dtList = bllDataOfSqlServer.GetPlusVipInfo(0);
                    for (int i = 0; i <= dtList.Rows.Count - 1; i++)
                    {
                        string MobileisValue = dtList.Rows[i]["mobile"].ToString();
                        string card_id = dtList.Rows[i]["card_id"].ToString();
                        string flow_id = dtList.Rows[i]["flow_id"].ToString();
                        // Blank mobiles skip the row in every mode, as in the purchase reminder.
                        if (MobileisValue.Trim() != "")
                        {
                            //获取替换参数后的最终内容,注意：这种写法还只能处理会员卡号，不能处理会员名称
                            string sendmessage = bllDataOfSqlServer.SetParamtes(sendContent, MobileisValue, "", card_id, 0, "", "");
                            try
                            {
                                string errMessage = string.Empty;
                                // The dispatch matches vip_PurchaseItemDaySend, but status updates
                                // use the three-argument UpdateMess_t_vip_message(flow_id, status,
                                // text).
                                if (GlobalVar.SendType == "0")
                                {
                                    if (sendMessage.SendMessageByJxt(sendmessage, MobileisValue, out errMessage))
                                    {
                                        //发送成功
                                        bllDataOfSqlServer.UpdateMess_t_vip_message(flow_id, "1", sendmessage);
                                        bllDataOfSqlServer.InsertLog((sendmessage + userEnd).ToString(),
                                            MobileisValue, "PLUS会员生日前自动发送", dtList.Rows[i]["vip_name"].ToString(), card_id);
                                    }
                                    else
                                    {
                                        // The provider's errMessage is not included in this log
                                        // line, so only the fact of failure is recorded.
                                        ErrorLog.WriteErrorLog("发送【会员生日前X天】短信给运营商时报错");
                                    }
                                }
                                else if (GlobalVar.SendType == "1")
                                {
                                    //只发送微信
                                    bllDataOfSqlServer.UpdateMess_t_vip_message(flow_id, "2", sendmessage);
                                }
                                else if (GlobalVar.SendType == "2")
                                {
                                    bool sendWx = GlobalVar.OnlySendWx;
                                    // With OnlySendWx true, a member who has an open id is marked
                                    // "2"; others fall back to SMS, and the continue below stops a
                                    // second send.
                                    if (sendWx == onlySendWx)
                                    {
                                        //有微信优先发微信，无微信则取手机号发短信
                                        if (bllDataOfSqlServer.IsOpenID(card_id))
                                        {
                                            //只发送微信
                                            bllDataOfSqlServer.UpdateMess_t_vip_message(flow_id, "2", sendmessage);
                                        }
                                        else
                                        {
                                            if (string.IsNullOrEmpty(MobileisValue))
                                            {
                                                continue;
                                            }
                                            //发送成功
                                            if (sendMessage.SendMessageByJxt(sendmessage, MobileisValue, out errMessage))
                                            {
                                                bllDataOfSqlServer.UpdateMess_t_vip_message(flow_id, "1", sendmessage);
                                                bllDataOfSqlServer.InsertLog((sendmessage + userEnd).ToString(),
                                            MobileisValue, "PLUS会员生日前自动发送", dtList.Rows[i]["vip_name"].ToString(), card_id);
                                            }
                                            else
                                            {
                                                ErrorLog.WriteErrorLog("发送【会员生日前X天】短信给运营商时报错");
                                            }
                                        }
                                        continue;
                                    }
                                    // OnlySendWx false: every row with a mobile is sent by SMS,
                                    // regardless of open id.
                                    if (!string.IsNullOrEmpty(MobileisValue))
                                    {
                                        //发送成功
                                        if (sendMessage.SendMessageByJxt(sendmessage, MobileisValue, out errMessage))
                                        {
                                            bllDataOfSqlServer.UpdateMess_t_vip_message(flow_id, "1", sendmessage);
                                            bllDataOfSqlServer.InsertLog((sendmessage + userEnd).ToString(),
                                            MobileisValue, "PLUS会员生日前自动发送", dtList.Rows[i]["vip_name"].ToString(), card_id);
                                        }
                                        else
                                        {
                                            ErrorLog.WriteErrorLog("发送【会员生日前X天】短信给运营商时报错");
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // Per-row failures are logged with ex.Message, and the loop moves
                                // on to the next member.
                                ErrorLog.WriteErrorLog("发送【会员生日前X天】短信给运营商时报错" + ex.Message);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// 写消费即时推送消息
        /// 修改对象：bllDataOfSqlServer
        /// 执行存储过程
        /// </summary>
        public void write_consume_push_msg()
        {
            // All work happens inside the stored procedure. Any exception is logged with its
            // message and not rethrown, so a caller cannot tell failure from success.
            try
            {
                bllDataOfSqlServer.RunProcedure("pr_wxsf_write_consume_push_msg");
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("调用pr_wxsf_write_consume_push_msg出错:" + ex.Message);
            }
        }

        /// <summary>
        /// Same pattern as write_consume_push_msg, for a different procedure with no parameters:
        /// the error is logged and swallowed.
        /// </summary>
        public void write_push_msg()
        {
            try
            {
                bllDataOfSqlServer.RunProcedure("pr_wxsf_write_push_msg");
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("调用pr_wxsf_write_push_msg出错:" + ex.Message);
            }
        }

        /// <summary>
        /// 发送微商店消息
        /// </summary>
        public void SendWxMessage()
        {
            try
            {
                // All three shop settings must be non-empty. Each is checked before any database
                // access, and the first missing one is logged before the method returns.
                if (string.IsNullOrEmpty(GlobalVar.WxShopId))
                {
                    ErrorLog.WriteOtherLog("PushMsg", string.Format("{0}: 微商店配置项WxShopId为空!{1}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), Environment.NewLine));
                    return;
                }
                if (string.IsNullOrEmpty(GlobalVar.WxShopPrivateSecretKey))
                {
                    ErrorLog.WriteOtherLog("PushMsg", string.Format("{0}: 微商店配置项WxShopPrivateSecretKey为空!{1}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), Environment.NewLine));
                    return;
                }
                if (string.IsNullOrEmpty(GlobalVar.WxShopPrivateSecretOffset))
                {
                    ErrorLog.WriteOtherLog("PushMsg", string.Format("{0}: 微商店配置项WxShopPrivateSecretOffset为空!{1}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), Environment.NewLine));
                    return;
                }
                // Pending rows are filtered by the configured shop id. A null or empty table means
                // nothing to send.
                System.Data.DataTable dtList = bllDataOfSqlServer.GetWxMessagePushData(GlobalVar.WxShopId);
                if (dtList != null && dtList.Rows.Count > 0)
                {
                    for (int i = 0; i < dtList.Rows.Count; i++)
                    {
                        // A new builder is created for each row, so keywords from one message
                        // never carry into the next.
                        StringBuilder stringBuilder = new StringBuilder();
                        string flow_id = dtList.Rows[i]["flow_id"].ToString();
                        string open_id = dtList.Rows[i]["open_id"].ToString();
                        string templateType = dtList.Rows[i]["smstype"].ToString();
                        string keyword1 = dtList.Rows[i]["keyword1"].ToString();
                        string keyword2 = dtList.Rows[i]["keyword2"].ToString();
                        string keyword3 = dtList.Rows[i]["keyword3"].ToString();
                        string keyword4 = dtList.Rows[i]["keyword4"].ToString();
                        string keyword5 = dtList.Rows[i]["keyword5"].ToString();
                        // Only non-empty keywords are included. Each fragment ends with a comma,
                        // which is removed after the last one.
                        if (!string.IsNullOrEmpty(keyword1))
                            stringBuilder.Append("\"keyword1\":{\"value\":\"" + keyword1 + "\"},");
                        if (!string.IsNullOrEmpty(keyword2))
                            stringBuilder.Append("\"keyword2\":{\"value\":\"" + keyword2 + "\"},");
                        if (!string.IsNullOrEmpty(keyword3))
                            stringBuilder.Append("\"keyword3\":{\"value\":\"" + keyword3 + "\"},");
                        if (!string.IsNullOrEmpty(keyword4))
                            stringBuilder.Append("\"keyword4\":{\"value\":\"" + keyword4 + "\"},");
                        if (!string.IsNullOrEmpty(keyword5))
                            stringBuilder.Append("\"keyword5\":{\"value\":\"" + keyword5 + "\"},");
                        // Trim(',') drops the trailing comma. For example, keyword1 "A" and
                        // keyword3 "B" give {"keyword1":{"value":"A"},"keyword3":{"value":"B"}},
                        // and a row with no keywords gives "{}".
                        string message_context = "{" + stringBuilder.ToString().Trim(',') + "}";
                        // Rows are sent one by one. An exception here leaves the loop through the
                        // outer catch, so later rows are not sent in this call.
                        WShopSendMessage(flow_id, open_id, templateType, message_context);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteOtherLog("PushMsg", string.Format("{0}: 调用微商店接口发送微信消息出错: {1}{2}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), ex.Message, Environment.NewLine));
            }
        }

        /// <summary>
        /// Exceptions are not caught here; they propagate to SendWxMessage, which logs them and
        /// stops its loop.
        /// </summary>
        private void WShopSendMessage(string flowId, string openId, string templateType, string message_context)
        {
            // A new client is built for each message from the same three settings that
            // SendWxMessage checked.
            PubWShopFunc.V3.WShopClientV3 clientV3 = new PubWShopFunc.V3.WShopClientV3(GlobalVar.WxShopId, GlobalVar.WxShopPrivateSecretKey, GlobalVar.WxShopPrivateSecretOffset);
            PubWShopFunc.V3.Dto.SendWxMessageRequest request = new PubWShopFunc.V3.Dto.SendWxMessageRequest()
            {
                openid = openId,
                template_type = templateType,
                message_context = message_context,
            };
            // The URL and body are logged before the call, so the request is on record even when
            // SendWXMessage throws.
            ErrorLog.WriteOtherLog("PushMsg", string.Format(
                "{0}: 请求线上推送微信消息接口, url:{1}, request:{2}{3}",
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                request.BuildUrl(),
                request.BuildBody(),
                Environment.NewLine));
            var result = clientV3.SendWXMessage(request);
            // Success sets the push flag for flowId. Failure stores the returned message as the
            // row's remark and logs it, and the flag stays unset.
            if (result.success)
            {
                bllDataOfSqlServer.UpdatePushMsgFlag(flowId);
            }
            else
            {
                bllDataOfSqlServer.UpdateMessageRemark(flowId, result.message);
                ErrorLog.WriteOtherLog("PushMsg", string.Format(
                    "{0}: 推送微信消息失败: {1} {2}",
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                    result.message,
                    Environment.NewLine));
            }
        }

        /// <summary>
        /// 每日计算vip_plus梳理,券发放
        /// </summary>
        public void vip_plus_run()
        {
            try
            {
                ErrorLog.WriteOtherLog("PlusCert", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + ":PLUS会员定时送券处理\r\n");
                // The SQL text is fixed, with a literal string argument; nothing from the caller
                // is included.
                string sql = "exec pr_vip_plus_gen_coupon '微信通定时调用' ";
                // The scalar returned by the procedure is logged only when it is non-null and not
                // empty.
                object obj = DAL.SqlHelper.GetScalarTran(sql, 7200);
                if (obj != null && !string.IsNullOrEmpty(obj.ToString()))
                    ErrorLog.WriteOtherLog("PlusCert", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + string.Format("存储过程【pr_vip_plus_gen_coupon】返回信息：{0}{1}", obj, Environment.NewLine));
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("调用vip_plus_run出错:" + ex.Message);
            }
        }

        public void branch_auto_delivery()
        {
            try
            {
                // The start line is always written. The end line below is written only when the
                // procedure returns without throwing.
                ErrorLog.WriteOtherLog("AutoDelivery", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + ":分店自动收货处理\r\n");
                string sql = "exec pr_auto_delivery  ";
                // The second argument is 600 here and 7200 in vip_plus_run; both values are passed
                // as they stand.
                object obj = DAL.SqlHelper.GetScalarTran(sql, 600);
                if (obj != null && !string.IsNullOrEmpty(obj.ToString()))
                    ErrorLog.WriteOtherLog("AutoDelivery", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + string.Format("存储过程【pr_auto_delivery】返回信息：{0}{1}", obj, Environment.NewLine));
                ErrorLog.WriteOtherLog("AutoDelivery", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + ":分店自动收货结束\r\n");
            }
            catch (Exception ex)
            {
                // A failure skips the end log line and is recorded only in the error log.
                ErrorLog.WriteErrorLog("调用pr_auto_delivery出错:" + ex.Message);
            }
        }

        #region 会员消费满X元发送信息

        /// <summary>
        /// Price is the spending threshold passed to the row query. The settings model supplies the
        /// template, window, credentials and send mode.
        /// </summary>
        public void VipConsumeAmtAboveSendMessage(WxMessageSend.Model.SettingModel sendmodel, decimal Price)
        {
            try
            {
                //此方法之所以不走 vip_msgsend（会员中奖短信） 方法，是因为它支持更灵活的筛选方式
                //短信发送方式
                if (sendmodel.IsSend)
                {
                    // Rows load only for IsMessingorWeiXin, or for whatever SendType member has
                    // the underlying value 0. The switch below picks the branch, so its other
                    // cases are reached only through that value-0 test.
                    if (sendmodel.SendType == WxMessageSend.Model.SendEnum.SendType.IsMessingorWeiXin || (int)sendmodel.SendType == 0)
                    {
                        // The window bounds are converted with DateTime.ToString() in the current
                        // culture's format before they are passed to the query.
                        System.Data.DataTable dtList = bllDataOfSqlServer.GetObjpoAllListiShop4(Price, sendmodel.BeginDateTime.ToString(), sendmodel.EndDateTime.ToString(), sendmodel.Allsalehh);
                        for (int i = 0; i < dtList.Rows.Count; i++)
                        {
                            // Blank mobiles skip the row entirely, as in the reminder methods.
                            string MobileisValue = dtList.Rows[i]["mobile"].ToString();//手机
                            //可以发送短信
                            if (MobileisValue.Trim() != "")
                            {
                                string flow_no = dtList.Rows[i]["flow_no"].ToString();
                                string card_id = dtList.Rows[i]["card_id"].ToString();
                                string flow_id = dtList.Rows[i]["flow_id"].ToString();
                                //获取替换参数后的最终内容,注意：这种写法还只能处理会员卡号，不能处理会员名称
                                string sendmessage = bllDataOfSqlServer.SetParamtes(sendmodel.SendContent, MobileisValue, flow_no, card_id, 0, "", "");
                                // An empty result after substitution leaves the row unsent and
                                // unmarked.
                                if (!string.IsNullOrEmpty(sendmessage))
                                {
                                    try
                                    {
                                        //发送方式用枚举
                                        switch (sendmodel.SendType)
                                        {
                                            case WxMessageSend.Model.SendEnum.SendType.IsMessing:
                                                // IsMessing needs User, Password and MessSupplier
                                                // all non-empty. Without them the row is left
                                                // untouched, with no WeChat fallback.
                                                if (!string.IsNullOrEmpty(sendmodel.User) && !string.IsNullOrEmpty(sendmodel.Password) && !string.IsNullOrEmpty(sendmodel.MessSupplier))
                                                {
                                                    string errMessage = string.Empty;
                                                    if (sendMessage.SendMessageByJxt(sendmessage, MobileisValue, out errMessage))
                                                    {
                                                        // Status updates here use UppdateVip_messStatus
                                                        // rather than the update methods of the reminder
                                                        // jobs. "1" follows a successful SMS, and "2" marks
                                                        // the row for WeChat.
                                                        bllDataOfSqlServer.UppdateVip_messStatus(flow_id, "1", sendmessage);
                                                        bllDataOfSqlServer.InsertLog((sendmessage + sendmodel.Messname).ToString(), MobileisValue, "会员消费满自动发送", dtList.Rows[i]["vip_name"].ToString(), dtList.Rows[i]["card_id"].ToString());
                                                    }
                                                    else
                                                    {
                                                        ErrorLog.WriteErrorLog("发送【会员消费X元以上】短信给运营商时报错：" + errMessage);
                                                    }
                                                }
                                                break;
                                            // Unlike the reminder methods, rows marked "2" here
                                            // also get an InsertLog entry.
                                            case WxMessageSend.Model.SendEnum.SendType.IsWeixin:
                                                bllDataOfSqlServer.UppdateVip_messStatus(flow_id, "2", sendmessage);
                                                bllDataOfSqlServer.InsertLog((sendmessage + sendmodel.Messname).ToString(), MobileisValue, "会员消费满自动发送", dtList.Rows[i]["vip_name"].ToString(), dtList.Rows[i]["card_id"].ToString());
                                                break;
                                            case WxMessageSend.Model.SendEnum.SendType.IsMessingorWeiXin:
                                                // When the SMS credentials are missing, the else
                                                // branch below leaves the row for WeChat (status
                                                // "2"), as IsWeixin does.
                                                if (!string.IsNullOrEmpty(sendmodel.User) && !string.IsNullOrEmpty(sendmodel.Password) && !string.IsNullOrEmpty(sendmodel.MessSupplier))
                                                {
                                                    string errMessage = string.Empty;
                                                    //有微信优先发微信，无微信则取手机号发短信
                                                    if (sendMessage.SendMessageByJxt(sendmessage, MobileisValue, out errMessage))
                                                    {
                                                        bllDataOfSqlServer.UppdateVip_messStatus(flow_id, "1", sendmessage);//发送成功
                                                        bllDataOfSqlServer.InsertLog((sendmessage + sendmodel.Messname).ToString(), MobileisValue, "会员消费满自动发送", dtList.Rows[i]["vip_name"].ToString(), dtList.Rows[i]["card_id"].ToString());
                                                    }
                                                    else
                                                    {
                                                        ErrorLog.WriteErrorLog("发送【会员消费X元以上】短信给运营商时报错：" + errMessage);
                                                    }
                                                }
                                                else
                                                {
                                                    bllDataOfSqlServer.UppdateVip_messStatus(flow_id, "2", sendmessage);
                                                    bllDataOfSqlServer.InsertLog((sendmessage + sendmodel.Messname).ToString(), MobileisValue, "会员消费满自动发送", dtList.Rows[i]["vip_name"].ToString(), dtList.Rows[i]["card_id"].ToString());
                                                }
                                                break;
                                            // IsOnlyWeiXIn is handled the same way as IsWeixin.
                                            case WxMessageSend.Model.SendEnum.SendType.IsOnlyWeiXIn:
                                                bllDataOfSqlServer.UppdateVip_messStatus(flow_id, "2", sendmessage);
                                                bllDataOfSqlServer.InsertLog((sendmessage + sendmodel.Messname).ToString(), MobileisValue, "会员消费满自动发送", dtList.Rows[i]["vip_name"].ToString(), dtList.Rows[i]["card_id"].ToString());
                                                break;
                                        }

                                    }
                                    catch (Exception ex)
                                    {
                                        // A per-row failure is logged, and the loop continues with
                                        // the next row.
                                        ErrorLog.WriteErrorLog("发送【会员消费X元以上】短信给运营商时报错：" + ex.Message);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures outside a row, such as in the query, end the method after logging.
                ErrorLog.WriteErrorLog("发送【会员消费X元以上】短信报错：" + ex.Message);
            }
        }
        #endregion

        #region 删除短信流水和短信记录超过X天的数据(默认7天)
        /// <summary>
        /// 删除短信流水和短信记录超过X天的数据(默认7天)
        /// </summary>
        public void ClearMessFlowMsg(int day = 7, int top = 2000)
        {
            // A day value below 1 falls back to 7. top is used as given.
            if (day < 1) day = 7;
            // At most 100 batches per call, so one call deletes up to 100 × top rows: 200,000 with
            // the default of 2000.
            for (int i = 0; i < 100; i++)
            {
                int result = 0;
                SqlParameter[] parameters = {
                    new SqlParameter("@top",SqlDbType.Int),
                    new SqlParameter("@day",SqlDbType.Int)
                };
                parameters[0].Value = top;
                // Negated so that DATEADD moves back in time. With day = 7, @day is -7.
                parameters[1].Value = -day;

                StringBuilder sb = new StringBuilder();
                sb.Append("delete top(@top)  ");
                sb.Append("FROM t_ms_mess_flow WHERE ");
                // CONVERT style 20 yields "yyyy-mm-dd hh:mi:ss", and varchar(10) keeps only the
                // date part. Appending " 00:00:00" makes the cutoff midnight at the start of the
                // day N days ago. With day = 7, rows with oper_date at or before that midnight are
                // deleted.
                sb.Append("oper_date<=CONVERT(varchar(10),DATEADD(DAY,@day,GETDATE()),20)+' 00:00:00' ");
                try
                {
                    // If the delete throws, result stays 0, and the check below ends the loop.
                    result = DAL.DBHelper.ExecuteCommand(sb.ToString(), parameters);
                }
                catch (Exception ex)
                {
                }
                // A batch smaller than top means no qualifying rows remain. For example, with top
                // 2000, a batch that deletes 1500 rows ends the loop.
                if (result < top)
                {//删除数据小于设定值时退出循环，否则一直执行
                    return;
                }
            }
        }

        /// <summary>
        /// 删除短信流水和短信记录超过X天的数据(默认7天)
        /// </summary>
        public void ClearMessVipMsg(int day = 7, int top = 2000)
        {
            // Same rules as ClearMessFlowMsg: a day below 1 becomes 7.
            if (day < 1) day = 7;
            // Bounded to 100 batches of top rows, as in ClearMessFlowMsg.
            for (int i = 0; i < 100; i++)
            {
                int result = 0;
                SqlParameter[] parameters = {
                    new SqlParameter("@top",SqlDbType.Int),
                    new SqlParameter("@day",SqlDbType.Int)
                };
                parameters[0].Value = top;
                parameters[1].Value = -day;

                StringBuilder sb = new StringBuilder();
                sb.Append("delete top(@top)  ");
                sb.Append("FROM mess_t_vip_message WHERE ");
                // The cutoff is the same midnight N days back, here applied to mess_t_vip_message.
                sb.Append("oper_date<=CONVERT(varchar(10),DATEADD(DAY,@day,GETDATE()),20)+' 00:00:00' ");
                try
                {
                    result = DAL.DBHelper.ExecuteCommand(sb.ToString(), parameters);
                }
                catch (Exception ex)
                {
                }
                // A batch smaller than top, or a failed delete, ends the loop.
                if (result < top)
                {//删除数据小于设定值时退出循环，否则一直执行
                    return;
                }
            }
        }
        #endregion


        /// <summary>
        /// Reminder for points that are about to expire. It follows the same window check, per-row
        /// substitution and SendType dispatch as vip_PlusBirthdaySend, but uses the five-argument
        /// Updatemess_t_vip_message.
        /// </summary>
        public void vip_OverdaySend(string caretimestart, string caretimeend, string sendContent, int allsalehh, string userEnd)
        {
            bool onlySendWx = true;
            try
            {
                string caretimestart1 = caretimestart;
                string caretimeend1 = caretimeend;
                DateTime dt_caretimestart = Convert.ToDateTime(caretimestart1);
                DateTime dt_caretimeend = Convert.ToDateTime(caretimeend1);
                DateTime dt_today = DateTime.Now;
                // Strict window: a run at the exact start or end time sends nothing.
                if (DateTime.Compare(dt_caretimestart, dt_today) < 0
                    && DateTime.Compare(dt_caretimeend, dt_today) > 0)
                {
                    // The rows come from GetVipEndDate and are queried only once the window is
                    // open.
                    System.Data.DataTable dtList = bllDataOfSqlServer.GetVipEndDate();
                    for (int i = 0; i <= dtList.Rows.Count - 1; i++)
                    {
                        string MobileisValue = dtList.Rows[i]["mobile"].ToString();
                        string card_id = dtList.Rows[i]["card_id"].ToString();
                        string flow_id = dtList.Rows[i]["flow_id"].ToString();
                        if (MobileisValue.Trim() != "")
                        {
                            //获取替换参数后的最终内容,注意：这种写法还只能处理会员卡号，不能处理会员名称
                            string sendmessage = bllDataOfSqlServer.SetParamtes(sendContent, MobileisValue, "", card_id, 0, "", "");
                            try
                            {
                                string errMessage = string.Empty;
                                // SMS-only mode: status "1" and a log entry on success; on failure
                                // only a log line, without errMessage.
                                if (GlobalVar.SendType == "0")
                                {
                                    if (sendMessage.SendMessageByJxt(sendmessage, MobileisValue, out errMessage))
                                    {
                                        //发送成功
                                        bllDataOfSqlServer.Updatemess_t_vip_message(flow_id, sendmessage, "1", "", "");
                                        bllDataOfSqlServer.InsertLog((sendmessage + userEnd).ToString(),
                                            MobileisValue, "会员积分有效期还有N天到期，自动发送短信提醒", dtList.Rows[i]["vip_name"].ToString(), card_id);

                                    }
                                    else
                                    {
                                        ErrorLog.WriteErrorLog("发送【会员积分有效期还有N天到期，自动发送短信提醒】短信给运营商时报错");
                                    }
                                }
                                else if (GlobalVar.SendType == "1")
                                {
                                    //只发送微信
                                    bllDataOfSqlServer.Updatemess_t_vip_message(flow_id, sendmessage, "2", "", "");//微信发送成功
                                }
                                else if (GlobalVar.SendType == "2")
                                {
                                    bool sendWx = GlobalVar.OnlySendWx;
                                    // With OnlySendWx true, a member with an open id is marked "2"
                                    // and others are sent an SMS. The continue below stops a
                                    // second send.
                                    if (sendWx == onlySendWx)
                                    {
                                        //有微信优先发微信，无微信则取手机号发短信
                                        if (bllDataOfSqlServer.IsOpenID(card_id))
                                        {
                                            bllDataOfSqlServer.Updatemess_t_vip_message(flow_id, sendmessage, "2", "", "");
                                        }
                                        else
                                        {
                                            if (string.IsNullOrEmpty(MobileisValue))
                                            {
                                                continue;
                                            }
                                            //发送成功
                                            if (sendMessage.SendMessageByJxt(sendmessage, MobileisValue, out errMessage))
                                            {
                                                bllDataOfSqlServer.Updatemess_t_vip_message(flow_id, sendmessage, "1", "", "");
                                                bllDataOfSqlServer.InsertLog((sendmessage + userEnd).ToString(),
                                            MobileisValue, "会员积分有效期还有N天到期，自动发送短信提醒", dtList.Rows[i]["vip_name"].ToString(), card_id);
                                            }
                                            else
                                            {
                                                ErrorLog.WriteErrorLog("发送【会员积分有效期还有N天到期，自动发送短信提醒】短信给运营商时报错");
                                            }
                                        }
                                        continue;
                                    }
                                    // OnlySendWx false: SMS goes to every row with a mobile.
                                    if (!string.IsNullOrEmpty(MobileisValue))
                                    {
                                        //发送成功
                                        if (sendMessage.SendMessageByJxt(sendmessage, MobileisValue, out errMessage))
                                        {
                                            bllDataOfSqlServer.Updatemess_t_vip_message(flow_id, sendmessage, "1", "", "");
                                            bllDataOfSqlServer.InsertLog((sendmessage + userEnd).ToString(),
                                            MobileisValue, "会员积分有效期还有N天到期，自动发送短信提醒", dtList.Rows[i]["vip_name"].ToString(), card_id);
                                        }
                                        else
                                        {
                                            ErrorLog.WriteErrorLog("发送【会员积分有效期还有N天到期，自动发送短信提醒】短信给运营商时报错");
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                ErrorLog.WriteErrorLog("发送【会员积分有效期还有N天到期，自动发送短信提醒】短信给运营商时报错" + ex.Message);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }



        /// <summary>
        /// Reminder for stored value that is about to expire. It follows the same flow as
        /// vip_OverdaySend; only the row source and the log texts differ.
        /// </summary>
        public void vip_SavOverdaySend(string caretimestart, string caretimeend, string sendContent, int allsalehh, string userEnd)
        {
            bool onlySendWx = true;
            try
            {
                string caretimestart1 = caretimestart;
                string caretimeend1 = caretimeend;
                DateTime dt_caretimestart = Convert.ToDateTime(caretimestart1);
                DateTime dt_caretimeend = Convert.ToDateTime(caretimeend1);
                DateTime dt_today = DateTime.Now;
                // Same strict start < now < end window; parse failures end the run through the
                // outer catch.
                if (DateTime.Compare(dt_caretimestart, dt_today) < 0
                    && DateTime.Compare(dt_caretimeend, dt_today) > 0)
                {
                    // The rows come from GetVipSavEndDate and are fetched only inside the window.
                    System.Data.DataTable dtList = bllDataOfSqlServer.GetVipSavEndDate();
                    for (int i = 0; i <= dtList.Rows.Count - 1; i++)
                    {
                        string MobileisValue = dtList.Rows[i]["mobile"].ToString();
                        string card_id = dtList.Rows[i]["card_id"].ToString();
                        string flow_id = dtList.Rows[i]["flow_id"].ToString();
                        if (MobileisValue.Trim() != "")
                        {
                            //获取替换参数后的最终内容,注意：这种写法还只能处理会员卡号，不能处理会员名称
                            string sendmessage = bllDataOfSqlServer.SetParamtes(sendContent, MobileisValue, "", card_id, 0, "", "");
                            try
                            {
                                string errMessage = string.Empty;
                                // SendType "0" sends an SMS and marks "1" on success, "1" marks
                                // the row "2" without sending, and "2" prefers WeChat when
                                // OnlySendWx is true.
                                if (GlobalVar.SendType == "0")
                                {
                                    if (sendMessage.SendMessageByJxt(sendmessage, MobileisValue, out errMessage))
                                    {
                                        //发送成功
                                        bllDataOfSqlServer.Updatemess_t_vip_message(flow_id, sendmessage, "1", "", "");
                                        bllDataOfSqlServer.InsertLog((sendmessage + userEnd).ToString(), MobileisValue, "会员储值有效期还有N天到期，自动发送短信提醒",
                                            dtList.Rows[i]["vip_name"].ToString(), card_id);

                                    }
                                    else
                                    {
                                        ErrorLog.WriteErrorLog("发送【会员储值有效期还有N天到期，自动发送短信提醒】短信给运营商时报错");
                                    }
                                }
                                else if (GlobalVar.SendType == "1")
                                {
                                    //只发送微信
                                    bllDataOfSqlServer.Updatemess_t_vip_message(flow_id, sendmessage, "2", "", "");//微信发送成功
                                }
                                else if (GlobalVar.SendType == "2")
                                {
                                    bool sendWx = GlobalVar.OnlySendWx;
                                    // With OnlySendWx true, an open id means WeChat ("2") and
                                    // otherwise SMS. The continue below stops a second send.
                                    if (sendWx == onlySendWx)
                                    {
                                        //有微信优先发微信，无微信则取手机号发短信
                                        if (bllDataOfSqlServer.IsOpenID(card_id))
                                        {
                                            bllDataOfSqlServer.Updatemess_t_vip_message(flow_id, sendmessage, "2", "", "");
                                        }
                                        else
                                        {
                                            if (string.IsNullOrEmpty(MobileisValue))
                                            {
                                                continue;
                                            }
                                            //发送成功
                                            if (sendMessage.SendMessageByJxt(sendmessage, MobileisValue, out errMessage))
                                            {
                                                bllDataOfSqlServer.Updatemess_t_vip_message(flow_id, sendmessage, "1", "", "");
                                                bllDataOfSqlServer.InsertLog((sendmessage + userEnd).ToString(), MobileisValue, "会员储值有效期还有N天到期，自动发送短信提醒",
                                            dtList.Rows[i]["vip_name"].ToString(), card_id);
                                            }
                                            else
                                            {
                                                ErrorLog.WriteErrorLog("发送【会员储值有效期还有N天到期，自动发送短信提醒】短信给运营商时报错");
                                            }
                                        }
                                        continue;
                                    }
                                    // OnlySendWx false: every row with a mobile gets an SMS.
                                    if (!string.IsNullOrEmpty(MobileisValue))
                                    {
                                        //发送成功
                                        if (sendMessage.SendMessageByJxt(sendmessage, MobileisValue, out errMessage))
                                        {
                                            bllDataOfSqlServer.Updatemess_t_vip_message(flow_id, sendmessage, "1", "", "");
                                            bllDataOfSqlServer.InsertLog((sendmessage + userEnd).ToString(), MobileisValue, "会员储值有效期还有N天到期，自动发送短信提醒",
                                            dtList.Rows[i]["vip_name"].ToString(), card_id);
                                        }
                                        else
                                        {
                                            ErrorLog.WriteErrorLog("发送【会员储值有效期还有N天到期，自动发送短信提醒】短信给运营商时报错");
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // Per-row errors are logged with ex.Message, and the loop
                                // continues.
                                ErrorLog.WriteErrorLog("发送【会员储值有效期还有N天到期，自动发送短信提醒】短信给运营商时报错" + ex.Message);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }


    }
}
