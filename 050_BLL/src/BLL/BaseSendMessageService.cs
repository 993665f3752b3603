/*
 * Finds members who meet one of five conditions (a stored-value balance under a threshold,
 * consumption above an amount, count-based consumption above a number, a deposit, or a pickup) and
 * notifies each one by SMS, by a recorded WeChat push, or by one of them chosen by preference.
 * Each public method takes the same path: it does nothing unless isOpenFlag is 1, loads candidate
 * rows through bllDataOfSqlServer, fills the message template with SetParamtes, then branches on
 * Model.GlobalVar.SendType and Model.GlobalVar.OnlySendWx. After a successful SMS through
 * sendMessage, or when the WeChat route is taken, it writes a status, grant or breakpoint record,
 * and for SMS also a log row. Errors go to ErrorLog and are reported to the caller by setting the
 * shared ref flag isStart to true; no method here sets it back to false.
 */
using System;
using System.Linq;
using System.Data;
using c_sms;
using DAL;
using WxMessageSend.BLL.Comm;
using WxMessageSend.Comm;
using Model;

namespace BLL
{
    public partial class BaseSendMessageService:IBaseSendMessageService
    {
        /// <summary>
        /// Data-access object that every send method uses for queries, template filling and status
        /// writes. The parameterless and callback constructors create it; the ProductDataInfo
        /// constructor leaves it and sendMessage unassigned.
        /// </summary>
        public DataOfSqlServer bllDataOfSqlServer;
        /// <summary>
        /// SMS gateway wrapper. SendMessageByJxt returns true on success and returns an error text
        /// through its out parameter, which the methods copy into ErrorLog when it returns false.
        /// </summary>
        public SendMessage sendMessage;
        public string AppCode { get; set; }
        /// <summary>
        /// ServerName, DataBase, DbLogin and DbPassword are filled only by the ProductDataInfo
        /// constructor, from ExampleName, DBName, Account and Password. None of the send methods in
        /// this class read them.
        /// </summary>
        public string ServerName { get; set; }
        public string DataBase { get; set; }
        public string DbLogin { get; set; }
        public string DbPassword { get; set; }
        /// <summary>
        /// Error callback kept by the second constructor. The send methods here report failures
        /// through ErrorLog and isStart.
        /// </summary>
        public ErrorClass ErrorTimerCanllbak;

        /// <summary>
        /// Creates the data-access and SMS objects that every send method dereferences.
        /// </summary>
        public BaseSendMessageService()
        {
            bllDataOfSqlServer = new DataOfSqlServer();
            sendMessage = new SendMessage();
        }

        /// <summary>
        /// Same setup as the parameterless constructor, and also keeps the supplied ErrorClass.
        /// </summary>
        public BaseSendMessageService(ErrorClass CallbackEvent)
        {
            bllDataOfSqlServer = new DataOfSqlServer();
            sendMessage = new SendMessage();
            this.ErrorTimerCanllbak = CallbackEvent;
        }
        /// <summary>
        /// Copies connection settings from p. Its fields are read directly, so p must not be null.
        /// </summary>
        public BaseSendMessageService(Model.ProductDataInfo p)
        {
            this.AppCode = AppCode;
            this.ServerName = p.ExampleName;
            this.DataBase = p.DBName;
            this.DbLogin = p.Account;
            this.DbPassword = p.Password;
        }

