/*
 * Sends notifications for three kinds of member events: stored-value card top-ups, count-card
 * top-ups and newly issued member cards. Each method fetches pending rows through
 * bllDataOfSqlServer and builds each row's message with SetParamtes. It then routes the message by
 * Model.GlobalVar.SendType: "0" sends SMS through sendMessage.SendMessageByJxt, "1" only writes
 * status records, and "2" chooses between WeChat and SMS, with Model.GlobalVar.OnlySendWx deciding
 * which is tried first. After a successful route the methods write the message status and, for
 * SMS, a send log. Failures go to ErrorLog and may set the caller's ref isStart flag to true,
 * which no method resets to false.
 */
using System;
using System.Data;
using PubWShopFunc;
using System.Xml.Serialization;//序列化。
using System.Xml;
using Model.MessageTool;

namespace BLL
{
    public partial class BaseSendMessageService : IBaseSendMessageService
    {
        /// <summary>
        /// 发送【储值卡充值】短信
        /// </summary>
        /// <param name="isOpenFlag">短信自动发送信息</param>
        /// <param name="sendContent">短信模板信息</param>
        /// <param name="saveStartSendTiem">开始日期</param>
        /// <param name="saveEndSendTiem">结束日期</param>
        /// <param name="userEnd">签名</param>
        /// <param name="allsalehh">每次发送条数</param>
        /// <param name="isStart">是否停止发送信息</param>       
        public void StoredCardRechargeSendMessage(int isOpenFlag, string sendContent, DateTime saveStartSendTiem, DateTime saveEndSendTiem, string userEnd, int allsalehh, ref bool isStart)
        {
            // Fixed at true, so the OnlySendWx comparison below only tests whether
            // Model.GlobalVar.OnlySendWx is true.
            bool IsOnlySendWx = true;
            // The outer catch covers fetching the batch and reading row columns, and an exception
            // there ends the whole batch. Per-send exceptions are caught inside the loop, and the
            // loop then moves on to the next row.
            try
            {
                //只有开启才能发送
                if (isOpenFlag.Equals(1) && Model.GlobalVar.SendType != "1")//access版本的不让储值
                {
                    // The dates are passed as DateTime.ToString() text, so their format follows
                    // the current culture. allsalehh is handed through unchanged.
                    DataTable CardSaveList = bllDataOfSqlServer.GetCardSave(saveStartSendTiem.ToString(), saveEndSendTiem.ToString(), allsalehh);
                    // Rows are handled one at a time in table order, and each row's writes finish
                    // before the next row starts.
                    for (int i = 0; i < CardSaveList.Rows.Count; i++)
                    {
                        #region 储值卡充值短信发送
                        // These reads sit outside the inner try, so a missing column throws to the
                        // outer catch and stops the remaining rows. A NULL value comes back as
                        // DBNull, whose ToString() is an empty string, so a NULL mobile becomes ""
                        // rather than null.
                        string callNumber = CardSaveList.Rows[i]["mobile"].ToString();
                        string card_id = CardSaveList.Rows[i]["card_id"].ToString();
                        string flow_no = CardSaveList.Rows[i]["flow_no"].ToString();//存储卡单号
                        string flow_id = CardSaveList.Rows[i]["flow_id"].ToString();//流水专用单号：唯一主键
                        // In this method temp_flow_id, not flow_id, is the key given to
                        // Updatemess_t_vip_message.
                        string temp_flow_id = CardSaveList.Rows[i]["msflowid"].ToString();//消息记录专用流水号

                        // A row without a flow number is skipped with no status write, so it is
                        // not marked as handled by this call.
                        if (!string.IsNullOrEmpty(flow_no))
                        {
                            // flow_id is passed to SetParamtes in this position, while the
                            // count-card method passes an empty string there.
                            string messageSendContent = bllDataOfSqlServer.SetParamtes(sendContent, callNumber, flow_no, card_id, 0, flow_id, "");
                            // An empty message means nothing is sent or recorded for this row.
                            if (!string.IsNullOrEmpty(messageSendContent))
                            {
                                try
                                {
                                    string operatorBackInfo = string.Empty;//运营商返回信息
                                    // SendType "0" is SMS only, with no WeChat check.
                                    if (Model.GlobalVar.SendType == "0")
                                    {
                                        // continue inside the try still moves to the next row. A
                                        // blank or whitespace-only number skips the row with no
                                        // status write.
                                        if (callNumber.Trim() == "")
                                            continue;

                                        // On success, four writes follow in order: card status,
                                        // the message record with code "1", a breakpoint for
                                        // t_rm_vip_savelist, and the send log. On failure the
                                        // gateway's reply text in operatorBackInfo goes to the
                                        // error log.
                                        if (sendMessage.SendMessageByJxt(messageSendContent, callNumber, out operatorBackInfo))
                                        {
                                            // The third argument is SendType == "2", which is
                                            // false on this path and true on the type "2" paths
                                            // below.
                                            bllDataOfSqlServer.Eshop5UpdateStatus2(CardSaveList.Rows[i]["card_id"].ToString(), CardSaveList.Rows[i]["flow_id"].ToString(), Model.GlobalVar.SendType == "2");//只发微信{1}都会发【单号不同，区分都是微信发送还是短信通知有发送】
                                            bllDataOfSqlServer.Updatemess_t_vip_message(temp_flow_id, messageSendContent, "1", "", "");
                                            bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vip_savelist", flow_id, "储值卡充值", "2");
                                            // userEnd is appended only to the logged text, not to
                                            // the text passed to SendMessageByJxt.
                                            bllDataOfSqlServer.InsertLog((messageSendContent + userEnd).ToString(), callNumber, "储值卡充值自动发送", CardSaveList.Rows[i]["vip_name"].ToString(), CardSaveList.Rows[i]["card_id"].ToString());
                                           
                                        }
                                        else
                                        {
                                            ErrorLog.WriteErrorLog("发送【储值卡充值】短信给运营商时报错：" + operatorBackInfo);
                                            // Flagging a failure does not break the loop, so later
                                            // rows in the batch are still tried.
                                            isStart = true;
                                        }
                                    }
                                    else if (Model.GlobalVar.SendType == "1")
                                    {
                                        bllDataOfSqlServer.Eshop5UpdateStatus2(CardSaveList.Rows[i]["card_id"].ToString(), CardSaveList.Rows[i]["flow_id"].ToString(), Model.GlobalVar.SendType == "2");//只发微信{1}都会发【单号不同，区分都是微信发送还是短信通知有发送】
                                        bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vip_savelist", flow_id, "储值卡充值", "2");
                                    }
                                    else if (Model.GlobalVar.SendType == "2")
                                    {
                                        // Because IsOnlySendWx is always true, this branch runs
                                        // whenever OnlySendWx is set. It ends every row with
                                        // continue, so the traditional block below runs only when
                                        // OnlySendWx is false.
                                        if (Model.GlobalVar.OnlySendWx == IsOnlySendWx)//微信优先发送
                                        {
                                            //先微信发
                                            if (bllDataOfSqlServer.IsOpenID(card_id))
                                            {
                                                bllDataOfSqlServer.Eshop5UpdateStatus2(CardSaveList.Rows[i]["card_id"].ToString(), CardSaveList.Rows[i]["flow_id"].ToString(), Model.GlobalVar.SendType == "2");//只发微信{1}都会发【单号不同，区分都是微信发送还是短信通知有发送】
                                                bllDataOfSqlServer.Updatemess_t_vip_message(temp_flow_id, messageSendContent, "2", "", "");
                                                bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vip_savelist", flow_id, "储值卡充值", "2");
                                            }
                                            else//如果没开通微信才发短信[30]
                                            {
                                                // This check is null-or-empty only, unlike the Trim
                                                // test for type "0", so a whitespace-only number
                                                // still reaches SendMessageByJxt here. A member with
                                                // neither WeChat nor a number gets no writes.
                                                if (!string.IsNullOrEmpty(callNumber))
                                                {
                                                    if (sendMessage.SendMessageByJxt(messageSendContent, callNumber, out operatorBackInfo))
                                                    {
                                                        bllDataOfSqlServer.Eshop5UpdateStatus2(CardSaveList.Rows[i]["card_id"].ToString(), CardSaveList.Rows[i]["flow_id"].ToString(), Model.GlobalVar.SendType == "2");//只发微信{1}都会发【单号不同，区分都是微信发送还是短信通知有发送】
                                                        bllDataOfSqlServer.Updatemess_t_vip_message(temp_flow_id, messageSendContent, "1", "", "");
                                                        bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vip_savelist", flow_id, "储值卡充值", "2");
                                                        bllDataOfSqlServer.InsertLog((messageSendContent + userEnd).ToString(), callNumber, "储值卡充值自动发送", CardSaveList.Rows[i]["vip_name"].ToString(), CardSaveList.Rows[i]["card_id"].ToString());
                                                        
                                                    }
                                                    else
                                                    {
                                                        ErrorLog.WriteErrorLog("发送【储值卡充值】短信给运营商时报错：" + operatorBackInfo);
                                                        isStart = true;
                                                    }
                                                }
                                            }
                                            // Skips the traditional block for every WeChat-first
                                            // row, whatever the outcome of the send.
                                            continue;
                                        }

                                        #region  传统模式
                                        // Traditional order reverses the preference: SMS when a
                                        // number exists, and WeChat only as a fallback for rows
                                        // with no number.
                                        if (!string.IsNullOrEmpty(callNumber))
                                        {
                                            if (sendMessage.SendMessageByJxt(messageSendContent, callNumber, out operatorBackInfo))
                                            {
                                                bllDataOfSqlServer.Eshop5UpdateStatus2(CardSaveList.Rows[i]["card_id"].ToString(), CardSaveList.Rows[i]["flow_id"].ToString(), Model.GlobalVar.SendType == "2");//只发微信{1}都会发【单号不同，区分都是微信发送还是短信通知有发送】
                                                bllDataOfSqlServer.Updatemess_t_vip_message(temp_flow_id, messageSendContent, "1", "", "");
                                                bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vip_savelist", flow_id, "储值卡充值", "2");
                                                bllDataOfSqlServer.InsertLog((messageSendContent + userEnd).ToString(), callNumber, "储值卡充值自动发送", CardSaveList.Rows[i]["vip_name"].ToString(), CardSaveList.Rows[i]["card_id"].ToString());
                                                
                                            }
                                            else
                                            {
                                                ErrorLog.WriteErrorLog("发送【储值卡充值】短信给运营商时报错：" + operatorBackInfo);
                                                isStart = true;
                                            }
                                        }
                                        else
                                        {
                                            // With no number and no WeChat link, the row gets no
                                            // writes at all.
                                            if (bllDataOfSqlServer.IsOpenID(card_id))
                                            {
                                                bllDataOfSqlServer.Eshop5UpdateStatus2(CardSaveList.Rows[i]["card_id"].ToString(), CardSaveList.Rows[i]["flow_id"].ToString(), Model.GlobalVar.SendType == "2");//只发微信{1}都会发【单号不同，区分都是微信发送还是短信通知有发送】
                                                bllDataOfSqlServer.Updatemess_t_vip_message(temp_flow_id, messageSendContent, "2", "", "");
                                                bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vip_savelist", flow_id, "储值卡充值", "2");
                                            }
                                        }
                                        #endregion
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // Exceptions from the send or the record writes land here.
                                    // Writes that ran before the throw are kept, and the loop goes
                                    // on to the next row.
                                    ErrorLog.WriteErrorLog("发送【储值卡充值】短信给运营商时报错：" + ex.ToString());

                                    isStart = true;
                                }
                            }
                        }
                        #endregion
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached when the fetch or a column read throws. Rows after the failing one in
                // this batch are not processed.
                ErrorLog.WriteErrorLog("发送【储值卡充值】短信报错：" + ex.ToString());
                isStart = true;
            }
        }

        /// <summary>
        /// 发送【计次充值】短信
        /// </summary>
        /// <param name="isOpenFlag">短信自动发送信息</param>
        /// <param name="sendContent">短信模板信息</param>
        /// <param name="saveStartSendTiem">开始日期</param>
        /// <param name="saveEndSendTiem">结束日期</param>
        /// <param name="userEnd">签名</param>
        /// <param name="allsalehh">每次发送条数</param>
        /// <param name="isStart">是否停止发送信息</param>      
        public void VipConsumeRechargeSendMessage(int isOpenFlag, string sendContent, DateTime saveStartSendTiem, DateTime saveEndSendTiem, string userEnd, int allsalehh, ref bool isStart)
        {
            // Same fixed true as in the stored-card method, so the branch below depends only on
            // OnlySendWx.
            bool IsOnlySendWx = true;
            try
            {
                // Unlike the stored-card method, there is no SendType test here, so all three
                // SendType branches below can run.
                if (isOpenFlag.Equals(1))
                {
                    // Takes the same arguments as GetCardSave: culture-formatted date strings and
                    // allsalehh passed through unchanged.
                    DataTable jishiList = bllDataOfSqlServer.GetjiciSave(saveStartSendTiem.ToString(), saveEndSendTiem.ToString(), allsalehh);
                    for (int i = 0; i < jishiList.Rows.Count; i++)
                    {
                        #region 计次充值短信发送
                        string callNumber = jishiList.Rows[i]["mobile"].ToString();
                        string card_id = jishiList.Rows[i]["card_id"].ToString();
                        string flow_no = jishiList.Rows[i]["flow_no"].ToString();
                        string flow_id = jishiList.Rows[i]["flow_id"].ToString();
                        string branch_name = jishiList.Rows[i]["branch_name"].ToString();
                        string server_name = jishiList.Rows[i]["server_name"].ToString();
                        // Convert.ToDateTime throws on a NULL oper_date. Because this read is
                        // outside the inner try, that ends the whole batch through the outer
                        // catch.
                        DateTime Uoper_date = Convert.ToDateTime(jishiList.Rows[i]["oper_date"]);
                        // expire_date goes through SIGfunc.TryDateTime instead and yields a
                        // nullable value, which the template step handles below.
                        DateTime? Uexpire_date = SIGfunc.TryDateTime(jishiList.Rows[i]["expire_date"]);
                        
                        if (!string.IsNullOrEmpty(flow_no))
                        {
                            // Row-specific placeholders are replaced on a per-row copy before
                            // SetParamtes runs, so sendContent stays unchanged for the next row.
                            // string.Replace is ordinal and replaces every occurrence.
                            string rowContent = sendContent.Replace("#sale_date", Uoper_date.ToString("yyyy-MM-dd HH:mm:ss"));
                            rowContent = rowContent.Replace("#branch_name", branch_name);
                            // A missing expiry date is written as an empty string, so the label
                            // does not stay in the text.
                            rowContent = rowContent.Replace(Model.MessageLabel.StoredExpireTime.Field, Uexpire_date.HasValue ? Uexpire_date.Value.ToString("yyyy-MM-dd HH:mm:ss") : "");
                            rowContent = rowContent.Replace(Model.MessageLabel.StoredName.Field, server_name);
                            rowContent = rowContent.Replace(Model.MessageLabel.StoredSheetNo.Field, flow_no);
                            // An empty string is passed where the stored-card method passes
                            // flow_id.
                            string messageSendContent = bllDataOfSqlServer.SetParamtes(rowContent, callNumber, flow_no, card_id, 0, "", "");
                            if (!string.IsNullOrEmpty(messageSendContent))
                            {
                                try
                                {
                                    string operatorBackInfo = string.Empty;
                                    if (Model.GlobalVar.SendType == "0")
                                    {
                                        if (callNumber.Trim() == "")
                                            continue;

                                        if (sendMessage.SendMessageByJxt(messageSendContent, callNumber, out operatorBackInfo))
                                        {
                                            // Here the breakpoint for t_rm_vip_stored is written
                                            // first, then the message record keyed by flow_id with
                                            // code "1", then the log. No card status call is made
                                            // on this SMS path.
                                            bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vip_stored", flow_id, "计次充值", "0");
                                            bllDataOfSqlServer.Updatemess_t_vip_message(flow_id, messageSendContent, "1", "", "");
                                            bllDataOfSqlServer.InsertLog((messageSendContent + userEnd).ToString(), callNumber, "计次充值自动发送", jishiList.Rows[i]["vip_name"].ToString(), jishiList.Rows[i]["card_id"].ToString());
                                            
                                        }
                                        else
                                        {
                                            // A rejected SMS is only logged here. isStart is not
                                            // set, unlike the same case in the stored-card method.
                                            ErrorLog.WriteErrorLog("发送【计次充值】短信给运营商时报错：" + operatorBackInfo);
                                        }
                                    }
                                    else if (Model.GlobalVar.SendType == "1")
                                    {
                                        // Type "1" calls no gateway. It records code "2", updates
                                        // status through Eshop5UpdateStatus3 with false, and
                                        // writes the breakpoint.
                                        bllDataOfSqlServer.Updatemess_t_vip_message(flow_id, messageSendContent, "2", "", "");//本地模式
                                        bllDataOfSqlServer.Eshop5UpdateStatus3(card_id, flow_id, false);
                                        bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vip_stored", flow_id, "计次充值", "0");
                                        
                                    }
                                    else if (Model.GlobalVar.SendType == "2")
                                    {
                                        // WeChat-first, in the same shape as the stored-card
                                        // method. The WeChat route makes the same three writes as
                                        // type "1".
                                        if (Model.GlobalVar.OnlySendWx == IsOnlySendWx)//微信优先发送
                                        {
                                            //先微信发
                                            if (bllDataOfSqlServer.IsOpenID(card_id))
                                            {
                                                bllDataOfSqlServer.Updatemess_t_vip_message(flow_id, messageSendContent, "2", "", "");//计次都为微信发送
                                                bllDataOfSqlServer.Eshop5UpdateStatus3(card_id, flow_id, false);
                                                bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vip_stored", flow_id, "计次充值", "0");

                                            }
                                            else//如果没开通微信才发短信
                                            {
                                                if (!string.IsNullOrEmpty(callNumber))
                                                {
                                                    // On this fallback a rejected SMS is also only
                                                    // logged, without setting isStart.
                                                    if (sendMessage.SendMessageByJxt(messageSendContent, callNumber, out operatorBackInfo))
                                                    {
                                                        bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vip_stored", flow_id, "计次充值", "0");
                                                        bllDataOfSqlServer.Updatemess_t_vip_message(flow_id, messageSendContent, "1", "", "");
                                                        bllDataOfSqlServer.InsertLog((messageSendContent + userEnd).ToString(), callNumber, "计次充值自动发送", jishiList.Rows[i]["vip_name"].ToString(), jishiList.Rows[i]["card_id"].ToString());
                                                       
                                                    }
                                                    else
                                                    {
                                                        ErrorLog.WriteErrorLog("发送【计次充值】短信给运营商时报错：" + operatorBackInfo);
                                                    }
                                                }
                                            }
                                            // Skips the traditional block for every WeChat-first
                                            // row.
                                            continue;
                                        }
                                        #region 传统模式
                                        // Traditional mode here has no WeChat fallback, so a row
                                        // without a number gets no writes.
                                        if (!string.IsNullOrEmpty(callNumber))
                                        {
                                            if (sendMessage.SendMessageByJxt(messageSendContent, callNumber, out operatorBackInfo))
                                            {
                                                bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vip_stored", flow_id, "计次充值", "0");
                                                bllDataOfSqlServer.Updatemess_t_vip_message(flow_id, messageSendContent, "1", "", "");
                                                bllDataOfSqlServer.InsertLog((messageSendContent + userEnd).ToString(), callNumber, "计次充值自动发送", jishiList.Rows[i]["vip_name"].ToString(), jishiList.Rows[i]["card_id"].ToString());
                                               
                                            }
                                            else
                                            {
                                                ErrorLog.WriteErrorLog("发送【计次充值】短信给运营商时报错：" + operatorBackInfo);
                                            }
                                        }
                                        #endregion
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // In this method isStart is set only here and in the outer
                                    // catch.
                                    ErrorLog.WriteErrorLog("发送【计次充值】短信给运营商时报错：" + ex.ToString());

                                    isStart = true;
                                }
                            }
                        }
                        #endregion
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【计次充值】短信报错：" + ex.ToString());
                // Reached on a fetch failure or a bad oper_date. The remaining rows of the batch
                // are dropped.
                isStart = true;
            }
        }
        /// <summary>
        /// 发送【会员发卡】短信
        /// </summary>
        /// <param name="isOpenFlag">短信自动发送信息</param>
        /// <param name="sendContent">短信模板信息</param>
        /// <param name="saveStartSendTiem">开始日期</param>
        /// <param name="saveEndSendTiem">结束日期</param>
        /// <param name="userEnd">签名</param>
        /// <param name="isStart">是否停止发送信息</param>  
        public void VipNewHairpinSendMessage(int isOpenFlag, string sendContent, DateTime saveStartSendTiem, DateTime saveEndSendTiem, string userEnd, ref bool isStart)
        {
            // Same fixed true as in the two top-up methods.
            bool IsOnlySendWx = true;
            try
            {
                if (isOpenFlag.Equals(1))
                {
                    // GetVipNewCard takes no date or size arguments. The date window is applied in
                    // memory below, so every returned row is visited.
                    DataTable VipNewCard = bllDataOfSqlServer.GetVipNewCard();
                    for (int i = 0; i < VipNewCard.Rows.Count; i++)
                    {
                        #region 会员新发卡短信发送
                        // Both bounds are inclusive: a row is skipped only when it is strictly
                        // before saveStartSendTiem or strictly after saveEndSendTiem. A NULL
                        // oper_date throws here and ends the batch through the outer catch.
                        DateTime Uoper_date = Convert.ToDateTime(VipNewCard.Rows[i]["oper_date"]);
                        if (Uoper_date < saveStartSendTiem)
                            continue;
                        if (Uoper_date > saveEndSendTiem)
                            continue;
                        string callNumber = VipNewCard.Rows[i]["mobile"].ToString();
                        string card_id = VipNewCard.Rows[i]["card_id"].ToString();

                        // There is no flow-number check. SetParamtes gets empty strings for the
                        // flow arguments, so only the empty-result test below filters rows.
                        string messageSendContent = bllDataOfSqlServer.SetParamtes(sendContent, callNumber, "", card_id, 0, "", "");
                        if (!string.IsNullOrEmpty(messageSendContent))
                        {
                            try
                            {
                                string operatorBackInfo = string.Empty;
                                if (Model.GlobalVar.SendType == "0")
                                {
                                    if (callNumber.Trim() == "")
                                        continue;

                                    if (sendMessage.SendMessageByJxt(messageSendContent, callNumber, out operatorBackInfo))
                                    {
                                        // The message record, keyed by the row's flow_id, and the
                                        // send log are the only writes here. No breakpoint or card
                                        // status call is made for new cards.
                                        bllDataOfSqlServer.Updatemess_t_vip_message(VipNewCard.Rows[i]["flow_id"].ToString(), messageSendContent, "1", "", "");
                                        bllDataOfSqlServer.InsertLog((messageSendContent + userEnd).ToString(), callNumber, "新办会员自动发送", VipNewCard.Rows[i]["vip_name"].ToString(), VipNewCard.Rows[i]["card_id"].ToString());
                                      
                                    }
                                    else
                                    {
                                        ErrorLog.WriteErrorLog("发送【会员新发卡】短信给运营商时报错：" + operatorBackInfo);
                                        // As in the stored-card method, a rejected SMS under type
                                        // "0" sets isStart.
                                        isStart = true;
                                    }
                                }
                                else if (Model.GlobalVar.SendType == "1")
                                {
                                    // Type "1" writes only the message record with code "2".
                                    bllDataOfSqlServer.Updatemess_t_vip_message(VipNewCard.Rows[i]["flow_id"].ToString(), messageSendContent, "2", "", "");
                                    
                                }
                                else if (Model.GlobalVar.SendType == "2")
                                {
                                    if (Model.GlobalVar.OnlySendWx == IsOnlySendWx)//微信优先发送
                                    {
                                        //先微信发
                                        if (bllDataOfSqlServer.IsOpenID(card_id))
                                        {
                                            // The WeChat route records code "2" and writes no send
                                            // log.
                                            bllDataOfSqlServer.Updatemess_t_vip_message(VipNewCard.Rows[i]["flow_id"].ToString(), messageSendContent, "2", "", "");
                                            
                                        }
                                        else//如果没开通微信才发短信
                                        {
                                            if (!string.IsNullOrEmpty(callNumber))
                                            {
                                                if (sendMessage.SendMessageByJxt(messageSendContent, callNumber, out operatorBackInfo))
                                                {
                                                    bllDataOfSqlServer.Updatemess_t_vip_message(VipNewCard.Rows[i]["flow_id"].ToString(), messageSendContent, "1", "", "");
                                                    bllDataOfSqlServer.InsertLog((messageSendContent + userEnd).ToString(), callNumber, "新办会员自动发送", VipNewCard.Rows[i]["vip_name"].ToString(), VipNewCard.Rows[i]["card_id"].ToString());
                                                    
                                                }
                                                else
                                                {
                                                    // A rejected fallback SMS is logged without setting
                                                    // isStart.
                                                    ErrorLog.WriteErrorLog("发送【会员新发卡】短信给运营商时报错：" + operatorBackInfo);
                                                }
                                            }
                                        }
                                        continue;//不执行下面代码
                                    }

                                    #region 传统模式
                                    // As in the count-card method, traditional mode is SMS only,
                                    // with no WeChat fallback.
                                    if (!string.IsNullOrEmpty(callNumber))
                                    {
                                        if (sendMessage.SendMessageByJxt(messageSendContent, callNumber, out operatorBackInfo))
                                        {
                                            bllDataOfSqlServer.Updatemess_t_vip_message(VipNewCard.Rows[i]["flow_id"].ToString(), messageSendContent, "1", "", "");
                                            bllDataOfSqlServer.InsertLog((messageSendContent + userEnd).ToString(), callNumber, "新办会员自动发送", VipNewCard.Rows[i]["vip_name"].ToString(), VipNewCard.Rows[i]["card_id"].ToString());
                                           
                                        }
                                        else
                                        {
                                            ErrorLog.WriteErrorLog("发送【会员新发卡】短信给运营商时报错：" + operatorBackInfo);
                                        }
                                    }
                                    #endregion
                                }
                            }
                            catch (Exception ex)
                            {
                                // Any exception inside the per-row try is logged here. isStart is
                                // then set and the loop goes on.
                                ErrorLog.WriteErrorLog("发送【会员新发卡】短信给运营商时报错：" + ex.ToString());

                                isStart = true;
                            }
                        }
                        #endregion
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached when the fetch, a column read or the date conversion throws, which ends
                // the batch.
                ErrorLog.WriteErrorLog("发送【会员新发卡】短信报错：" + ex.ToString());
                isStart = true;
            }
        }
    }
}
