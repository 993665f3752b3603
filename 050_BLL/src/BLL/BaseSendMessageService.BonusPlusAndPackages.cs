/*
 * Reads six kinds of pending member events from the database, fills each message template through
 * SetParamtes and event-specific placeholders, and then, row by row, either sends an SMS through
 * sendMessage.SendMessageByJxt or only records the row. Model.GlobalVar.SendType makes that
 * choice, and for "2" so do OnlySendWx and IsOpenID. On SMS paths, the recording calls on
 * bllDataOfSqlServer and InsertLog run only after the gateway accepted the message. Five methods
 * act only when isOpenFlag is 1. Failures are written to ErrorLog, and the shared ref flag isStart
 * is only ever set to true, so the caller can tell whether any step failed.
 */
using System;
using System.Data;
using System.Linq;
using System.Security.Cryptography;

namespace BLL
{
    public partial class BaseSendMessageService : IBaseSendMessageService
    {
        /// <summary>
        /// Processes every row of GetVipBonusPoints for the window and skips a row when
        /// IsSendVipBonusPoints returns true for its flow_id and card_id. InsertVipBonusPoints gets
        /// status "2" after an SMS on the SendType "0" path or the OnlySendWx fallback path. It
        /// gets status "0" on the paths that record without SMS and after an SMS with OnlySendWx
        /// off. isOpenFlag is not read in this method.
        /// </summary>
        public void VipBonusPointsSendMessage(int isOpenFlag, string sendContent, DateTime saveStartSendTiem, DateTime saveEndSendTiem, string userEnd, int allsalehh, ref bool isStart)
        {
            // The only catch is outside the loop. An exception on any row, for example
            // Convert.ToDateTime on a null ope_date, stops every row after it in this call and
            // sets isStart.
            try
            {
                // Both window bounds are passed as DateTime.ToString() output, so their text
                // follows the current culture's short date and long time pattern.
                DataTable vipBonusPoints = this.bllDataOfSqlServer.GetVipBonusPoints(saveStartSendTiem.ToString(), saveEndSendTiem.ToString(), allsalehh);
                for (int i = 0; i < vipBonusPoints.Rows.Count; i++)
                {
                    DataRow dataRow = vipBonusPoints.Rows[i];
                    string mobile = dataRow["mobile"].ToString();
                    string cardNo = dataRow["card_no"].ToString();
                    string cardId = dataRow["card_id"].ToString();
                    DateTime operDate = Convert.ToDateTime(dataRow["ope_date"]);
                    string branchNo = dataRow["branch_no"].ToString();
                    string flowId = dataRow["flow_id"].ToString();
                    // When IsSendVipBonusPoints returns true for this pair, the row is skipped
                    // entirely, with nothing sent, recorded or logged.
                    bool flag2 = this.bllDataOfSqlServer.IsSendVipBonusPoints(flowId, cardId);
                    if (!flag2)
                    {
                        string content = this.bllDataOfSqlServer.SetParamtes(sendContent, mobile, string.Empty, cardId, Convert.ToDecimal(0), flowId, "");
                        string accNumText = (dataRow["acc_num"] != null) ? dataRow["acc_num"].ToString() : string.Empty;
                        // An empty acc_num (DBNull) is recorded as zero on every path that records
                        // the bonus.
                        decimal accNum = string.IsNullOrEmpty(accNumText) ? 0m : Convert.ToDecimal(accNumText);
                        // #point_send is filled after SetParamtes has replaced the template's
                        // other placeholders. If SetParamtes returned null, Contains would throw
                        // and the outer catch would end the loop.
                        bool flag3 = content.Contains("#point_send");
                        if (flag3)
                        {
                            bool flag4 = !string.IsNullOrEmpty(accNumText);
                            if (flag4)
                            {
                                content = content.Replace("#point_send", Convert.ToDouble(accNumText).ToString("N2"));
                            }
                            else
                            {
                                // With no acc_num the placeholder is removed instead of showing a
                                // number.
                                content = content.Replace("#point_send", "");
                            }
                        }
                        // A template that yields an empty string is skipped with no send and no
                        // recording call for the row.
                        bool flag5 = !string.IsNullOrEmpty(content);
                        if (flag5)
                        {
                            string sendError = string.Empty;
                            // SendType "0" is SMS only. A row with an empty mobile is neither sent
                            // nor recorded, and a rejected send is only logged, without recording
                            // the row and without touching isStart.
                            bool flag6 = Model.GlobalVar.SendType == "0";
                            if (flag6)
                            {
                                bool flag7 = !string.IsNullOrEmpty(mobile);
                                if (flag7)
                                {
                                    bool flag8 = this.sendMessage.SendMessageByJxt(content, mobile, out sendError);
                                    if (flag8)
                                    {
                                        // These three calls run only after the gateway accepted
                                        // the message. If one of them throws, the SMS has already
                                        // gone out and the outer catch stops the remaining rows.
                                        this.bllDataOfSqlServer.InsertVipBonusPoints(cardId, accNum, branchNo, operDate, flowId, "2", content);
                                        this.bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vip_acclist", flowId, "会员积分奖励", "1");
                                        // userEnd is added only to the logged text. The message
                                        // sent through SendMessageByJxt is content without it.
                                        this.bllDataOfSqlServer.InsertLog((content + userEnd).ToString(), mobile, "会员积分奖励自动发送", dataRow["vip_name"].ToString(), cardId);
                                    }
                                    else
                                    {
                                        ErrorLog.WriteErrorLog("发送【会员积分奖励】短信给运营商时报错：" + sendError);
                                    }
                                }
                            }
                            else
                            {
                                // SendType "1" never calls the gateway. The row is recorded with
                                // status "0" and the breakpoint call is made, even when mobile is
                                // empty.
                                bool flag9 = Model.GlobalVar.SendType == "1";
                                if (flag9)
                                {
                                    this.bllDataOfSqlServer.InsertVipBonusPoints(cardId, accNum, branchNo, operDate, flowId, "0", content);
                                    this.bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vip_acclist", flowId, "会员积分奖励", "1");
                                }
                                else
                                {
                                    // SendType "2" mixes both ways. With OnlySendWx on, a card for
                                    // which IsOpenID is true is only recorded and other cards fall
                                    // back to SMS. With it off, rows with a mobile are sent by SMS
                                    // and rows without one are only recorded. Any SendType other
                                    // than "0", "1" or "2" leaves the row untouched.
                                    bool flag10 = Model.GlobalVar.SendType == "2";
                                    if (flag10)
                                    {
                                        bool onlySendWx = Model.GlobalVar.OnlySendWx;
                                        if (onlySendWx)
                                        {
                                            bool flag11 = this.bllDataOfSqlServer.IsOpenID(cardId);
                                            if (flag11)
                                            {
                                                this.bllDataOfSqlServer.InsertVipBonusPoints(cardId, accNum, branchNo, operDate, flowId, "0", content);
                                                this.bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vip_acclist", flowId, "会员积分奖励", "1");
                                            }
                                            else
                                            {
                                                bool flag12 = string.IsNullOrEmpty(mobile);
                                                if (flag12)
                                                {
                                                    // In the OnlySendWx fallback an empty mobile skips
                                                    // the row with nothing recorded. With OnlySendWx
                                                    // off, the same row is recorded without SMS in the
                                                    // last branch below.
                                                    continue;
                                                }
                                                bool flag13 = this.sendMessage.SendMessageByJxt(content, mobile, out sendError);
                                                if (flag13)
                                                {
                                                    // This fallback records status "2" after a
                                                    // successful SMS, the same value the SendType "0"
                                                    // path uses. The OnlySendWx-off path below records
                                                    // "0" after sending.
                                                    this.bllDataOfSqlServer.InsertVipBonusPoints(cardId, accNum, branchNo, operDate, flowId, "2", content);
                                                    this.bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vip_acclist", flowId, "会员积分奖励", "1");
                                                    this.bllDataOfSqlServer.InsertLog((content + userEnd).ToString(), mobile, "会员积分奖励自动发送", dataRow["vip_name"].ToString(), cardId);
                                                }
                                                else
                                                {
                                                    ErrorLog.WriteErrorLog("发送【会员积分奖励】短信给运营商时报错：" + sendError);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            bool flag14 = !string.IsNullOrEmpty(mobile);
                                            if (flag14)
                                            {
                                                bool flag15 = this.sendMessage.SendMessageByJxt(content, mobile, out sendError);
                                                if (flag15)
                                                {
                                                    this.bllDataOfSqlServer.InsertVipBonusPoints(cardId, accNum, branchNo, operDate, flowId, "0", content);
                                                    this.bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vip_acclist", flowId, "会员积分奖励", "1");
                                                    this.bllDataOfSqlServer.InsertLog((content + userEnd).ToString(), mobile, "会员积分奖励自动发送", dataRow["vip_name"].ToString(), cardId);
                                                }
                                                else
                                                {
                                                    ErrorLog.WriteErrorLog("发送【会员积分奖励】短信给运营商时报错：" + sendError);
                                                }
                                            }
                                            else
                                            {
                                                // No mobile and OnlySendWx off: the row is recorded
                                                // with status "0" and no SMS is attempted.
                                                this.bllDataOfSqlServer.InsertVipBonusPoints(cardId, accNum, branchNo, operDate, flowId, "0", content);
                                                this.bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vip_acclist", flowId, "会员积分奖励", "1");
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is logged here, while the other methods in this class
                // log ex.ToString() including the stack trace.
                ErrorLog.WriteErrorLog("发送【会员积分奖励】短信给运营商时报错：" + ex.Message.ToString());
                // isStart is set to true on failure and is never set back to false anywhere in
                // this class.
                isStart = true;
            }
        }

        /// <summary>
        /// Handles rows of GetPlusVipBuy in the window when isOpenFlag is 1, skipping rows with an
        /// empty flow_no. Rows sent by SMS are recorded through BrinoRia6UpdatePlusFlowStatus,
        /// Eshop5InserNewPlus, Putmess_t_sys_breakpoint for t_rm_vip_plusflow, and InsertLog. Rows
        /// recorded without SMS use BrinoRia6UpdatePlusFlowStatus, Putmess_t_sys_breakpoint and
        /// InsertPlusVipBuyWx instead.
        /// </summary>
        public void PlusVipBuySendMessage(int isOpenFlag, string sendContent, DateTime saveStartSendTiem, DateTime saveEndSendTiem, string userEnd, int allsalehh, ref bool isStart)
        {
            try
            {
                // Equals(1) is an int comparison, so only the exact value 1 enables this method;
                // 0, 2 or -1 skip the query entirely.
                bool flag2 = isOpenFlag.Equals(1);
                if (flag2)
                {
                    DataTable plusVipBuy = this.bllDataOfSqlServer.GetPlusVipBuy(saveStartSendTiem.ToString(), saveEndSendTiem.ToString(), allsalehh);
                    for (int i = 0; i < plusVipBuy.Rows.Count; i++)
                    {
                        string mobile = plusVipBuy.Rows[i]["mobile"].ToString();
                        string cardId = plusVipBuy.Rows[i]["card_id"].ToString();
                        string flowNo = plusVipBuy.Rows[i]["flow_no"].ToString();
                        string flowId = plusVipBuy.Rows[i]["flow_id"].ToString();
                        bool flag3 = !string.IsNullOrEmpty(flowNo);
                        if (flag3)
                        {
                            string content = this.bllDataOfSqlServer.SetParamtes(sendContent, mobile, flowNo, cardId, Convert.ToDecimal(0), flowId, "");
                            bool flag4 = !string.IsNullOrEmpty(content);
                            if (flag4)
                            {
                                // The per-row try covers only sending and recording. An exception
                                // there is logged, sets isStart, and the loop goes on with the
                                // next row. One raised while reading columns or inside SetParamtes
                                // reaches the outer catch and ends the loop.
                                try
                                {
                                    string sendError = string.Empty;
                                    bool flag5 = Model.GlobalVar.SendType == "0";
                                    if (flag5)
                                    {
                                        // Trim() makes a mobile of only spaces count as empty, so
                                        // the row is skipped unrecorded. The SendType "2" branches
                                        // use IsNullOrEmpty, which passes such a value on to
                                        // SendMessageByJxt.
                                        bool flag6 = mobile.Trim() == "";
                                        if (flag6)
                                        {
                                            continue;
                                        }
                                        bool flag7 = this.sendMessage.SendMessageByJxt(content, mobile, out sendError);
                                        if (flag7)
                                        {
                                            // The third argument is the comparison SendType ==
                                            // "2". Inside this SendType "0" branch it is false,
                                            // while the SMS paths under SendType "2" pass true.
                                            this.bllDataOfSqlServer.BrinoRia6UpdatePlusFlowStatus(cardId, flowId, (Model.GlobalVar.SendType == "2"));
                                            // The date stored is today's local date formatted
                                            // yyyy-MM-dd, not a time from the row. The fourth
                                            // argument is "2" on this path.
                                            this.bllDataOfSqlServer.Eshop5InserNewPlus(cardId, DateTime.Now.ToString("yyyy-MM-dd"), "U", "2", content);
                                            this.bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vip_plusflow", flowId, "购买plus会员", "0");
                                            this.bllDataOfSqlServer.InsertLog((content + userEnd).ToString(), mobile, "PLUS会员购买自动发送", plusVipBuy.Rows[i]["vip_name"].ToString(), cardId);
                                        }
                                        else
                                        {
                                            // A rejected send is logged only: isStart stays
                                            // unchanged and nothing is recorded for the row.
                                            ErrorLog.WriteErrorLog("发送【PLUS会员购买】短信给运营商时报错：" + sendError);
                                        }
                                    }
                                    else
                                    {
                                        bool flag8 = Model.GlobalVar.SendType == "1";
                                        if (flag8)
                                        {
                                            // SendType "1" sends no SMS. The flag argument
                                            // evaluates to true here, and the content is stored
                                            // through InsertPlusVipBuyWx instead of
                                            // Eshop5InserNewPlus.
                                            this.bllDataOfSqlServer.BrinoRia6UpdatePlusFlowStatus(cardId, flowId, (Model.GlobalVar.SendType == "1"));
                                            this.bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vip_plusflow", flowId, "购买plus会员", "0");
                                            this.bllDataOfSqlServer.InsertPlusVipBuyWx(cardId, DateTime.Now.ToString("yyyy-MM-dd"), "U", content);
                                        }
                                        else
                                        {
                                            bool flag9 = Model.GlobalVar.SendType == "2";
                                            if (flag9)
                                            {
                                                bool onlySendWx = Model.GlobalVar.OnlySendWx;
                                                if (onlySendWx)
                                                {
                                                    // When IsOpenID is true the card takes the no-SMS
                                                    // record path. The flag argument SendType == "1" is
                                                    // false here because SendType is "2".
                                                    bool flag10 = this.bllDataOfSqlServer.IsOpenID(cardId);
                                                    if (flag10)
                                                    {
                                                        this.bllDataOfSqlServer.BrinoRia6UpdatePlusFlowStatus(cardId, flowId, (Model.GlobalVar.SendType == "1"));
                                                        this.bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vip_plusflow", flowId, "购买plus会员", "0");
                                                        this.bllDataOfSqlServer.InsertPlusVipBuyWx(cardId, DateTime.Now.ToString("yyyy-MM-dd"), "U", content);
                                                    }
                                                    else
                                                    {
                                                        bool flag11 = !string.IsNullOrEmpty(mobile);
                                                        // Without a mobile this fallback records nothing, so
                                                        // the row is neither sent nor recorded in this call.
                                                        if (flag11)
                                                        {
                                                            bool flag12 = this.sendMessage.SendMessageByJxt(content, mobile, out sendError);
                                                            if (flag12)
                                                            {
                                                                this.bllDataOfSqlServer.BrinoRia6UpdatePlusFlowStatus(cardId, flowId, (Model.GlobalVar.SendType == "2"));
                                                                this.bllDataOfSqlServer.Eshop5InserNewPlus(cardId, DateTime.Now.ToString("yyyy-MM-dd"), "U", "2", content);
                                                                this.bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vip_plusflow", flowId, "购买plus会员", "0");
                                                                this.bllDataOfSqlServer.InsertLog((content + userEnd).ToString(), mobile, "PLUS会员购买自动发送", plusVipBuy.Rows[i]["vip_name"].ToString(), cardId);
                                                            }
                                                            else
                                                            {
                                                                ErrorLog.WriteErrorLog("发送【PLUS会员购买】短信给运营商时报错：" + sendError);
                                                            }
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    bool flag13 = !string.IsNullOrEmpty(mobile);
                                                    if (flag13)
                                                    {
                                                        bool flag14 = this.sendMessage.SendMessageByJxt(content, mobile, out sendError);
                                                        if (flag14)
                                                        {
                                                            this.bllDataOfSqlServer.BrinoRia6UpdatePlusFlowStatus(cardId, flowId, (Model.GlobalVar.SendType == "2"));
                                                            // With OnlySendWx off, a successful SMS passes "0"
                                                            // as the fourth argument of Eshop5InserNewPlus. The
                                                            // SendType "0" path and the OnlySendWx fallback pass
                                                            // "2".
                                                            this.bllDataOfSqlServer.Eshop5InserNewPlus(cardId, DateTime.Now.ToString("yyyy-MM-dd"), "U", "0", content);
                                                            this.bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vip_plusflow", flowId, "购买plus会员", "0");
                                                            this.bllDataOfSqlServer.InsertLog((content + userEnd).ToString(), mobile, "PLUS会员购买自动发送", plusVipBuy.Rows[i]["vip_name"].ToString(), cardId);
                                                        }
                                                        else
                                                        {
                                                            ErrorLog.WriteErrorLog("发送【PLUS会员购买】短信给运营商时报错：" + sendError);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // No mobile and OnlySendWx off: recorded through the
                                                        // no-SMS path, again with a false flag argument
                                                        // because SendType is "2".
                                                        this.bllDataOfSqlServer.BrinoRia6UpdatePlusFlowStatus(cardId, flowId, (Model.GlobalVar.SendType == "1"));
                                                        this.bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vip_plusflow", flowId, "购买plus会员", "0");
                                                        this.bllDataOfSqlServer.InsertPlusVipBuyWx(cardId, DateTime.Now.ToString("yyyy-MM-dd"), "U", content);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    ErrorLog.WriteErrorLog("发送【PLUS会员购买】短信给运营商时报错：" + ex.ToString());
                                    isStart = true;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex2)
            {
                ErrorLog.WriteErrorLog("发送【PLUS会员购买】短信报错：" + ex2.ToString());
                isStart = true;
            }
        }

        /// <summary>
        /// Sends reminders for the rows of GetPlusVipFrontDay(day) when isOpenFlag is 1 and the
        /// current time lies strictly inside the window from time_Start to time_end. The window
        /// limits when sending may happen rather than selecting rows. UpdateMess_t_vip_message
        /// records status "1" after an SMS or "2" without one, and a rejected send also sets
        /// isStart.
        /// </summary>
        public void PlusVipFrontDaySendMessage(int isOpenFlag, int day, string time_Start, string time_end, string sendContent, string userEnd, ref bool isStart)
        {
            try
            {
                bool flag2 = isOpenFlag.Equals(1);
                if (flag2)
                {
                    // Both limits are parsed by Convert.ToDateTime in the current culture. A
                    // time-only value such as "08:00" gets today's date, so the window applies
                    // afresh each day, and an unparsable value throws into the outer catch.
                    DateTime d = Convert.ToDateTime(time_Start);
                    DateTime d2 = Convert.ToDateTime(time_end);
                    DateTime now = DateTime.Now;
                    // Both comparisons are strict. With limits 08:00 and 20:00, a run at 12:00
                    // sends, while runs at exactly 08:00, at 20:00 or at 07:59 send nothing. If
                    // the start is not before the end, nothing is ever sent.
                    bool flag3 = DateTime.Compare(d, now) < 0 && DateTime.Compare(d2, now) > 0;
                    if (flag3)
                    {
                        // The query takes only the day count, so the rows returned do not depend
                        // on time_Start or time_end.
                        DataTable plusVipFrontDay = this.bllDataOfSqlServer.GetPlusVipFrontDay(day);
                        for (int i = 0; i <= plusVipFrontDay.Rows.Count - 1; i++)
                        {
                            string text = plusVipFrontDay.Rows[i]["mobile"].ToString();
                            string text2 = plusVipFrontDay.Rows[i]["card_id"].ToString();
                            string text3 = plusVipFrontDay.Rows[i]["flow_id"].ToString();
                            // A mobile that is empty or all spaces skips the row before the
                            // template is built, so even SendType "1" records nothing for it.
                            bool flag4 = text.Trim() == "";
                            if (!flag4)
                            {
                                // SetParamtes gets empty strings for the flow number and flow id.
                                // The row's flow_id is used only as the key for
                                // UpdateMess_t_vip_message.
                                string text4 = this.bllDataOfSqlServer.SetParamtes(sendContent, text, "", text2, Convert.ToDecimal(0), "", "");
                                bool flag5 = !string.IsNullOrEmpty(text4);
                                if (flag5)
                                {
                                    try
                                    {
                                        string text5 = string.Empty;
                                        bool flag6 = Model.GlobalVar.SendType == "0";
                                        if (flag6)
                                        {
                                            bool flag7 = this.sendMessage.SendMessageByJxt(text4, text, out text5);
                                            if (flag7)
                                            {
                                                // UpdateMess_t_vip_message takes (flow_id, status,
                                                // content). The similarly named
                                                // Updatemess_t_vip_message used in the methods below
                                                // takes (flow_id, content, status, ...), with the
                                                // status third.
                                                this.bllDataOfSqlServer.UpdateMess_t_vip_message(text3, "1", text4);
                                                this.bllDataOfSqlServer.InsertLog((text4 + userEnd).ToString(), text, "PLUS会员到期前自动发送", plusVipFrontDay.Rows[i]["vip_name"].ToString(), text2);
                                            }
                                            else
                                            {
                                                ErrorLog.WriteErrorLog("发送【PLUS会员到期前X天】短信给运营商时报错：" + text5);
                                                // In this method a rejected send sets isStart just
                                                // as an exception does.
                                                isStart = true;
                                            }
                                        }
                                        else
                                        {
                                            bool flag8 = Model.GlobalVar.SendType == "1";
                                            if (flag8)
                                            {
                                                // SendType "1" records every remaining row with
                                                // status "2" and never contacts the gateway.
                                                this.bllDataOfSqlServer.UpdateMess_t_vip_message(text3, "2", text4);
                                            }
                                            else
                                            {
                                                bool flag9 = Model.GlobalVar.SendType == "2";
                                                if (flag9)
                                                {
                                                    bool onlySendWx = Model.GlobalVar.OnlySendWx;
                                                    if (onlySendWx)
                                                    {
                                                        bool flag10 = this.bllDataOfSqlServer.IsOpenID(text2);
                                                        if (flag10)
                                                        {
                                                            // A card for which IsOpenID is true is recorded with
                                                            // status "2" without SMS, the same as under SendType
                                                            // "1".
                                                            this.bllDataOfSqlServer.UpdateMess_t_vip_message(text3, "2", text4);
                                                        }
                                                        else
                                                        {
                                                            bool flag11 = !string.IsNullOrEmpty(text);
                                                            if (flag11)
                                                            {
                                                                bool flag12 = this.sendMessage.SendMessageByJxt(text4, text, out text5);
                                                                if (flag12)
                                                                {
                                                                    this.bllDataOfSqlServer.UpdateMess_t_vip_message(text3, "1", text4);
                                                                    this.bllDataOfSqlServer.InsertLog((text4 + userEnd).ToString(), text, "PLUS会员到期前自动发送", plusVipFrontDay.Rows[i]["vip_name"].ToString(), text2);
                                                                }
                                                                else
                                                                {
                                                                    ErrorLog.WriteErrorLog("发送【PLUS会员到期前X天】短信给运营商时报错：" + text5);
                                                                    isStart = true;
                                                                }
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        bool flag13 = !string.IsNullOrEmpty(text);
                                                        if (flag13)
                                                        {
                                                            bool flag14 = this.sendMessage.SendMessageByJxt(text4, text, out text5);
                                                            if (flag14)
                                                            {
                                                                this.bllDataOfSqlServer.UpdateMess_t_vip_message(text3, "1", text4);
                                                                this.bllDataOfSqlServer.InsertLog((text4 + userEnd).ToString(), text, "PLUS会员到期前自动发送", plusVipFrontDay.Rows[i]["vip_name"].ToString(), text2);
                                                            }
                                                            else
                                                            {
                                                                ErrorLog.WriteErrorLog("发送【PLUS会员到期前X天】短信给运营商时报错：" + text5);
                                                                isStart = true;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        ErrorLog.WriteErrorLog("发送【PLUS会员到期前X天】短信给运营商时报错：" + ex.ToString());
                                        isStart = true;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex2)
            {
                ErrorLog.WriteErrorLog("发送【PLUS会员到期前X天】短信报错：" + ex2.ToString());
                isStart = true;
            }
        }

        /// <summary>
        /// Handles rows of GetJiciPackageSave in the window when isOpenFlag is 1. It skips rows
        /// with an empty flow_no and rows for which GetJiciPackageGrantFromMess returns false. The
        /// template gets server_name and default_valid_date filled in. Results go through
        /// Putmess_t_sys_breakpoint for t_rm_vip_stored_package, plus UpdateStatus1 on the SendType
        /// "0" path or Updatemess_t_vip_message on the SendType "1" and "2" paths.
        /// </summary>
        public void VipJiciPackageRechargeSendMessage(int isOpenFlag, string sendContent, DateTime saveStartSendTiem, DateTime saveEndSendTiem, string userEnd, int allsalehh, ref bool isStart)
        {
            try
            {
                bool flag2 = isOpenFlag.Equals(1);
                if (flag2)
                {
                    DataTable jiciPackageSave = this.bllDataOfSqlServer.GetJiciPackageSave(saveStartSendTiem.ToString(), saveEndSendTiem.ToString(), allsalehh);
                    for (int i = 0; i < jiciPackageSave.Rows.Count; i++)
                    {
                        string text = jiciPackageSave.Rows[i]["mobile"].ToString();
                        string text2 = jiciPackageSave.Rows[i]["card_id"].ToString();
                        string text3 = jiciPackageSave.Rows[i]["flow_no"].ToString();
                        string text4 = jiciPackageSave.Rows[i]["flow_id"].ToString();
                        string text5 = jiciPackageSave.Rows[i]["default_valid_date"].ToString();
                        string text6 = jiciPackageSave.Rows[i]["server_name"].ToString();
                        // oper_date is converted before the flow_no check, so a null oper_date
                        // throws even on a row that would be skipped, and the outer catch ends the
                        // loop.
                        DateTime dateTime = Convert.ToDateTime(jiciPackageSave.Rows[i]["oper_date"]);
                        bool flag3 = !string.IsNullOrEmpty(text3);
                        if (flag3)
                        {
                            string text7 = this.bllDataOfSqlServer.SetParamtes(sendContent, text, text3, text2, Convert.ToDecimal(0), "", "");
                            // Both package placeholders are replaced after SetParamtes has run.
                            // The expiry text is default_valid_date's ToString(), so a date value
                            // appears in the current culture's default format and a null one as an
                            // empty string.
                            bool flag4 = text7.Contains("#stored_name");
                            if (flag4)
                            {
                                text7 = text7.Replace("#stored_name", text6);
                            }
                            bool flag5 = text7.Contains("#stored_expire_time");
                            if (flag5)
                            {
                                text7 = text7.Replace("#stored_expire_time", text5);
                            }
                            bool flag6 = !string.IsNullOrEmpty(text7);
                            if (flag6)
                            {
                                // This check runs before any send or record, with card_id, flow_no
                                // and oper_date. When it returns false the row is skipped silently
                                // on every SendType.
                                bool jiciPackageGrantFromMess = this.bllDataOfSqlServer.GetJiciPackageGrantFromMess(text2, text3, dateTime);
                                if (jiciPackageGrantFromMess)
                                {
                                    try
                                    {
                                        string text8 = string.Empty;
                                        bool flag7 = Model.GlobalVar.SendType == "0";
                                        if (flag7)
                                        {
                                            bool flag8 = text.Trim() == "";
                                            if (flag8)
                                            {
                                                continue;
                                            }
                                            bool flag9 = this.sendMessage.SendMessageByJxt(text7, text, out text8);
                                            if (flag9)
                                            {
                                                // On this path the breakpoint is written before
                                                // UpdateStatus1 stores the final content. If
                                                // UpdateStatus1 throws, the per-row catch logs it
                                                // and sets isStart after the breakpoint has already
                                                // been written.
                                                this.bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vip_stored_package", text4, "计次套餐充值", "0");
                                                this.bllDataOfSqlServer.UpdateStatus1(text2, text4, text7);
                                                this.bllDataOfSqlServer.InsertLog((text7 + userEnd).ToString(), text, "计次套餐充值自动发送", jiciPackageSave.Rows[i]["vip_name"].ToString(), jiciPackageSave.Rows[i]["card_id"].ToString());
                                            }
                                            else
                                            {
                                                // A rejected send is logged only: isStart is not set
                                                // and the row is not recorded.
                                                ErrorLog.WriteErrorLog("发送【计次套餐充值】短信给运营商时报错：" + text8);
                                            }
                                        }
                                        else
                                        {
                                            bool flag10 = Model.GlobalVar.SendType == "1";
                                            if (flag10)
                                            {
                                                // Updatemess_t_vip_message takes (flow_id, content,
                                                // status, "", ""). Status "2" records a row not sent
                                                // by SMS, and "1" a row sent through the gateway.
                                                this.bllDataOfSqlServer.Updatemess_t_vip_message(text4, text7, "2", "", "");
                                                this.bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vip_stored_package", text4, "计次套餐充值", "0");
                                            }
                                            else
                                            {
                                                bool flag11 = Model.GlobalVar.SendType == "2";
                                                if (flag11)
                                                {
                                                    bool onlySendWx = Model.GlobalVar.OnlySendWx;
                                                    if (onlySendWx)
                                                    {
                                                        bool flag12 = this.bllDataOfSqlServer.IsOpenID(text2);
                                                        if (flag12)
                                                        {
                                                            this.bllDataOfSqlServer.Updatemess_t_vip_message(text4, text7, "2", "", "");
                                                            this.bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vip_stored_package", text4, "计次套餐充值", "0");
                                                        }
                                                        else
                                                        {
                                                            // A card for which IsOpenID is false and that has no
                                                            // mobile is neither sent nor recorded in the
                                                            // OnlySendWx fallback.
                                                            bool flag13 = !string.IsNullOrEmpty(text);
                                                            if (flag13)
                                                            {
                                                                bool flag14 = this.sendMessage.SendMessageByJxt(text7, text, out text8);
                                                                if (flag14)
                                                                {
                                                                    this.bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vip_stored_package", text4, "计次套餐充值", "0");
                                                                    this.bllDataOfSqlServer.Updatemess_t_vip_message(text4, text7, "1", "", "");
                                                                    this.bllDataOfSqlServer.InsertLog((text7 + userEnd).ToString(), text, "计次套餐充值自动发送", jiciPackageSave.Rows[i]["vip_name"].ToString(), jiciPackageSave.Rows[i]["card_id"].ToString());
                                                                }
                                                                else
                                                                {
                                                                    ErrorLog.WriteErrorLog("发送【计次套餐充值】短信给运营商时报错：" + text8);
                                                                }
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // With OnlySendWx off, a row without a mobile is
                                                        // also left unrecorded here.
                                                        // VipBonusPointsSendMessage and
                                                        // PlusVipBuySendMessage record such rows without
                                                        // SMS.
                                                        bool flag15 = !string.IsNullOrEmpty(text);
                                                        if (flag15)
                                                        {
                                                            bool flag16 = this.sendMessage.SendMessageByJxt(text7, text, out text8);
                                                            if (flag16)
                                                            {
                                                                this.bllDataOfSqlServer.Updatemess_t_vip_message(text4, text7, "1", "", "");
                                                                this.bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vip_stored_package", text4, "计次套餐充值", "0");
                                                                this.bllDataOfSqlServer.InsertLog((text7 + userEnd).ToString(), text, "计次套餐充值自动发送", jiciPackageSave.Rows[i]["vip_name"].ToString(), jiciPackageSave.Rows[i]["card_id"].ToString());
                                                            }
                                                            else
                                                            {
                                                                ErrorLog.WriteErrorLog("发送【计次套餐充值】短信给运营商时报错：" + text8);
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        ErrorLog.WriteErrorLog("发送【计次套餐充值】短信给运营商时报错：" + ex.ToString());
                                        isStart = true;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex2)
            {
                ErrorLog.WriteErrorLog("发送【计次套餐充值】短信报错：" + ex2.ToString());
                isStart = true;
            }
        }

        /// <summary>
        /// Sends messages for every row of GetVipFaPlanList in the window when isOpenFlag is 1,
        /// with no flow_no check and no breakpoint call. The amount placeholder comes from
        /// flow_amt, results are stored through Updatemess_t_vip_message keyed by flow_id, and a
        /// rejected send sets isStart on each SMS path.
        /// </summary>
        public void VipFaPlanSendMessage(int isOpenFlag, string sendContent, DateTime saveStartSendTiem, DateTime saveEndSendTiem, string userEnd, int allsalehh, ref bool isStart)
        {
            try
            {
                bool flag2 = isOpenFlag.Equals(1);
                if (flag2)
                {
                    DataTable vipFaPlanList = this.bllDataOfSqlServer.GetVipFaPlanList(saveStartSendTiem.ToString(), saveEndSendTiem.ToString(), allsalehh);
                    for (int i = 0; i < vipFaPlanList.Rows.Count; i++)
                    {
                        string text = vipFaPlanList.Rows[i]["mobile"].ToString();
                        string text2 = vipFaPlanList.Rows[i]["card_id"].ToString();
                        string text3 = vipFaPlanList.Rows[i]["flow_id"].ToString();
                        string text4 = vipFaPlanList.Rows[i]["vip_name"].ToString();
                        // SetParamtes gets an empty flow number and an empty flow id. The row's
                        // flow_id is used only when recording.
                        string text5 = this.bllDataOfSqlServer.SetParamtes(sendContent, text, string.Empty, text2, Convert.ToDecimal(0), "", "");
                        bool flag3 = text5.Contains("#royalty_amt");
                        if (flag3)
                        {
                            string newValue = Convert.ToDouble(vipFaPlanList.Rows[i]["flow_amt"]).ToString("N2");
                            text5 = text5.Replace("#royalty_amt", newValue);
                        }
                        bool flag4 = !string.IsNullOrEmpty(text5);
                        if (flag4)
                        {
                            string text6 = string.Empty;
                            try
                            {
                                bool flag5 = Model.GlobalVar.SendType == "0";
                                if (flag5)
                                {
                                    // As on the other SendType "0" paths, a blank mobile skips the
                                    // row with nothing recorded.
                                    bool flag6 = text.Trim() == "";
                                    if (flag6)
                                    {
                                        continue;
                                    }
                                    bool flag7 = this.sendMessage.SendMessageByJxt(text5, text, out text6);
                                    if (flag7)
                                    {
                                        // Status "1" marks a gateway success. The same log label
                                        // is used on all three SMS paths of this method.
                                        this.bllDataOfSqlServer.Updatemess_t_vip_message(text3, text5, "1", "", "");
                                        this.bllDataOfSqlServer.InsertLog((text5 + userEnd).ToString(), text, "会员分销提成计算，推荐人产生提成后自动发送", text4, text2);
                                    }
                                    else
                                    {
                                        ErrorLog.WriteErrorLog("发送【会员分销提成计算，推荐人产生提成】短信给运营商时报错：" + text6);
                                        isStart = true;
                                    }
                                }
                                else
                                {
                                    bool flag8 = Model.GlobalVar.SendType == "1";
                                    if (flag8)
                                    {
                                        // SendType "1" records status "2" without contacting the
                                        // gateway.
                                        this.bllDataOfSqlServer.Updatemess_t_vip_message(text3, text5, "2", "", "");
                                    }
                                    else
                                    {
                                        bool flag9 = Model.GlobalVar.SendType == "2";
                                        if (flag9)
                                        {
                                            bool onlySendWx = Model.GlobalVar.OnlySendWx;
                                            if (onlySendWx)
                                            {
                                                bool flag10 = this.bllDataOfSqlServer.IsOpenID(text2);
                                                if (flag10)
                                                {
                                                    // A card for which IsOpenID is true is recorded with
                                                    // status "2" and gets no SMS.
                                                    this.bllDataOfSqlServer.Updatemess_t_vip_message(text3, text5, "2", "", "");
                                                }
                                                else
                                                {
                                                    bool flag11 = !string.IsNullOrEmpty(text);
                                                    if (flag11)
                                                    {
                                                        bool flag12 = this.sendMessage.SendMessageByJxt(text5, text, out text6);
                                                        if (flag12)
                                                        {
                                                            this.bllDataOfSqlServer.Updatemess_t_vip_message(text3, text5, "1", "", "");
                                                            this.bllDataOfSqlServer.InsertLog((text5 + userEnd).ToString(), text, "会员分销提成计算，推荐人产生提成后自动发送", text4, text2);
                                                        }
                                                        else
                                                        {
                                                            ErrorLog.WriteErrorLog("发送【会员分销提成计算，推荐人产生提成】短信给运营商时报错：" + text6);
                                                            isStart = true;
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                bool flag13 = !string.IsNullOrEmpty(text);
                                                if (flag13)
                                                {
                                                    bool flag14 = this.sendMessage.SendMessageByJxt(text5, text, out text6);
                                                    if (flag14)
                                                    {
                                                        this.bllDataOfSqlServer.Updatemess_t_vip_message(text3, text5, "1", "", "");
                                                        this.bllDataOfSqlServer.InsertLog((text5 + userEnd).ToString(), text, "会员分销提成计算，推荐人产生提成后自动发送", text4, text2);
                                                    }
                                                    else
                                                    {
                                                        ErrorLog.WriteErrorLog("发送【会员分销提成计算，推荐人产生提成】短信给运营商时报错：" + text6);
                                                        isStart = true;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                ErrorLog.WriteErrorLog("发送【会员分销提成计算，推荐人产生提成】短信给运营商时报错：" + ex.ToString());
                                isStart = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex2)
            {
                ErrorLog.WriteErrorLog("发送【会员分销提成计算，推荐人产生提成】短信报错：" + ex2.ToString());
                isStart = true;
            }
        }

        /// <summary>
        /// Handles rows of GetPlusRebate in the window when isOpenFlag is 1, skipping rows with an
        /// empty flow_no; this query takes no allsalehh argument. Results go through
        /// InsertNewPlusRebatenew, whose third and fourth arguments differ by path. Each successful
        /// SMS is also followed by Eshop5UpdateStatus2 and InsertLog.
        /// </summary>
        public void PlusRebateSendMessage(int isOpenFlag, string sendContent, DateTime saveStartSendTiem, DateTime saveEndSendTiem, string userEnd, ref bool isStart)
        {
            try
            {
                bool flag2 = isOpenFlag.Equals(1);
                if (flag2)
                {
                    DataTable plusRebate = this.bllDataOfSqlServer.GetPlusRebate(saveStartSendTiem.ToString(), saveEndSendTiem.ToString());
                    for (int i = 0; i < plusRebate.Rows.Count; i++)
                    {
                        string text = plusRebate.Rows[i]["mobile"].ToString();
                        string text2 = plusRebate.Rows[i]["card_id"].ToString();
                        string text3 = plusRebate.Rows[i]["flow_no"].ToString();
                        bool flag3 = !string.IsNullOrEmpty(text3);
                        if (flag3)
                        {
                            string text4 = this.bllDataOfSqlServer.SetParamtes(sendContent, text, text3, text2, Convert.ToDecimal(0), "", "");
                            bool flag4 = !string.IsNullOrEmpty(text4);
                            if (flag4)
                            {
                                try
                                {
                                    string text5 = string.Empty;
                                    bool flag5 = Model.GlobalVar.SendType == "0";
                                    if (flag5)
                                    {
                                        bool flag6 = text.Trim() == "";
                                        if (flag6)
                                        {
                                            continue;
                                        }
                                        bool flag7 = this.sendMessage.SendMessageByJxt(text4, text, out text5);
                                        if (flag7)
                                        {
                                            // InsertNewPlusRebatenew's third and fourth arguments
                                            // by path: SendType "0" success ("1","2"); SendType
                                            // "1", or OnlySendWx with IsOpenID true ("2","0");
                                            // OnlySendWx fallback success ("1","2"); OnlySendWx
                                            // off success ("1","0").
                                            this.bllDataOfSqlServer.InsertNewPlusRebatenew(text2, "X", "1", "2", text4);
                                            // flow_id is read from the row only for this call. The
                                            // last argument is false on this SendType "0" path and
                                            // true on the SendType "2" paths.
                                            this.bllDataOfSqlServer.Eshop5UpdateStatus2(plusRebate.Rows[i]["card_id"].ToString(), plusRebate.Rows[i]["flow_id"].ToString(), Model.GlobalVar.SendType == "2");
                                            this.bllDataOfSqlServer.InsertLog((text4 + userEnd).ToString(), text, "PLUS会员购物返利自动发送", plusRebate.Rows[i]["vip_name"].ToString(), plusRebate.Rows[i]["card_id"].ToString());
                                        }
                                        else
                                        {
                                            ErrorLog.WriteErrorLog("发送【PLUS会员购物返利】短信给运营商时报错：" + text5);
                                            // Only the SendType "0" path sets isStart on a
                                            // rejected send; the SendType "2" paths below only
                                            // log.
                                            isStart = true;
                                        }
                                    }
                                    else
                                    {
                                        bool flag8 = Model.GlobalVar.SendType == "1";
                                        if (flag8)
                                        {
                                            // SendType "1" records only cards for which IsOpenID
                                            // is true. Any other row gets no SMS and no record in
                                            // this call.
                                            bool flag9 = this.bllDataOfSqlServer.IsOpenID(text2);
                                            if (flag9)
                                            {
                                                this.bllDataOfSqlServer.InsertNewPlusRebatenew(text2, "X", "2", "0", text4);
                                            }
                                        }
                                        else
                                        {
                                            bool flag10 = Model.GlobalVar.SendType == "2";
                                            if (flag10)
                                            {
                                                bool onlySendWx = Model.GlobalVar.OnlySendWx;
                                                if (onlySendWx)
                                                {
                                                    bool flag11 = this.bllDataOfSqlServer.IsOpenID(text2);
                                                    if (flag11)
                                                    {
                                                        this.bllDataOfSqlServer.InsertNewPlusRebatenew(text2, "X", "2", "0", text4);
                                                    }
                                                    else
                                                    {
                                                        bool flag12 = !string.IsNullOrEmpty(text);
                                                        if (flag12)
                                                        {
                                                            bool flag13 = this.sendMessage.SendMessageByJxt(text4, text, out text5);
                                                            if (flag13)
                                                            {
                                                                this.bllDataOfSqlServer.InsertNewPlusRebatenew(text2, "X", "1", "2", text4);
                                                                this.bllDataOfSqlServer.Eshop5UpdateStatus2(plusRebate.Rows[i]["card_id"].ToString(), plusRebate.Rows[i]["flow_id"].ToString(), Model.GlobalVar.SendType == "2");
                                                                this.bllDataOfSqlServer.InsertLog((text4 + userEnd).ToString(), text, "PLUS会员购物返利自动发送", plusRebate.Rows[i]["vip_name"].ToString(), plusRebate.Rows[i]["card_id"].ToString());
                                                            }
                                                            else
                                                            {
                                                                ErrorLog.WriteErrorLog("发送【PLUS会员购物返利】短信给运营商时报错：" + text5);
                                                            }
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // With OnlySendWx off, a row without a mobile is
                                                    // neither sent nor recorded.
                                                    bool flag14 = !string.IsNullOrEmpty(text);
                                                    if (flag14)
                                                    {
                                                        bool flag15 = this.sendMessage.SendMessageByJxt(text4, text, out text5);
                                                        if (flag15)
                                                        {
                                                            this.bllDataOfSqlServer.InsertNewPlusRebatenew(text2, "X", "1", "0", text4);
                                                            this.bllDataOfSqlServer.Eshop5UpdateStatus2(plusRebate.Rows[i]["card_id"].ToString(), plusRebate.Rows[i]["flow_id"].ToString(), Model.GlobalVar.SendType == "2");
                                                            this.bllDataOfSqlServer.InsertLog((text4 + userEnd).ToString(), text, "PLUS会员购物返利自动发送", plusRebate.Rows[i]["vip_name"].ToString(), plusRebate.Rows[i]["card_id"].ToString());
                                                        }
                                                        else
                                                        {
                                                            ErrorLog.WriteErrorLog("发送【PLUS会员购物返利】短信给运营商时报错：" + text5);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    ErrorLog.WriteErrorLog("发送【PLUS会员购物返利】短信给运营商时报错：" + ex.ToString());
                                    isStart = true;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex2)
            {
                ErrorLog.WriteErrorLog("发送【PLUS会员购物返利】短信报错：" + ex2.ToString());
                isStart = true;
            }
        }
    }

}