        //优化储值卡余额不足短信
        public void VipStoredCardAmtLowerSendMessage(int isOpenFlag, int lowerAmt, string sendContent, string userEnd, ref bool isStart)
        {
            // Sends low-balance reminders. The query gets lowerAmt, but each row's balance is
            // checked again here after decryption, so only members whose converted balance is
            // below lowerAmt are notified. An exception outside the per-member try, for example
            // from the query or a missing column, ends the whole pass and sets isStart.
            try
            {
                // Any value other than 1 makes the method do nothing and leaves isStart untouched.
                if (isOpenFlag.Equals(1)) //储值卡余额不足发送
                {
                    //获取需要提醒的会员列表
                    DataTable t = bllDataOfSqlServer.GetVipSaveScore(lowerAmt);
                    // Rows are handled in query order from index 0 to Count-1, so an empty table
                    // sends nothing.
                    for (int i = 0; i <= t.Rows.Count - 1; i++)
                    {
                        //金额
                        decimal amt = new decimal(0);
                        // residual_amt is stored encrypted. If the decrypted text is not a
                        // decimal, TryParse leaves amt at 0. Zero is below any positive lowerAmt,
                        // so that member is still reminded.
                        decimal.TryParse(EncryptAndDecrypt.Decrypt(t.Rows[i]["residual_amt"].ToString()), out amt);
                        // The decrypted amount is divided by 10000 and rounded by Convert.ToInt32,
                        // which rounds halves to even. 123456 gives 12.3456, which becomes 12;
                        // 125000 gives 12.5, which becomes 12; 135000 gives 13.5, which becomes
                        // 14. With lowerAmt 13 the first two qualify and the third does not.
                        int vipSavescoCheck = Convert.ToInt32(amt / 10000);
                        if (vipSavescoCheck < lowerAmt)
                        {
                            string mobile = t.Rows[i]["mobile"].ToString();//手机号
                            string cardID = t.Rows[i]["card_id"].ToString();//编号
                            string flow_id = t.Rows[i]["flow_id"].ToString();//id

                            // Rows whose mobile is blank or only whitespace are skipped before any
                            // SendType check. Under SendType 2 this means such a member is not
                            // offered the WeChat route either.
                            if (mobile.Trim() == "")
                                continue;
                            //vipSavescoBill=储值卡余额提醒短信模板   vipSavescoBill将标签替换完
                            string vipSavescoBill = bllDataOfSqlServer.SetParamtes(sendContent, mobile, "", cardID, new decimal(0), "", "");

                            //储值卡余额提醒短信模板替换完成 （标签变量替换）
                            if (string.IsNullOrEmpty(vipSavescoBill))
                                continue;

                            // This try keeps a failure to one member. The exception is logged,
                            // isStart is set, and the loop goes on to the next row.
                            try
                            {
                                string mesError = string.Empty;
                                // SendType 0 sends by SMS only. Values other than 0 and 2 match
                                // neither branch, so nothing is sent or recorded for the row.
                                if (Model.GlobalVar.SendType == "0")
                                {
                                    // The status update and the log row are written only after the
                                    // gateway reports success. A failed send leaves the message
                                    // row's status unchanged.
                                    if (sendMessage.SendMessageByJxt(vipSavescoBill, mobile, out mesError) == true)
                                    {
                                        //更改Mess表
                                        bllDataOfSqlServer.UpdateMess_t_vip_message(flow_id, "1", vipSavescoBill);
                                        //插入log记录
                                        bllDataOfSqlServer.InsertLog((vipSavescoBill + userEnd).ToString(), mobile, "储值卡余额提醒自动发送", t.Rows[i]["vip_name"].ToString(), cardID); //2018年11月16日融合vip_name
                                    }
                                    else
                                    {
                                        //写入日志
                                        ErrorLog.WriteErrorLog("发送【会员储值卡金额低于】短信给运营商时报错：" + mesError);
                                        // A provider failure does not stop the loop. The flag
                                        // stays true for the caller even if later members succeed.
                                        isStart = true;
                                    }
                                }
                                else if (Model.GlobalVar.SendType == "2")
                                {

                                    #region CASE: 根据 会员是否有微信的 Openid, 以优先判断的短信类型
                                    // When OnlySendWx is true, WeChat is tried first and SMS is
                                    // the fallback. When it is false, only SMS is tried for this
                                    // reminder.
                                    switch (Model.GlobalVar.OnlySendWx)
                                    {
                                        case true: //CASE: 优先微信推送
                                            {
                                                //检查是否有微信 Openid
                                                if (bllDataOfSqlServer.IsOpenID(cardID))
                                                {
                                                    //更改Mess表
                                                    bllDataOfSqlServer.UpdateMess_t_vip_message(flow_id, "2", vipSavescoBill);

                                                    // The member's status is set to 2 and the SMS branch
                                                    // is skipped. No log row is written for the WeChat
                                                    // route.
                                                    continue;//跳出循环 【不处理手机短信】
                                                }

                                                //没有 Wx 检查是否有手机号 - 发送手机短信
                                                if (!string.IsNullOrEmpty(mobile))
                                                {
                                                    // Reached only when the card has no openid. Success
                                                    // and failure are handled the same way as in
                                                    // SendType 0.
                                                    if (sendMessage.SendMessageByJxt(vipSavescoBill, mobile, out mesError) == true)
                                                    {
                                                        //更改Mess表
                                                        bllDataOfSqlServer.UpdateMess_t_vip_message(flow_id, "1", vipSavescoBill);
                                                        //插入log记录
                                                        bllDataOfSqlServer.InsertLog((vipSavescoBill + userEnd).ToString(), mobile, "储值卡余额提醒自动发送", t.Rows[i]["vip_name"].ToString(), cardID); //2018年11月16日融合vip_name
                                                    }
                                                    else
                                                    {
                                                        //写入日志
                                                        ErrorLog.WriteErrorLog("发送【会员储值卡金额低于】短信给运营商时报错：" + mesError);
                                                        isStart = true;
                                                    }
                                                }

                                                break;
                                            }


                                        // There is no WeChat fallback here. A member without a
                                        // mobile has already been skipped by the blank check
                                        // earlier in the loop.
                                        case false:  //CASE: 优先手机短信    
                                            {
                                                //检查是否有手机号 - 发送手机短信
                                                if (!string.IsNullOrEmpty(mobile))
                                                {
                                                    if (sendMessage.SendMessageByJxt(vipSavescoBill, mobile, out mesError) == true)
                                                    {
                                                        //更改Mess表
                                                        bllDataOfSqlServer.UpdateMess_t_vip_message(flow_id, "1", vipSavescoBill);
                                                        //插入log记录
                                                        bllDataOfSqlServer.InsertLog((vipSavescoBill + userEnd).ToString(), mobile, "储值卡余额提醒自动发送", t.Rows[i]["vip_name"].ToString(), cardID); //2018年11月16日融合vip_name
                                                    }
                                                    else
                                                    {
                                                        //写入日志
                                                        ErrorLog.WriteErrorLog("发送【会员储值卡金额低于】短信给运营商时报错：" + mesError);
                                                        isStart = true;
                                                    }
                                                } //if

                                                break;
                                            }
                                    }
                                    #endregion

                                }
                            }
                            catch (Exception ex)
                            {
                                //写入日志
                                ErrorLog.WriteErrorLog("发送【会员储值卡金额低于】短信给运营商时报错：" + ex.ToString());
                                // A failure in one member's send, status update or log write is
                                // logged with the full exception text, and processing goes on with
                                // the next row.
                                isStart = true;
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                //写入日志
                ErrorLog.WriteErrorLog("发送【会员储值卡金额低于】短信报错：" + ex.ToString());
                // Reached when the query fails or a row fails before the inner try. The remaining
                // rows are not processed.
                isStart = true;
            }

        }

        //优化消费满X元以上短信
        public void VipConsumeAmtAboveSendMessage(int isOpenFlag, int price, string sendContent, DateTime saveStartSendTiem, DateTime saveEndSendTiem, bool vipSaleSingle, string userEnd, int allsalehh, ref bool isStart)
        {
            // Sends a notice for each sale that GetObjpoAllListiShop4 returns for the time window.
            // price, the window bounds as strings, and allsalehh are passed straight to the query,
            // and no amount is checked again here. Success marks the row with
            // Updatemess_t_vip_message, which is a different method from the
            // UpdateMess_t_vip_message used for balances.
            try
            {
                // With any value other than 1 the method returns without querying.
                if (isOpenFlag.Equals(1))
                {
                    DataTable allDt;

                    //单笔、累计都查询会员表 
                    allDt = bllDataOfSqlServer.GetObjpoAllListiShop4(price, saveStartSendTiem.ToString(), saveEndSendTiem.ToString(), allsalehh);

                    //发送消费满X元以上以上
                    for (int i = 0; i < allDt.Rows.Count; i++)
                    {
                        string mesError = string.Empty;
                        // These columns are read for every row before the SendType check, so a
                        // missing column throws into the outer catch and ends the pass.
                        string mobile = allDt.Rows[i]["mobile"].ToString();
                        string saleNo = allDt.Rows[i]["flow_no"].ToString();
                        string cardID = allDt.Rows[i]["card_id"].ToString();
                        // The template is filled before routing, with the sale number flow_no
                        // passed as well as mobile and card_id.
                        string vipSaleBill = bllDataOfSqlServer.SetParamtes(sendContent, mobile, saleNo, cardID, new decimal(0), "", "");
                        // This method has no per-row try, so any exception ends the pass through
                        // the outer catch. SendType values other than 0 and 2 do nothing for the
                        // row.
                        if (Model.GlobalVar.SendType == "0")
                        {
                            // The blank-mobile check and the empty-template check apply only on
                            // this SMS-only path. Under SendType 2 the only guard is
                            // IsNullOrEmpty(mobile), and the template is not checked.
                            if (mobile.Trim() == "")
                                continue;

                            if (string.IsNullOrEmpty(vipSaleBill))
                                continue;

                            // On success the row is marked with status 1 and a log row is written,
                            // with vip_name and card_id taken from the same row.
                            if (sendMessage.SendMessageByJxt(vipSaleBill, mobile, out mesError) == true)
                            {
                                //更改Mess表
                                bllDataOfSqlServer.Updatemess_t_vip_message(allDt.Rows[i]["flow_id"].ToString(), vipSaleBill, "1", "", "");
                                //插入log记录
                                bllDataOfSqlServer.InsertLog((vipSaleBill + userEnd).ToString(), mobile, "会员消费满自动发送", allDt.Rows[i]["vip_name"].ToString(), allDt.Rows[i]["card_id"].ToString()); //2018年11月16日融合vip_name
                            }
                            else
                            {
                                //写入日志
                                ErrorLog.WriteErrorLog("发送【会员消费X元以上】短信给运营商时报错：" + mesError);
                                isStart = true;
                            }
                        }
                        else if (Model.GlobalVar.SendType == "2")
                        {
                            #region CASE: 根据 会员是否有微信的 Openid, 以优先判断的短信类型
                            // Routing is the same as for the balance reminder: WeChat first when
                            // OnlySendWx is true, otherwise SMS with no WeChat fallback.
                            switch (Model.GlobalVar.OnlySendWx)
                            {
                                case true: //CASE: 优先微信推送
                                    {
                                        //检查是否有微信 Openid
                                        if (bllDataOfSqlServer.IsOpenID(cardID))
                                        {
                                            //更改Mess表
                                            bllDataOfSqlServer.Updatemess_t_vip_message(allDt.Rows[i]["flow_id"].ToString(), vipSaleBill, "2", "", "");

                                            // Only status 2 is written. No SMS is sent and no log
                                            // row is written for this member.
                                            continue;//跳出循环 【不处理手机短信】
                                        }

                                        //没有 Wx 检查是否有手机号 - 发送手机短信
                                        if (!string.IsNullOrEmpty(mobile))
                                        {
                                            // Reached only without an openid. A member with no
                                            // mobile gets no message and no status change.
                                            if (sendMessage.SendMessageByJxt(vipSaleBill, mobile, out mesError) == true)
                                            {
                                                //更改Mess表
                                                bllDataOfSqlServer.Updatemess_t_vip_message(allDt.Rows[i]["flow_id"].ToString(), vipSaleBill, "1", "", "");
                                                //插入log记录
                                                bllDataOfSqlServer.InsertLog((vipSaleBill + userEnd).ToString(), mobile, "会员消费满自动发送", allDt.Rows[i]["vip_name"].ToString(), allDt.Rows[i]["card_id"].ToString()); //2018年11月16日融合vip_name
                                            }
                                            else
                                            {
                                                //写入日志
                                                ErrorLog.WriteErrorLog("发送【会员消费X元以上】短信给运营商时报错：" + mesError);
                                                isStart = true;
                                            }
                                        }

                                        break;
                                    }


                                case false:  //CASE: 优先手机短信    
                                    {
                                        //检查是否有手机号 - 发送手机短信
                                        if (!string.IsNullOrEmpty(mobile))
                                        {
                                            if (sendMessage.SendMessageByJxt(vipSaleBill, mobile, out mesError) == true)
                                            {
                                                //更改Mess表
                                                bllDataOfSqlServer.Updatemess_t_vip_message(allDt.Rows[i]["flow_id"].ToString(), vipSaleBill, "1", "", "");
                                                //插入log记录
                                                bllDataOfSqlServer.InsertLog((vipSaleBill + userEnd).ToString(), mobile, "会员消费满自动发送", allDt.Rows[i]["vip_name"].ToString(), allDt.Rows[i]["card_id"].ToString()); //2018年11月16日融合vip_name
                                            }
                                            else
                                            {
                                                //写入日志
                                                ErrorLog.WriteErrorLog("发送【会员消费X元以上】短信给运营商时报错：" + mesError);
                                                isStart = true;
                                            }
                                        } //if

                                        break;
                                    }
                            }
                            #endregion
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                //写入日志
                ErrorLog.WriteErrorLog("发送【会员消费X元以上】短信报错：" + ex.Message);
                // Only ex.Message is logged here, not the stack trace. No further rows are
                // processed in this pass.
                isStart = true;
            }
        }

        //优化会员计次消费X次以上短信
        public void VipTimeConsumeNumAboveSendMessage(int isOpenFlag, int consumeNum, string sendContent, DateTime saveStartSendTiem, DateTime saveEndSendTiem, string userEnd, int allsalehh, ref bool isStart)
        {
            // Notifies count-based consumption records returned by GetObjpoAllListijici. Each row
            // is first checked against existing grants with GetjiciGrantFromMess. A send is
            // recorded with Eshop5InsertNewjiciGrant (SMS) or Eshop5InsertNewjiciGrantWX (WeChat),
            // plus a breakpoint on t_rm_vip_stored_saleflow with flag 0. Unlike the balance and
            // consumption methods, this one also handles SendType 1.
            try
            {
                // With any value other than 1 the method returns without querying.
                if (isOpenFlag.Equals(1)) //优化计次消费X次以上
                {
                    DataTable allDt = bllDataOfSqlServer.GetObjpoAllListijici(consumeNum, saveStartSendTiem.ToString(), saveEndSendTiem.ToString(), allsalehh);

                    string timesBill = sendContent;
                    for (int i = 0; i < allDt.Rows.Count; i++)
                    {
                        timesBill = sendContent;
                        string mobile = allDt.Rows[i]["mobile"].ToString();
                        string flowID = allDt.Rows[i]["flow_id"].ToString();
                        string flowNO = allDt.Rows[i]["flow_no"].ToString();
                        string cardNO = allDt.Rows[i]["card_id"].ToString();
                        // consum_branch_no is passed to every grant insert, on both the SMS and
                        // the WeChat routes.
                        string sendWxBranchNo = allDt.Rows[i]["consum_branch_no"].ToString();//柜台号 Wx 推送用
                        //替换模板
                        timesBill = bllDataOfSqlServer.SetParamtes(sendContent, mobile, flowNO, cardNO, new decimal(0), "", "");

                        // oper_date must convert to a DateTime. DBNull or text that cannot be
                        // parsed throws outside the per-row try, which ends the whole pass.
                        DateTime saleDate = Convert.ToDateTime(allDt.Rows[i]["oper_date"]);
                        // The grant check takes the card, the sale number and the sale time. A row
                        // it rejects is skipped before any send, so it is neither sent nor marked.
                        bool f = bllDataOfSqlServer.GetjiciGrantFromMess(cardNO, flowNO, saleDate);
                        if (!f )
                        {
                            continue;
                        }
                        //替换模板
                         timesBill = timesBill.Replace("#sale_date", saleDate.ToString("yyyy-MM-dd HH:mm:ss"));
                        // Labels are replaced in three stages: first SetParamtes, then #sale_date
                        // as yyyy-MM-dd HH:mm:ss, then the stored-value expiry, name and sheet
                        // number and #branch_name from the same row.
                        timesBill = VipTimeConsumeNumAboveTemplateResolve(timesBill, allDt.Rows[i]);

                        // This try lets one member's failure be logged while the loop goes on to
                        // the next row.
                        try
                        {
                            string mesError = string.Empty;

                            if (Model.GlobalVar.SendType == "0")
                            {
                                // Only the SMS-only path rejects an empty filled template or a
                                // blank mobile.
                                if (timesBill.Equals(string.Empty))//空值判断
                                    continue;
                                if (mobile.Trim() == "") //空值判断
                                {
                                    continue;
                                }

                                // After SMS success three writes follow in order: the grant with
                                // Send_flag_wx, the breakpoint for flowID, then the log row. A
                                // provider failure is only logged here and, unlike an exception,
                                // does not set isStart.
                                if (sendMessage.SendMessageByJxt(timesBill, mobile, out mesError) == true)
                                {
                                    //插入新的消息记录
                                    bllDataOfSqlServer.Eshop5InsertNewjiciGrant(allDt.Rows[i]["card_id"].ToString(), allDt.Rows[i]["flow_no"].ToString(), Convert.ToDateTime(allDt.Rows[i]["oper_date"]), timesBill, Model.GlobalVar.Send_flag_wx, sendWxBranchNo, "计次消费");
                                    //更改Mess表
                                    bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vip_stored_saleflow", flowID, "会员计次消费X次以上", "0");
                                    //插入log记录
                                    bllDataOfSqlServer.InsertLog((timesBill + userEnd).ToString(), mobile, "会员计次消费满自动发送", allDt.Rows[i]["vip_name"].ToString(), allDt.Rows[i]["card_id"].ToString()); //2018年11月16日融合vip_name
                                }
                                else
                                {
                                    //写入日志
                                    ErrorLog.WriteErrorLog("发送【会员计次消费X次以上】短信给运营商时报错：" + mesError);
                                }
                            }
                            else if (Model.GlobalVar.SendType == "1")
                            {
                                // Members without an openid are skipped. For the rest, only the WX
                                // grant and the breakpoint are written, with no SMS and no log
                                // row.
                                if (bllDataOfSqlServer.IsOpenID(cardNO) == false)
                                    continue;

                                //插入新的消息记录
                                bllDataOfSqlServer.Eshop5InsertNewjiciGrantWX(allDt.Rows[i]["card_id"].ToString(), allDt.Rows[i]["flow_no"].ToString(), Convert.ToDateTime(allDt.Rows[i]["oper_date"]), timesBill, sendWxBranchNo, "计次消费");//插入柜台号
                                //更改Mess表
                                bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vip_stored_saleflow", flowID, "会员计次消费X次以上", "0");
                            }
                            else if (Model.GlobalVar.SendType == "2")
                            {

                                #region CASE: 根据 会员是否有微信的 Openid, 以优先判断的短信类型
                                // When OnlySendWx is true, WeChat is preferred and SMS is the
                                // fallback. When it is false, SMS is preferred and WeChat is used
                                // when the mobile is empty. So both routes are tried, in either
                                // order.
                                switch (Model.GlobalVar.OnlySendWx)
                                {
                                    case true: //CASE: 优先微信推送
                                        {
                                            //检查是否有微信 Openid
                                            if (bllDataOfSqlServer.IsOpenID(cardNO) == true)
                                            {
                                                //插入新的消息记录
                                                bllDataOfSqlServer.Eshop5InsertNewjiciGrantWX(allDt.Rows[i]["card_id"].ToString(), allDt.Rows[i]["flow_no"].ToString(), Convert.ToDateTime(allDt.Rows[i]["oper_date"]), timesBill, sendWxBranchNo, "计次消费");//插入柜台号
                                                //更改Mess表
                                                bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vip_stored_saleflow", flowID, "会员计次消费X次以上", "0");
                                            }
                                            else
                                            {
                                                //没有 Wx 检查是否有手机号 - 发送手机短信
                                                if (!string.IsNullOrEmpty(mobile))
                                                {
                                                    // In this fallback the grant is recorded with send
                                                    // flag "2". The SMS-preferred path records "0", and
                                                    // SendType 0 records Send_flag_wx.
                                                    if (sendMessage.SendMessageByJxt(timesBill, mobile, out mesError) == true)
                                                    {
                                                        //插入新的消息记录
                                                        bllDataOfSqlServer.Eshop5InsertNewjiciGrant(allDt.Rows[i]["card_id"].ToString(), allDt.Rows[i]["flow_no"].ToString(), Convert.ToDateTime(allDt.Rows[i]["oper_date"]), timesBill, "2", sendWxBranchNo, "计次消费");//插入柜台号
                                                        //更改Mess表
                                                        bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vip_stored_saleflow", flowID, "会员计次消费X次以上", "0");
                                                        //插入log记录
                                                        bllDataOfSqlServer.InsertLog((timesBill + userEnd).ToString(), mobile, "会员计次消费满自动发送", allDt.Rows[i]["vip_name"].ToString(), allDt.Rows[i]["card_id"].ToString()); //2018年11月16日融合vip_name
                                                    }
                                                    else
                                                    {
                                                        //写入日志
                                                        ErrorLog.WriteErrorLog("发送【会员计次消费X次以上】短信给运营商时报错：" + mesError);
                                                    }
                                                }
                                            }

                                            break;
                                        }


                                    case false:  //CASE: 优先手机短信    
                                        {
                                            //检查是否有手机号 - 发送手机短信
                                            if (!string.IsNullOrEmpty(mobile))
                                            {
                                                // On success the same three writes happen in the
                                                // same order as in SendType 0, with flag "0" on the
                                                // grant.
                                                if (sendMessage.SendMessageByJxt(timesBill, mobile, out mesError) == true)
                                                {
                                                    //插入新的消息记录
                                                    bllDataOfSqlServer.Eshop5InsertNewjiciGrant(allDt.Rows[i]["card_id"].ToString(), allDt.Rows[i]["flow_no"].ToString(), Convert.ToDateTime(allDt.Rows[i]["oper_date"]), timesBill, "0", sendWxBranchNo, "计次消费");//插入柜台号
                                                    //更改Mess表
                                                    bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vip_stored_saleflow", flowID, "会员计次消费X次以上", "0");
                                                    //插入log记录
                                                    bllDataOfSqlServer.InsertLog((timesBill + userEnd).ToString(), mobile, "会员计次消费满自动发送", allDt.Rows[i]["vip_name"].ToString(), allDt.Rows[i]["card_id"].ToString()); //2018年11月16日融合vip_name
                                                }
                                                else
                                                {
                                                    //写入日志
                                                    ErrorLog.WriteErrorLog("发送【会员计次消费X次以上】短信给运营商时报错：" + mesError);
                                                }

                                            } //if
                                            else
                                            {
                                            // Reached only when the mobile is empty. A member with
                                            // an openid still gets the WeChat grant and
                                            // breakpoint; a member with neither gets nothing
                                            // recorded.
                                            if (bllDataOfSqlServer.IsOpenID(cardNO) == true)
                                            {
                                                //插入新的消息记录
                                                bllDataOfSqlServer.Eshop5InsertNewjiciGrantWX(allDt.Rows[i]["card_id"].ToString(), allDt.Rows[i]["flow_no"].ToString(), Convert.ToDateTime(allDt.Rows[i]["oper_date"]), timesBill, sendWxBranchNo, "计次消费");//插入柜台号
                                                //更改Mess表
                                                bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vip_stored_saleflow", flowID, "会员计次消费X次以上", "0");
                            }


                                            }

                                            break;
                                        }
                                }
                                #endregion


                            }
                        }
                        catch (Exception ex)
                        {
                            //写入日志
                            ErrorLog.WriteErrorLog("发送【会员计次消费X次以上】短信报错：" + ex.Message);
                            // Logs only the message text, sets isStart, then carries on with the
                            // next row.
                            isStart = true;
                        }


                    }


                }
            }
            catch (Exception ex)
            {
                //写入日志
                ErrorLog.WriteErrorLog("发送【会员计次消费X次以上】短信报错：" + ex.Message);
                // Reached when the query fails or a row fails outside the inner try, for example
                // on oper_date. Rows after it are not processed.
                isStart = true;
            }
        }

        /// <summary>
        /// Replaces the stored-value labels in an already filled template with values from one
        /// query row and returns the result. content comes back unchanged when row is null or
        /// content is null, empty or whitespace. The row must have expire_date, server_name,
        /// flow_no and consum_branch_name columns, otherwise the DataRow indexer throws.
        /// </summary>
        private string VipTimeConsumeNumAboveTemplateResolve(string content, DataRow row)
        {
            if (row == null || string.IsNullOrWhiteSpace(content))
            {
                return content;
            }

            DateTime? storedExpirationTime = row["expire_date"].TryDateTime();

            // When TryDateTime returns null, the expiry label becomes an empty string. Otherwise
            // it becomes the date as yyyy-MM-dd HH:mm:ss text.
            content = content.Replace(Model.MessageLabel.StoredExpireTime.Field, storedExpirationTime.HasValue ? storedExpirationTime.Value.ToString("yyyy-MM-dd HH:mm:ss") : string.Empty);
            content = content.Replace(Model.MessageLabel.StoredName.Field, row["server_name"].TryStr());
            content = content.Replace(Model.MessageLabel.StoredSheetNo.Field, row["flow_no"].TryStr());

            // #branch_name is matched as a literal rather than through MessageLabel. Replace
            // changes every occurrence, and a label that is not in the template leaves it
            // unchanged.
            content = content.Replace("#branch_name", row["consum_branch_name"].TryStr());

            return content;
        }

        //优化寄存短信
        public void VipDepositSendMessage(int isOpenFlag, string sendContent, DateTime saveStartSendTiem, DateTime saveEndSendTiem, string userEnd, int allsalehh, ref bool isStart)
        {
            // Notifies members about deposits that GetCardJcList returns for the window. Rows are
            // reduced to distinct flow_no and card_id pairs, so each pair is handled once; the
            // first matching row supplies the mobile, flow_id, date and branch. Sends are recorded
            // with Eshop5InsertNewjcqhGrant with its bool argument true and a breakpoint on
            // t_rm_tend_luggage_info with flag 0. The pickup method uses false and flag 1.
            try
            {
                if (isOpenFlag.Equals(1))
                {
                    DataTable allDt = bllDataOfSqlServer.GetCardJcList(saveStartSendTiem.ToString(), saveEndSendTiem.ToString(), allsalehh);
                    // Field<string> needs both columns to hold strings or DBNull. The anonymous
                    // key compares both values, so rows (A1, C9), (A1, C9), (A1, C7) give two
                    // pairs.
                    var effectiveParameterCombine = allDt.AsEnumerable().GroupBy(x => new { flow_no = x.Field<string>("flow_no"), card_id = x.Field<string>("card_id") }).Select(g => g.Key).ToList();

                    foreach (var parameter in effectiveParameterCombine)
                    {
                        // The filter expression selects the pair's rows and Rows[0] takes the
                        // first one. Other rows of the same pair are not read.
                        DataRow eachRow = allDt.Where(string.Format("flow_no = '{0}' and card_id = '{1}'", parameter.flow_no, parameter.card_id)).Rows[0];


                        string mobile = eachRow["mobile"].ToString();
                        string flow_no = parameter.flow_no;
                        string flow_id = eachRow["flow_id"].ToString();
                        string card_id = parameter.card_id;

                        // The template is filled once per pair. Unlike in the pickup method, it is
                        // checked for emptiness only on the SMS-only path.
                        string timesBill = bllDataOfSqlServer.SetParamtes(sendContent, mobile, flow_no, card_id, new decimal(0), "", "");

                        DateTime operDate = Convert.ToDateTime(eachRow["oper_date"]);
                        string branchNo = eachRow["branch_no"].ToString();
                        // branch_no is cut to its first four characters, so 00012345 becomes 0001.
                        // A non-empty value shorter than four characters makes Substring throw
                        // outside the per-pair try, and the outer catch then ends the pass.
                        if (!string.IsNullOrEmpty(branchNo))
                            branchNo = branchNo.Substring(0, 4);
                        // The grant check is called with true for deposits. A pair it rejects is
                        // skipped without sending or marking.
                        if (!bllDataOfSqlServer.GetjcqhGrantFromMess(card_id, flow_no, operDate, true))
                        {
                            continue;
                        }

                        {
                            // This try keeps a send or record failure to the current pair, so the
                            // remaining pairs are still processed.
                            try
                            {
                                string mesError = string.Empty;

                                // SendType 0 sends by SMS only and records the grant with flags
                                // "1" and "2". SendType 1 only records flags "2" and "0". Under
                                // SendType 2 the flags depend on the route taken.
                                if (Model.GlobalVar.SendType == "0")
                                {
                                    if (string.IsNullOrEmpty(timesBill))//空值判断
                                        continue;
                                    if (mobile.Trim() == "") //空值判断
                                    {
                                        continue;
                                    }

                                    if (sendMessage.SendMessageByJxt(timesBill, mobile, out mesError) == true)
                                    {
                                        //插入新的消息记录
                                        bllDataOfSqlServer.Eshop5InsertNewjcqhGrant(card_id, flow_no, operDate, branchNo, true, "1", "2", timesBill);

                                        // The breakpoint for flow_id is written after the grant
                                        // and before the log row, with flag 0 for deposits.
                                        bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_tend_luggage_info", flow_id, "寄存短信自动发送", "0");

                                        //插入log记录
                                        bllDataOfSqlServer.InsertLog((timesBill + userEnd).ToString(), mobile, "寄存短信自动发送", eachRow["vip_name"].ToString(), flow_no); //2018年11月16日融合vip_name
                                    }
                                    else
                                    {
                                        //写入日志
                                        ErrorLog.WriteErrorLog("发送【寄存】短信给运营商时报错：" + mesError);
                                        isStart = true;
                                    }
                                }
                                else if (Model.GlobalVar.SendType == "1")
                                {
                                    //插入新的消息记录
                                    bllDataOfSqlServer.Eshop5InsertNewjcqhGrant(card_id, flow_no, operDate, branchNo, true, "2", "0", timesBill);

                                    // Writes the grant and the breakpoint for every pair that
                                    // passed the grant check, with no openid lookup. The
                                    // count-consumption method does check the openid for SendType
                                    // 1.
                                    bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_tend_luggage_info", flow_id, "寄存短信自动发送", "0");
                                }
                                else if (Model.GlobalVar.SendType == "2")
                                {
                                    #region CASE: 根据 会员是否有微信的 Openid, 以优先判断的短信类型
                                    // Routing is the same as for count-based consumption: one
                                    // route is preferred and the other is the fallback, depending
                                    // on OnlySendWx and on whether a mobile is present.
                                    switch (Model.GlobalVar.OnlySendWx)
                                    {
                                        case true: //CASE: 优先微信推送
                                            {
                                                //检查是否有微信 Openid
                                                if (bllDataOfSqlServer.IsOpenID(card_id) == true)
                                                {
                                                    //插入新的消息记录
                                                    bllDataOfSqlServer.Eshop5InsertNewjcqhGrant(card_id, flow_no, operDate, branchNo, true, "2", "0", timesBill);

                                                    //更改Mess表
                                                    bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_tend_luggage_info", flow_id, "寄存短信自动发送", "0");
                                                }
                                                else
                                                {
                                                    //没有 Wx 检查是否有手机号 - 发送手机短信
                                                    if (!string.IsNullOrEmpty(mobile))
                                                    {
                                                        // The SMS in the WeChat fallback records flags "1"
                                                        // and "2", the same as SendType 0. The SMS-preferred
                                                        // path records "1" and "0".
                                                        if (sendMessage.SendMessageByJxt(timesBill, mobile, out mesError) == true)
                                                        {
                                                            //插入新的消息记录
                                                            bllDataOfSqlServer.Eshop5InsertNewjcqhGrant(card_id, flow_no, operDate, branchNo, true, "1", "2", timesBill);

                                                            //更改Mess表
                                                            bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_tend_luggage_info", flow_id, "寄存短信自动发送", "0");

                                                            //插入log记录
                                                            bllDataOfSqlServer.InsertLog((timesBill + userEnd).ToString(), mobile, "寄存短信自动发送", eachRow["vip_name"].ToString(), card_id); //2018年11月16日融合vip_name
                                                        }
                                                        else
                                                        {
                                                            //写入日志
                                                            ErrorLog.WriteErrorLog("发送【寄存】短信给运营商时报错：" + mesError);
                                                            isStart = true;
                                                        }
                                                    }
                                                }

                                                break;
                                            }


                                        case false:  //CASE: 优先手机短信    
                                            {
                                                //检查是否有手机号 - 发送手机短信
                                                if (!string.IsNullOrEmpty(mobile))
                                                {
                                                    // On success the grant with flags "1" and "0", the
                                                    // breakpoint and the log row are written in that
                                                    // order.
                                                    if (sendMessage.SendMessageByJxt(timesBill, mobile, out mesError) == true)
                                                    {
                                                        //插入新的消息记录
                                                        bllDataOfSqlServer.Eshop5InsertNewjcqhGrant(card_id, flow_no, operDate, branchNo, true, "1", "0", timesBill);

                                                        //更改Mess表
                                                        bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_tend_luggage_info", flow_id, "寄存短信自动发送", "0");

                                                        //插入log记录
                                                        bllDataOfSqlServer.InsertLog((timesBill + userEnd).ToString(), mobile, "寄存短信自动发送", eachRow["vip_name"].ToString(), card_id); //2018年11月16日融合vip_name
                                                    }
                                                    else
                                                    {
                                                        //写入日志
                                                        ErrorLog.WriteErrorLog("发送【寄存】短信给运营商时报错：" + mesError);
                                                        isStart = true;
                                                    }

                                                } //if
                                                else
                                                {
                                                    // Reached only when the mobile is empty. With no
                                                    // openid either, nothing is recorded for the pair.
                                                    if (bllDataOfSqlServer.IsOpenID(card_id) == true)
                                                    {
                                                        //插入新的消息记录
                                                        bllDataOfSqlServer.Eshop5InsertNewjcqhGrant(card_id, flow_no, operDate, branchNo, true, "2", "0", timesBill);

                                                        //更改Mess表
                                                        bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_tend_luggage_info", flow_id, "寄存短信自动发送", "0");
                                                    }


                                                }

                                                break;
                                            }
                                    }
                                    #endregion

                                }
                            }
                            catch (Exception ex)
                            {
                                //写入日志
                                ErrorLog.WriteErrorLog("发送【寄存】短信给运营商时报错：" + ex.ToString());
                                // A failure for one pair logs the full exception text and sets
                                // isStart, and the loop goes on.
                                isStart = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                //写入日志
                ErrorLog.WriteErrorLog("发送【寄存】短信给运营商时报错：" + ex.Message);
                // Reached when the query, the grouping or the branch cut fails. The pairs after
                // the failure are not processed.
                isStart = true;
            }
        }

        //优化取货短信
        public void VipPickupSendMessage(int isOpenFlag, string sendContent, DateTime saveStartSendTiem, DateTime saveEndSendTiem, string userEnd, int allsalehh, ref bool isStart)
        {
            // Follows the deposit flow for pickups returned by GetCardQhList, with three
            // differences. The row's other2 value goes into SetParamtes. An empty filled template
            // is skipped before any SendType branch. Records use false for the grant and flag 1
            // for the breakpoint.
            try
            {
                if (isOpenFlag.Equals(1))
                {
                    DataTable allDt = bllDataOfSqlServer.GetCardQhList(saveStartSendTiem.ToString(), saveEndSendTiem.ToString(), allsalehh);
                    // Rows are grouped into distinct flow_no and card_id pairs as in the deposit
                    // method; the first matching row is then read for each pair.
                    var effectiveParameterCombine = allDt.AsEnumerable().GroupBy(x => new { flow_no = x.Field<string>("flow_no"), card_id = x.Field<string>("card_id") }).Select(g => g.Key).ToList();
                    foreach (var parameter in effectiveParameterCombine)
                    {

                        DataRow eachRow = allDt.Where(string.Format("flow_no = '{0}' and card_id = '{1}'", parameter.flow_no, parameter.card_id)).Rows[0];

                        string mobile = eachRow["mobile"].ToString();
                        string flow_no = parameter.flow_no;
                        string flow_id = eachRow["flow_id"].ToString();
                        string card_id = parameter.card_id;
                        string other2 = eachRow["other2"].ToString(); //取物码

                        // other2 goes in the last argument of SetParamtes. Every other caller in
                        // this class passes an empty string there.
                        string timesBill = bllDataOfSqlServer.SetParamtes(sendContent, mobile, flow_no, card_id, new decimal(0), "", other2);

                        // This check runs before routing, so an empty template also prevents
                        // WeChat records under SendType 1 and 2.
                        if (string.IsNullOrEmpty(timesBill))
                        {
                            continue;
                        }

                        DateTime operDate = Convert.ToDateTime(eachRow["oper_date"]);
                        string branchNo = eachRow["branch_no"].ToString();
                        // As for deposits, a non-empty branch_no shorter than four characters
                        // makes Substring throw and ends the pass through the outer catch.
                        if (!string.IsNullOrEmpty(branchNo))
                            branchNo = branchNo.Substring(0, 4);

                        // operDate is already a DateTime and TryDateTime().Value unwraps it again.
                        // The grant check is called with false for pickups.
                        if (!bllDataOfSqlServer.GetjcqhGrantFromMess(card_id, flow_no, operDate.TryDateTime().Value, false))
                        {
                            continue;
                        }

                        {
                            try
                            {
                                string mesError = string.Empty;

                                // SMS-only path. A blank or whitespace-only mobile skips the pair.
                                if (Model.GlobalVar.SendType == "0")
                                {
                                    if (mobile.Trim() == "") //空值判断
                                    {
                                        continue;
                                    }

                                    if (sendMessage.SendMessageByJxt(timesBill, mobile, out mesError) == true)
                                    {
                                        //插入新的消息记录
                                        bllDataOfSqlServer.Eshop5InsertNewjcqhGrant(card_id, flow_no, operDate, branchNo, false, "1", "2", timesBill);

                                        // Breakpoint flag 1 on t_rm_tend_luggage_info marks pickup
                                        // sends; deposits use flag 0 on the same table.
                                        bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_tend_luggage_info", flow_id, "取货短信自动发送", "1");

                                        //插入log记录
                                        bllDataOfSqlServer.InsertLog((timesBill + userEnd).ToString(), mobile, "取货短信自动发送", eachRow["vip_name"].ToString(), eachRow["card_id"].ToString()); //2018年11月16日融合vip_name
                                    }
                                    else
                                    {
                                        //写入日志
                                        ErrorLog.WriteErrorLog("发送【取货】短信给运营商时报错：" + mesError);
                                        isStart = true;
                                    }
                                }
                                else if (Model.GlobalVar.SendType == "1")
                                {
                                    //插入新的消息记录
                                    bllDataOfSqlServer.Eshop5InsertNewjcqhGrant(card_id, flow_no, operDate, branchNo, false, "2", "0", timesBill);

                                    // Writes the WeChat grant with flags "2" and "0" and the
                                    // breakpoint for every pair that passed the checks, with no
                                    // openid lookup.
                                    bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_tend_luggage_info", flow_id, "取货短信自动发送", "1");
                                }
                                else if (Model.GlobalVar.SendType == "2")
                                {
                                    #region CASE: 根据 会员是否有微信的 Openid, 以优先判断的短信类型
                                    // When OnlySendWx is true, WeChat is preferred with SMS as the
                                    // fallback. When it is false, SMS is preferred with WeChat
                                    // used only when the mobile is empty.
                                    switch (Model.GlobalVar.OnlySendWx)
                                    {
                                        case true: //CASE: 优先微信推送
                                            {
                                                //检查是否有微信 Openid
                                                if (bllDataOfSqlServer.IsOpenID(card_id) == true)
                                                {
                                                    //插入新的消息记录
                                                    bllDataOfSqlServer.Eshop5InsertNewjcqhGrant(card_id, flow_no, operDate, branchNo, false, "2", "0", timesBill);

                                                    //更改Mess表
                                                    bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_tend_luggage_info", flow_id, "取货短信自动发送", "1");
                                                }
                                                else
                                                {
                                                    //没有 Wx 检查是否有手机号 - 发送手机短信
                                                    if (!string.IsNullOrEmpty(mobile))
                                                    {
                                                        // This fallback SMS records flags "1" and "2",
                                                        // matching SendType 0.
                                                        if (sendMessage.SendMessageByJxt(timesBill, mobile, out mesError) == true)
                                                        {
                                                            //插入新的消息记录
                                                            bllDataOfSqlServer.Eshop5InsertNewjcqhGrant(card_id, flow_no, operDate, branchNo, false, "1", "2", timesBill);

                                                            //更改Mess表
                                                            bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_tend_luggage_info", flow_id, "取货短信自动发送", "1");

                                                            //插入log记录
                                                            bllDataOfSqlServer.InsertLog((timesBill + userEnd).ToString(), mobile, "取货短信自动发送", eachRow["vip_name"].ToString(), eachRow["card_id"].ToString()); //2018年11月16日融合vip_name
                                                        }
                                                        else
                                                        {
                                                            //写入日志
                                                            ErrorLog.WriteErrorLog("发送【取货】短信给运营商时报错：" + mesError);
                                                            isStart = true;
                                                        }
                                                    }
                                                }

                                                break;
                                            }


                                        case false:  //CASE: 优先手机短信    
                                            {
                                                //检查是否有手机号 - 发送手机短信
                                                if (!string.IsNullOrEmpty(mobile))
                                                {
                                                    // The SMS-preferred success records flags "1" and
                                                    // "0", then the breakpoint, then the log row.
                                                    if (sendMessage.SendMessageByJxt(timesBill, mobile, out mesError) == true)
                                                    {
                                                        //插入新的消息记录
                                                        bllDataOfSqlServer.Eshop5InsertNewjcqhGrant(card_id, flow_no, operDate, branchNo, false, "1", "0", timesBill);

                                                        //更改Mess表
                                                        bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_tend_luggage_info", flow_id, "取货短信自动发送", "1");

                                                        //插入log记录
                                                        bllDataOfSqlServer.InsertLog((timesBill + userEnd).ToString(), mobile, "取货短信自动发送", eachRow["vip_name"].ToString(), eachRow["card_id"].ToString()); //2018年11月16日融合vip_name
                                                    }
                                                    else
                                                    {
                                                        //写入日志
                                                        ErrorLog.WriteErrorLog("发送【取货】短信给运营商时报错：" + mesError);
                                                        isStart = true;
                                                    }

                                                } //if
                                                else
                                                {
                                                    // Reached only when the mobile is empty. A member
                                                    // with neither a mobile nor an openid gets no
                                                    // record.
                                                    if (bllDataOfSqlServer.IsOpenID(card_id) == true)
                                                    {
                                                        //插入新的消息记录
                                                        bllDataOfSqlServer.Eshop5InsertNewjcqhGrant(card_id, flow_no, operDate, branchNo, false, "2", "0", timesBill);

                                                        //更改Mess表
                                                        bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_tend_luggage_info", flow_id, "取货短信自动发送", "1");
                                                    }


                                                }



                                                break;
                                            }
                                    }
                                    #endregion

                                }
                            }
                            catch (Exception ex)
                            {
                                //写入日志
                                ErrorLog.WriteErrorLog("发送【取货】短信给运营商时报错：" + ex.ToString());
                                // A per-pair failure is logged with the full exception text and
                                // isStart is set, and the loop carries on.
                                isStart = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                //写入日志
                ErrorLog.WriteErrorLog("发送【取货】短信给运营商时报错：" + ex.ToString());
                // Query or grouping failures, or an exception outside the per-pair try, end the
                // pass here with the full exception text logged.
                isStart = true;
            }
        }
    }
}
