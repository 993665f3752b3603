/*
 * Turns pending gift-certificate and member-upgrade rows for one store into SMS texts, then sends
 * them or queues them for the WeChat side, as chosen by GlobalVar.SendType, GlobalVar.OnlySendWx
 * and, for online gifts, the onlymsg flag. Each method reads its rows through bllDataOfSqlServer,
 * fills the template's '#' placeholders (member-level ones through SetParamtes, gift-level ones by
 * direct Replace), then sends through sendMessage.SendMessageByJxt. After a send or a queue step,
 * each method writes a grant record or status update, a checkpoint through
 * Putmess_t_sys_breakpoint, and an SMS log row. Any exception is written to ErrorLog and reported
 * to the caller by setting the ref flag isStart to true, which stops the rows not yet handled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using WxMessageSend.BLL;
using WxMessageSend.BLL.Comm;
using WxMessageSend.Model;
using WxMessageSend.Model.SettingMessing;


namespace BLL
{
    public partial class BaseSendMessageService : IBaseSendMessageService
    {


        /// <summary>
        /// 线上发券返回出的数据进行短信发送操作
        /// </summary>
        /// <param name="isOpenFlag">短信是否生效标志</param>
        /// <param name="sendContent">短信内容</param>
        /// <param name="userEnd">短信结束标志</param>
        /// <param name="allsalehh">门店编号</param>
        /// <param name="isStart">致命性异常标志</param>
        public void GiftOnlineCounpSendMessage(int isOpenFlag, string sendContent, string userEnd, int allsalehh, string onlymsg, ref bool isStart)
        {
            // Does nothing unless isOpenFlag is 1. The gift rows for store allsalehh are handled
            // in one of two ways. If the template contains #giftcert_num, each card gets one SMS
            // that carries its gift count. Otherwise, each card gets its gifts as ';'-joined
            // fragments, split into SMS texts of at most 400 characters.
            try
            {
                if (isOpenFlag.Equals(1))
                {
                    int SendCount = 0;
                    // A null table skips all sending. An empty table still runs the branches
                    // below, but they queue nothing.
                    DataTable dt = bllDataOfSqlServer.GetOnlineGiftBrantDataList(allsalehh);

                    if (dt != null)
                    {
                        // The placeholder decides the path. With #giftcert_num the member gets one
                        // message that states how many certificates were issued, not a list of
                        // them.
                        if (sendContent.Contains("#giftcert_num"))  //卡相关的替换变量
                        {
                            string MinId = "0";
                            string Maxid = "0";
                            if (dt.Rows.Count > 0)
                            {
                                // Maxid comes from the first row and MinId from the last row. The
                                // names match the values only when the rows arrive in descending
                                // Flow_id order. With no rows, both stay "0".
                                Maxid = dt.Rows[0]["Flow_id"].ToString();
                                MinId = dt.Rows[dt.Rows.Count - 1]["Flow_id"].ToString();
                            }
                            //VIP信息
                            List<SendVipMessing> gmList = new List<SendVipMessing>();
                            // The untouched template is saved because sendContent is overwritten
                            // with each row's filled-in text inside the loop.
                            string giftTemplate = sendContent;
                            foreach (DataRow dr in dt.Rows)
                            {
                                SendVipMessing model = new SendVipMessing();
                                // Resets to the raw template for each row. Without this, the
                                // second row would find its placeholders already replaced by the
                                // first row's values, and its own values would never be filled in.
                                sendContent = giftTemplate;
                                model.card_id = dr["card_id"].ToString();    //卡id
                                model.mobile = dr["mobile"].ToString();
                                model.gift_kind = dr["gift_kind"].ToString();   //是否为线下支付优惠券
                                // Flow_id must parse as an Int32. A non-numeric value throws here,
                                // the catch below runs, and no member of this batch is sent.
                                model.maxflow_id = Convert.ToInt32(dr["Flow_id"].ToString());   //最大flow_Id
                                model.vipname = dr["vip_name"].ToString();   //vip_name
                                // SendCount is counted here but not read anywhere in this method.
                                SendCount++;
                                model.giftCount = 1; //发送的礼券数量
                                //消费额度
                                if (sendContent.Contains("#gift_limit_date")) //替换可用时间段
                                {
                                    // The week column is a comma-separated list. TrimEnd drops
                                    // only trailing commas, e.g. "1,3,5," becomes "1,3,5".
                                    string strWeek = dr["week"].ToString();
                                    sendContent = sendContent.Replace("#gift_limit_date", strWeek.TrimEnd(','));
                                }
                                if (sendContent.Contains("#gift_limit_money"))  //替换消费额度
                                {
                                    decimal consumeAmt = Convert.ToDecimal(dr["consume_amt"].ToString());
                                    // A consume_amt of 0 means no spending threshold and prints
                                    // 不限. Any other value is formatted with two decimals in the
                                    // current culture, e.g. 100 gives "100.00".
                                    sendContent = sendContent.Replace("#gift_limit_money", consumeAmt == 0 ? "不限" : consumeAmt.ToString("N2"));
                                }
                                if (sendContent.Contains("#giftcert_no")) //替换抵用券/优惠券编号
                                {
                                    sendContent = sendContent.Replace("#giftcert_no", dr["giftcert_no"].ToString());
                                }
                                if (sendContent.Contains("#gift_money")) //替换抵用券金额
                                {
                                    sendContent = sendContent.Replace("#gift_money", dr["gift_money"].ToString());
                                }
                                if (sendContent.Contains("#gift_begin_date")) //替换使用有效日期的开始时间
                                {
                                    // A DBNull begin_date becomes an empty string. Any other value
                                    // is rendered as yyyy-MM-dd, e.g. 2020-01-05.
                                    sendContent = sendContent.Replace("#gift_begin_date", (dr["begin_date"].GetType() != typeof(System.DBNull)) ? (Convert.ToDateTime(dr["begin_date"])).ToString("yyyy-MM-dd") : "");
                                }
                                if (sendContent.Contains("#gift_end_date")) //替换使用有效日期的结束时间
                                {
                                    sendContent = sendContent.Replace("#gift_end_date", (dr["end_date"].GetType() != typeof(System.DBNull)) ? (Convert.ToDateTime(dr["end_date"])).ToString("yyyy-MM-dd") : "");
                                }
                                if (sendContent.Contains("#gift_type")) //替换抵用券/优惠券
                                {
                                    sendContent = sendContent.Replace("#gift_type", dr["cert_type"].ToString());
                                }
                                if (sendContent.Contains("#gift_memo")) //替换备注
                                {
                                    sendContent = sendContent.Replace("#gift_memo", dr["memo"].ToString());
                                }
                                // Because of the per-row reset, this content reflects only the
                                // current row's gift.
                                model.content = sendContent;

                                // The first row of a card is kept with its content. Later rows of
                                // the same card only raise giftCount and overwrite maxflow_id. For
                                // example, three rows for card A yield one entry with giftCount 3,
                                // the first row's gift details, and the Flow_id of the card's last
                                // row in table order.
                                if (!gmList.Exists(x => x.card_id.Equals(model.card_id)))
                                {
                                    gmList.Add(model);
                                }
                                else
                                {
                                    SendVipMessing brantmodel = gmList.Find(x => x.card_id.Equals(model.card_id));
                                    brantmodel.giftCount = brantmodel.giftCount + 1;
                                    // maxflow_id ends as the Flow_id of the card's last row in
                                    // table order. The checkpoint written for the card uses this
                                    // value.
                                    brantmodel.maxflow_id = model.maxflow_id;
                                }
                            }
                            foreach (SendVipMessing item in gmList)
                            {
                                // SetParamtes fills the member-level variables for this card and
                                // mobile, with an amount of 0 and empty optional arguments.
                                item.content = bllDataOfSqlServer.SetParamtes(item.content, item.mobile, "", item.card_id, 0, "", "");
                                // The count is filled in per member, after SetParamtes, because
                                // it is only known once all rows of the card are merged.
                                item.content = item.content.Replace("#giftcert_num", item.giftCount.ToString());  //最后进行发送数量变量的替换

                                // The branches below pick the channel. SendType "0" always uses
                                // SMS. "1" stores the text for online delivery unless onlymsg is
                                // "1". "2" mixes SMS and WeChat depending on onlymsg and
                                // OnlySendWx. Any other SendType sends and records nothing.
                                string result = string.Empty; //执行结果提示

                                //线上线下全发
                                //在线下正常调用短信接口发送，线上把短信插入到t_rm_gift_grant表中
                                if (Model.GlobalVar.SendType == "0")
                                {
                                    // A member without a mobile is skipped. No grant record or
                                    // checkpoint is written for that member.
                                    if (!string.IsNullOrEmpty(item.mobile))
                                    {
                                        if (sendMessage.SendMessageByJxt(item.content, item.mobile, out result))  //成功
                                        {
                                            // The grant record, the checkpoint (the member's
                                            // maxflow_id) and the SMS log are written only after
                                            // the provider accepts the message. A failed send
                                            // leaves no record.
                                            bllDataOfSqlServer.Eshop5InsertNewGiftGrantNew("G", "1", item.card_id, Maxid, MinId, "2", item.content);//保存发送的短信内容，和短信平台做统计
                                            bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_gift_certificate", item.maxflow_id.ToString(), "线上发送礼券", "1"); //断点处理
                                            bllDataOfSqlServer.InsertLog(item.content + userEnd, item.mobile, "赠送礼券后自动发送", item.vipname, item.card_id);   //短信发送记录表
                                        }
                                        else
                                        {
                                            // A failed send is only logged. isStart stays false
                                            // and the loop moves on to the next member.
                                            ErrorLog.WriteErrorLog("发送【礼券发送提醒】短信给运营商时报错：" + result);
                                        }
                                    }
                                }
                                else if (Model.GlobalVar.SendType == "1")
                                {
                                    // When onlymsg is not "1", no SMS goes out. The text is stored
                                    // with grant codes "2"/"0" and the checkpoint moves forward,
                                    // whether or not the member has a mobile.
                                    if (onlymsg != "1")
                                    {
                                        // The first two arguments stay the same in every call here
                                        // ("G" plus "1" after an SMS, "2" when only stored). The
                                        // sixth argument is "2" after a successful SMS in most
                                        // branches and "0" when the text is only stored.
                                        bllDataOfSqlServer.Eshop5InsertNewGiftGrantNew("G", "2", item.card_id, Maxid, MinId, "0", item.content);//保存发送的短信内容，和短信平台做统计
                                        bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_gift_certificate", item.maxflow_id.ToString(), "线上发送礼券", "1"); //断点处理
                                    }
                                    else
                                    {
                                        if (!string.IsNullOrEmpty(item.mobile))
                                        {
                                            if (sendMessage.SendMessageByJxt(item.content, item.mobile, out result))  //成功
                                            {
                                                bllDataOfSqlServer.Eshop5InsertNewGiftGrantNew("G", "1", item.card_id, Maxid, MinId, "2", item.content);//保存发送的短信内容，和短信平台做统计
                                                bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_gift_certificate", item.maxflow_id.ToString(), "线上发送礼券", "1"); //断点处理
                                                bllDataOfSqlServer.InsertLog(item.content + userEnd, item.mobile, "赠送礼券后自动发送", item.vipname, item.card_id);   //短信发送记录表
                                            }
                                            else
                                            {
                                                ErrorLog.WriteErrorLog("发送【礼券发送提醒】短信给运营商时报错：" + result);
                                            }
                                        }
                                    }

                                }
                                else if (Model.GlobalVar.SendType == "2")   //手机号为空的时候用微信发送
                                {
                                    // With onlymsg "1", SendType "2" behaves exactly like SendType
                                    // "0": SMS only, and only for members with a mobile.
                                    if (onlymsg == "1")
                                    {
                                        if (!string.IsNullOrEmpty(item.mobile))
                                        {
                                            if (sendMessage.SendMessageByJxt(item.content, item.mobile, out result))  //成功
                                            {
                                                bllDataOfSqlServer.Eshop5InsertNewGiftGrantNew("G", "1", item.card_id, Maxid, MinId, "2", item.content);//保存发送的短信内容，和短信平台做统计
                                                bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_gift_certificate", item.maxflow_id.ToString(), "线上发送礼券", "1"); //断点处理
                                                bllDataOfSqlServer.InsertLog(item.content + userEnd, item.mobile, "赠送礼券后自动发送", item.vipname, item.card_id);   //短信发送记录表
                                            }
                                            else
                                            {
                                                ErrorLog.WriteErrorLog("发送【礼券发送提醒】短信给运营商时报错：" + result);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // With OnlySendWx, members whose card has a WeChat open id
                                        // are only stored for online delivery. The rest fall back
                                        // to SMS.
                                        if (Model.GlobalVar.OnlySendWx)
                                        {
                                            if (bllDataOfSqlServer.IsOpenID(item.card_id))
                                            {
                                                bllDataOfSqlServer.Eshop5InsertNewGiftGrantNew("G", "2", item.card_id, Maxid, MinId, "0", item.content);//保存发送的短信内容，和短信平台做统计
                                                bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_gift_certificate", item.maxflow_id.ToString(), "线上发送礼券", "1"); //断点处理
                                            }
                                            else
                                            {
                                                // continue skips to the next member. This card gets
                                                // no grant record and no checkpoint.
                                                if (string.IsNullOrEmpty(item.mobile))
                                                    continue;
                                                if (sendMessage.SendMessageByJxt(item.content, item.mobile, out result))  //成功
                                                {
                                                    // This SMS fallback records the grant with codes
                                                    // "2"/"0", the same codes the stored-only branch
                                                    // above uses.
                                                    bllDataOfSqlServer.Eshop5InsertNewGiftGrantNew("G", "2", item.card_id, Maxid, MinId, "0", item.content);//保存发送的短信内容，和短信平台做统计
                                                    bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_gift_certificate", item.maxflow_id.ToString(), "线上发送礼券", "1"); //断点处理
                                                    bllDataOfSqlServer.InsertLog(item.content + userEnd, item.mobile, "赠送礼券后自动发送", item.vipname, item.card_id);   //短信发送记录表
                                                }
                                                else
                                                {
                                                    ErrorLog.WriteErrorLog("发送【礼券发送提醒】短信给运营商时报错：" + result);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // When OnlySendWx is off, a member with a mobile gets
                                            // an SMS (codes "1"/"0"). A member without one is
                                            // stored for online delivery (codes "2"/"0").
                                            if (!string.IsNullOrEmpty(item.mobile))
                                            {
                                                if (sendMessage.SendMessageByJxt(item.content, item.mobile, out result))  //成功
                                                {
                                                    bllDataOfSqlServer.Eshop5InsertNewGiftGrantNew("G", "1", item.card_id, Maxid, MinId, "0", item.content);//保存发送的短信内容，和短信平台做统计
                                                    bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_gift_certificate", item.maxflow_id.ToString(), "线上发送礼券", "1"); //断点处理
                                                    bllDataOfSqlServer.InsertLog(item.content + userEnd, item.mobile, "赠送礼券后自动发送", item.vipname, item.card_id);   //短信发送记录表
                                                }
                                                else
                                                {
                                                    ErrorLog.WriteErrorLog("发送【礼券发送提醒】短信给运营商时报错：" + result);
                                                }
                                            }
                                            else
                                            {

                                                // Reached only when the mobile is empty, so no SMS
                                                // log row is written.
                                                bllDataOfSqlServer.Eshop5InsertNewGiftGrantNew("G", "2", item.card_id, Maxid, MinId, "0", item.content);//保存发送的短信内容，和短信平台做统计
                                                bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_gift_certificate", item.maxflow_id.ToString(), "线上发送礼券", "1"); //断点处理
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else  //VIP信息公用替换变量
                        {
                            //VIP信息
                            List<SendVipMessing> gmList = new List<SendVipMessing>();
                            //获取存入的VIP信息
                            foreach (DataRow dr in dt.Rows)
                            {
                                //查看是否已经存入
                                string card_id = dr["card_id"].ToString();
                                string vip_name = dr["vip_name"].ToString();
                                string mobile = dr["mobile"].ToString();
                                // Collects one entry per card. The name and mobile come from the
                                // card's first row, and later rows for the card add nothing here.
                                if (!gmList.Exists(p => p.card_id.Equals(card_id)))
                                {
                                    SendVipMessing m = new SendVipMessing();
                                    m.card_id = card_id;
                                    m.vipname = vip_name;
                                    m.mobile = mobile;
                                    gmList.Add(m);
                                }
                            }

                            //工作开始
                            List<MessingModel> smsSendingList = new List<MessingModel>();
                            string MinId = "0";
                            string Maxid = "0";
                            if (dt.Rows.Count > 0)
                            {
                                // Here MinId comes from the first row and Maxid from the last row,
                                // the reverse of the #giftcert_num path. Maxid can grow further in
                                // the loop below.
                                MinId = dt.Rows[0]["Flow_id"].ToString();
                                Maxid = dt.Rows[dt.Rows.Count - 1]["Flow_id"].ToString();
                            }

                            foreach (SendVipMessing model in gmList)
                            {
                                /********进行VIP信息的替换 开始********************/
                                DataRow[] drs = dt.Select("card_id= '" + model.card_id + "'");//每个VIP区出限额内所有的礼券信息
                                // messConetnt gathers this card's per-gift fragments, each ending
                                // with ';'. It becomes one queued message whenever the next
                                // fragment would push it past 400 characters.
                                StringBuilder messConetnt = new StringBuilder();
                                // giftCount is the number of rows selected for this card. It is
                                // used only to detect the card's last row and trigger the final
                                // flush.
                                int giftCount = drs.Count();
                                int nowCount = 0;
                                foreach (DataRow dr in drs)
                                {
                                    nowCount++;
                                    // Each gift fragment starts from the full template, so the
                                    // template text repeats once per gift. For example,
                                    // "券号#giftcert_no" with gifts X and Y builds "券号X;券号Y;".
                                    string mensContent = bllDataOfSqlServer.SetParamtes(sendContent, model.mobile, "", model.card_id, 0, "", "");  //替换可用变量

                                    // Maxid is raised to the largest Flow_id seen. It is never
                                    // reset between cards, so it only grows across all cards
                                    // processed so far.
                                    if (Convert.ToInt32(Maxid) < Convert.ToInt32(dr["Flow_id"].ToString()))
                                    {
                                        Maxid = dr["Flow_id"].ToString();
                                    }
                                    string giftcert_no = dr["giftcert_no"].ToString();
                                    string gift_kind = dr["gift_kind"].ToString();   //是否为线下支付优惠券

                                    //替换卡相关的变量
                                    if (mensContent.Contains("#gift_limit_date")) //替换可用时间段
                                    {
                                        string strWeek = dr["week"].ToString();
                                        mensContent = mensContent.Replace("#gift_limit_date", strWeek.TrimEnd(','));
                                    }
                                    if (mensContent.Contains("#gift_limit_money"))  //替换消费额度
                                    {
                                        decimal consumeAmt = Convert.ToDecimal(dr["consume_amt"].ToString());
                                        mensContent = mensContent.Replace("#gift_limit_money", consumeAmt == 0 ? "不限" : consumeAmt.ToString("N2"));
                                    }
                                    if (mensContent.Contains("#giftcert_no")) //替换抵用券/优惠券编号
                                    {
                                        mensContent = mensContent.Replace("#giftcert_no", dr["giftcert_no"].ToString());
                                    }
                                    if (mensContent.Contains("#gift_money")) //替换抵用券金额
                                    {
                                        mensContent = mensContent.Replace("#gift_money", dr["gift_money"].ToString());
                                    }
                                    if (mensContent.Contains("#gift_begin_date")) //替换使用有效日期的开始时间
                                    {
                                        mensContent = mensContent.Replace("#gift_begin_date", (dr["begin_date"].GetType() != typeof(System.DBNull)) ? (Convert.ToDateTime(dr["begin_date"])).ToString("yyyy-MM-dd") : "");
                                    }
                                    if (mensContent.Contains("#gift_end_date")) //替换使用有效日期的结束时间
                                    {
                                        mensContent = mensContent.Replace("#gift_end_date", (dr["end_date"].GetType() != typeof(System.DBNull)) ? (Convert.ToDateTime(dr["end_date"])).ToString("yyyy-MM-dd") : "");
                                    }
                                    if (mensContent.Contains("#gift_type")) //替换抵用券/优惠券
                                    {
                                        mensContent = mensContent.Replace("#gift_type", dr["cert_type"].ToString());
                                    }
                                    if (mensContent.Contains("#gift_memo")) //替换备注
                                    {
                                        mensContent = mensContent.Replace("#gift_memo", dr["memo"].ToString());
                                    }

                                    // Checks whether adding the fragment would exceed 400
                                    // characters. For example, a 350-character buffer plus a
                                    // 60-character fragment and its ';' gives 411. The 350
                                    // characters are queued as one message, and the buffer
                                    // restarts with the 61-character fragment.
                                    if (messConetnt.ToString().Length + (mensContent + ";").Length > 400)
                                    {
                                        MessingModel m = new MessingModel();
                                        m.mobile = model.mobile;
                                        m.content = messConetnt.ToString();
                                        // Each queued message captures MinId and the Maxid reached
                                        // so far. The sending loop below uses the method-level
                                        // variables instead of these fields.
                                        m.minflowid = MinId;
                                        m.maxflowid = Maxid;
                                        m.cardId = model.card_id;
                                        m.vipname = model.vipname;
                                        smsSendingList.Add(m);
                                        messConetnt.Clear();
                                        messConetnt.Append(mensContent + ";");
                                    }
                                    else
                                    {
                                        messConetnt.Append(mensContent + ";");
                                    }
                                    // On the card's last row, the remaining buffer is queued if it
                                    // is 400 characters or less. The null comparison always holds,
                                    // because StringBuilder.ToString never returns null.
                                    if (nowCount == giftCount && messConetnt.ToString() != null && messConetnt.ToString().Length <= 400)
                                    {
                                        MessingModel m = new MessingModel();
                                        m.mobile = model.mobile;
                                        m.content = messConetnt.ToString();
                                        m.minflowid = MinId;
                                        m.maxflowid = Maxid;
                                        m.cardId = model.card_id;
                                        m.vipname = model.vipname;
                                        smsSendingList.Add(m);
                                    }
                                }
                            }

                            // All queued messages are sent only after every card has been
                            // processed. By this point Maxid holds the highest Flow_id across the
                            // whole table, and that value is used as the checkpoint for every
                            // message.
                            foreach (MessingModel item in smsSendingList)
                            {

                                string result = string.Empty; //执行结果提示

                                //线上线下全发
                                //在线下正常调用短信接口发送，线上把短信插入到t_rm_gift_grant表中
                                if (Model.GlobalVar.SendType == "0")
                                {
                                    // SendType "0" attempts an SMS for every queued message, with
                                    // no empty-mobile check in this path.
                                    if (sendMessage.SendMessageByJxt(item.content, item.mobile, out result))  //成功
                                    {
                                        // This path passes MinId before Maxid, so a message
                                        // spanning several SMS texts gets one grant record per
                                        // text.
                                        bllDataOfSqlServer.Eshop5InsertNewGiftGrantNew("G", "1", item.cardId, MinId, Maxid, "2", item.content);//保存发送的短信内容，和短信平台做统计
                                        bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_gift_certificate", Maxid, "线下发送礼券", "1"); //断点处理
                                        bllDataOfSqlServer.InsertLog(item.content + userEnd, item.mobile, "赠送礼券后自动发送", item.vipname, item.cardId);   //短信发送记录表
                                    }
                                    else
                                    {
                                        ErrorLog.WriteErrorLog("发送【礼券发送提醒】短信给运营商时报错：" + result);
                                    }
                                }
                                else if (Model.GlobalVar.SendType == "1")
                                {
                                    // As in the per-card path, SendType "1" only stores the text
                                    // unless onlymsg is "1". The checkpoint still moves to the
                                    // overall Maxid.
                                    if (onlymsg != "1")
                                    {
                                        bllDataOfSqlServer.Eshop5InsertNewGiftGrantNew("G", "2", item.cardId, MinId, Maxid, "0", item.content);//保存发送的短信内容，和短信平台做统计
                                        bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_gift_certificate", Maxid, "赠送礼券后自动发送", "1"); //断点处理
                                    }
                                    else
                                    {
                                        if (sendMessage.SendMessageByJxt(item.content, item.mobile, out result))  //成功
                                        {
                                            bllDataOfSqlServer.Eshop5InsertNewGiftGrantNew("G", "1", item.cardId, MinId, Maxid, "2", item.content);//保存发送的短信内容，和短信平台做统计
                                            bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_gift_certificate", Maxid, "线上发送礼券", "1"); //断点处理
                                            bllDataOfSqlServer.InsertLog(item.content + userEnd, item.mobile, "赠送礼券后自动发送", item.vipname, item.cardId);   //短信发送记录表
                                        }
                                        else
                                        {
                                            ErrorLog.WriteErrorLog("发送【礼券发送提醒】短信给运营商时报错：" + result);
                                        }
                                    }

                                }
                                else if (Model.GlobalVar.SendType == "2")   //手机号为空的时候用微信发送
                                {
                                    // With onlymsg "1", SendType "2" sends every queued message by
                                    // SMS.
                                    if (onlymsg == "1")
                                    {
                                        if (sendMessage.SendMessageByJxt(item.content, item.mobile, out result))  //成功
                                        {
                                            bllDataOfSqlServer.Eshop5InsertNewGiftGrantNew("G", "1", item.cardId, MinId, Maxid, "2", item.content);//保存发送的短信内容，和短信平台做统计
                                            bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_gift_certificate", Maxid, "线上发送礼券", "1"); //断点处理
                                            bllDataOfSqlServer.InsertLog(item.content + userEnd, item.mobile, "赠送礼券后自动发送", item.vipname, item.cardId);   //短信发送记录表
                                        }
                                        else
                                        {
                                            ErrorLog.WriteErrorLog("发送【礼券发送提醒】短信给运营商时报错：" + result);
                                        }
                                    }
                                    else
                                    {
                                        if (Model.GlobalVar.OnlySendWx)
                                        {
                                            if (bllDataOfSqlServer.IsOpenID(item.cardId))
                                            {
                                                // For cards with a WeChat open id, the text is
                                                // stored with Maxid as both flow bounds, and no SMS
                                                // is sent.
                                                bllDataOfSqlServer.Eshop5InsertNewGiftGrantNew("G", "2", item.cardId, Maxid, Maxid, "0", item.content);//保存发送的短信内容，和短信平台做统计
                                                bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_gift_certificate", Maxid, "赠送礼券后自动发送", "1"); //断点处理
                                            }
                                            else
                                            {
                                                // A card with no open id and no mobile is skipped.
                                                // Its message gets neither a record nor a
                                                // checkpoint.
                                                if (string.IsNullOrEmpty(item.mobile))
                                                    continue;
                                                if (sendMessage.SendMessageByJxt(item.content, item.mobile, out result))  //成功
                                                {
                                                    bllDataOfSqlServer.Eshop5InsertNewGiftGrantNew("G", "1", item.cardId, MinId, Maxid, "2", item.content);//保存发送的短信内容，和短信平台做统计
                                                    bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_gift_certificate", Maxid, "线上发送礼券", "1"); //断点处理
                                                    bllDataOfSqlServer.InsertLog(item.content + userEnd, item.mobile, "赠送礼券后自动发送", item.vipname, item.cardId);   //短信发送记录表
                                                }
                                                else
                                                {
                                                    ErrorLog.WriteErrorLog("发送【礼券发送提醒】短信给运营商时报错：" + result);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // When OnlySendWx is off, messages with a mobile go by
                                            // SMS. Those without a mobile are stored for online
                                            // delivery.
                                            if (!string.IsNullOrEmpty(item.mobile))
                                            {
                                                if (sendMessage.SendMessageByJxt(item.content, item.mobile, out result))  //成功
                                                {
                                                    bllDataOfSqlServer.Eshop5InsertNewGiftGrantNew("G", "1", item.cardId, MinId, Maxid, "0", item.content);//保存发送的短信内容，和短信平台做统计
                                                    bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_gift_certificate", Maxid, "线上发送礼券", "1"); //断点处理
                                                    bllDataOfSqlServer.InsertLog(item.content + userEnd, item.mobile, "赠送礼券后自动发送", item.vipname, item.cardId);   //短信发送记录表
                                                }
                                                else
                                                {
                                                    ErrorLog.WriteErrorLog("发送【礼券发送提醒】短信给运营商时报错：" + result);
                                                }
                                            }
                                            else
                                            {
                                                bllDataOfSqlServer.Eshop5InsertNewGiftGrantNew("G", "2", item.cardId, Maxid, Maxid, "0", item.content);//保存发送的短信内容，和短信平台做统计
                                                bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_gift_certificate", Maxid, "赠送礼券后自动发送", "1"); //断点处理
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
                // Any exception, such as a non-numeric Flow_id or a date conversion failure, ends
                // the whole batch. Messages already sent stay sent and recorded, and the remaining
                // ones are dropped for this run.
                ErrorLog.WriteErrorLog("发送【礼券发送提醒】短信给运营商时报错" + ex.ToString());
                // isStart is passed by reference, so the caller sees the fault after this method
                // returns.
                isStart = true;
            }
        }

        /// <summary>
        /// 线下发券返回出的数据进行短信发送操作(线下发送的时候不能控制VIP的限额，只控制礼券的限额)
        /// </summary>
        /// <param name="isOpenFlag">短信是否生效标志</param>
        /// <param name="sendContent">短信部分内容</param>
        /// <param name="userEnd">短信结束标志</param>
        /// <param name="allsalehh">门店编号</param>
        /// <param name="isStart">致命性异常标志</param>
        public void GiftBlankingSendMessage(int isOpenFlag, string sendContent, string userEnd, int allsalehh, ref bool isStart)
        {
            // Does nothing unless isOpenFlag is 1. Each row from GetVipGift is turned into one
            // SMS. The send result is written back onto the row through Updatemess_t_vip_message,
            // using the row's flow_id.
            try
            {
                if (isOpenFlag.Equals(1))
                {
                    // Unlike the online method, there is no null check on the table. A null result
                    // throws, and the catch below sets isStart.
                    DataTable dt = bllDataOfSqlServer.GetVipGift(allsalehh);
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        string mobile = dt.Rows[i]["mobile"].ToString();
                        string cardId = dt.Rows[i]["card_id"].ToString();
                        decimal giftMoney = 0;
                        // TryParse leaves giftMoney at 0 when giv_acc_num is empty or not a
                        // number, e.g. "abc" gives 0. That amount is then handed to SetParamtes.
                        decimal.TryParse(dt.Rows[i]["giv_acc_num"].ToString(), out giftMoney);
                        string mensContent = bllDataOfSqlServer.SetParamtes(sendContent, mobile, "", cardId, giftMoney, "", "");
                        // When SetParamtes returns an empty text, the row is skipped and its
                        // status stays unchanged.
                        if (!string.IsNullOrEmpty(mensContent))
                        {
                            string result = string.Empty;
                            // Only SendType "0" and "2" are handled. For any other value, such as
                            // "1", the row is left untouched.
                            if (Model.GlobalVar.SendType == "0")
                            {
                                // A mobile that is empty or only spaces is skipped without a
                                // status update.
                                if (!(mobile.Trim() == ""))
                                {
                                    if (sendMessage.SendMessageByJxt(mensContent, mobile, out result))
                                    {
                                        // On a successful SMS, the row is marked with status "1"
                                        // and the text is logged together with userEnd.
                                        bllDataOfSqlServer.Updatemess_t_vip_message(dt.Rows[i]["flow_id"].ToString(), mensContent, "1", "", "");
                                        bllDataOfSqlServer.InsertLog((mensContent + userEnd).ToString(), mobile, "积分兑换自动发送", dt.Rows[i]["vip_name"].ToString());
                                    }
                                    else
                                    {
                                        // A failed send sets isStart but does not stop the loop.
                                        // Later rows are still tried.
                                        ErrorLog.WriteErrorLog("发送冲减积分通知错误：" + result);
                                        isStart = true;
                                    }
                                }
                            }
                            else if (Model.GlobalVar.SendType == "2")
                            {
                                bool flag = Model.GlobalVar.OnlySendWx;
                                // With OnlySendWx off, SendType "2" sends the SMS as SendType "0"
                                // does, but checks only for an empty mobile, not one made of
                                // spaces.
                                if (!flag)
                                {
                                    if (!string.IsNullOrEmpty(mobile))
                                    {
                                        if (sendMessage.SendMessageByJxt(mensContent, mobile, out result))
                                        {
                                            bllDataOfSqlServer.Updatemess_t_vip_message(dt.Rows[i]["flow_id"].ToString(), mensContent, "1", "", "");
                                            bllDataOfSqlServer.InsertLog((mensContent + userEnd).ToString(), mobile, "积分兑换自动发送", dt.Rows[i]["vip_name"].ToString());
                                        }
                                        else
                                        {
                                            ErrorLog.WriteErrorLog("发送冲减积分通知错误：" + result);
                                            isStart = true;
                                        }
                                    }
                                }
                                else
                                {
                                    // A card with a WeChat open id gets status "2" and the text.
                                    // No SMS is sent and no log row is written.
                                    if (bllDataOfSqlServer.IsOpenID(cardId))
                                    {
                                        bllDataOfSqlServer.Updatemess_t_vip_message(dt.Rows[i]["flow_id"].ToString(), mensContent, "2", "", "");
                                    }
                                    else
                                    {
                                        // With no open id and no mobile, the row is skipped and
                                        // keeps its status.
                                        if (string.IsNullOrEmpty(mobile))
                                            continue;
                                        if (sendMessage.SendMessageByJxt(mensContent, mobile, out result))
                                        {
                                            bllDataOfSqlServer.Updatemess_t_vip_message(dt.Rows[i]["flow_id"].ToString(), mensContent, "1", "", "");
                                            bllDataOfSqlServer.InsertLog((mensContent + userEnd).ToString(), mobile, "积分兑换自动发送", dt.Rows[i]["vip_name"].ToString());
                                        }
                                        else
                                        {
                                            ErrorLog.WriteErrorLog("发送冲减积分通知错误：" + result);
                                            isStart = true;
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
                // Exceptions stop the loop. Rows already handled keep their updated status.
                ErrorLog.WriteErrorLog("冲减积分通知错误：" + ex.ToString());
                isStart = true;
            }
        }

        /// <summary>
        /// 将线上普通会员修改为需要发送升级通知的会员
        /// </summary>
        /// <param name="sendContent">发送的内容模板</param>
        /// <param name="startTime">开始时间</param>
        /// <param name="endTime">结束时间</param>
        /// <param name="userEnd">短信结尾符</param>
        /// <param name="allsalehh">该job所属于门店</param>
        /// <param name="isStart">致命性异常</param>
        public void VipAutoUpGradeMessage(string sendContent, DateTime startTime, DateTime endTime, string userEnd, int allsalehh, ref bool isStart)
        {
            try
            {
                // The window bounds are passed as DateTime.ToString() text, so their format
                // follows the current culture.
                DataTable dt = bllDataOfSqlServer.GetVipUpgradeList(startTime.ToString(), endTime.ToString(), allsalehh);
                // Returns early on a null table, a null row collection or no rows. Nothing is
                // logged and isStart is left alone.
                if (dt == null || dt.Rows == null || dt.Rows.Count <= 0)
                {
                    return;
                }
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // The DataRow indexer gives DBNull, not null, for a missing value, so these
                    // checks always take the ToString branch. DBNull.ToString() yields an empty
                    // string.
                    string mobile = dt.Rows[i]["mobile"] != null ? dt.Rows[i]["mobile"].ToString() : string.Empty;
                    string carId = dt.Rows[i]["card_id"] != null ? dt.Rows[i]["card_id"].ToString() : string.Empty;
                    string vipName = dt.Rows[i]["vip_name"] != null ? dt.Rows[i]["vip_name"].ToString() : string.Empty;
                    string branchNo = dt.Rows[i]["branch_no"] != null ? dt.Rows[i]["branch_no"].ToString() : string.Empty;
                    string flowId = dt.Rows[i]["flow_id"].ToString();
                    // A DBNull or unparseable oper_date throws here. The catch ends the loop, so
                    // the remaining upgrade rows wait for a later run.
                    DateTime operdate = Convert.ToDateTime(dt.Rows[i]["oper_date"]);
                    // Rows whose mobile is empty or only spaces are skipped. The overload below is
                    // called only for members it can text.
                    if (!string.IsNullOrEmpty(mobile) && !(mobile.Trim() == ""))
                    {
                        // The overload's template filling and grant check run outside its own try.
                        // Exceptions from those steps land in the catch below and stop the loop.
                        VipAutoUpGradeMessage(carId, vipName, mobile, branchNo, sendContent, userEnd, operdate, flowId, ref isStart);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【会员升级】短信报错：" + ex.ToString());
                isStart = true;
            }
        }

        /// <summary>
        /// 会员升级发默认模板的短信
        /// </summary>
        private void VipAutoUpGradeMessage(string cardId, string vipName, string mobbile, string branchNo, string sendContent, string userEnd, DateTime operdate, string flow_id, ref bool isStart)
        {
            // An empty text after SetParamtes means nothing is sent or recorded for this member.
            string messageContent = bllDataOfSqlServer.SetParamtes(sendContent, mobbile, "", cardId, 0, "", "");//替换可用变量
            if (string.IsNullOrEmpty(messageContent))
            {
                //如果发送的短信为空则不发送.
                return;
            }
            else
            {
                // GetVipUpgradeGrantFromMess gates the send on the card and the upgrade's
                // oper_date. A false result skips the member without a record.
                if (!bllDataOfSqlServer.GetVipUpgradeGrantFromMess(cardId, operdate))
                {
                    return;
                }
            }

            try
            {
                // The SMS branch runs when SendType is not "1", except when OnlySendWx is on,
                // SendType is "2" and the card has a WeChat open id. IsOpenID is queried only in
                // that last case. For example, SendType "0" always sends an SMS, while SendType
                // "2" with OnlySendWx and an open id goes to the WeChat table.
                string result = string.Empty; //执行结果提示

                //线上线下全发
                if (Model.GlobalVar.SendType != "1" && (!Model.GlobalVar.OnlySendWx || Model.GlobalVar.SendType != "2" || !bllDataOfSqlServer.IsOpenID(cardId)))
                {
                    //在线下正常调用短信接口发送，线上把短信插入到t_rm_vipupgrade_record表中
                    if (sendMessage.SendMessageByJxt(messageContent, mobbile, out result))  //成功
                    {
                        // On success, the upgrade record is stored with GlobalVar.Send_flag_wx.
                        // The checkpoint for t_rm_vipupgrade_record is set to this flow_id with
                        // flag "0", and the SMS log is written.
                        bllDataOfSqlServer.InsertNewVipUpgrade(cardId, branchNo, operdate, Model.GlobalVar.Send_flag_wx, messageContent);//保存发送的短信内容，和短信平台做统计
                        bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vipupgrade_record", flow_id, "会员升级", "0"); //断点处理
                        bllDataOfSqlServer.InsertLog((messageContent + userEnd).ToString(), mobbile, "会员升级自动发送", vipName, cardId);   //短信发送记录表
                    }
                    else
                    {
                        //发送失败，自动重发
                        bool hasSucceeded = false;
                        // Retries happen only when ErrorTimerCanllbak is set. Otherwise
                        // hasSucceeded stays false and the failure is only logged.
                        if (ErrorTimerCanllbak != null)
                        {
                            // Sends a "Stop" message for "_myTimer" before the retries and a
                            // "Start" message after them.
                            ErrorTimerCanllbak.GetMessing("短信发送失败:失败短信为t_rm_vipupgrade_record表中" + flow_id + "的项,开始重新发送", "_myTimer", "Stop");
                            // Makes up to three more attempts and stops at the first success.
                            // Together with the first try, that is at most four sends of the same
                            // text.
                            for (int i = 0; (!hasSucceeded) && i < 3; i++)
                            {
                                hasSucceeded = sendMessage.SendMessageByJxt(messageContent, mobbile, out result);
                            }
                            string str = hasSucceeded ? "成功" : "失败";
                            ErrorTimerCanllbak.GetMessing("重新发送短信" + str + ":" + str + "短信为t_rm_vipupgrade_record表中" + flow_id + "的项", "_myTimer", "Start");
                        }
                        // After every attempt has failed, only the last provider result is logged.
                        // No upgrade record or checkpoint is written for this flow_id.
                        if (!hasSucceeded)
                        {
                            //短发发送失败向日志表写入
                            ErrorLog.WriteErrorLog("发送【会员升级】短信给运营商时报错：" + result);

                        }
                        else
                        {
                            // A retry that succeeds stores the upgrade record and moves the
                            // checkpoint.
                            bllDataOfSqlServer.InsertNewVipUpgrade(cardId, branchNo, operdate, Model.GlobalVar.Send_flag_wx, messageContent);//保存发送的短信内容，和短信平台做统计
                            bllDataOfSqlServer.Putmess_t_sys_breakpoint("t_rm_vipupgrade_record", flow_id, "会员升级", "0"); //断点处理
                        }
                    }
                }
                else
                {
                    //如果是线上短信发送，则要发送到中间表
                    if (Model.GlobalVar.SendType == "1" ||
                         (Model.GlobalVar.OnlySendWx))
                    {
                        // Every path into this else branch has SendType "1" or OnlySendWx on, so
                        // this condition always holds here. The text goes to the WeChat upgrade
                        // table and no SMS is sent.
                        bllDataOfSqlServer.Eshop5InsertNewVipGradeWX(cardId, branchNo, operdate, messageContent);
                        ErrorLog.WriteErrorLog("发送【会员升级】短信给运营商时报错：" + result);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the send, retry or record steps set isStart. The public overload
                // still continues with the next row.
                ErrorLog.WriteErrorLog("发送【会员升级】短信给运营商时报错：" + ex.ToString());
                isStart = true;
            }
        }
    }
}
