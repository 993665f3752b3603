/*
 * Sends automated member notifications for six kinds of events: appointments, rebates, level
 * upgrades, item usage instructions after a purchase, marketing gifts, and gift certificates
 * nearing expiry. Each method follows the same path. It fetches a DataTable of pending rows from
 * bllDataOfSqlServer for a time window, day count or allsalehh value. It builds the text from the
 * row itself or from a template passed through SetParamtes plus literal #placeholder replacement.
 * It then routes each row by the shared GlobalVar.SendType and GlobalVar.OnlySendWx settings. A
 * successful SMS through sendMessage.SendMessageByIxletor is followed by status writes and an
 * InsertLog entry. WeChat-routed rows get only database writes, with no send call made here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>
    /// 业务处理类
    /// </summary>
    public partial class BaseSendMessageService : IBaseSendMessageService
    { 
        /// <summary>
        /// 发送预约 自动短信
        /// </summary>
        public void VipAppointmentSendMessage(int isOpenFlag, DateTime saveStartSendTiem, DateTime saveEndSendTiem, string type, string userEnd, ref bool isStart)
        {
            // The outer catch covers the table fetch and the loop. An exception that escapes the
            // per-row handler aborts the remaining rows, is logged and sets isStart true, the same
            // flag the per-row catch sets.
            try
            {
                //（1）预约信息发送
                if (isOpenFlag.Equals(1))
                {
                    #region 发送预约时，读取 状态为空或等于0的列表
                    // Both bounds go through DateTime.ToString() with no format, so the query
                    // receives them in the current culture's default date and time pattern.
                    DataTable dtVipAppoint = bllDataOfSqlServer.GetObjpoAllListAppointment(saveStartSendTiem.ToString(), saveEndSendTiem.ToString());
                    // Rows are handled one at a time in table order. An empty table means the
                    // method returns having done nothing.
                    for (int i = 0; i < dtVipAppoint.Rows.Count; i++)
                    {
                        string mobile = dtVipAppoint.Rows[i]["mobile"].ToString();
                        string flow_id = dtVipAppoint.Rows[i]["flow_no"].ToString();
                        string card_id = dtVipAppoint.Rows[i]["card_id"].ToString();
                        // The text comes ready-made from the row's mess column. Unlike the other
                        // methods, no template or SetParamtes call is applied; userEnd is appended
                        // only to the logged copy.
                        string sendContent = dtVipAppoint.Rows[i]["mess"].ToString();

                        // A row whose mess cell is empty is skipped entirely. A DBNull cell also
                        // lands here, since DBNull.ToString returns an empty string.
                        if (!string.IsNullOrEmpty(sendContent))
                        {
                            // The per-row try keeps one failed send or database call from stopping
                            // the batch. Its catch also raises isStart, and the loop then moves to
                            // the next row.
                            try
                            {
                                /*发送方式：0 短信，1 微信，2 微信失败后再发送短信*/
                                string errorMsg = string.Empty;
                                
                                // SendType is compared as a string. In pure SMS mode, a blank or
                                // whitespace-only mobile silently skips the row with no status
                                // change.
                                if (GlobalVar.SendType == "0")
                                {
                                    if (mobile.Trim()!="")
                                    {
                                        // SendMessageByIxletor returns true on success and gives
                                        // the provider's error text through errorMsg on failure.
                                        // Status and log writes happen only after a true result,
                                        // so a failed row's status is not changed here.
                                        if (sendMessage.SendMessageByIxletor(sendContent, mobile, out  errorMsg))
                                        {
                                            // In pure SMS mode the status goes through
                                            // UpdateStatus1. The WeChat-mode paths below use
                                            // Updatemess_t_vip_message with a channel code
                                            // instead.
                                            bllDataOfSqlServer.UpdateStatus1(dtVipAppoint.Rows[i]["card_id"].ToString(), dtVipAppoint.Rows[i]["flow_id"].ToString(), sendContent);
                                            // The log entry records the text with userEnd
                                            // appended, the mobile, a fixed category label, the
                                            // member name and the card id.
                                            bllDataOfSqlServer.InsertLog((sendContent + userEnd).ToString(), mobile, "预约信息发送",dtVipAppoint.Rows[i]["vip_name"].ToString(), dtVipAppoint.Rows[i]["card_id"].ToString());
                                        }
                                        else
                                        {
                                            // A provider failure on this branch is only logged.
                                            // isStart is left unchanged, unlike on the WeChat-mode
                                            // fallback below.
                                            ErrorLog.WriteErrorLog("发送预约短信时报错：" + errorMsg);
                                        }
                                    }
                                }
                                else if (GlobalVar.SendType == "2")
                                {
                                    //只微信
                                    bool OnlySendWx = GlobalVar.OnlySendWx;
                                    // This block is empty when OnlySendWx is false. Control then
                                    // falls through to the plain SMS block after the if/else
                                    // chain.
                                    if (OnlySendWx == false)
                                    {
                                        
                                    }
                                    else if (OnlySendWx == true)
                                    {
                                        // IsOpenID decides the channel per card. A true result
                                        // routes the row to WeChat, and false falls back to SMS.
                                        if (bllDataOfSqlServer.IsOpenID(card_id))
                                        {
                                            //判定会员已经登录微信公众平台，则只通过微信发送
                                            bllDataOfSqlServer.Updatemess_t_vip_message(dtVipAppoint.Rows[i]["flow_id"].ToString(), sendContent, "2", "","");
                                            // The status is written with code "2" and no send call
                                            // is made in this method. The continue stops the SMS
                                            // block below from also texting the member.
                                            continue;
                                        }
                                        else //没登录微信公众平台成功则采用短信通知会员
                                        {
                                            // Without a mobile there is no fallback channel, so
                                            // the row is left untouched.
                                            if (string.IsNullOrEmpty(mobile))
                                            {
                                                continue;
                                            }
                                            if (sendMessage.SendMessageByIxletor(sendContent, mobile, out  errorMsg))
                                            {
                                                // The extra "2" argument is passed only on this
                                                // fallback path. The plain SMS path below passes an
                                                // empty string in the same position.
                                                bllDataOfSqlServer.Updatemess_t_vip_message(dtVipAppoint.Rows[i]["flow_id"].ToString(), sendContent, "1", "2", "");
                                                bllDataOfSqlServer.InsertLog((sendContent + userEnd).ToString(), mobile, "预约信息发送", dtVipAppoint.Rows[i]["vip_name"].ToString(), dtVipAppoint.Rows[i]["card_id"].ToString());
                                            }
                                            else
                                            {
                                                ErrorLog.WriteErrorLog("发送预约短信时报错：" + errorMsg);
                                                // Among the send-failure branches of this method,
                                                // only this one raises isStart. The two plain SMS
                                                // failures only log.
                                                isStart = true;
                                            }
                                            // This continue is required because the SMS block
                                            // after the if/else would otherwise send the same
                                            // message a second time.
                                            continue;
                                        }
                                    }

                                    // Reached only when OnlySendWx is false, because both
                                    // OnlySendWx-true branches end in continue. Any member with a
                                    // mobile gets an SMS regardless of WeChat binding.
                                    if (!string.IsNullOrEmpty(mobile))
                                    {
                                        if (sendMessage.SendMessageByIxletor(sendContent, mobile, out  errorMsg))
                                        {
                                            bllDataOfSqlServer.Updatemess_t_vip_message(dtVipAppoint.Rows[i]["flow_id"].ToString(), sendContent, "1", "","");
                                            bllDataOfSqlServer.InsertLog((sendContent + userEnd).ToString(), mobile, "预约信息发送",dtVipAppoint.Rows[i]["vip_name"].ToString(), dtVipAppoint.Rows[i]["card_id"].ToString());
                                        }
                                        else
                                        {
                                            ErrorLog.WriteErrorLog("发送预约短信时报错：" + errorMsg);
                                        }
                                    }
                                }                                
                            }
                            catch (Exception e)
                            {
                                 // Only the exception message is logged, not the stack trace.
                                 // isStart is then flagged and the loop continues with the next
                                 // row.
                                 ErrorLog.WriteErrorLog("发送预约短信时报错：" + e.Message);
                                  isStart = true;
                            }
                        }
                    }
                   
                    #endregion
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送预约短信时报错：" + ex.Message);
                  isStart = true;
                
            }
        }
     
        /// <summary>
        /// Sends rebate notices built from the sendContent template rather than from the row's own
        /// text. Rows come from the window and allsalehh. A row is skipped when its mobile is blank
        /// or the filled template is empty. It is sent only when GetfanliGrantFromMess approves it.
        /// isStart is accepted by reference, but no path in this method assigns it.
        /// </summary>
        public void vip_RevaluationRebateSend(int isOpenFlag, string sendContent, DateTime saveStartSendTiem, DateTime saveEndSendTiem, string userEnd, int allsalehh, ref bool isStart)
        {

            //3.发送VIP会员返利消息
            try
            {
                if (isOpenFlag.Equals(1))
                {
                    //提取返利数据
                    DataTable dt = bllDataOfSqlServer.GetObjpoAllListfanli(saveStartSendTiem.ToString(), saveEndSendTiem.ToString(), allsalehh);
                    // Each row's mess column is used only as an input to GetfanliGrantFromMess.
                    // The text that is sent is rebuilt from the template.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {

                        string mobile = dt.Rows[i]["mobile"].ToString();
                        // Blank or whitespace-only mobiles are skipped before any template work.
                        // The later IsNullOrEmpty(mobile) checks in this method therefore always
                        // see a non-empty value.
                        if (mobile.Trim() == "")
                        {
                            continue;
                        }
                        string flow_id = dt.Rows[i]["flow_no"].ToString();
                        string card_id = dt.Rows[i]["card_id"].ToString();
                        string mess = dt.Rows[i]["mess"].ToString();

                     
                        // SetParamtes fills the template for this member from mobile, flow number
                        // and card id. The 0 and the two empty strings are passed as they are. An
                        // empty result skips the row with no record written.
                        string new_mess = bllDataOfSqlServer.SetParamtes(sendContent, mobile, flow_id, card_id, 0, "", "");
                        if (!string.IsNullOrEmpty(new_mess))
                        {
                            // This parse sits outside the per-row try. A DBNull or unparsable
                            // oper_date throws from Convert.ToDateTime into the outer catch, which
                            // ends the remaining rows.
                            DateTime oper_date = Convert.ToDateTime(dt.Rows[i]["oper_date"]);

                            // The gate receives card id, flow number, operation date and the row's
                            // mess. Only a true result lets the row be sent or recorded.
                            if (bllDataOfSqlServer.GetfanliGrantFromMess(card_id, flow_id, oper_date, mess))
                            {
                                try
                                {
                                    string errorMsg = string.Empty;

                                    if (GlobalVar.SendType == "0")
                                    {
                                       
                                        // The mobile is already known to be non-blank from the
                                        // earlier check, so this branch sends without testing it
                                        // again.
                                        if (sendMessage.SendMessageByIxletor(new_mess, mobile, out  errorMsg))
                                        {
                                            // Across the methods that use
                                            // Updatemess_t_vip_message, code "1" is written after
                                            // a successful SMS and "2" on the WeChat-routed paths.
                                            bllDataOfSqlServer.Updatemess_t_vip_message(dt.Rows[i]["flow_id"].ToString(), new_mess, "1", "","");
                                           
                                            bllDataOfSqlServer.InsertLog((new_mess + userEnd).ToString(), mobile, "会员返利自动发送", dt.Rows[i]["vip_name"].ToString(), dt.Rows[i]["card_id"].ToString());
                                        }
                                        else
                                        {
                                            ErrorLog.WriteErrorLog("发送【会员返利】短信给运营商时报错：" + errorMsg);
                                        }

                                    }
                                    else if (GlobalVar.SendType == "1")
                                    {
                                        // SendType "1" makes no send call here. It only stores the
                                        // prepared text with code "2".
                                        bllDataOfSqlServer.Updatemess_t_vip_message(dt.Rows[i]["flow_id"].ToString(), new_mess, "2", "","");
                                    }
                                    else if (GlobalVar.SendType == "2")
                                    {
                                        //只微信
                                        bool OnlySendWx = GlobalVar.OnlySendWx;
                                        // This block is empty when OnlySendWx is false, so the row
                                        // drops through to the SMS block after this chain.
                                        if (OnlySendWx == false)
                                        {
                                            
                                        }
                                        else if(OnlySendWx == true)
                                        {
                                            // A WeChat-bound card gets code "2" and skips the SMS
                                            // block. Any other card falls back to SMS.
                                            if (bllDataOfSqlServer.IsOpenID(card_id))
                                            {
                                                //判定会员已经登录微信公众平台，则只通过微信发送
                                                bllDataOfSqlServer.Updatemess_t_vip_message(dt.Rows[i]["flow_id"].ToString(), new_mess, "2", "","");
                                                // The continue prevents the plain SMS block below
                                                // from texting a member already routed to WeChat.
                                                continue;
                                            }
                                            else //没登录微信公众平台成功则采用短信通知会员
                                            {
                                                if (string.IsNullOrEmpty(mobile))
                                                {
                                                    continue;
                                                }
                                                if (sendMessage.SendMessageByIxletor(new_mess, mobile, out  errorMsg))
                                                {
                                                    bllDataOfSqlServer.Updatemess_t_vip_message(dt.Rows[i]["flow_id"].ToString(), new_mess, "1","","");
                                                    bllDataOfSqlServer.InsertLog((new_mess + userEnd).ToString(), mobile, "会员返利自动发送", dt.Rows[i]["vip_name"].ToString(), dt.Rows[i]["card_id"].ToString());
                                                }
                                                else
                                                {
                                                    ErrorLog.WriteErrorLog("发送【会员返利】短信给运营商时报错：" + errorMsg);
                                                }
                                                // Whether or not the SMS succeeded, the continue
                                                // stops the shared SMS block from sending a second
                                                // copy.
                                                continue;
                                            }
                                        }

                                        // Only the OnlySendWx-false case reaches this point.
                                        if (!string.IsNullOrEmpty(mobile))
                                        {
                                            if (sendMessage.SendMessageByIxletor(new_mess, mobile, out  errorMsg))
                                            {
                                                bllDataOfSqlServer.Updatemess_t_vip_message(dt.Rows[i]["flow_id"].ToString(), new_mess, "1", "","");
                                                bllDataOfSqlServer.InsertLog((new_mess + userEnd).ToString(), mobile, "会员返利自动发送", dt.Rows[i]["vip_name"].ToString(), dt.Rows[i]["card_id"].ToString());
                                            }
                                            else
                                            {
                                                ErrorLog.WriteErrorLog("发送【会员返利】短信给运营商时报错：" + errorMsg);
                                            }
                                        }
                                    }
                                }
                                catch (Exception e)
                                {
                                    // A per-row failure is logged with its message only, and the
                                    // loop moves on.
                                    ErrorLog.WriteErrorLog("发送【会员返利】短信给运营商时报错：" + e.Message);
                                }
                            }
                        }
                    }
                  
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【会员返利】短信给运营商时报错：" + ex.Message);
            }
        }
       
        /// <summary>
        /// Sends upgrade notices only while the current time lies strictly inside the caretimestart
        /// to caretimeend window. Every handled row is recorded through InsertNewVipUpgrade and
        /// then marked with Putmess_t_sys_breakpoint under t_rm_vipupgrade_record, keyed by the
        /// row's flow_id.
        /// </summary>
        public void vip_UpgradeSend(int isOpenFlag, string sendContent, string caretimestart, string caretimeend, string userEnd, int allsalehh, ref bool isStart)
        {
            try
            {
                //VIP会员升级后发送消息
                if (isOpenFlag.Equals(1))
                {
                    string caretimestart1 = caretimestart;
                    string caretimeend1 = caretimeend;

                    // Convert.ToDateTime on a time-only string such as "08:00" yields today's date
                    // at that time, so the window repeats daily. A string that cannot be parsed
                    // throws into the outer catch.
                    DateTime saveStartSendTiem = Convert.ToDateTime(caretimestart1);
                    DateTime saveEndSendTiem = Convert.ToDateTime(caretimeend1);

                    DateTime currentime = DateTime.Now;
                    // Both comparisons are strict. With a window of "08:00" to "20:00", a run at
                    // 10:30 proceeds, while runs at exactly 08:00, exactly 20:00 or at 21:00 do
                    // nothing. A window whose end is earlier than its start, such as 22:00 to
                    // 06:00, never passes.
                    if (DateTime.Compare(saveStartSendTiem, currentime) < 0 && DateTime.Compare(saveEndSendTiem, currentime) > 0)
                    {
                        string datatime = DateTime.Now.ToString("yyyy-MM-dd");
                        DateTime dateTime3 = Convert.ToDateTime(datatime + " " + caretimestart);
                        DateTime dateTime4 = Convert.ToDateTime(datatime + " " + caretimeend);

                        // The list query receives the raw time strings rather than the parsed
                        // DateTimes, together with allsalehh.
                        DataTable dtVip = bllDataOfSqlServer.GetVipUpgradeList(caretimestart, caretimeend, allsalehh);

                        for (int i = 0; i < dtVip.Rows.Count; i++)
                        {
                            string mobile = dtVip.Rows[i]["mobile"].ToString();
                            // flow_no is read from the row's flow_id column. It is the key written
                            // to the breakpoint table after each handled row.
                            string flow_no = dtVip.Rows[i]["flow_id"].ToString();
                            if (mobile.Trim() == "")
                            {
                                continue;
                            }
                            string card_id = dtVip.Rows[i]["card_id"].ToString();
                            // Unlike the rebate path, the flow argument to SetParamtes is empty
                            // here. Only mobile and card id vary per row.
                            string new_mess = bllDataOfSqlServer.SetParamtes(sendContent, mobile, "", card_id, 0, "", "");

                            if (!string.IsNullOrEmpty(new_mess))
                            {
                               
                                // Parsed outside the per-row try, so a DBNull or unparsable
                                // oper_date ends the loop through the outer catch.
                                DateTime oper_date = Convert.ToDateTime(dtVip.Rows[i]["oper_date"]);
                                // GetVipUpgradeGrantFromMess gates the row on card id and
                                // operation date. A false result skips the row without any record.
                                if (bllDataOfSqlServer.GetVipUpgradeGrantFromMess(card_id, oper_date))
                                {

                                    try
                                    {
                                        string errorMsg = string.Empty;

                                        
                                        if (GlobalVar.SendType == "0")
                                        {
                                          

                                            if (sendMessage.SendMessageByIxletor(new_mess, mobile, out  errorMsg))
                                            {
                                                // After a successful SMS, the upgrade record with
                                                // code "2" and the breakpoint entry are written
                                                // before InsertLog. A failing log write therefore
                                                // still leaves the row recorded.
                                                bllDataOfSqlServer.InsertNewVipUpgrade(dtVip.Rows[i]["card_id"].ToString(), dtVip.Rows[i]["branch_no"].ToString(), oper_date, "2", new_mess);
                                                bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vipupgrade_record", flow_no, "会员升级", "0");

                                                bllDataOfSqlServer.InsertLog((new_mess + userEnd).ToString(), mobile, "会员升级自动发送", dtVip.Rows[i]["vip_name"].ToString(), dtVip.Rows[i]["card_id"].ToString());
                                            }
                                            else
                                            {
                                                ErrorLog.WriteErrorLog("发送【会员升级】短信给运营商时报错：" + errorMsg);
                                            }
                                        }
                                        else if (GlobalVar.SendType == "1")
                                        {
                                            // SendType "1" records the upgrade with code "0" and
                                            // writes the breakpoint without any send call.
                                            bllDataOfSqlServer.InsertNewVipUpgrade(dtVip.Rows[i]["card_id"].ToString(), dtVip.Rows[i]["branch_no"].ToString(), oper_date, "0", new_mess);
                                            bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vipupgrade_record", flow_no, "会员升级", "0");
                                        }
                                        else if (GlobalVar.SendType == "2")
                                        {
                                            //只微信
                                            bool OnlySendWx = GlobalVar.OnlySendWx;
                                            // This block is empty when OnlySendWx is false, so
                                            // control reaches the SMS block after the chain.
                                            if (OnlySendWx == false)
                                            {
                                                
                                            }
                                            else if(OnlySendWx == true)
                                            {
                                                // A WeChat-bound card is recorded with code "0", the
                                                // same code SendType "1" uses. The row is then
                                                // marked and skipped.
                                                if (bllDataOfSqlServer.IsOpenID(card_id))
                                                {
                                                    //判定会员已经登录微信公众平台，则只通过微信发送
                                                    bllDataOfSqlServer.InsertNewVipUpgrade(dtVip.Rows[i]["card_id"].ToString(), dtVip.Rows[i]["branch_no"].ToString(), oper_date, "0", new_mess);
                                                    bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vipupgrade_record", flow_no, "会员升级", "0");
                                                    continue;
                                                }
                                                else //没登录微信公众平台成功则采用短信通知会员
                                                {
                                                    if (string.IsNullOrEmpty(mobile))
                                                    {
                                                        continue;
                                                    }
                                                    if (sendMessage.SendMessageByIxletor(new_mess, mobile, out  errorMsg))
                                                    {
                                                        // The SMS fallback records code "2", matching the
                                                        // pure SMS branch.
                                                        bllDataOfSqlServer.InsertNewVipUpgrade(dtVip.Rows[i]["card_id"].ToString(), dtVip.Rows[i]["branch_no"].ToString(), oper_date, "2", new_mess);
                                                        bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vipupgrade_record", flow_no, "会员升级", "0");
                                                        bllDataOfSqlServer.InsertLog((new_mess + userEnd).ToString(), mobile, "会员升级自动发送", dtVip.Rows[i]["vip_name"].ToString(), dtVip.Rows[i]["card_id"].ToString());
                                                    }
                                                    else
                                                    {
                                                        ErrorLog.WriteErrorLog("发送【会员升级】短信给运营商时报错：" + errorMsg);
                                                    }
                                                    // The continue keeps the shared SMS block below from
                                                    // sending again after the fallback has already
                                                    // handled the row.
                                                    continue;
                                                }
                                            }

                                            // On this path a successful SMS is recorded with code
                                            // "0" before the breakpoint and log writes.
                                            if (!string.IsNullOrEmpty(mobile))
                                            {
                                                if (sendMessage.SendMessageByIxletor(new_mess, mobile, out  errorMsg))
                                                {
                                                    bllDataOfSqlServer.InsertNewVipUpgrade(dtVip.Rows[i]["card_id"].ToString(), dtVip.Rows[i]["branch_no"].ToString(), oper_date, "0", new_mess);
                                                    bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vipupgrade_record", flow_no, "会员升级", "0");
                                                    bllDataOfSqlServer.InsertLog((new_mess + userEnd).ToString(), mobile, "会员升级自动发送",dtVip.Rows[i]["vip_name"].ToString(), dtVip.Rows[i]["card_id"].ToString());
                                                }
                                                else
                                                {
                                                    ErrorLog.WriteErrorLog("发送【会员升级】短信给运营商时报错：" + errorMsg);
                                                }
                                            }
                                            else
                                            {
                                                if (bllDataOfSqlServer.IsOpenID(card_id))
                                                {
                                                    bllDataOfSqlServer.InsertNewVipUpgrade(dtVip.Rows[i]["card_id"].ToString(), dtVip.Rows[i]["branch_no"].ToString(), oper_date, "0", new_mess);
                                                    bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vipupgrade_record", flow_no, "会员升级", "0");
                                                }
                                            }
                                        }
                                    }
                                    catch (Exception e)
                                    {
                                        // A per-row failure logs the full exception text,
                                        // including the stack trace, and the loop continues.
                                        ErrorLog.WriteErrorLog("发送【会员升级】短信给运营商时报错：" + e.ToString());
                                    }
                                }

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
        /// Sends item usage instructions after a member purchase. Each row carries the member, the
        /// purchased item name and its instructions, which are filled into the Sendcontent
        /// template. There is no isOpenFlag check and no outer try. An exception from the list
        /// query reaches the caller, and only per-row failures are caught.
        /// </summary>
        public void vip_sendMessageToCustomerPartVipItemInstructions(string saveStartSendTiem, string saveEndSendTiem, int allsalehh, string Sendcontent)
        {
            //增加会员买单后发送商品使用说明
            DataTable dtVipItemInstructions = bllDataOfSqlServer.GetVipConsumeItemInstructions(saveStartSendTiem.ToString(), saveEndSendTiem.ToString(), allsalehh);
            // sendType is a log label only. It is used as the InsertLog category and the
            // WriteOtherLog heading, and it is unrelated to GlobalVar.SendType.
            string sendType = "会员买单后自动发送商品使用说明短信提醒";
            for (int i = 0; i < dtVipItemInstructions.Rows.Count; i++)
            {
                string mobile = dtVipItemInstructions.Rows[i]["mobile"].ToString();
                // flow_id stays empty and is only passed to SetParamtes. sav_flow_id is the key
                // every status update in this method uses.
                string flow_id = string.Empty;
                string sav_flow_id = dtVipItemInstructions.Rows[i]["flow_id"].ToString();
                string card_id = dtVipItemInstructions.Rows[i]["card_id"].ToString();
                string vip_name = dtVipItemInstructions.Rows[i]["vip_name"].ToString();
                // Item name and instructions are trimmed so that padded column values do not put
                // stray spaces into the message.
                string item_name = dtVipItemInstructions.Rows[i]["item_name"].ToString().Trim();
                string item_instructions = dtVipItemInstructions.Rows[i]["item_instructions"].ToString().Trim();

                // SetParamtes runs first, and the two item placeholders are then replaced as
                // literal text. For example, "Use #item_name: #item_instructions" with the name
                // "Cream " and the instructions "Apply nightly" gives "Use Cream: Apply nightly".
                string sendContent = bllDataOfSqlServer.SetParamtes(Sendcontent, mobile, flow_id, card_id, 0, "", "");
                // String.Replace substitutes every occurrence, so a placeholder that appears twice
                // in the template is filled twice.
                sendContent = sendContent.Replace("#item_name", item_name);
                sendContent = sendContent.Replace("#item_instructions", item_instructions);
              
                try
                {
                    string errorMsg = string.Empty;
                    
                    if (GlobalVar.SendType == "0")
                    {
                        // In SMS mode a blank mobile skips the row before any send. The
                        // WeChat-mode branch performs its own check later.
                        if (mobile.Trim() == "")
                        {
                            continue;
                        }
                        if (sendMessage.SendMessageByIxletor(sendContent, mobile,out  errorMsg))
                        {
                            bllDataOfSqlServer.Updatemess_t_vip_message(sav_flow_id, sendContent, "1", "","");

                            // The log entries in this method do not append userEnd to the text.
                            bllDataOfSqlServer.InsertLog(sendContent.ToString(), mobile, sendType, vip_name, card_id);
                        }
                        else
                        {
                            // Failures go to ErrorLog.WriteOtherLog under the sendType label
                            // rather than to WriteErrorLog.
                            ErrorLog.WriteOtherLog(sendType, errorMsg);
                        }

                    }
                    else if (GlobalVar.SendType == "1")
                    {
                        // SendType "1" only stores the text with code "2" against sav_flow_id. No
                        // send call is made.
                        bllDataOfSqlServer.Updatemess_t_vip_message(sav_flow_id, sendContent, "2", "","");
                    }
                    else if (GlobalVar.SendType =="2")
                    {
                        //只微信
                        bool OnlySendWx = GlobalVar.OnlySendWx;
                        // This block is empty when OnlySendWx is false, so the row reaches the SMS
                        // block after the chain.
                        if (OnlySendWx == false)
                        {
                            
                        }
                        else if (OnlySendWx == true)
                        {
                            // A WeChat-bound card gets code "2" and skips the SMS block. Any other
                            // card tries an SMS fallback.
                            if (bllDataOfSqlServer.IsOpenID(card_id))
                            {
                                //判定会员已经登录微信公众平台，则只通过微信发送
                                bllDataOfSqlServer.Updatemess_t_vip_message(sav_flow_id, sendContent, "2", "","");
                                continue;
                            }
                            else //没登录微信公众平台成功则采用短信通知会员
                            {
                                if (string.IsNullOrEmpty(mobile))
                                {
                                    continue;
                                }
                                if (sendMessage.SendMessageByIxletor(sendContent, mobile, out  errorMsg))
                                {
                                    bllDataOfSqlServer.Updatemess_t_vip_message(sav_flow_id, sendContent, "1","","");
                                    bllDataOfSqlServer.InsertLog(sendContent.ToString(), mobile, sendType, vip_name, card_id);
                                }
                                else
                                {
                                    ErrorLog.WriteOtherLog(sendType, errorMsg);
                                }
                                // The continue is needed so the shared SMS block below does not
                                // send a second copy.
                                continue;
                            }
                        }

                        // Reached only with OnlySendWx false. A member without a mobile gets no
                        // write at all on this path.
                        if (!string.IsNullOrEmpty(mobile))
                        {
                            if (sendMessage.SendMessageByIxletor(sendContent, mobile, out  errorMsg))
                            {
                                bllDataOfSqlServer.Updatemess_t_vip_message(sav_flow_id, sendContent, "1", "","");
                                bllDataOfSqlServer.InsertLog(sendContent.ToString(), mobile,sendType, vip_name, card_id);
                            }
                            else
                            {
                                ErrorLog.WriteOtherLog(sendType ,errorMsg);
                            }
                        }                        
                    }
               }
                catch (Exception e)
                {
                    // Only the stack trace is logged, not the exception message. The loop then
                    // moves to the next row.
                    ErrorLog.WriteOtherLog(sendType, e.StackTrace);
                }
            }
        }
        //会员买单营销赠送
        public void vip_MarkingGivemoney(string saveStartSendTiem,string saveEndSendTiem, string sendContent,int allsalehh,string userEnd)
        {
            // The outer catch logs any exception. A failed parse ends the
            // remaining rows.
            try
            {
                //会员买单营销送积分，储值信息
                DataTable dt = bllDataOfSqlServer.GetMarkingSendDataList(saveStartSendTiem.ToString(), saveEndSendTiem.ToString(),allsalehh);
                // Each row may carry a sav_flow_id and an acc_flow_id. Each non-empty one gets its
                // own status update and its own breakpoint entry, under t_rm_vip_savelist and
                // t_rm_vip_acclist respectively.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // A DBNull cell also ends up as an empty string, since DBNull.ToString returns
                    // one. The later IsNullOrEmpty checks treat an empty id as absent and skip its
                    // updates.
                    string flow_id = dt.Rows[i]["sav_flow_id"] == null ? "" : dt.Rows[i]["sav_flow_id"].ToString();
                    string acc_flow_id = dt.Rows[i]["acc_flow_id"] == null ? "" : dt.Rows[i]["acc_flow_id"].ToString();
                    string mobile = dt.Rows[i]["mobile"].ToString();
                    string card_id = dt.Rows[i]["card_id"].ToString();
                    // Both amounts are parsed with the current culture's number format, and the
                    // parsed values are what fill the placeholders below.
                    decimal consum_amt = decimal.Parse(dt.Rows[i]["consum_amt"].ToString());
                    decimal acc_num = decimal.Parse(dt.Rows[i]["acc_num"].ToString());

                    // The template is filled once per row. An empty result skips the row with
                    // nothing recorded.
                    string sendBeginContent = bllDataOfSqlServer.SetParamtes(sendContent, mobile, "", card_id, 0, "", "");
                    if (!string.IsNullOrEmpty(sendBeginContent))
                    {
                        if (sendBeginContent.Contains("#market_send_amt"))
                        {
                            // The "f2" format gives two decimals, so 12.5 becomes "12.50" and 3
                            // becomes "3.00". The point value below is formatted the same way.
                            sendBeginContent = sendBeginContent.Replace("#market_send_amt", consum_amt.ToString("f2"));
                        }
                        if (sendBeginContent.Contains("#market_send_point"))
                        {
                            sendBeginContent = sendBeginContent.Replace("#market_send_point", acc_num.ToString("f2"));
                        }
                        if (sendBeginContent.Contains("#market_send_items"))
                        {
                            // #market_send_items is always filled with the fixed text （无）,
                            // whatever the row holds.
                            sendBeginContent = sendBeginContent.Replace("#market_send_items", "（无）");
                        }

                        try
                        {
                            string errorMsg = string.Empty;
                            
                            // In SMS mode a blank or whitespace-only mobile skips the row with no
                            // marking record.
                            if (GlobalVar.SendType == "0")
                            {
                                if (mobile.Trim()=="")
                                {
                                    continue;
                                }
                                if (sendMessage.SendMessageByIxletor(sendBeginContent, mobile, out  errorMsg))
                                {
                                    if (!string.IsNullOrEmpty(flow_id))
                                    {
                                        // The third argument is GlobalVar.SendType == "2". It is
                                        // false in this SMS branch and true on the WeChat-mode
                                        // paths further down.
                                        bllDataOfSqlServer.Eshop5UpdateStatus2(dt.Rows[i]["card_id"].ToString(), flow_id, GlobalVar.SendType == "2");
                                        bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vip_savelist", flow_id, "营销赠送金额，积分", "0");
                                    }
                                    if (!string.IsNullOrEmpty(acc_flow_id))
                                    {
                                        bllDataOfSqlServer.Eshop5UpdateStatus3(dt.Rows[i]["card_id"].ToString(), acc_flow_id, GlobalVar.SendType == "2");
                                        bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vip_acclist", acc_flow_id, "营销赠送金额，积分", "0");
                                    }

                                    // The marking record is written once per row even when both
                                    // flow ids are empty. This branch passes "1","2", while
                                    // SendType "1" and WeChat-bound rows pass "2","0".
                                    bllDataOfSqlServer.Eshop5InsertNewMarking(card_id, flow_id, consum_amt.ToString(), "1", "2", sendBeginContent);
                                    bllDataOfSqlServer.InsertLog((sendBeginContent + userEnd).ToString(), mobile, "营销送积分/储值自动发送", dt.Rows[i]["vip_name"].ToString(), dt.Rows[i]["card_id"].ToString());
                                }
                                else
                                {
                                    ErrorLog.WriteErrorLog("发送【营销送积分/储值】短信给运营商时报错：" + errorMsg);
                                }

                            }
                            else if (GlobalVar.SendType == "1")
                            {
                                // SendType "1" writes the marking record first and then marks each
                                // non-empty flow id. No status update method runs and no send is
                                // attempted.
                                bllDataOfSqlServer.Eshop5InsertNewMarking(card_id, flow_id, consum_amt.ToString(), "2", "0", sendBeginContent);
                                if (!string.IsNullOrEmpty(flow_id))
                                {
                                    bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vip_savelist", flow_id, "营销赠送金额，积分", "0");
                                }
                                if (!string.IsNullOrEmpty(acc_flow_id))
                                {
                                    bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vip_acclist", acc_flow_id, "营销赠送金额，积分", "0");
                                }
                            }
                            else if (GlobalVar.SendType == "2")
                            {
                                //只微信
                                bool OnlySendWx = GlobalVar.OnlySendWx;
                                // This block is empty when OnlySendWx is false, so the row reaches
                                // the mobile check after the chain.
                                if (OnlySendWx == false)
                                {
                                
                                }
                                else if(OnlySendWx == true)
                                {
                                    // A WeChat-bound card is recorded exactly as in SendType "1"
                                    // and skipped. Any other card falls back to SMS.
                                    if (bllDataOfSqlServer.IsOpenID(card_id))
                                    {
                                        bllDataOfSqlServer.Eshop5InsertNewMarking(card_id, flow_id, consum_amt.ToString(), "2", "0", sendBeginContent);
                                        if (!string.IsNullOrEmpty(flow_id))
                                        {
                                            bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vip_savelist", flow_id, "营销赠送金额，积分", "0");
                                        }
                                        if (!string.IsNullOrEmpty(acc_flow_id))
                                        {
                                            bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vip_acclist", acc_flow_id, "营销赠送金额，积分", "0");
                                        }
                                        continue;
                                    }
                                    else //没登录微信公众平台成功则采用短信通知会员
                                    {
                                        if (string.IsNullOrEmpty(mobile))
                                        {
                                            continue;
                                        }
                                        // A successful fallback updates and marks each present
                                        // flow id, then writes the marking record with the same
                                        // "1","2" codes as the pure SMS branch.
                                        if (sendMessage.SendMessageByIxletor(sendBeginContent, mobile, out  errorMsg))
                                        {
                                            if (!string.IsNullOrEmpty(flow_id))
                                            {
                                                bllDataOfSqlServer.Eshop5UpdateStatus2(dt.Rows[i]["card_id"].ToString(), flow_id, GlobalVar.SendType == "2");
                                                bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vip_savelist", flow_id, "营销赠送金额，积分", "0");
                                            }
                                            if (!string.IsNullOrEmpty(acc_flow_id))
                                            {
                                                bllDataOfSqlServer.Eshop5UpdateStatus3(dt.Rows[i]["card_id"].ToString(), acc_flow_id, GlobalVar.SendType == "2");
                                                bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vip_acclist", acc_flow_id, "营销赠送金额，积分", "0");
                                            }

                                            bllDataOfSqlServer.Eshop5InsertNewMarking(card_id, flow_id, consum_amt.ToString(), "1", "2", sendBeginContent);
                                            bllDataOfSqlServer.InsertLog((sendBeginContent + userEnd).ToString(), mobile, "营销送积分/储值自动发送", dt.Rows[i]["vip_name"].ToString(), dt.Rows[i]["card_id"].ToString());
                                        }
                                        else
                                        {
                                            ErrorLog.WriteErrorLog("发送【营销送积分/储值】短信给运营商时报错：" + errorMsg);
                                        }
                                        // The continue keeps the shared block below from sending
                                        // or recording the row a second time.
                                        continue;
                                    }
                                }
                                

                                

                                // Reached only when OnlySendWx is false. A member with a mobile
                                // gets an SMS, and one without is recorded as WeChat-routed in the
                                // else branch.
                                if (!string.IsNullOrEmpty(mobile))
                                {
                                    if (sendMessage.SendMessageByIxletor(sendBeginContent, mobile, out  errorMsg))
                                    {
                                        if (!string.IsNullOrEmpty(flow_id))
                                        {
                                            bllDataOfSqlServer.Eshop5UpdateStatus2(dt.Rows[i]["card_id"].ToString(), flow_id, GlobalVar.SendType == "2");
                                            bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vip_savelist", flow_id, "营销赠送金额，积分", "0");
                                        }
                                        if (!string.IsNullOrEmpty(acc_flow_id))
                                        {
                                            bllDataOfSqlServer.Eshop5UpdateStatus3(dt.Rows[i]["card_id"].ToString(), acc_flow_id, GlobalVar.SendType == "2");
                                            bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vip_acclist", acc_flow_id, "营销赠送金额，积分", "0");
                                        }

                                        // On this path the marking record gets "1","0" rather than
                                        // the "1","2" used by the other SMS successes.
                                        bllDataOfSqlServer.Eshop5InsertNewMarking(card_id, flow_id, consum_amt.ToString(), "1", "0", sendBeginContent);
                                        bllDataOfSqlServer.InsertLog((sendBeginContent + userEnd).ToString(), mobile, "营销送积分/储值自动发送", dt.Rows[i]["vip_name"].ToString(), dt.Rows[i]["card_id"].ToString());
                                    }
                                    else
                                    {
                                        ErrorLog.WriteErrorLog("发送【营销送积分/储值】短信给运营商时报错：" + errorMsg);
                                    }
                                }
                                else
                                {
                                    // With no mobile, the row is recorded with the same "2","0"
                                    // codes and breakpoint marks as SendType "1".
                                    bllDataOfSqlServer.Eshop5InsertNewMarking(card_id, flow_id, consum_amt.ToString(), "2", "0", sendBeginContent);
                                    if (!string.IsNullOrEmpty(flow_id))
                                    {
                                        bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vip_savelist", flow_id, "营销赠送金额，积分", "0");
                                    }
                                    if (!string.IsNullOrEmpty(acc_flow_id))
                                    {
                                        bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vip_acclist", acc_flow_id, "营销赠送金额，积分", "0");
                                    }
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            // A per-row failure logs the full exception text, and the loop
                            // continues with the next row.
                            ErrorLog.WriteErrorLog("发送【营销送积分/储值】短信给运营商时报错：" + e.ToString());
                        }
                    }
                 
                }

              
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【营销送积分/储值】短信给运营商时报错：" + ex.ToString());
            }
        }

        //会员礼券发放天数提醒
        public void vip_VoucherDaySend(string caretimestart, string caretimeend, string sendContent,int dayNum, string userEnd)
        {
            // There is no isOpenFlag here. The only gate is the daily time window below, which
            // uses the same strict comparison as vip_UpgradeSend, so "08:00" to "20:00" excludes
            // both endpoints.
            try
            {
                string caretimestart1 = caretimestart;
                string caretimeend1 = caretimeend;

                DateTime saveStartSendTiem = Convert.ToDateTime(caretimestart1);
                DateTime saveEndSendTiem = Convert.ToDateTime(caretimeend1);

                DateTime currentime = DateTime.Now;
                if (DateTime.Compare(saveStartSendTiem, currentime) < 0 && DateTime.Compare(saveEndSendTiem, currentime) > 0)
                {
                    // GetObjpoAllList13 selects certificates by dayNum alone. The window strings
                    // are not passed to the query.
                    DataTable dt = bllDataOfSqlServer.GetObjpoAllList13(dayNum);

                    string mess = string.Empty;
                    List<WxMessageSend.Model.SettingMessing.SendVipMessing> VipList = new List<WxMessageSend.Model.SettingMessing.SendVipMessing>();
                    foreach (DataRow row in dt.Rows)
                    {
                        string card_id = row["card_id"].ToString();
                        string vip_name = row["vip_name"].ToString();
                        string mobile = row["mobile"].ToString();
                        string giftcert_no = row["giftcert_no"].ToString();
                        string gift_kind = row["gift_kind"].ToString();
                        string gift_money = row["gift_money"].ToString();
                        // The flow argument is empty, so only mobile and card id vary per row in
                        // the SetParamtes call.
                        string new_mess = bllDataOfSqlServer.SetParamtes(sendContent, mobile, "", card_id, 0, "", "");

                        if (!string.IsNullOrEmpty(new_mess))
                        {
                            // Each gift placeholder is replaced only when present. giftcert_no and
                            // gift_money are read from the row again, giving the same values as
                            // the locals above.
                            if (new_mess.Contains("#giftcert_no")) { new_mess = new_mess.Replace("#giftcert_no", row["giftcert_no"].ToString()); }
                            if (new_mess.Contains("#gift_money")) { new_mess = new_mess.Replace("#gift_money", row["gift_money"].ToString()); }

                            // Dates render as yyyy-MM-dd. A DBNull begin_date or end_date becomes
                            // an empty string instead of reaching Convert.ToDateTime, which would
                            // throw on it.
                            if (new_mess.Contains("#gift_begin_date")) { new_mess = new_mess.Replace("#gift_begin_date", row["begin_date"].GetType() == typeof(DBNull) ? "" : Convert.ToDateTime(row["begin_date"]).ToString("yyyy-MM-dd")); }
                            if (new_mess.Contains("#gift_end_date")) { new_mess = new_mess.Replace("#gift_end_date", row["end_date"].GetType() == typeof(DBNull) ? "" : Convert.ToDateTime(row["end_date"]).ToString("yyyy-MM-dd")); }
                            // #gift_type is filled from the cert_type column.
                            if (new_mess.Contains("#gift_type")) { new_mess = new_mess.Replace("#gift_type", row["cert_type"].ToString()); }
                            if (new_mess.Contains("#gift_memo")) { new_mess = new_mess.Replace("#gift_memo", row["gift_memo"].ToString()); }
                            //业务：会员礼券还有N天到期，自动发送短信提醒

                            if (bllDataOfSqlServer.GetVipGift_Overdate(card_id, giftcert_no))
                            {
                                // There is no per-row try in this method. Any exception from a
                                // send, insert or IsOpenID call ends the remaining rows through
                                // the outer catch.
                                string errorMsg = string.Empty;
                                if (GlobalVar.SendType == "0")
                                {
                                   
                                    // This branch uses IsNullOrWhiteSpace, so a mobile of only
                                    // spaces is skipped here.
                                    if(!string.IsNullOrWhiteSpace(mobile))
                                    {
                                        if (sendMessage.SendMessageByIxletor(new_mess, mobile, out  errorMsg))
                                        {
                                            // Successful SMS sends are recorded with
                                            // Eshop5InsertNewGift_Overdate, and WeChat-routed rows
                                            // with Eshop5InsertNewGift_OverdateWX. Both pass "T"
                                            // and the gift amount.
                                            bllDataOfSqlServer.Eshop5InsertNewGift_Overdate(card_id, giftcert_no, new_mess, "T", gift_money);
                                            bllDataOfSqlServer.InsertLog((new_mess + userEnd).ToString(), mobile, "会员礼券还有N天到期", vip_name, card_id);
                                        }
                                        else
                                        {
                                            ErrorLog.WriteErrorLog("发送【会员礼券还有N天到期，自动发送短信提醒】短信给运营商时报错：" + errorMsg);
                                        }
                                    }
                                }
                                else if (GlobalVar.SendType == "1")
                                {
                                    // SendType "1" writes only the WeChat record, with no send
                                    // call.
                                    bllDataOfSqlServer.Eshop5InsertNewGift_OverdateWX(card_id, giftcert_no, new_mess, "T", gift_money);
                                }
                                else if (GlobalVar.SendType == "2")
                                {
                                    //只微信
                                    bool OnlySendWx = GlobalVar.OnlySendWx;
                                    // This block is empty when OnlySendWx is false, so the row
                                    // reaches the SMS block after the chain.
                                    if (OnlySendWx == false)
                                    {
                                       
                                    }
                                    else if(OnlySendWx == true)
                                    {
                                        // A WeChat-bound card gets the WX record and skips the SMS
                                        // block. Any other card tries an SMS fallback.
                                        if (bllDataOfSqlServer.IsOpenID(card_id))
                                        {
                                            bllDataOfSqlServer.Eshop5InsertNewGift_OverdateWX(card_id, giftcert_no, new_mess, "T", gift_money);
                                            continue;
                                        }
                                        else //没登录微信公众平台成功则采用短信通知会员
                                        {
                                            if (string.IsNullOrEmpty(mobile))
                                            {
                                                continue;
                                            }
                                            if (sendMessage.SendMessageByIxletor(new_mess, mobile, out  errorMsg))
                                            {
                                                bllDataOfSqlServer.Eshop5InsertNewGift_Overdate(card_id, giftcert_no, new_mess, "T", gift_money);
                                                bllDataOfSqlServer.InsertLog((new_mess + userEnd).ToString(), mobile, "会员礼券还有N天到期", vip_name, card_id);
                                            }
                                            else
                                            {
                                                ErrorLog.WriteErrorLog("发送【会员礼券还有N天到期，自动发送短信提醒】短信给运营商时报错：" + errorMsg);
                                            }
                                            // The continue keeps the shared SMS block below from
                                            // sending a second copy.
                                            continue;
                                        }
                                    }

                                    // Reached only with OnlySendWx false. A member with no mobile
                                    // gets no record written on this path.
                                    if (!string.IsNullOrEmpty(mobile))
                                    {
                                        if (sendMessage.SendMessageByIxletor(new_mess, mobile, out  errorMsg))
                                        {
                                            bllDataOfSqlServer.Eshop5InsertNewGift_Overdate(card_id, giftcert_no, new_mess, "T", gift_money);
                                            bllDataOfSqlServer.InsertLog((new_mess + userEnd).ToString(), mobile, "会员礼券还有N天到期", vip_name, card_id);
                                        }
                                        else
                                        {
                                            ErrorLog.WriteErrorLog("发送【会员礼券还有N天到期，自动发送短信提醒】短信给运营商时报错：" + errorMsg);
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
                // Logs the full exception, including the stack trace. No isStart-style flag exists
                // in this method's signature.
                ErrorLog.WriteErrorLog("发送【会员礼券还有N天到期，自动发送短信提醒】短信报错：" + ex.ToString());
            }
        }
    }
}
