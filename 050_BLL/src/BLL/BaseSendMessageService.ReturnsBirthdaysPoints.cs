/*
 * Sends templated member notifications for return orders, member birthdays, baby birthdays, point
 * thresholds, remaining points and stored-value card payments, as one part of the partial class
 * BaseSendMessageService. Each method does nothing unless isOpenFlag is 1. Otherwise it fetches
 * candidate rows from bllDataOfSqlServer, fills the template for each row with SetParamtes, then
 * branches on GlobalVar.SendType. "0" sends through sendMessage.SendMessageByJxt; "1" only writes
 * status records in most methods; "2" skips the send for cards with an OpenID when
 * GlobalVar.OnlySendWx is on. After a send or record, each method updates the message status, and
 * four of them also write a breakpoint. Errors go to ErrorLog and raise the ref flag isStart,
 * which these methods only ever set to true and never reset.
 */
using System;
using Model;

using PubWShopFunc;
using System.Data;
using System.Data.SqlClient;
using YX.CSI.SmsWebService;

namespace BLL
{
    public partial class BaseSendMessageService : IBaseSendMessageService
    {

        #region "退货"
        /// <summary>
        /// Handles return orders between saveStartSendTiem and saveEndSendTiem; allsalehh is passed
        /// through unchanged to GetCardThList. Both times are turned into text with
        /// DateTime.ToString(), so their format follows the current culture. Three keys from each
        /// row are used: msflowid for the message record, flow_id for the breakpoint on
        /// t_rm_payflow, and card_id with flow_no for the e-shop status update.
        /// </summary>
        public void VipReturnGoodsSendMessage(int isOpenFlag, string sendContent, DateTime saveStartSendTiem, DateTime saveEndSendTiem, string userEnd, int allsalehh, ref bool isStart)
        {
            //获取微信会员需要发送退货单的列表

            try
            {

                if (isOpenFlag.Equals(1))
                {
                    // An empty table makes the loop below do nothing. A failure in this query
                    // lands in the outer catch.
                    DataTable dtAllListTh = bllDataOfSqlServer.GetCardThList(saveStartSendTiem.ToString(), saveEndSendTiem.ToString(), allsalehh);
                    for (var th = 0; th < dtAllListTh.Rows.Count; th++)
                    {

                        // DataRow values go through ToString, so a DBNull mobile becomes an empty
                        // string rather than null. These column reads and SetParamtes sit outside
                        // the per-row try. An exception here, such as an unknown column name, is
                        // therefore caught by the outer catch and ends the whole batch, not just
                        // this row.
                        var mobile = dtAllListTh.Rows[th]["mobile"].ToString();
                        var flowno_th = dtAllListTh.Rows[th]["flow_no"].ToString();
                        var flowid_th = dtAllListTh.Rows[th]["flow_id"].ToString();

                        var card_id = dtAllListTh.Rows[th]["card_id"].ToString();
                        // SetParamtes fills the template with this row's mobile, flow number and
                        // card. An empty result skips the row, and no status, breakpoint or log is
                        // written for it.
                        string strMessContent = bllDataOfSqlServer.SetParamtes(sendContent, mobile, flowno_th, card_id, 0, "", "");
                        if (!String.IsNullOrEmpty(strMessContent))
                        {
                            // The per-row try keeps one failed row from stopping the loop. Its
                            // catch logs the full exception and sets isStart.
                            try
                            {
                                var errorMsg = string.Empty;
                                // SendType selects the path. "0" sends each row that has a mobile,
                                // "1" writes records without sending, and "2" depends on
                                // OnlySendWx and the card's OpenID. Any other value matches no
                                // branch, so nothing is written for the row.
                                if (GlobalVar.SendType == "0")//微信
                                {
                                    // Trim makes a whitespace-only mobile count as empty. The
                                    // continue inside the try moves on to the next row without
                                    // recording anything for this one.
                                    if (mobile.Trim() == "")
                                        continue;

                                    // Only a true result leads to the four writes below. On false,
                                    // errorMsg carries the reason that is logged.
                                    if (sendMessage.SendMessageByJxt(strMessContent, mobile, out errorMsg))
                                    {
                                        // Status "1" marks the message record as actually sent;
                                        // the paths that do not send write "2" instead.
                                        bllDataOfSqlServer.Updatemess_t_vip_message(dtAllListTh.Rows[th]["msflowid"].ToString(), strMessContent, "1", "", "");
                                        //为E店5期的表修改该条数据状态
                                        bllDataOfSqlServer.Eshop5UpdateStatus10(dtAllListTh.Rows[th]["card_id"].ToString(), dtAllListTh.Rows[th]["flow_no"].ToString(), GlobalVar.SendType == "2");
                                        // The breakpoint is keyed on flow_id in t_rm_payflow,
                                        // while the message update above used msflowid; both come
                                        // from different columns of the same row.
                                        bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_payflow", flowid_th, "发送【会员退货】短信给运营商", "0");
                                        // userEnd is appended only to the logged text, not to what
                                        // was passed to SendMessageByJxt.
                                        bllDataOfSqlServer.InsertLog(((strMessContent) + userEnd).ToString(), mobile, "退货自动发送", dtAllListTh.Rows[th]["vip_name"].ToString(), dtAllListTh.Rows[th]["card_id"].ToString());
                                    }
                                    else
                                    {
                                        // A false result logs errorMsg and raises isStart, but the
                                        // loop carries on with the next row.
                                        ErrorLog.WriteErrorLog("发送【退货】短信给运营商时报错：" + errorMsg);
                                        isStart = true;
                                    }

                                }
                                else if (GlobalVar.SendType == "1")//仅生成发送记录
                                {

                                    //为E店5期的表修改该条数据状态
                                    bllDataOfSqlServer.Eshop5UpdateStatus10(dtAllListTh.Rows[th]["card_id"].ToString(), dtAllListTh.Rows[th]["flow_no"].ToString(), GlobalVar.SendType == "2");

                                    // With SendType "1" the return method writes only the e-shop
                                    // status and the breakpoint; Updatemess_t_vip_message is not
                                    // called on this path.
                                    bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_payflow", flowid_th, "发送【会员退货】短信给运营商", "0");
                                }
                                else if (GlobalVar.SendType == "2")//发送类型 0：发送；1：仅生成发送记录；2.优先发送公众号
                                {
                                    {
                                        // With OnlySendWx on, cards that have an OpenID get status
                                        // "2" and no SendMessageByJxt call, and the rest fall back
                                        // to a send to their mobile. With it off, every row with a
                                        // mobile is sent directly.
                                        if (GlobalVar.OnlySendWx)
                                        {
                                            if (bllDataOfSqlServer.IsOpenID(card_id))
                                            {
                                                // Status "2" records the message without a send.
                                                // Together with the e-shop status and breakpoint
                                                // that follow, the row is written up as handled.
                                                bllDataOfSqlServer.Updatemess_t_vip_message(dtAllListTh.Rows[th]["msflowid"].ToString(), strMessContent, "2", "", "");
                                                //为E店5期的表修改该条数据状态
                                                bllDataOfSqlServer.Eshop5UpdateStatus10(dtAllListTh.Rows[th]["card_id"].ToString(), dtAllListTh.Rows[th]["flow_no"].ToString(), GlobalVar.SendType == "2");
                                                bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_payflow", flowid_th, "发送【会员退货】短信给运营商", "0");
                                            }
                                            else
                                            {
                                                // IsNullOrEmpty is the test here, not the Trim
                                                // comparison used in the "0" branch, so a mobile of
                                                // only spaces still reaches the send call.
                                                if (!string.IsNullOrEmpty(mobile))
                                                {
                                                    errorMsg = string.Empty;
                                                    if (sendMessage.SendMessageByJxt(strMessContent, mobile, out errorMsg))
                                                    {
                                                        // The same four writes as in the "0" branch follow a
                                                        // successful send: status "1", e-shop status,
                                                        // breakpoint, then the log entry.
                                                        bllDataOfSqlServer.Updatemess_t_vip_message(dtAllListTh.Rows[th]["msflowid"].ToString(), strMessContent, "1", "", "");
                                                        //为E店5期的表修改该条数据状态
                                                        bllDataOfSqlServer.Eshop5UpdateStatus10(dtAllListTh.Rows[th]["card_id"].ToString(), dtAllListTh.Rows[th]["flow_no"].ToString(), GlobalVar.SendType == "2");
                                                        bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_payflow", flowid_th, "发送【会员退货】短信给运营商", "0");
                                                        bllDataOfSqlServer.InsertLog(((strMessContent) + userEnd).ToString(), mobile, "退货自动发送", dtAllListTh.Rows[th]["vip_name"].ToString(), dtAllListTh.Rows[th]["card_id"].ToString());
                                                    }
                                                    else
                                                    {
                                                        ErrorLog.WriteErrorLog("发送【退货】短信给运营商时报错：" + errorMsg);
                                                        isStart = true;
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // With OnlySendWx off, the "2" path acts like "0",
                                            // apart from the IsNullOrEmpty test and passing true
                                            // to Eshop5UpdateStatus10.
                                            if (!string.IsNullOrEmpty(mobile))
                                            {
                                                errorMsg = string.Empty;
                                                if (sendMessage.SendMessageByJxt(strMessContent, mobile, out errorMsg))
                                                {
                                                    bllDataOfSqlServer.Updatemess_t_vip_message(dtAllListTh.Rows[th]["msflowid"].ToString(), strMessContent, "1", "", "");
                                                    //为E店5期的表修改该条数据状态
                                                    bllDataOfSqlServer.Eshop5UpdateStatus10(dtAllListTh.Rows[th]["card_id"].ToString(), dtAllListTh.Rows[th]["flow_no"].ToString(), GlobalVar.SendType == "2");
                                                    bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_payflow", flowid_th, "发送【会员退货】短信给运营商", "0");
                                                    bllDataOfSqlServer.InsertLog(((strMessContent) + userEnd).ToString(), mobile, "退货自动发送", dtAllListTh.Rows[th]["vip_name"].ToString(), dtAllListTh.Rows[th]["card_id"].ToString());
                                                }
                                                else
                                                {
                                                    ErrorLog.WriteErrorLog("发送【退货】短信给运营商时报错：" + errorMsg);
                                                    isStart = true;
                                                }
                                            }
                                        }

                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // This catches exceptions from a single row, including those
                                // thrown by the database writes after a successful send. Nothing
                                // in this method undoes writes already made for that row.
                                ErrorLog.WriteErrorLog("发送【退货】短信给运营商时报错：" + ex.ToString());
                                isStart = true;
                            }


                        }


                    }


                }
            }
            catch (Exception ex)
            {
                // Reached by a query failure or a column read outside the per-row try; any
                // remaining rows are not processed in this call.
                ErrorLog.WriteErrorLog("发送【退货】短信给运营商时报错：" + ex.ToString());
                isStart = true;
            }
        }
        #endregion

        #region "会员生日前X天发送送祝福"
        /// <summary>
        /// Sends birthday greetings to members returned by GetObjpoAllList2(day), but only inside
        /// the time_Start to time_end window and, if enabled, not before a set hour.
        /// vipbirthday_save is a '/'-separated setting: a first field of "1" turns on the hour
        /// gate, and the second field holds the hour. Status goes through UpdateMess_t_vip_message,
        /// taking the id, then the status, then the text, keyed on flow_id. No breakpoint or e-shop
        /// status is written here.
        /// </summary>
        public void VipBirthdayFrontDaySendMessage(int isOpenFlag, int day, string time_Start, string time_end, string vipbirthday_save, string sendContent, string userEnd, ref bool isStart)
        {
            try
            {

                if (isOpenFlag.Equals(1))
                {
                    // Convert.ToDateTime throws on text it cannot parse, and the outer catch turns
                    // that into isStart = true. A null string gives DateTime.MinValue instead of
                    // throwing.
                    DateTime dtStart = Convert.ToDateTime(time_Start);
                    DateTime dtEnd = Convert.ToDateTime(time_end);
                    // Both bounds are exclusive, so the run goes on only when start < now < end.
                    // For example, with a start of 08:00 and an end of 20:00 the same day, a call
                    // made exactly at 08:00 does nothing.
                    DateTime dtNow = System.DateTime.Now;
                    //时间范围
                    if (DateTime.Compare(dtStart, dtNow) < 0 && DateTime.Compare(dtEnd, dtNow) > 0)
                    {
                        //日期格式选择
                        var _vipbirthday_save = vipbirthday_save.Split('/');
                        // Split('/') on "1/9" gives ["1","9"]. At 08:59 Now.Hour is 8, which is
                        // less than 9, so the method returns; from 09:00 on it continues. This
                        // hour comes from a second DateTime.Now read, separate from dtNow.
                        var nowHour = DateTime.Now.Hour;
                        //是否到执行时间
                        if (_vipbirthday_save[0].ToString().Equals("1"))
                        {
                            // If the first field is "1" but no second field exists, indexing [1]
                            // throws. Non-numeric text makes Convert.ToInt32 throw. Both end in
                            // the outer catch.
                            var hour = Convert.ToInt32(_vipbirthday_save[1].ToString());
                            if (nowHour < hour)
                            {
                                // This early return is silent: nothing is logged and isStart is
                                // untouched, so the next call re-evaluates the hour.
                                return;
                            }
                        }

                        //获取微信会员生日前X天的会员列表
                        DataTable dtAllList = bllDataOfSqlServer.GetObjpoAllList2(day);
                        // For an empty table Count - 1 is -1 and the body never runs. Otherwise
                        // this bound matches < Count.
                        for (var vpAct = 0; vpAct <= dtAllList.Rows.Count - 1; vpAct++)
                        {

                            var mobile = dtAllList.Rows[vpAct]["mobile"].ToString();
                            var card_id = dtAllList.Rows[vpAct]["card_id"].ToString();
                            var flow_id = dtAllList.Rows[vpAct]["flow_id"].ToString();
                            // No flow number applies to birthdays, so an empty string fills that
                            // slot of the template.
                            var strMessContent = bllDataOfSqlServer.SetParamtes(sendContent, mobile, "", card_id, 0, "", "");
                            if (!String.IsNullOrEmpty(strMessContent))
                            {
                                try
                                {
                                    var errorMsg = string.Empty;
                                    // Same SendType split as the return method; values other than
                                    // "0", "1" and "2" write nothing for the row.
                                    if (GlobalVar.SendType == "0")//微信
                                    {
                                        if (mobile.Trim() == "")
                                            continue;

                                        if (sendMessage.SendMessageByJxt(strMessContent, mobile, out errorMsg))
                                        {
                                            // The argument order differs from
                                            // Updatemess_t_vip_message used elsewhere in this
                                            // class: here the status "1" comes before the text.
                                            bllDataOfSqlServer.UpdateMess_t_vip_message(flow_id, "1", strMessContent);

                                            // userEnd is appended to the logged text only, and
                                            // card_id is passed as the fifth argument.
                                            bllDataOfSqlServer.InsertLog(((strMessContent) + userEnd).ToString(), mobile, "会员生日前自动发送", dtAllList.Rows[vpAct]["vip_name"].ToString(), card_id);
                                        }
                                        else
                                        {
                                            // A false result logs errorMsg and raises isStart;
                                            // later rows are still processed.
                                            ErrorLog.WriteErrorLog("发送【会员生日前X天】短信给运营商时报错：" + errorMsg);
                                            isStart = true;
                                        }

                                    }
                                    else if (GlobalVar.SendType == "1")//仅生成发送记录
                                    {
                                        // Status "2" records the message without a send and
                                        // without a log entry.
                                        bllDataOfSqlServer.UpdateMess_t_vip_message(flow_id, "2", strMessContent);
                                    }
                                    else if (GlobalVar.SendType == "2")//发送类型 0：发送；1：仅生成发送记录；2.优先发送公众号
                                    {
                                        {
                                            if (GlobalVar.OnlySendWx)
                                            {
                                                // IsOpenID is checked per card. Cards with an OpenID
                                                // get status "2" with no send; the others are sent
                                                // by mobile if one is present.
                                                if (bllDataOfSqlServer.IsOpenID(card_id))
                                                {
                                                    bllDataOfSqlServer.UpdateMess_t_vip_message(flow_id, "2", strMessContent);
                                                }
                                                else
                                                {
                                                    if (!string.IsNullOrEmpty(mobile))
                                                    {
                                                        errorMsg = string.Empty;
                                                        if (sendMessage.SendMessageByJxt(strMessContent, mobile, out errorMsg))
                                                        {
                                                            bllDataOfSqlServer.UpdateMess_t_vip_message(flow_id, "1", strMessContent);
                                                            bllDataOfSqlServer.InsertLog(((strMessContent) + userEnd).ToString(), mobile, "会员生日前自动发送", dtAllList.Rows[vpAct]["vip_name"].ToString(), card_id);
                                                        }
                                                        else
                                                        {
                                                            ErrorLog.WriteErrorLog("发送【会员生日前X天】短信给运营商时报错：" + errorMsg);
                                                            isStart = true;
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // With OnlySendWx off, each row with a non-empty
                                                // mobile is sent and logged just as in the "0"
                                                // branch.
                                                if (!string.IsNullOrEmpty(mobile))
                                                {
                                                    errorMsg = string.Empty;
                                                    if (sendMessage.SendMessageByJxt(strMessContent, mobile, out errorMsg))
                                                    {
                                                        bllDataOfSqlServer.UpdateMess_t_vip_message(flow_id, "1", strMessContent);
                                                        bllDataOfSqlServer.InsertLog(((strMessContent) + userEnd).ToString(), mobile, "会员生日前自动发送", dtAllList.Rows[vpAct]["vip_name"].ToString(), card_id);
                                                    }
                                                    else
                                                    {
                                                        ErrorLog.WriteErrorLog("发送【会员生日前X天】短信给运营商时报错：" + errorMsg);
                                                        isStart = true;
                                                    }
                                                }
                                            }

                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // The per-row catch logs the full exception, raises isStart
                                    // and lets the loop continue.
                                    ErrorLog.WriteErrorLog("发送【会员生日前X天】短信给运营商时报错：" + ex.ToString());
                                    isStart = true;
                                }
                            }
                        }

                    }

                }
            }
            catch (Exception ex)
            {
                // Catches date parsing, hour parsing and query failures, as well as column reads
                // outside the per-row try.
                ErrorLog.WriteErrorLog("发送【会员生日前X天】短信报错：" + ex.ToString());
                isStart = true;
            }
        }



        #endregion

        #region "宝宝生日前X天发送送祝福"
        /// <summary>
        /// Same window and hour gate as the member birthday method, with rows from
        /// GetObjpoAllListBabyBirthday(day). Status is written through Updatemess_t_vip_message,
        /// taking the id, text, status and two empty strings, keyed on flow_id. InsertLog gets four
        /// arguments here, without card_id. A send that returns false only logs errorMsg; isStart
        /// is raised only when an exception is caught.
        /// </summary>
        public void BabyBirthdayFrontDaySendMessage(int isOpenFlag, int day, string time_Start, string time_end, string vipbirthday_save, string sendContent, string userEnd, ref bool isStart)
        {
            try
            {

                if (isOpenFlag.Equals(1))
                {
                    // Unparsable window text throws and is caught by the outer catch, which sets
                    // isStart. A null string yields DateTime.MinValue.
                    DateTime dtStart = Convert.ToDateTime(time_Start);
                    DateTime dtEnd = Convert.ToDateTime(time_end);
                    DateTime dtNow = System.DateTime.Now;
                    //时间范围
                    if (DateTime.Compare(dtStart, dtNow) < 0 && DateTime.Compare(dtEnd, dtNow) > 0)
                    {
                        //日期格式选择
                        var _vipbirthday_save = vipbirthday_save.Split('/');
                        // With a setting of "1/14", any call before 14:00 returns early without
                        // logging. A first field other than "1" disables the gate, and the second
                        // field is then never read.
                        var nowHour = DateTime.Now.Hour;
                        //是否到执行时间
                        if (_vipbirthday_save[0].ToString().Equals("1"))
                        {
                            var hour = Convert.ToInt32(_vipbirthday_save[1].ToString());
                            if (nowHour < hour)
                            {
                                // Returning here leaves isStart unchanged; the next call checks
                                // the hour again.
                                return;
                            }
                        }

                        //获取宝宝生日前X天的会员列表
                        DataTable dtAllList = bllDataOfSqlServer.GetObjpoAllListBabyBirthday(day);
                        // An empty table runs no iterations, since Count - 1 is -1.
                        for (var vpAct = 0; vpAct <= dtAllList.Rows.Count - 1; vpAct++)
                        {

                            // A DBNull mobile becomes an empty string through ToString. These
                            // reads sit outside the per-row try, so a failure here ends the whole
                            // batch.
                            var mobile = dtAllList.Rows[vpAct]["mobile"].ToString();
                            var card_id = dtAllList.Rows[vpAct]["card_id"].ToString();
                            var flow_id = dtAllList.Rows[vpAct]["flow_id"].ToString();
                            // An empty template result skips the row with no status written.
                            var strMessContent = bllDataOfSqlServer.SetParamtes(sendContent, mobile, "", card_id, 0, "", "");
                            if (!String.IsNullOrEmpty(strMessContent))
                            {
                                try
                                {
                                    var errorMsg = string.Empty;
                                    // The SendType branches mirror the member birthday method;
                                    // only the status update call and the log arguments differ.
                                    if (GlobalVar.SendType == "0")//微信
                                    {
                                        if (mobile.Trim() == "")
                                            continue;

                                        // On success the status becomes "1" and the text plus
                                        // userEnd is logged. On failure only errorMsg is logged.
                                        if (sendMessage.SendMessageByJxt(strMessContent, mobile, out errorMsg))
                                        {
                                            bllDataOfSqlServer.Updatemess_t_vip_message(flow_id, strMessContent, "1", "", "");
                                            bllDataOfSqlServer.InsertLog(((strMessContent) + userEnd).ToString(), mobile, "宝宝生日前自动发送", dtAllList.Rows[vpAct]["vip_name"].ToString());
                                        }
                                        else
                                        {
                                            // Unlike the member birthday method, a false result
                                            // here does not raise isStart.
                                            ErrorLog.WriteErrorLog("发送【宝宝生日前X天】短信给运营商时报错：" + errorMsg);

                                        }

                                    }
                                    else if (GlobalVar.SendType == "1")//仅生成发送记录
                                    {
                                        // Status "2" records the message with no send and no log
                                        // entry.
                                        bllDataOfSqlServer.Updatemess_t_vip_message(flow_id, strMessContent, "2", "", "");
                                    }
                                    else if (GlobalVar.SendType == "2")//发送类型 0：发送；1：仅生成发送记录；2.优先发送公众号
                                    {
                                        {
                                            if (GlobalVar.OnlySendWx)
                                            {
                                                // OnlySendWx with an OpenID on the card gives status
                                                // "2" and no send. Without an OpenID, the row is
                                                // sent by mobile if one is present.
                                                if (bllDataOfSqlServer.IsOpenID(card_id))
                                                {
                                                    bllDataOfSqlServer.Updatemess_t_vip_message(flow_id, strMessContent, "2", "", "");
                                                }
                                                else
                                                {
                                                    if (!string.IsNullOrEmpty(mobile))
                                                    {
                                                        errorMsg = string.Empty;
                                                        // Same success and failure handling as the "0"
                                                        // branch: status "1" and a log entry on success, an
                                                        // error log only on failure.
                                                        if (sendMessage.SendMessageByJxt(strMessContent, mobile, out errorMsg))
                                                        {
                                                            bllDataOfSqlServer.Updatemess_t_vip_message(flow_id, strMessContent, "1", "", "");
                                                            bllDataOfSqlServer.InsertLog(((strMessContent) + userEnd).ToString(), mobile, "宝宝生日前自动发送", dtAllList.Rows[vpAct]["vip_name"].ToString());
                                                        }
                                                        else
                                                        {
                                                            ErrorLog.WriteErrorLog("发送【宝宝生日前X天】短信给运营商时报错：" + errorMsg);

                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                if (!string.IsNullOrEmpty(mobile))
                                                {
                                                    errorMsg = string.Empty;
                                                    if (sendMessage.SendMessageByJxt(strMessContent, mobile, out errorMsg))
                                                    {
                                                        bllDataOfSqlServer.Updatemess_t_vip_message(flow_id, strMessContent, "1", "", "");
                                                        bllDataOfSqlServer.InsertLog(((strMessContent) + userEnd).ToString(), mobile, "宝宝生日前自动发送", dtAllList.Rows[vpAct]["vip_name"].ToString());
                                                    }
                                                    else
                                                    {
                                                        ErrorLog.WriteErrorLog("发送【宝宝生日前X天】短信给运营商时报错：" + errorMsg);

                                                    }
                                                }
                                            }

                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // Exceptions from a row are logged in full and raise isStart,
                                    // and the loop goes on to the next row.
                                    ErrorLog.WriteErrorLog("发送【宝宝生日前X天】短信给运营商时报错：" + ex.ToString());
                                    isStart = true;
                                }
                            }
                        }

                    }

                }
            }
            catch (Exception ex)
            {
                // Catches date or hour parsing and query failures, plus column reads outside the
                // per-row try; the remaining rows are skipped.
                ErrorLog.WriteErrorLog("发送【宝宝生日前X天】短信报错：" + ex.ToString());
                isStart = true;
            }
        }
        #endregion

        #region "会员积分满X分"
        /// <summary>
        /// Notifies members returned by GetObjpoAllList5(accNum), which receives the point
        /// threshold; no time window or hour gate applies. The same flow_id keys both the message
        /// status and the breakpoint on t_rm_vip_info, whose last argument is "2" throughout. Both
        /// catches log only ex.Message, so no stack trace is recorded. A false send result only
        /// logs errorMsg and leaves isStart unchanged.
        /// </summary>
        public void VipAccFullSendMessage(int isOpenFlag, int accNum, string sendContent, string userEnd, ref bool isStart)
        {
            try
            {

                if (isOpenFlag.Equals(1))
                {


                    // A query failure goes to the outer catch, which raises isStart.
                    DataTable dtAllList = bllDataOfSqlServer.GetObjpoAllList5(accNum);
                    // For an empty table Count - 1 is -1, so nothing runs.
                    for (var vpAct = 0; vpAct <= dtAllList.Rows.Count - 1; vpAct++)
                    {



                        // The column reads and SetParamtes below are outside the per-row try; a
                        // failure here stops the remaining rows.
                        var mobile = dtAllList.Rows[vpAct]["mobile"].ToString();
                        var card_id = dtAllList.Rows[vpAct]["card_id"].ToString();
                        var flow_id = dtAllList.Rows[vpAct]["flow_id"].ToString();
                        // An empty template result skips the row, and neither status nor
                        // breakpoint is written for it.
                        var strMessContent = bllDataOfSqlServer.SetParamtes(sendContent, mobile, "", card_id, 0, "", "");
                        if (!String.IsNullOrEmpty(strMessContent))
                        {
                            try
                            {
                                var errorMsg = string.Empty;
                                // "0" sends, "1" records only, and "2" depends on OnlySendWx and
                                // the OpenID. Other values write nothing for the row.
                                if (GlobalVar.SendType == "0")//微信
                                {
                                    if (mobile.Trim() == "")
                                        continue;

                                    // On success three writes follow: status "1", the breakpoint,
                                    // then the log with userEnd appended.
                                    if (sendMessage.SendMessageByJxt(strMessContent, mobile, out errorMsg))
                                    {
                                        bllDataOfSqlServer.Updatemess_t_vip_message(flow_id, strMessContent, "1", "", "");
                                        // The breakpoint table is t_rm_vip_info here, with the
                                        // same flow_id as the message record.
                                        bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vip_info", flow_id, "发送【会员积分满X分】短信给运营商", "2");
                                        bllDataOfSqlServer.InsertLog(((strMessContent) + userEnd).ToString(), mobile, "会员积分满自动发送", dtAllList.Rows[vpAct]["vip_name"].ToString(), card_id);

                                    }
                                    else
                                    {
                                        // A false result is logged with errorMsg; isStart stays as
                                        // it was.
                                        ErrorLog.WriteErrorLog("发送【会员积分满X分】短信给运营商时报错：" + errorMsg);

                                    }

                                }
                                else if (GlobalVar.SendType == "1")//仅生成发送记录
                                {
                                    // Record-only path: status "2" plus the breakpoint, and no log
                                    // entry.
                                    bllDataOfSqlServer.Updatemess_t_vip_message(flow_id, strMessContent, "2", "", "");
                                    bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vip_info", flow_id, "发送【会员积分满X分】短信给运营商", "2");
                                }
                                else if (GlobalVar.SendType == "2")//发送类型 0：发送；1：仅生成发送记录；2.优先发送公众号
                                {
                                    {
                                        if (GlobalVar.OnlySendWx)
                                        {
                                            // A card with an OpenID gets status "2" and a
                                            // breakpoint without a send; otherwise the row is sent
                                            // by mobile if one is present.
                                            if (bllDataOfSqlServer.IsOpenID(card_id))
                                            {
                                                bllDataOfSqlServer.Updatemess_t_vip_message(flow_id, strMessContent, "2", "", "");
                                                bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vip_info", flow_id, "发送【会员积分满X分】短信给运营商", "2");
                                            }
                                            else
                                            {
                                                if (!string.IsNullOrEmpty(mobile))
                                                {
                                                    errorMsg = string.Empty;
                                                    if (sendMessage.SendMessageByJxt(strMessContent, mobile, out errorMsg))
                                                    {
                                                        bllDataOfSqlServer.Updatemess_t_vip_message(flow_id, strMessContent, "1", "", "");
                                                        bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vip_info", flow_id, "发送【会员积分满X分】短信给运营商", "2");
                                                        bllDataOfSqlServer.InsertLog(((strMessContent) + userEnd).ToString(), mobile, "会员积分满自动发送", dtAllList.Rows[vpAct]["vip_name"].ToString(), card_id);
                                                    }
                                                    else
                                                    {
                                                        ErrorLog.WriteErrorLog("发送【会员积分满X分】短信给运营商时报错：" + errorMsg);

                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // With OnlySendWx off, the "2" path sends like "0",
                                            // but tests the mobile with IsNullOrEmpty rather than
                                            // Trim.
                                            if (!string.IsNullOrEmpty(mobile))
                                            {
                                                errorMsg = string.Empty;
                                                if (sendMessage.SendMessageByJxt(strMessContent, mobile, out errorMsg))
                                                {
                                                    bllDataOfSqlServer.Updatemess_t_vip_message(flow_id, strMessContent, "1", "", "");
                                                    bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vip_info", flow_id, "发送【会员积分满X分】短信给运营商", "2");
                                                    bllDataOfSqlServer.InsertLog(((strMessContent) + userEnd).ToString(), mobile, "会员积分满自动发送", dtAllList.Rows[vpAct]["vip_name"].ToString(), card_id);
                                                }
                                                else
                                                {
                                                    ErrorLog.WriteErrorLog("发送【会员积分满X分】短信给运营商时报错：" + errorMsg);

                                                }
                                            }
                                        }

                                    }
                                }

                            }
                            catch (Exception ex)
                            {
                                // Only ex.Message is logged. The loop continues after isStart is
                                // raised.
                                ErrorLog.WriteErrorLog("发送【会员积分满X分】短信给运营商时报错：" + ex.Message);
                                isStart = true;
                            }
                        }
                    }


                }
            }
            catch (Exception ex)
            {
                // Catches query failures and column reads outside the per-row try, logging only
                // the message.
                ErrorLog.WriteErrorLog("发送【会员积分满X分】短信报错：" + ex.Message);
                isStart = true;
            }
        }

        #endregion


        #region "会员剩余积分满X分"
        /// <summary>
        /// Notifies members with remaining points returned by GetRemainderIntegral(accNum), within
        /// an exclusive time window like the birthday methods but without an hour gate. Members
        /// whose mobile is blank after Trim are skipped before the template is filled, whatever the
        /// SendType. Failed sends go to ErrorLog.WriteOtherLog under "RemainderIntegral" with the
        /// mobile number, and do not set isStart. InsertLog gets the text without userEnd.
        /// </summary>
        public void VipResidualAccEqualsSendMessage(int isOpenFlag, int accNum, string sendContent, string userEnd, string time_start, string time_end, ref bool isStart)
        {
            try
            {
                if (isOpenFlag.Equals(1))
                {

                    // Unparsable window text throws into the outer catch, which sets isStart. A
                    // null string yields DateTime.MinValue, so a null time_end never passes the
                    // window check.
                    DateTime dtStart = Convert.ToDateTime(time_start);
                    DateTime dtEnd = Convert.ToDateTime(time_end);
                    DateTime dtNow = System.DateTime.Now;
                    // start < now < end, both exclusive; a call exactly at either bound does
                    // nothing.
                    if (DateTime.Compare(dtStart, dtNow) < 0 && DateTime.Compare(dtEnd, dtNow) > 0)
                    {
                        // A failure here reaches the outer catch; an empty table runs no
                        // iterations.
                        DataTable dtAllList = bllDataOfSqlServer.GetRemainderIntegral(accNum);
                        for (var vpAct = 0; vpAct <= (dtAllList.Rows.Count - 1); vpAct++)
                        {
                            var mobile = dtAllList.Rows[vpAct]["mobile"].ToString();
                            var card_id = dtAllList.Rows[vpAct]["card_id"].ToString();
                            var flow_id = dtAllList.Rows[vpAct]["flow_id"].ToString();

                            // The Trim check runs before SetParamtes, so blank mobiles cost no
                            // template work and get no status or breakpoint.
                            if ((mobile.Trim() != ""))
                            {

                                // SetParamtes runs outside the per-row try below, so an exception
                                // here ends the whole batch.
                                var strMessContent = bllDataOfSqlServer.SetParamtes(sendContent, mobile, "", card_id, 0, "", "");
                                if (!String.IsNullOrEmpty(strMessContent))
                                {
                                    try
                                    {
                                        var errorMsg = string.Empty;
                                        int RemainderIntegral = Convert.ToInt32(decimal.Parse(dtAllList.Rows[vpAct]["RemainderIntegral"].ToString()));

                                        // SendType "0" sends and "1" records only. Under "2",
                                        // OnlySendWx and the card's OpenID decide whether to send.
                                        if (GlobalVar.SendType == "0")//微信
                                        {


                                            // On success the breakpoint is written before the
                                            // message status, the reverse of the order used in the
                                            // other methods.
                                            if (sendMessage.SendMessageByJxt(strMessContent, mobile, out errorMsg))
                                            {
                                                bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vip_info", flow_id, "发送【会员剩余积分满自动发送】短信给运营商", "1");
                                                bllDataOfSqlServer.Updatemess_t_vip_message(flow_id, strMessContent, "1", "", "");
                                                bllDataOfSqlServer.InsertLog(((strMessContent)).ToString(), mobile, "会员剩余积分满自动发送", dtAllList.Rows[vpAct]["vip_name"].ToString(), card_id);

                                            }
                                            else
                                            {
                                                // WriteOtherLog records only the mobile number;
                                                // errorMsg is not logged and isStart is not raised.
                                                ErrorLog.WriteOtherLog("RemainderIntegral", "发送给手机号码为" + mobile + "会员剩余积分短信失败！");

                                            }

                                        }
                                        else if (GlobalVar.SendType == "1")//仅生成发送记录
                                        {
                                            // Record-only path: status "2", then a breakpoint.
                                            bllDataOfSqlServer.Updatemess_t_vip_message(flow_id, strMessContent, "2", "", "");

                                            // On the record-only paths here, the breakpoint names
                                            // mess_t_vip_message; paths that actually send use
                                            // t_rm_vip_info.
                                            bllDataOfSqlServer.Putmess_t_sys_breakpoint("mess_t_vip_message", flow_id, "发送【会员剩余积分满自动发送】短信给运营商", "1");
                                        }
                                        else if (GlobalVar.SendType == "2")//发送类型 0：发送；1：仅生成发送记录；2.优先发送公众号
                                        {
                                            {
                                                if (GlobalVar.OnlySendWx)
                                                {
                                                    // A card with an OpenID gets status "2" and the
                                                    // mess_t_vip_message breakpoint without any send.
                                                    if (bllDataOfSqlServer.IsOpenID(card_id))
                                                    {
                                                        bllDataOfSqlServer.Updatemess_t_vip_message(flow_id, strMessContent, "2", "", "");
                                                        bllDataOfSqlServer.Putmess_t_sys_breakpoint("mess_t_vip_message", flow_id, "发送【会员剩余积分满自动发送】短信给运营商", "1");
                                                    }
                                                    else
                                                    {
                                                        // The mobile already passed the Trim check above, so
                                                        // this test does not skip any row.
                                                        if (!string.IsNullOrEmpty(mobile))
                                                        {
                                                            errorMsg = string.Empty;
                                                            if (sendMessage.SendMessageByJxt(strMessContent, mobile, out errorMsg))
                                                            {
                                                                bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vip_info", flow_id, "发送【会员剩余积分满自动发送】短信给运营商", "1");
                                                                bllDataOfSqlServer.Updatemess_t_vip_message(flow_id, strMessContent, "1", "", "");
                                                                bllDataOfSqlServer.InsertLog(((strMessContent)).ToString(), mobile, "会员剩余积分满自动发送", dtAllList.Rows[vpAct]["vip_name"].ToString(), card_id);
                                                            }
                                                            else
                                                            {
                                                                ErrorLog.WriteOtherLog("RemainderIntegral", "发送给手机号码为" + mobile + "会员剩余积分短信失败！");
                                                            }
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // With OnlySendWx off, each row is sent by mobile
                                                    // with the same writes as the "0" branch.
                                                    if (!string.IsNullOrEmpty(mobile))
                                                    {
                                                        errorMsg = string.Empty;
                                                        if (sendMessage.SendMessageByJxt(strMessContent, mobile, out errorMsg))
                                                        {
                                                            bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vip_info", flow_id, "发送【会员剩余积分满自动发送】短信给运营商", "1");
                                                            bllDataOfSqlServer.Updatemess_t_vip_message(flow_id, strMessContent, "1", "", "");
                                                            bllDataOfSqlServer.InsertLog(((strMessContent)).ToString(), mobile, "会员剩余积分满自动发送", dtAllList.Rows[vpAct]["vip_name"].ToString(), card_id);
                                                        }
                                                        else
                                                        {
                                                            ErrorLog.WriteOtherLog("RemainderIntegral", "发送给手机号码为" + mobile + "会员剩余积分短信失败！");

                                                        }
                                                    }
                                                    else
                                                    {
                                                        bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vip_info", flow_id, "发送【会员剩余积分满自动发送】短信给运营商", "1");
                                                    }
                                                }

                                            }
                                        }


                                    }
                                    catch (Exception ex)
                                    {
                                        // Per-row exceptions, including failures of the
                                        // SendMessageByJxt call or of the database writes, are
                                        // logged by message and raise isStart.
                                        ErrorLog.WriteErrorLog("发送【会员剩余积分满X分】短信给运营商时报错：" + ex.Message);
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
                // Catches window parsing and query failures, plus column reads outside the per-row
                // try.
                ErrorLog.WriteErrorLog("发送【会员剩余积分满X分】短信报错：" + ex.Message);
                isStart = true;
            }
        }

        #endregion


        #region "储值卡付款"
        /// <summary>
        /// Notifies stored-value card payments found by GetCardPay between the two times; allsalehh
        /// is passed through unchanged. When isxiaofei is "1", score and Isxiaofczandflow_no decide
        /// which rows may be sent, and filtered rows are recorded as not sent. Rows are keyed three
        /// ways: msflowid for the message record, flow_id for the breakpoint on t_rm_vip_savelist,
        /// and card_id with flowNo for the e-shop update. Only SendType "0" and "2" have branches,
        /// so with any other value a row that passes the filter gets no writes.
        /// </summary>
        public void StoredCardConsumeSendMessage(int isOpenFlag, string sendContent, DateTime saveStartSendTiem, DateTime saveEndSendTiem, string userEnd, int allsalehh, string isxiaofei, double score, ref bool isStart)
        {


            try
            {

                if (isOpenFlag.Equals(1))
                {
                    // The times are turned into text by DateTime.ToString(), which follows the
                    // current culture. A query failure reaches the outer catch.
                    DataTable dtAllListTh = bllDataOfSqlServer.GetCardPay(saveStartSendTiem.ToString(), saveEndSendTiem.ToString(), allsalehh);
                    for (var th = 0; th < dtAllListTh.Rows.Count; th++)
                    {

                        // A DBNull value becomes an empty string here. These reads are outside the
                        // per-row try, so a failure stops the batch.
                        var mobile = dtAllListTh.Rows[th]["mobile"].ToString();
                        var flowNo = dtAllListTh.Rows[th]["flow_no"].ToString();
                        var flow_id = dtAllListTh.Rows[th]["flow_id"].ToString();
                        var msflowid = dtAllListTh.Rows[th]["msflowid"].ToString();
                        // A row with an empty flow number is skipped entirely, before the template
                        // is filled and before any filter.
                        if (!string.IsNullOrEmpty(flowNo))
                        {
                            var card_id = dtAllListTh.Rows[th]["card_id"].ToString();
                            var vip_name = dtAllListTh.Rows[th]["vip_name"].ToString();
                            // Unlike the other methods, flow_id is also passed into the template,
                            // in the sixth slot.
                            var strMessContent = bllDataOfSqlServer.SetParamtes(sendContent, mobile, flowNo, card_id, 0, flow_id, "");
                            // The filter applies only when isxiaofei is exactly "1"; any other
                            // value sends every row that has a template.
                            if (isxiaofei == "1")//isxiaofei是否开启只发送消费送的积分的短信
                            {
                                // The row is filtered out when Isxiaofczandflow_no returns false
                                // for this flow number and score and score is zero or more. A
                                // negative score, such as -1, never filters, so every row goes on
                                // to the send paths.
                                if (!bllDataOfSqlServer.Isxiaofczandflow_no(flowNo, score) && score >= 0) //是否是消费卡或储值单，score是发送积分值
                                {
                                    //为E店5期的表修改该条数据状态

                                    bllDataOfSqlServer.Eshop5UpdateSaveFlow_no(card_id, flowNo, GlobalVar.SendType == "2");

                                    // Filtered rows still get a breakpoint, and also the e-shop
                                    // update just above, so they are written up as handled without
                                    // a send.
                                    bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vip_savelist", flow_id, "储值卡付款自动发送", "1");
                                    // Status "2" with this fixed text marks the message as not
                                    // sent. The fourth argument "2" appears only on this call; the
                                    // others pass an empty string.
                                    bllDataOfSqlServer.Updatemess_t_vip_message(msflowid, "开只发送消费短信，本条不发送", "2", "2", "");
                                    // continue skips the send for this row only, and the rows
                                    // after it are still handled in this call.
                                    continue;
                                }
                            }

                            // An empty template result skips the row with no writes, unless the
                            // filter above already recorded it.
                            if (!String.IsNullOrEmpty(strMessContent))
                            {
                                try
                                {
                                    var errorMsg = string.Empty;
                                    // "0" sends by mobile. "2" skips the send for OpenID cards
                                    // when OnlySendWx is on.
                                    if (GlobalVar.SendType == "0")//微信
                                    {
                                        // A mobile of only spaces counts as empty; continue inside
                                        // the try moves to the next row.
                                        if (mobile.Trim() == "")
                                            continue;

                                        // On success four writes follow: e-shop update,
                                        // breakpoint, status "1", then the log with userEnd
                                        // appended.
                                        if (sendMessage.SendMessageByJxt(strMessContent, mobile, out errorMsg))
                                        {
                                            //为E店5期的表修改该条数据状态
                                            bllDataOfSqlServer.Eshop5UpdateSaveFlow_no(card_id, flowNo, GlobalVar.SendType == "2");

                                            // The breakpoint uses t_rm_vip_savelist and flow_id,
                                            // while the status update below uses msflowid.
                                            bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vip_savelist", flow_id, "储值卡付款自动发送", "1");

                                            bllDataOfSqlServer.Updatemess_t_vip_message(msflowid, strMessContent, "1", "", "");

                                            bllDataOfSqlServer.InsertLog(((strMessContent) + userEnd).ToString(), mobile, "储值卡付款自动发送", vip_name, card_id);
                                        }
                                        else
                                        {
                                            ErrorLog.WriteErrorLog("发送【储值卡消费】短信给运营商时报错：" + errorMsg);
                                            isStart = true;
                                        }

                                    }
                                    else if (GlobalVar.SendType == "2")//发送类型 0：发送；1：仅生成发送记录；2.优先发送公众号
                                    {
                                        // With OnlySendWx on, an OpenID decides between recording
                                        // only and sending. With it off, the row is sent when a
                                        // mobile is present.
                                        if (GlobalVar.OnlySendWx)
                                        {
                                            if (bllDataOfSqlServer.IsOpenID(card_id))
                                            {
                                                // An OpenID card gets only status "2". The e-shop
                                                // update and breakpoint run only after an actual
                                                // send.
                                                bllDataOfSqlServer.Updatemess_t_vip_message(msflowid, strMessContent, "2", "", "");
                                            }
                                            else
                                            {
                                                errorMsg = string.Empty;
                                                // A card without an OpenID is sent to its mobile
                                                // with the same writes as the "0" branch, and a
                                                // false result raises isStart.
                                                if (sendMessage.SendMessageByJxt(strMessContent, mobile, out errorMsg))
                                                {

                                                    //为E店5期的表修改该条数据状态
                                                    bllDataOfSqlServer.Eshop5UpdateSaveFlow_no(card_id, flowNo, GlobalVar.SendType == "2");

                                                    bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vip_savelist", flow_id, "储值卡付款自动发送", "1");

                                                    bllDataOfSqlServer.Updatemess_t_vip_message(msflowid, strMessContent, "1", "", "");

                                                    bllDataOfSqlServer.InsertLog(((strMessContent) + userEnd).ToString(), mobile, "储值卡付款自动发送", vip_name, card_id);
                                                }
                                                else
                                                {
                                                    ErrorLog.WriteErrorLog("发送【储值卡消费】短信给运营商时报错：" + errorMsg);
                                                    isStart = true;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            errorMsg = string.Empty;
                                            // With OnlySendWx off, a row is sent only if the
                                            // mobile is not null or empty.
                                            if (!string.IsNullOrEmpty(mobile))
                                            {
                                                if (sendMessage.SendMessageByJxt(strMessContent, mobile, out errorMsg))
                                                {

                                                    //为E店5期的表修改该条数据状态
                                                    bllDataOfSqlServer.Eshop5UpdateSaveFlow_no(card_id, flowNo, GlobalVar.SendType == "2");

                                                    bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vip_savelist", flow_id, "储值卡付款自动发送", "1");

                                                    bllDataOfSqlServer.Updatemess_t_vip_message(msflowid, strMessContent, "1", "", "");

                                                    bllDataOfSqlServer.InsertLog(((strMessContent) + userEnd).ToString(), mobile, "储值卡付款自动发送", vip_name, card_id);
                                                }
                                                else
                                                {
                                                    ErrorLog.WriteErrorLog("发送【储值卡消费】短信给运营商时报错：" + errorMsg);
                                                    isStart = true;
                                                }
                                            }
                                        }

                                    }

                                }
                                catch (Exception ex)
                                {
                                    // Per-row exceptions are logged in full and raise isStart; the
                                    // loop continues.
                                    ErrorLog.WriteErrorLog("发送【储值卡消费】短信给运营商时报错：" + ex.ToString());
                                    isStart = true;
                                }
                            }
                        }
                    }


                }
            }
            catch (Exception ex)
            {
                // Catches query failures and column reads outside the per-row try; any remaining
                // rows are not processed in this call.
                ErrorLog.WriteErrorLog("发送【储值卡消费】短信报错：" + ex.ToString());
                isStart = true;
            }
        }
        #endregion
    }
}
