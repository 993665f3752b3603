/*
 * Sends notifications for gift coupons granted offline: it reads the pending grant rows for one
 * sale batch from bllDataOfSqlServer and turns a message template into texts per member card. If
 * the template contains #giftcert_num, each card gets one message built from its first row, with
 * the number of coupons filled in. Otherwise every row is rendered on its own, and a card's rows
 * are joined with ";" into chunks split near 400 characters. Each message is sent by SMS through
 * sendMessage, recorded for WeChat, or routed between the two, according to GlobalVar.SendType and
 * GlobalVar.OnlySendWx. After each delivery the code writes a grant record (second argument "1"
 * for SMS, "2" for WeChat), moves the t_rm_gift_certificate breakpoint to that message's flow id,
 * and logs SMS sends with InsertLog; failures go to ErrorLog and set the ref flag isStart.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using WxMessageSend.Model;
using System.Data.SqlClient;
using WxMessageSend.Model.SettingMessing;
using EShopFunc;

using API.Function;
using System.Data.OleDb;

namespace BLL
{
    public partial class BaseSendMessageService : IBaseSendMessageService
    {
        #region 礼券赠送发送(线下)
        /// <summary>
        /// 赠送礼券后自动发送
        /// </summary>
        public void GiftCouponSendMessage(int isOpenFlag, string sendContent, string userEnd, int allsalehh, string onlymsg, ref bool isStart)
        {
            // Local flag that starts as true; it is tested only in the SendType "2" branch when
            // GlobalVar.OnlySendWx is true.
            bool onlysendwx = true;
            try
            {
                // Only the exact value 1 enables sending; any other value returns without reading
                // data or touching isStart.
                if (isOpenFlag.Equals(1))//消息开启时执行
                {
                    // A null table skips all work silently. An empty table passes this check, but
                    // both loops then do nothing.
                    DataTable dtGiftCoupon = bllDataOfSqlServer.GetGiftBrantDataList(allsalehh);
                    if (dtGiftCoupon != null)
                    {
                        #region 线下赠送礼券发送的内容不合并
                        // The template decides the mode. With #giftcert_num, one message per card
                        // carries a coupon count; without it, each coupon's text is listed and
                        // merged per card.
                        if (sendContent.Contains("#giftcert_num"))
                        {
                            // Both bounds stay "0" when there are no rows. Otherwise they are
                            // taken from the first and last rows as returned, so they bracket the
                            // batch only if the rows come ordered by Flow_id. They are shared by
                            // every grant record written in this mode.
                            string minflowid = "0";
                            string maxflowid = "0";
                            if (dtGiftCoupon.Rows.Count > 0)
                            {
                                minflowid = dtGiftCoupon.Rows[0]["Flow_id"].ToString();
                                maxflowid = dtGiftCoupon.Rows[dtGiftCoupon.Rows.Count - 1]["Flow_id"].ToString();
                            }

                            int iCount = 0;
                            List<SendVipMessing> listsendVipMessingnew = new List<SendVipMessing>();
                            // Keeps the unreplaced template so that each row starts from the
                            // original placeholders; without the reset below, the second row would
                            // find them already replaced by the first row's values.
                            string giftTemplate = sendContent;
                            foreach (DataRow drGiftCou in dtGiftCoupon.Rows)
                            {
                                SendVipMessing model = new SendVipMessing();
                                sendContent = giftTemplate;
                                model.card_id = drGiftCou["card_id"].ToString();
                                model.mobile = drGiftCou["mobile"].ToString();
                                model.gift_kind = drGiftCou["gift_kind"].ToString();
                                // A Flow_id that is not an integer throws here, jumps to the outer
                                // catch, abandons all remaining rows and sets isStart.
                                model.flow_id = Convert.ToInt32(drGiftCou["Flow_id"].ToString());
                                model.maxflow_id = Convert.ToInt32(drGiftCou["Flow_id"].ToString());
                                iCount += 1;
                                
                                #region 礼券替换占位符
                                // Trailing commas are stripped from the week list, so "1,3,5,"
                                // becomes "1,3,5".
                                if (sendContent.Contains("#gift_limit_date"))
                                {
                                    string sWeekStr = drGiftCou["week"].ToString();
                                    sendContent = sendContent.Replace("#gift_limit_date", sWeekStr.TrimEnd(','));
                                }

                                if (sendContent.Contains("#gift_limit_money"))
                                {
                                    // A zero amount is shown as "不限". Any other amount uses "N2",
                                    // the current culture's two-decimal grouped format, so 1500
                                    // becomes "1,500.00" in an en-US culture.
                                    decimal conAmt = Convert.ToDecimal(drGiftCou["consume_amt"].ToString());
                                    sendContent = sendContent.Replace("#gift_limit_money", conAmt == 0 ? "不限" : conAmt.ToString("N2"));
                                }
                                if (sendContent.Contains("#giftcert_no"))
                                {
                                    sendContent = sendContent.Replace("#giftcert_no", drGiftCou["giftcert_no"].ToString());
                                }
                                if (sendContent.Contains("#gift_money"))
                                {
                                    sendContent = sendContent.Replace("#gift_money", drGiftCou["gift_money"].ToString());
                                }
                                if (sendContent.Contains("#gift_begin_date"))
                                {
                                    // A DBNull date becomes an empty string instead of failing in
                                    // Convert.ToDateTime; other values are shown as yyyy-MM-dd.
                                    sendContent = sendContent.Replace("#gift_begin_date", drGiftCou["begin_date"].GetType() == typeof(System.DBNull) ? "" : Convert.ToDateTime(drGiftCou["begin_date"]).ToString("yyyy-MM-dd"));
                                }
                                if (sendContent.Contains("#gift_end_date"))
                                {
                                    sendContent = sendContent.Replace("#gift_end_date", drGiftCou["end_date"].GetType() == typeof(System.DBNull) ? "" : Convert.ToDateTime(drGiftCou["end_date"]).ToString("yyyy-MM-dd"));
                                }
                                if (sendContent.Contains("#gift_type"))
                                {
                                    sendContent = sendContent.Replace("#gift_type", drGiftCou["cert_type"].ToString());
                                }
                                if (sendContent.Contains("#gift_memo"))
                                {
                                    sendContent = sendContent.Replace("#gift_memo", drGiftCou["memo"].ToString());
                                }
                                #endregion
                                model.content = sendContent;

                                // Groups rows by card_id. The first row of a card supplies the
                                // stored content; later rows of the same card only add to
                                // giftCount and move maxflow_id to their own Flow_id. Example:
                                // rows for card A with Flow_id 10, 12 and 15 give one entry with
                                // content from row 10, giftCount 3 and maxflow_id 15.
                                if (!listsendVipMessingnew.Exists(x => x.card_id.Equals(model.card_id)))
                                {
                                    model.giftCount = 1;
                                    model.maxflow_id = model.flow_id;
                                    listsendVipMessingnew.Add(model);
                                }
                                else
                                {
                                    // Find returns the entry added earlier for this card, so this
                                    // update changes the item already in the list.
                                    SendVipMessing sendMsg = listsendVipMessingnew.Find(x => x.card_id.Equals(model.card_id));
                                    sendMsg.giftCount += 1;
                                    sendMsg.maxflow_id = model.maxflow_id;
                                }
                                
                            }

                            
                            foreach (SendVipMessing model in listsendVipMessingnew)
                            {
                               
                                #region 选择替换占位符
                                // Shared placeholders are filled from the card's mobile and card
                                // id only now, once per card, after grouping has fixed which row's
                                // text is kept.
                                model.content = bllDataOfSqlServer.SetParamtes(model.content, model.mobile, "", model.card_id, 0, "","");
                                // The count is inserted last, so a card with three rows reads 3
                                // even though the text shows only the first coupon's details.
                                model.content = model.content.Replace("#giftcert_num", model.giftCount.ToString());
                                #endregion

                                string msg = string.Empty;
                                // SMS mode. A card with no mobile is skipped with no grant record
                                // and no breakpoint.
                                if (WxMessageSend.Model.GlobalVar.SendType == "0")//短信发送。
                                {
                                    if (!string.IsNullOrEmpty(model.mobile))
                                    {
                                        // Only a successful send writes the grant record, moves
                                        // the breakpoint to this card's highest Flow_id and logs.
                                        // Cards are visited in order of first appearance, so the
                                        // breakpoint ends at the last card's value.
                                        if (sendMessage.SendMessageByJxt(model.content, model.mobile, out msg))
                                        {
                                            //推送消息日志记录表
                                            bllDataOfSqlServer.Eshop5InsertNewGiftGrantNew("G", "1", model.card_id, minflowid, maxflowid, "2", model.content);
                                            //保存断点
                                            bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_gift_certificate", model.maxflow_id.ToString(), "线下发送礼券", "0");
                                            // userEnd is added only to the logged text, not to the
                                            // SMS that was sent.
                                            bllDataOfSqlServer.InsertLog(model.content+userEnd, model.mobile, "赠送礼券后自动发送", "", model.card_id);
                                        }
                                        else
                                        {
                                            // A failed send is logged and flags isStart, but the
                                            // loop continues with the next card.
                                            ErrorLog.WriteErrorLog("发送【礼券发送提醒】短信给运营商时报错：" + msg);
                                            isStart = true;
                                        }
                                    }
                                }
                                else if (WxMessageSend.Model.GlobalVar.SendType == "1")//微信发送。
                                {
                                    //推送消息日志记录表
                                    bllDataOfSqlServer.Eshop5InsertNewGiftGrantNew("G", "2", model.card_id, minflowid, maxflowid, "0", model.content);
                                    //保存断点
                                    bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_gift_certificate", model.maxflow_id.ToString(), "线下发送礼券", "0");
                                }
                                else if (WxMessageSend.Model.GlobalVar.SendType == "2")
                                {
                                    // Mixed mode. When OnlySendWx is false, every card is handled
                                    // by SMS; when it is true, WeChat binding is tested first.
                                    bool dr = WxMessageSend.Model.GlobalVar.OnlySendWx;
                                    if (dr == false)
                                    {
                                        // With a mobile, the grant record and breakpoint are
                                        // written only after a successful SMS.
                                        if (!string.IsNullOrEmpty(model.mobile))
                                        {
                                            if (sendMessage.SendMessageByJxt(model.content, model.mobile, out msg))
                                            {
                                                bllDataOfSqlServer.Eshop5InsertNewGiftGrantNew("G", "1", model.card_id, minflowid, maxflowid, "0", model.content);
                                                //保存断点
                                                bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_gift_certificate", model.maxflow_id.ToString(), "线下发送礼券", "0");
                                                bllDataOfSqlServer.InsertLog(model.content+userEnd, model.mobile, "赠送礼券后自动发送", "", model.card_id);
                                            }
                                            else
                                            {
                                                ErrorLog.WriteErrorLog("发送【礼券发送提醒】短信给运营商时报错：" + msg);
                                                isStart = true;
                                            }
                                        }
                                        else
                                        {
                                            // A card without a mobile still gets a grant record
                                            // and a breakpoint, although nothing is sent.
                                            bllDataOfSqlServer.Eshop5InsertNewGiftGrantNew("G", "1", model.card_id, minflowid, maxflowid, "0", model.content);
                                            //保存断点
                                            bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_gift_certificate", model.maxflow_id.ToString(), "线下发送礼券", "0");
                                        }
                                    }
                                    else
                                    {
                                        if (onlysendwx == true)
                                        {
                                            // A card bound to WeChat is recorded for WeChat. An
                                            // unbound card falls back to SMS only if it has a
                                            // mobile; with neither, nothing is written for it.
                                            if (bllDataOfSqlServer.IsOpenID(model.card_id))//有绑定微信，微信发送。
                                            {
                                                bllDataOfSqlServer.Eshop5InsertNewGiftGrantNew("G", "2", model.card_id, minflowid, maxflowid, "0", model.content);
                                                //保存断点
                                                bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_gift_certificate", model.maxflow_id.ToString(), "线下发送礼券", "0");
                                            }
                                            else if (!string.IsNullOrEmpty(model.mobile))
                                            {
                                                if (sendMessage.SendMessageByJxt(model.content, model.mobile, out msg))
                                                {
                                                    bllDataOfSqlServer.Eshop5InsertNewGiftGrantNew("G", "1", model.card_id, minflowid, maxflowid, "2", model.content);
                                                    //保存断点
                                                    bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_gift_certificate", model.maxflow_id.ToString(), "线下发送礼券", "0");
                                                    bllDataOfSqlServer.InsertLog(model.content+userEnd, model.mobile, "赠送礼券后自动发送", "", model.card_id);
                                                }
                                                else
                                                {
                                                    ErrorLog.WriteErrorLog("发送【礼券发送提醒】短信给运营商时报错：" + msg);
                                                    isStart = true;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        #endregion
                        #region 线下赠送礼券发送的内容合并
                        else
                        {
                            // Merged mode. The first pass builds a list of distinct cards in order
                            // of first appearance, keeping the name and mobile from each card's
                            // first row.
                            List<SendVipMessing> sendVipMessinglist = new List<SendVipMessing>();
                            foreach (DataRow drGiftCou in dtGiftCoupon.Rows)
                            {
                                string card_id = drGiftCou["card_id"].ToString();
                                string vipname = drGiftCou["vip_name"].ToString();
                                string mobile = drGiftCou["mobile"].ToString();
                                if (!sendVipMessinglist.Exists(p => p.card_id.Equals(card_id)))
                                {
                                    SendVipMessing model = new SendVipMessing();
                                    model.card_id = card_id;
                                    model.vipname = vipname;
                                    model.mobile = mobile;
                                    sendVipMessinglist.Add(model);
                                }

                            }

                            #region 将手机号码相同的内容合并
                            // maxflowid starts at the last row's Flow_id and only grows. Because
                            // it is shared across cards, no chunk can carry a value below that of
                            // an earlier chunk.
                            string maxflowid = "0";
                            string minflowid2 = "0";
                            if (dtGiftCoupon.Rows.Count > 0)
                            {
                                minflowid2 = dtGiftCoupon.Rows[0]["Flow_id"].ToString();
                                maxflowid = dtGiftCoupon.Rows[dtGiftCoupon.Rows.Count - 1]["Flow_id"].ToString();
                            }
                            List<MessingModel> messingModelLs = new List<MessingModel>();
                            foreach (SendVipMessing model in sendVipMessinglist)
                            {
                                // Single quotes in the card id are doubled so that the DataTable
                                // filter expression stays valid for ids such as O'Neil.
                                DataRow[] drlist = dtGiftCoupon.Select("card_id= '" + model.card_id.Replace("'", "''") + "'");
                                StringBuilder sb = new StringBuilder();

                                // The row count is compared with iCount to detect the card's last
                                // row, where the final chunk is stored.
                                int drListCount = drlist.Count();
                                int iCount = 0;
                                string dfg = "";
                                foreach (DataRow drGiftCou in drlist)
                                {
                                    iCount += 1;
                                    // dfg is rebuilt from the untouched template for each row, so
                                    // every coupon gets its own fully substituted copy before the
                                    // coupon placeholders are filled.
                                    dfg = bllDataOfSqlServer.SetParamtes(sendContent, model.mobile, "", model.card_id, 0, "","");

                                    // The comparison is numeric, not string-based, so "100" counts
                                    // as larger than "99".
                                    if (Convert.ToInt32(maxflowid) < Convert.ToInt32(drGiftCou["Flow_id"].ToString()))
                                    {
                                        maxflowid = drGiftCou["Flow_id"].ToString();
                                    }

                                    string flowId = drGiftCou["giftcert_no"].ToString();
                                    string VipCode = drGiftCou["gift_kind"].ToString();

                                    #region 礼券替换占位符
                                    if (dfg.Contains("#gift_limit_date"))
                                    {
                                        string sWeekStr = drGiftCou["week"].ToString();
                                        dfg = dfg.Replace("#gift_limit_date", sWeekStr.TrimEnd(','));
                                    }

                                    if (dfg.Contains("#gift_limit_money"))
                                    {
                                        decimal conAmt = Convert.ToDecimal(drGiftCou["consume_amt"].ToString());
                                        dfg = dfg.Replace("#gift_limit_money", conAmt == 0 ? "不限" : conAmt.ToString("N2"));
                                    }
                                    if (dfg.Contains("#giftcert_no"))
                                    {
                                        dfg = dfg.Replace("#giftcert_no", drGiftCou["giftcert_no"].ToString());
                                    }
                                    if (dfg.Contains("#gift_money"))
                                    {
                                        dfg = dfg.Replace("#gift_money", drGiftCou["gift_money"].ToString());
                                    }
                                    if (dfg.Contains("#gift_begin_date"))
                                    {
                                        dfg = dfg.Replace("#gift_begin_date", drGiftCou["begin_date"].GetType() == typeof(System.DBNull) ? "" : Convert.ToDateTime(drGiftCou["begin_date"]).ToString("yyyy-MM-dd"));
                                    }
                                    if (dfg.Contains("#gift_end_date"))
                                    {
                                        dfg = dfg.Replace("#gift_end_date", drGiftCou["end_date"].GetType() == typeof(System.DBNull) ? "" : Convert.ToDateTime(drGiftCou["end_date"]).ToString("yyyy-MM-dd"));
                                    }
                                    if (dfg.Contains("#gift_type"))
                                    {
                                        dfg = dfg.Replace("#gift_type", drGiftCou["cert_type"].ToString());
                                    }
                                    if (dfg.Contains("#gift_memo"))
                                    {
                                        dfg = dfg.Replace("#gift_memo", drGiftCou["memo"].ToString());
                                    }
                                    #endregion
                                    // Chunking rule: if the text already built plus this entry and
                                    // its ";" would pass 400 characters, the built text is stored
                                    // as one message and this entry starts the next one. Example:
                                    // 380 characters built plus a 30-character entry gives 410, so
                                    // the 380 are stored and the buffer restarts with the 30.
                                    if ((sb.ToString().Length + (dfg + ";").Length) > 400)
                                    {
                                        MessingModel messingModel = new MessingModel();
                                        messingModel.mobile = model.mobile;
                                        messingModel.content = sb.ToString();
                                        // Every chunk takes the batch-wide minimum and the running
                                        // maximum at the moment it is stored, not bounds of its
                                        // own rows.
                                        messingModel.minflowid = minflowid2;
                                        messingModel.maxflowid = maxflowid;
                                        messingModel.cardId = model.card_id;
                                        messingModel.vipname = model.vipname;
                                        messingModelLs.Add(messingModel);
                                        sb.Clear();
                                        sb.Append(dfg + ";");
                                    }
                                    else
                                    {
                                        sb.Append(dfg + ";");
                                    }
                                    // On the card's last row, the remaining buffer becomes the
                                    // final message for that card.
                                    if (iCount == drListCount && sb.ToString() != null && sb.ToString().Length <= 400)
                                    {
                                        MessingModel messingModel = new MessingModel();
                                        messingModel.mobile = model.mobile;
                                        messingModel.content = sb.ToString();
                                        messingModel.minflowid = minflowid2;
                                        messingModel.maxflowid = maxflowid;
                                        messingModel.cardId = model.card_id;
                                        messingModel.vipname = model.vipname;
                                        messingModelLs.Add(messingModel);
                                    }
                                }
                            }

                            #endregion

                            // Messages are sorted by their numeric maxflowid, so breakpoints are
                            // saved in ascending order and the last one saved is the highest.
                            messingModelLs = messingModelLs.OrderBy(p => Convert.ToInt32(p.maxflowid)).ToList();
                            foreach (MessingModel messingModel in messingModelLs)
                            {
                                string msg = string.Empty;
                                if (WxMessageSend.Model.GlobalVar.SendType == "0")//短信发送。
                                {
                                    // SMS mode skips chunks with an empty mobile; only an empty
                                    // string is tested here, not null.
                                    if (messingModel.mobile == "")
                                    {
                                        continue;
                                    }
                                    else
                                    {
                                        // A successful send writes the grant record, breakpoint
                                        // and log. A failure is logged only and, unlike the
                                        // per-card mode, leaves isStart unchanged.
                                        if (sendMessage.SendMessageByJxt(messingModel.content, messingModel.mobile, out msg))
                                        {
                                            //推送消息日志记录表
                                            bllDataOfSqlServer.Eshop5InsertNewGiftGrantNew("G", "1", messingModel.cardId, messingModel.minflowid, messingModel.maxflowid, "2", messingModel.content);
                                            //保存断点
                                            bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_gift_certificate", messingModel.maxflowid, "线下发送礼券", "0");
                                            // The member name is passed to the log here, which the
                                            // per-card mode leaves empty.
                                            bllDataOfSqlServer.InsertLog(messingModel.content+userEnd, messingModel.mobile, "赠送礼券后自动发送", messingModel.vipname, messingModel.cardId);
                                        }
                                        else
                                        {
                                            ErrorLog.WriteErrorLog("发送【礼券发送提醒】短信给运营商时报错：" + msg);
                                        }
                                    }
                                }
                                else if (WxMessageSend.Model.GlobalVar.SendType == "1" && bllDataOfSqlServer.IsOpenID(messingModel.cardId))//微信发送。
                                {
                                    //推送消息日志记录表
                                    bllDataOfSqlServer.Eshop5InsertNewGiftGrantNew("G", "2", messingModel.cardId, messingModel.minflowid, messingModel.maxflowid, "0", messingModel.content);
                                    //保存断点
                                    bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_gift_certificate", messingModel.maxflowid, "线下发送礼券", "0");
                                }
                                else if (WxMessageSend.Model.GlobalVar.SendType == "2" && !string.IsNullOrEmpty(messingModel.mobile))
                                {
                                    if (sendMessage.SendMessageByJxt(messingModel.content, messingModel.mobile, out msg))
                                    {
                                        bllDataOfSqlServer.Eshop5InsertNewGiftGrantNew("G", "1", messingModel.cardId, messingModel.minflowid, messingModel.maxflowid, "2", messingModel.content);
                                        //保存断点
                                        bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_gift_certificate", messingModel.maxflowid, "线下发送礼券", "0");
                                        bllDataOfSqlServer.InsertLog(messingModel.content+userEnd, messingModel.mobile, "赠送礼券后自动发送", messingModel.vipname, messingModel.cardId);
                                    }
                                    else
                                    {
                                        ErrorLog.WriteErrorLog("发送【礼券发送提醒】短信给运营商时报错：" + msg);
                                    }
                                }
                            }
                        }
                        #endregion
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a conversion error on a row, ends the whole run at that
                // point; isStart is set so the failure reaches the caller.
                ErrorLog.WriteErrorLog("发送【礼券发送提醒】短信给运营商时报错" + ex.ToString());
                isStart = true;
            }
        }

        #endregion

    }
}
