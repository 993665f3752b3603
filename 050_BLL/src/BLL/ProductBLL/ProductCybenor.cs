/*
 * Timer-driven handlers for automatic member text messages, one handler per message kind, all
 * overriding hooks of SendMessingBase and receiving System.Timers elapsed events. Most handlers
 * read a slash-separated setting string from MessageAutoModel, such as "1/100/text", where a first
 * field of "1" switches the kind on. The remaining fields are then passed to sendMgService. A few
 * handlers instead fetch rows from DataBll, send each text through sendMessage and mark the row as
 * done. ProductModel.SendType and ProductModel.OnlySendWx choose between sending a text and only
 * recording the row, and most failures are written with ErrorLog and set the shared IsStart flag.
 */
using System;
using System.Text;
using System.Web;
using System.Net;
using System.IO;
using Model;
using System.Data;

namespace BLL.ProductBLL
{
    /// <summary>
    /// 指定账套的消息发送逻辑
    /// </summary>
    public class ProductCybenor : SendMessingBase
    {
        /// <summary>
        /// Keeps the product settings in ProductModel so the handlers below can read SendType and
        /// OnlySendWx on every tick.
        /// </summary>
        public ProductCybenor(ProductDataInfo p)
            : base(p)
        {
            this.ProductModel = p;
        }

        /// <summary>
        /// Runs the general member marketing batch through DataBll.ExecVipNormalMarkRun. A failure
        /// here only writes the exception message to the error log; unlike most handlers, it leaves
        /// IsStart as it is.
        /// </summary>
        public override void vip_MarketingBusiness(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                DataBll.ExecVipNormalMarkRun();
            }
            catch (Exception ee)
            {
                ErrorLog.WriteErrorLog(string.Format("处理会员普通营销业务报错：{0}", ee.Message));
                return;
            }
        }

        /// <summary>
        /// Sends the low stored-card balance texts, but only after two gates pass: GetMessageInfo
        /// and then isSendTime. If either returns false, the tick ends before the setting is read.
        /// </summary>
        public override void vip_CardLowerAmountSend(object sender, System.Timers.ElapsedEventArgs e)
        {
            //判断扫描程序值
            if (!GetMessageInfo())
            {
                return;
            }

            //判断是否在发送时间内
            if (!isSendTime())
            {
                return;
            }

            try
            {
                DataTable dt_show = new DataTable();
                // card_little has the form flag/amount/text. For example, "1/50/text" gives amt 50
                // and temp "text", while a first field other than "1" sends nothing.
                string card_little = MessageAutoModel.card_little;
                string[] saveV = card_little.Split('/');
                if (saveV[0].ToString().Equals("1"))
                {
                    // A non-numeric amount, or a string with fewer than three fields, throws here
                    // and is handled by the catch below.
                    int amt = Convert.ToInt32(saveV[1]);

                    string temp = saveV[2].ToString();
                    // IsStart is passed by reference, so the service call itself can change the
                    // shared flag.
                    sendMgService.VipStoredCardAmtLowerSendMessage(1, amt, temp, MessageAgentModel.userEnd, ref IsStart);
                }
            }
            catch (Exception msg)
            {
                ErrorLog.WriteErrorLog(string.Format("发送【会员储值卡金额低于】短信报错：{0}", msg.ToString()));
                // Sets the shared flag on any failure in parsing or sending, as the other catch
                // blocks in this class do.
                IsStart = true;
            }
        }

        /// <summary>
        /// 会员消费X元以上
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_CheckConsumptionSend(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                // With no message agent loaded there is no sending channel or suffix (userEnd) to
                // use, so the tick does nothing.
                if (MessageAgentModel == null)
                {
                    return;
                }

                DataTable dt_show = new DataTable();
                string consumer_auto = MessageAutoModel.consumer_auto;  //会员消费x元以上
                string[] saveV = consumer_auto.Split('/');
                // vip_sale_single equal to "1" turns on isAll; any other value, including null,
                // leaves it false.
                bool isAll = MessageAutoModel.vip_sale_single == "1" ? true : false;
                // consumer_auto uses the same flag/amount/text layout; for example, "1/200/text"
                // passes 200 as the spending threshold.
                if (saveV[0].ToString().Equals("1"))//判断是否选择
                {
                    int amt = Convert.ToInt32(saveV[1]);

                    string temp = saveV[2].ToString();

                    // Hands the threshold, text, send window (saveStartSendTiem and
                    // saveEndSendTiem), isAll, suffix and allsalehh to the service, which does the
                    // querying and sending.
                    sendMgService.VipConsumeAmtAboveSendMessage(1, amt, temp, MessageAutoModel.saveStartSendTiem, MessageAutoModel.saveEndSendTiem, isAll, MessageAgentModel.userEnd, MessageAutoModel.allsalehh, ref IsStart);
                }
            }
            catch (Exception msg)
            {
                ErrorLog.WriteErrorLog(string.Format("发送【会员消费X元以上】短信报错：{0}", msg.Message));
                // Only the exception message is logged here, without the stack trace.
                IsStart = true;
            }

        }

        /// <summary>
        /// 会员计次消费X次以上
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_GountConsumptionSend(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }

                DataTable dt_show = new DataTable();
                string consumer_jici = MessageAutoModel.consumer_jici;  //会员计次消费x次以上
                string[] saveV = consumer_jici.Split('/');

                if (saveV[0].ToString().Equals("1"))//判断是否选择
                {
                    // consumer_jici has the form flag/count/text; for example, "1/5/text" gives
                    // num 5.
                    int num = Convert.ToInt32(saveV[1]);
                    string temp = saveV[2].ToString();

                    // Same window and allsalehh arguments as the spending-threshold message, but
                    // with a visit count instead of an amount.
                    sendMgService.VipTimeConsumeNumAboveSendMessage(1, num, temp, MessageAutoModel.saveStartSendTiem, MessageAutoModel.saveEndSendTiem, MessageAgentModel.userEnd, MessageAutoModel.allsalehh, ref IsStart);
                }
            }
            catch (Exception msg)
            {
                ErrorLog.WriteErrorLog(string.Format("发送【会员计次消费X次以上】短信报错：{0}", msg.Message));
                IsStart = true;
            }

        }

        /// <summary>
        /// 会员充值储值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_DepositSend(object sender, System.Timers.ElapsedEventArgs e)
        {
            // This handler has no try/catch, so an exception from parsing or from the service call
            // goes back to the timer event that raised it.
            if (MessageAgentModel == null)
            {
                return;
            }
            DataTable dt_show = new DataTable();
            string jc_save = MessageAutoModel.jc_save;//会员充值储值
            // jc_save has only two fields, flag/text, so the text is at index 1 rather than 2.
            string[] saveV = jc_save.Split('/');

            if (saveV[0].ToString().Equals("1"))//判断是否选择
            {
                string temp = saveV[1].ToString();

                // The service receives the save send window and allsalehh, and chooses the deposit
                // records itself.
                sendMgService.VipDepositSendMessage(1, temp, MessageAutoModel.saveStartSendTiem, MessageAutoModel.saveEndSendTiem, MessageAgentModel.userEnd, MessageAutoModel.allsalehh, ref IsStart);
            }
        }

        /// <summary>
        /// 会员领取商品
        /// </summary>
        public override void vip_PickGoodsSend(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (MessageAgentModel == null)
            {
                return;
            }
            DataTable dt_show = new DataTable();
            string qh_save = MessageAutoModel.qh_save;
            // qh_save follows the same two-field flag/text layout as the deposit setting.
            string[] saveV = qh_save.Split('/');

            if (saveV[0].ToString().Equals("1"))//判断是否选择
            {
                string temp = saveV[1].ToString();

                // Same argument pattern as the deposit message, sent through the pickup service
                // method.
                sendMgService.VipPickupSendMessage(1, temp, MessageAutoModel.saveStartSendTiem, MessageAutoModel.saveEndSendTiem, MessageAgentModel.userEnd, MessageAutoModel.allsalehh, ref IsStart);
            }

        }

        /// <summary>
        /// 退货开卡退回现金金额
        /// </summary>
        public override void vip_RenturnGoodsSend(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (MessageAgentModel == null)
            {
                return;
            }
            DataTable dt_show = new DataTable();
            string th_save = MessageAutoModel.th_save;
            // th_save uses the two-field flag/text layout.
            string[] saveV = th_save.Split('/');

            if (saveV[0].ToString().Equals("1"))//判断是否选择
            {
                string temp = saveV[1].ToString();

                // The return-goods message is sent with the same window, suffix and allsalehh as
                // the other record-driven messages.
                sendMgService.VipReturnGoodsSendMessage(1, temp, MessageAutoModel.saveStartSendTiem, MessageAutoModel.saveEndSendTiem, MessageAgentModel.userEnd, MessageAutoModel.allsalehh, ref IsStart);
            }
        }

        public override void vip_BirthdaySend(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }
                // The vip setting has the form flag/days/text; for example, "1/3/text" passes 3 as
                // the number of days before the birthday.
                string vip = MessageAutoModel.vip;//会员生日前X天
                string[] saveV = vip.Split('/');

                if (saveV[0].ToString().Equals("1"))//判断是否选择
                {
                    int days = Convert.ToInt32(saveV[1]);
                    // The birthday methods use the care window (caretimestart and caretimeend)
                    // instead of the save send window, plus the separate vipbirthday_save setting.
                    string caretimestart = MessageAutoModel.caretimestart;
                    string caretimeend = MessageAutoModel.caretimeend;
                    string vipbirthday_save = MessageAutoModel.vipbirthday_save;
                    string temp = saveV[2].ToString();
                    // IsStart is passed by reference so the service can update it.
                    sendMgService.VipBirthdayFrontDaySendMessage(1, days, caretimestart, caretimeend, vipbirthday_save, temp, MessageAgentModel.userEnd, ref IsStart);
                }
            }
            catch (Exception msg)
            {
                ErrorLog.WriteErrorLog(string.Format("发送【会员生日前X天】短信报错：{0}", msg.ToString()));
                IsStart = true;
            }
        }

        public override void vip_BabyBirthdaySend(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }
                // vipbabybirthday has the same flag/days/text layout as the member birthday
                // setting.
                string vip = MessageAutoModel.vipbabybirthday;  //宝贝生日前X天
                string[] saveV = vip.Split('/');

                if (saveV[0].ToString().Equals("1"))//判断是否选择
                {
                    int days = Convert.ToInt32(saveV[1]);
                    string caretimestart = MessageAutoModel.caretimestart;
                    string caretimeend = MessageAutoModel.caretimeend;
                    string vipbirthday_save = MessageAutoModel.vipbirthday_save;
                    string temp = saveV[2].ToString();
                    // Reads the same care window and vipbirthday_save values as vip_BirthdaySend,
                    // but calls the baby-birthday service method.
                    sendMgService.BabyBirthdayFrontDaySendMessage(1, days, caretimestart, caretimeend, vipbirthday_save, temp, MessageAgentModel.userEnd, ref IsStart);

                }
            }
            catch (Exception msg)
            {
                ErrorLog.WriteErrorLog(string.Format("发送【宝宝生日前X天】短信报错：{0}", msg.ToString()));
                IsStart = true;
            }
        }

        /// <summary>
        /// 会员累计积分XX分
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_CumulativeIntegralSend(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }

                DataTable dt_show = new DataTable();
                // acc_num has the form flag/points/text; for example, "1/1000/text" gives acc_num1
                // 1000.
                string acc_num = MessageAutoModel.acc_num;  //会员累计积分XX分
                string[] sa = acc_num.Split('/');

                string starttime = MessageAutoModel.caretimestart;//赋值会员开始时间
                string endtime = MessageAutoModel.caretimeend;//赋值会员结束时间

                // If the care times hold only a time of day, Convert.ToDateTime puts them on
                // today's date. A value that cannot be parsed throws into the catch.
                DateTime start = Convert.ToDateTime(starttime);
                DateTime end = Convert.ToDateTime(endtime);
                DateTime ti = DateTime.Now;
                // Proceeds only when now lies strictly between start and end. For example, with
                // 08:00 and 20:00, a tick at 08:00 exactly does nothing, while one at 08:01
                // continues.
                if (System.DateTime.Compare(start, ti) == -1 && System.DateTime.Compare(end, ti) == 1)
                {
                    if (sa[0].ToString().Equals("1"))//判断是否选择
                    {
                        int acc_num1 = Convert.ToInt32(sa[1]);

                        string temp = sa[2].ToString();

                        // This call is only reached inside the care window and with the setting
                        // switched on.
                        sendMgService.VipAccFullSendMessage(1, acc_num1, temp, MessageAgentModel.userEnd, ref IsStart);
                    }
                }

            }
            catch (Exception msg)
            {
                ErrorLog.WriteErrorLog(string.Format("发送【会员积分满X分】短信报错：{0}", msg.Message));
                IsStart = true;
            }
        }

        public override void vip_SurplusIntegralSend(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }

                DataTable dt_show = new DataTable();

                string remainderIntegral = MessageAutoModel.remainderIntegral;  //会员剩余积分满X分
                // remainderIntegral has the form flag/points/text; the value at index 1 is the
                // remaining-points threshold, even though the local name is order_money.
                string[] sa = remainderIntegral.Split('/');

                if (sa[0].Equals("1"))//判断是否选择
                {
                    int order_money = Convert.ToInt32(sa[1]);

                    string temp = sa[2].ToString();

                    // Unlike the cumulative-points handler, this one does not check the care
                    // window itself. It passes caretimestart and caretimeend on to the service.
                    sendMgService.VipResidualAccEqualsSendMessage(1, order_money, temp, MessageAgentModel.userEnd, MessageAutoModel.caretimestart, MessageAutoModel.caretimeend, ref IsStart);
                }
            }
            catch (Exception msg)
            {
                ErrorLog.WriteErrorLog(string.Format("发送【会员剩余积分满X分】短信报错：{0}", msg.Message));
                IsStart = true;
            }
        }

        /// <summary>
        /// 储值卡充值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_RechargeSend(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }
                string card_save = MessageAutoModel.card_save;//储值卡充值
                // card_save uses the two-field flag/text layout.
                string[] saveV = card_save.Split('/');

                if (saveV[0].ToString().Equals("1"))//判断是否选择
                {
                    string temp = saveV[1].ToString();

                    // Same window, suffix and allsalehh arguments as the other record-driven
                    // messages.
                    sendMgService.StoredCardRechargeSendMessage(1, temp, MessageAutoModel.saveStartSendTiem, MessageAutoModel.saveEndSendTiem, MessageAgentModel.userEnd, MessageAutoModel.allsalehh, ref IsStart);

                }
            }
            catch (Exception msg)
            {

                ErrorLog.WriteErrorLog(string.Format("发送【储值卡充值】短信报错：{0}", msg.ToString()));
                IsStart = true;
            }
        }

        //会员购买PLUS会员提醒
        public override void PlusVipBuySendMessage(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }
                // Besides the agent check, the PLUS purchase message is also limited by
                // isSendTime.
                if (!isSendTime())
                {
                    return;
                }
                string plusv_save = MessageAutoModel.plusvip_save;
                // plusvip_save uses the two-field flag/text layout.
                string[] saveV = plusv_save.Split('/');

                if (saveV[0].ToString().Equals("1"))//判断是否选择
                {
                    string temp = saveV[1].ToString();

                    sendMgService.PlusVipBuySendMessage(1, temp, MessageAutoModel.saveStartSendTiem, MessageAutoModel.saveEndSendTiem, MessageAgentModel.userEnd, MessageAutoModel.allsalehh, ref IsStart);

                }
            }
            catch (Exception e1)
            {
                ErrorLog.WriteErrorLog(string.Format("处理PLUS会员购买提醒业务报错：{0}", e1.ToString()));
                IsStart = true;

            }
        }

        /// <summary>
        /// 会员PLUS会员到期提醒
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void PlusVipFrontDaySendMessage(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }

                //会员PLUS会员到期X天前发送
                string plusvip_overdate = MessageAutoModel.plusvip_overdate;
                // plusvip_overdate has the form flag/days/text; for example, "1/7/text" passes 7
                // days before expiry.
                string[] vip_ss = plusvip_overdate.Split('/');
                if (vip_ss[0].ToString().Equals("1"))
                {
                    int days = Convert.ToInt32(vip_ss[1]);
                    string temp = vip_ss[2].ToString();

                    // The expiry service receives the care window rather than the save send
                    // window.
                    sendMgService.PlusVipFrontDaySendMessage(1, days, MessageAutoModel.caretimestart, MessageAutoModel.caretimeend, temp, MessageAgentModel.userEnd, ref IsStart);
                }

            }
            catch (Exception ms)
            {

                ErrorLog.WriteErrorLog(string.Format("处理PLUS会员到期提醒业务报错：{0}", ms.ToString()));
                IsStart = true;

            }
        }

        /// <summary>
        /// 会员计次套餐充值提醒
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void VipJiciPackageRechargeSendMessage(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }

                //会员计次套餐充值发送
                string pkg_save = MessageAutoModel.pkg_save;
                // pkg_save uses the two-field flag/text layout.
                string[] vip_sav = pkg_save.Split('/');
                if (vip_sav[0].ToString().Equals("1"))
                {
                    string temp = vip_sav[1].ToString();

                    // The package-recharge message is sent with the usual window, suffix and
                    // allsalehh arguments.
                    sendMgService.VipJiciPackageRechargeSendMessage(1, temp, MessageAutoModel.saveStartSendTiem, MessageAutoModel.saveEndSendTiem, MessageAgentModel.userEnd, MessageAutoModel.allsalehh, ref IsStart);
                }

            }
            catch (Exception ms)
            {
                ErrorLog.WriteErrorLog(string.Format("处理会员计次套餐充值提醒业务报错：{0}", ms.ToString()));
                IsStart = true;

            }
        }

        /// <summary>
        /// 计次充值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_CountRechargeSend(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }
                DataTable dt_show = new DataTable();
                string jici_save = MessageAutoModel.jici_save;//计次充值
                // jici_save uses the two-field flag/text layout.
                string[] saveV = jici_save.Split('/');

                if (saveV[0].ToString().Equals("1"))//判断是否选择
                {
                    string temp = saveV[1].ToString();

                    // Despite the handler name, the service call used here is
                    // VipConsumeRechargeSendMessage.
                    sendMgService.VipConsumeRechargeSendMessage(1, temp, MessageAutoModel.saveStartSendTiem, MessageAutoModel.saveEndSendTiem, MessageAgentModel.userEnd, MessageAutoModel.allsalehh, ref IsStart);


                }
            }
            catch (Exception msg)
            {
                ErrorLog.WriteErrorLog(string.Format("发送【计次充值】短信报错：{0}", msg.ToString()));
                IsStart = true;
            }
        }

        /// <summary>
        /// 会员新发卡
        /// </summary>
        public override void vip_NewEstablish(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }
                DataTable dt_show = new DataTable();
                string new_save = MessageAutoModel.vip_new;
                // vip_new uses the two-field flag/text layout.
                string[] saveV = new_save.Split('/');

                // A SendType of "1" skips the new-card message entirely, even when the setting is
                // on.
                if (saveV[0].ToString().Equals("1") && ProductModel.SendType != "1")//判断是否选择
                {
                    string temp = saveV[1].ToString();
                    // The care times are prefixed with today's date in yyyy-MM-dd form. For
                    // example, caretimestart "08:30" becomes today at 08:30, so the window is
                    // rebuilt on every tick.
                    string today = DateTime.Now.ToString("yyyy-MM-dd");
                    DateTime starttime = Convert.ToDateTime(today + " " + MessageAutoModel.caretimestart);
                    DateTime endtime = Convert.ToDateTime(today + " " + MessageAutoModel.caretimeend);
                    // Unlike most service calls here, this one receives DateTime values rather
                    // than the saved window fields, and it does not receive allsalehh.
                    sendMgService.VipNewHairpinSendMessage(1, temp, starttime, endtime, MessageAgentModel.userEnd, ref IsStart);
                }
            }
            catch (Exception msg)
            {
                ErrorLog.WriteErrorLog(string.Format("发送【会员新发卡】短信报错：{0}", msg.ToString()));
                IsStart = true;
            }
        }

        public override void vip_CouponSend(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }

                string gift_grant = MessageAutoModel.gift_grant;        //优惠券发放
                // gift_grant has the form flag/text, with an optional third field.
                string[] saveV = gift_grant.Split('/');
                // Sj falls back to "0" when the third field is absent. For example, "1/text" gives
                // Sj "0", while "1/text/2" gives Sj "2".
                string Sj = "0";
                if (saveV.Length >= 3)
                {
                    Sj = saveV[2].ToString();
                }

                if (saveV[0].ToString().Equals("1"))//判断是否选择
                {
                    string temp = saveV[1].ToString();

                    // Also passes onlineorlinunder from the settings, which the service receives
                    // along with Sj.
                    sendMgService.GiftCouponSendMessage(1, temp, MessageAgentModel.userEnd, this.MessageAutoModel.onlineorlinunder, Sj, ref IsStart);


                }
            }
            catch (Exception msg)
            {
                ErrorLog.WriteErrorLog(string.Format("发送【优惠券发送】短信报错：{0}", msg.ToString()));
                IsStart = true;
            }
        }


        /// <summary>
        /// 会员 - 营销赠送的优惠券提醒
        /// </summary>
        public override void vip_MarkingGivemoney(object sender, System.Timers.ElapsedEventArgs e)
        {
            // This handler has no try/catch, and the service call below does not take IsStart.
            if (MessageAgentModel == null)
            {
                return;
            }
            DataTable dt_show = new DataTable();
            string marking_send = MessageAutoModel.marking_send;
            // marking_send uses the two-field flag/text layout.
            string[] saveV = marking_send.Split('/');

            if (saveV[0].ToString().Equals("1"))//判断是否选择
            {
                string temp = saveV[1].ToString();
                // The window is passed as strings made with DateTime.ToString(), so their format
                // follows the current culture.
                sendMgService.vip_MarkingGivemoney(MessageAutoModel.saveStartSendTiem.ToString(), MessageAutoModel.saveEndSendTiem.ToString(), temp, MessageAutoModel.allsalehh, MessageAgentModel.userEnd);
            }
        }
        public override void vip_GiftExchangeSend(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }
                DataTable dt_show = new DataTable();
                string vip_giv3 = MessageAutoModel.vip_giv3;//会员积分冲减
                // vip_giv3 uses the two-field flag/text layout.
                string[] saveV = vip_giv3.Split('/');

                // Like the new-card message, this one is skipped when SendType is "1".
                if (saveV[0].ToString().Equals("1") && ProductModel.SendType != "1")//判断是否选择
                {
                    string temp = saveV[1].ToString();

                    // Passes no send window, only the text, suffix and allsalehh.
                    sendMgService.GiftBlankingSendMessage(1, temp, MessageAgentModel.userEnd, MessageAutoModel.allsalehh, ref IsStart);

                }
            }
            catch (Exception msg)
            {
                ErrorLog.WriteErrorLog(string.Format("发送【会员积分冲减】短信报错：{0}", msg.ToString()));
                IsStart = true;
            }

        }

        /// <summary>
        /// 会员返利自动发短信提醒
        /// </summary>
        public override void vip_RevaluationRebateSend(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }
                DataTable dt_show = new DataTable();
                string fanli_save = MessageAutoModel.fanli_save;
                string[] saveV = fanli_save.Split('/');
                // fanli_save uses flag/text, and the handler does all the sending itself rather
                // than through sendMgService.
                if (saveV[0].ToString().Equals("1") && ProductModel.SendType != "1")//判断是否选择
                {
                    // Fetches the rebate rows within the save send window for allsalehh. Each row
                    // is expected to carry mobile, flow_no, card_id, mess, oper_date, flow_id and
                    // vip_name columns.
                    dt_show = DataBll.GetObjpoAllListfanli(MessageAutoModel.saveStartSendTiem.ToString(), MessageAutoModel.saveEndSendTiem.ToString(), MessageAutoModel.allsalehh);
                    for (int i = 0; i < dt_show.Rows.Count; i++)
                    {
                        string Mobile = dt_show.Rows[i]["mobile"].ToString();
                        // Rows without a mobile number are skipped before any further lookups.
                        if (Mobile.Trim() == "")
                            continue;
                        string FlowNo = dt_show.Rows[i]["flow_no"].ToString();  //消费流水号
                        string cardId = dt_show.Rows[i]["card_id"].ToString();  //储值卡号
                        string mess = dt_show.Rows[i]["mess"].ToString();

                        // Builds the final text from the template at index 1 and the row values;
                        // an empty result skips the row.
                        string temp = DataBll.SetParamtes(saveV[1].ToString(), Mobile, FlowNo, cardId, 0M, "", "");
                        if (string.IsNullOrEmpty(temp))
                        {
                            continue;
                        }

                        DateTime oper_date = Convert.ToDateTime(dt_show.Rows[i]["oper_date"]);
                        // A false result from this check skips the row, so no text is sent and no
                        // status is updated for it.
                        if (!DataBll.GetfanliGrantFromMess(cardId, FlowNo, oper_date, mess))
                        {
                            continue;
                        }

                        // The inner try keeps one failing row from ending the loop; its catch logs
                        // the error and sets IsStart, then moves on to the next row.
                        try
                        {
                            // When OnlySendWx is set, SendType is "2" and the card has an open id,
                            // the row gets neither a text nor a status update.
                            if (ProductModel.OnlySendWx && ProductModel.SendType == "2" && DataBll.IsOpenID(cardId))
                            {

                            }
                            else if (ProductModel.SendType == "0" || ProductModel.SendType == "2")
                            {
                                string errorMsg = string.Empty;

                                // The text is sent without the userEnd suffix; the suffix appears
                                // only in the log entry below.
                                if (sendMessage.SendMessageByJxt(temp, Mobile, out errorMsg))
                                {
                                    // Marks the row by card_id and flow_id only after the send
                                    // succeeds, so a failed send leaves the row for a later tick.
                                    DataBll.UpdateStatus1(dt_show.Rows[i]["card_id"].ToString(), dt_show.Rows[i]["flow_id"].ToString(), temp);

                                    // The log records the text with the suffix appended, the
                                    // mobile number, a fixed source label, the member name and the
                                    // card number.
                                    DataBll.InsertLog((temp + MessageAgentModel.userEnd).ToString(), Mobile, "会员返利自动发送", dt_show.Rows[i]["vip_name"].ToString(), dt_show.Rows[i]["card_id"].ToString());

                                }
                                else
                                {
                                    // A rejected send is logged with the error text from the
                                    // sender, and the loop continues with the next row.
                                    ErrorLog.WriteErrorLog(string.Format("发送【会员返利】短信给运营商时报错：{0}", errorMsg));
                                    IsStart = true;
                                }
                            }
                            else if (ProductModel.SendType == "1" && ProductModel.OnlySendWx)
                            {
                                // In this branch the row is marked as handled without sending a
                                // text.
                                DataBll.UpdateStatus1(dt_show.Rows[i]["card_id"].ToString(), dt_show.Rows[i]["flow_id"].ToString(), temp);
                            }
                        }
                        catch (Exception ee)
                        {
                            ErrorLog.WriteErrorLog(string.Format("发送【会员返利】短信给运营商时报错：{0}", ee.Message));
                            IsStart = true;
                        }
                    }
                }
            }
            catch (Exception msg)
            {
                ErrorLog.WriteErrorLog(string.Format("发送【会员返利】短信报错：{0}", msg.Message));
                IsStart = true;
            }
        }

        //会员礼券到期提醒
        public override void vip_VoucherDaySend(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }
                DataTable dt_show = new DataTable();
                string gift_overdate = MessageAutoModel.gift_overdate;//会员礼券到期提醒
                string[] saveV = gift_overdate.Split('/');

                if (saveV[0].ToString().Equals("1"))//判断是否选择
                {
                    int i = string.IsNullOrEmpty(saveV[1]) ? 0 : Convert.ToInt32(saveV[1]);
                    sendMgService.vip_VoucherDaySend(MessageAutoModel.caretimestart, MessageAutoModel.caretimeend, saveV[2], i, MessageAgentModel.userEnd);
                }
            }
            catch (Exception msg)
            {
                ErrorLog.WriteErrorLog(string.Format("发送【会员礼券还有N天到期，自动发送短信提醒】短信报错：{0}", msg.ToString()));
                IsStart = true;
            }

        }

        /// <summary>
        /// 会员升级发短信提醒
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_UpgradeSend(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }
                DataTable dt_show = new DataTable();
                string vip_grade = MessageAutoModel.vip_grade;
                // vip_grade uses the flag/text layout; the template is at index 1.
                string[] saveV = vip_grade.Split('/');

                string starttime = MessageAutoModel.caretimestart;//赋值会员开始时间
                string endtime = MessageAutoModel.caretimeend;//赋值会员结束时间

                // Like the cumulative-points handler, time-only care values land on today's date.
                DateTime start = Convert.ToDateTime(starttime);
                DateTime end = Convert.ToDateTime(endtime);
                DateTime ti = DateTime.Now;
                // This is the inverse of the window test in vip_CumulativeIntegralSend: the tick
                // returns unless start is earlier than now and end is later than now.
                if (System.DateTime.Compare(start, ti) >= 0 || System.DateTime.Compare(end, ti) <= 0)
                {
                    return;
                }
                if (saveV[0].ToString().Equals("1"))//判断是否选择
                {
                    // Fetches upgrade rows within the save send window; each row supplies mobile,
                    // flow_id, card_id, oper_date, branch_no and vip_name.
                    dt_show = DataBll.GetVipUpgradeList(MessageAutoModel.saveStartSendTiem.ToString(), MessageAutoModel.saveEndSendTiem.ToString(), MessageAutoModel.allsalehh);
                    for (int i = 0; i < dt_show.Rows.Count; i++)
                    {
                        string Mobile = dt_show.Rows[i]["mobile"].ToString();
                        string flowId = dt_show.Rows[i]["flow_id"].ToString();
                        if (Mobile.Trim() == "")
                            continue;
                        string CashierNo = dt_show.Rows[i]["card_id"].ToString();  //储值卡号

                        // The row's card_id fills the card argument, and the flow number argument
                        // is empty for this message kind.
                        string temp = DataBll.SetParamtes(saveV[1].ToString(), Mobile, "", CashierNo, 0M, "", "");
                        if (string.IsNullOrEmpty(temp))
                        {
                            continue;
                        }

                        DateTime oper_date = Convert.ToDateTime(dt_show.Rows[i]["oper_date"]);
                        // Rows for which the grant check returns false are skipped.
                        if (!DataBll.GetVipUpgradeGrantFromMess(CashierNo, oper_date))
                        {
                            continue;
                        }

                        try
                        {
                            string errorMsg = string.Empty;
                            // SendType "0" sends a text to every row that reaches this point.
                            if (ProductModel.SendType == "0")
                            {
                                if (sendMessage.SendMessageByJxt(temp, Mobile, out errorMsg))
                                {
                                    // On success, the upgrade record is stored with
                                    // GlobalVar.Send_flag_wx as its send type, and the breakpoint
                                    // table entry for this flow_id is written before logging.
                                    DataBll.InsertNewVipUpgrade(dt_show.Rows[i]["card_id"].ToString(), dt_show.Rows[i]["branch_no"].ToString(), oper_date, GlobalVar.Send_flag_wx, temp);
                                    DataBll.Putmess_t_sys_breakpoint("t_rm_vipupgrade_record", flowId, "会员升级", "0");

                                    DataBll.InsertLog((temp + MessageAgentModel.userEnd).ToString(), Mobile, "会员升级自动发送", dt_show.Rows[i]["vip_name"].ToString(), dt_show.Rows[i]["card_id"].ToString());

                                }
                                else
                                {
                                    // Retries happen only when ErrorTimerCanllbak is set; without
                                    // it, isOk stays false and the failure is logged at once.
                                    bool isOk = false;
                                    //开启计时器
                                    if (null != this.ErrorTimerCanllbak)
                                    {
                                        // The callback is told to stop _myTimer before retrying
                                        // and to start it again afterwards, so the retries take
                                        // place while that timer is paused.
                                        ErrorTimerCanllbak.GetMessing("短信发送失败:失败短信为t_rm_vipupgrade_record表中" + flowId + "的项,开始重新发送", "_myTimer", "Stop");
                                        // Up to three more attempts, stopping at the first
                                        // success. For example, if the second retry succeeds, j
                                        // ends at 2 and isOk is true.
                                        for (int j = 0; !isOk && j < 3; j++)
                                        {
                                            isOk = sendMessage.SendMessageByJxt(temp, Mobile, out errorMsg);
                                        }
                                        string result = isOk ? "成功" : "失败";

                                        ErrorTimerCanllbak.GetMessing("重新发送短信" + result + ":" + result + "短信为t_rm_vipupgrade_record表中" + flowId + "的项", "_myTimer", "Start");
                                    }
                                    // In this branch a final failure is logged without setting
                                    // IsStart. A retry success writes only the breakpoint entry,
                                    // not the upgrade record or the log.
                                    if (!isOk)
                                    {
                                        ErrorLog.WriteErrorLog(string.Format("发送【会员升级】短信给运营商时报错：{0}", errorMsg));
                                    }
                                    else
                                    {
                                        DataBll.Putmess_t_sys_breakpoint("t_rm_vipupgrade_record", flowId, "会员升级", "0");
                                    }
                                }
                            }
                            else if (ProductModel.SendType == "2")
                            {
                                // sendType becomes "0" when the card has an open id and "2" when
                                // it does not, and that value is stored with the upgrade record.
                                bool hasWxOpenID = DataBll.IsOpenID(CashierNo);
                                string sendType = "0";
                                if (!hasWxOpenID)
                                {
                                    sendType = "2";
                                }
                                // A text is sent unless OnlySendWx is on and the card has an open
                                // id.
                                if (!ProductModel.OnlySendWx || (ProductModel.OnlySendWx && (!hasWxOpenID)))
                                {
                                    if (sendMessage.SendMessageByJxt(temp, Mobile, out errorMsg))
                                    {
                                        DataBll.InsertNewVipUpgrade(dt_show.Rows[i]["card_id"].ToString(), dt_show.Rows[i]["branch_no"].ToString(), oper_date, sendType, temp);
                                        DataBll.Putmess_t_sys_breakpoint("t_rm_vipupgrade_record", flowId, "会员升级", "0");

                                        DataBll.InsertLog((temp + MessageAgentModel.userEnd).ToString(), Mobile, "会员升级自动发送", dt_show.Rows[i]["vip_name"].ToString(), dt_show.Rows[i]["card_id"].ToString());
                                    }
                                    else
                                    {
                                        bool isOk = false;
                                        //开启计时器
                                        if (null != this.ErrorTimerCanllbak)
                                        {
                                            ErrorTimerCanllbak.GetMessing("短信发送失败:失败短信为t_rm_vipupgrade_record表中" + flowId + "的项,开始重新发送", "_myTimer", "Stop");
                                            for (int j = 0; !isOk && j < 3; j++)
                                            {
                                                isOk = sendMessage.SendMessageByJxt(temp, Mobile, out errorMsg);
                                            }
                                            string result = isOk ? "成功" : "失败";

                                            ErrorTimerCanllbak.GetMessing("重新发送短信" + result + ":" + result + "短信为t_rm_vipupgrade_record表中" + flowId + "的项", "_myTimer", "Start");

                                        }
                                        if (!isOk)
                                        {
                                            ErrorLog.WriteErrorLog(string.Format("发送【会员升级】短信给运营商时报错：{0}", errorMsg));
                                            IsStart = true;
                                        }
                                        else
                                        {
                                            // A retry success here writes both the upgrade record
                                            // and the breakpoint entry, unlike the SendType "0"
                                            // branch.
                                            DataBll.InsertNewVipUpgrade(dt_show.Rows[i]["card_id"].ToString(), dt_show.Rows[i]["branch_no"].ToString(), oper_date, sendType, temp);
                                            DataBll.Putmess_t_sys_breakpoint("t_rm_vipupgrade_record", flowId, "会员升级", "0");
                                        }
                                    }
                                }
                                else if (ProductModel.OnlySendWx)
                                {
                                    // With OnlySendWx on and an open id present, the record and
                                    // breakpoint are written without sending a text.
                                    if (hasWxOpenID)
                                    {
                                        DataBll.InsertNewVipUpgrade(dt_show.Rows[i]["card_id"].ToString(), dt_show.Rows[i]["branch_no"].ToString(), oper_date, sendType, temp);
                                        DataBll.Putmess_t_sys_breakpoint("t_rm_vipupgrade_record", flowId, "会员升级", "0");

                                    }
                                }
                            }
                            else if (ProductModel.SendType == "1")
                            {
                                // SendType "1" records every qualifying row with send type "0" and
                                // writes the breakpoint, without sending any text.
                                DataBll.InsertNewVipUpgrade(dt_show.Rows[i]["card_id"].ToString(), dt_show.Rows[i]["branch_no"].ToString(), oper_date, "0", temp);
                                DataBll.Putmess_t_sys_breakpoint("t_rm_vipupgrade_record", flowId, "会员升级", "0");
                            }
                        }
                        catch (Exception ee)
                        {
                            ErrorLog.WriteErrorLog(string.Format("发送【会员升级】短信给运营商时报错：{0}", ee.ToString()));
                            IsStart = true;
                        }
                    }
                }
            }
            catch (Exception msg)
            {
                ErrorLog.WriteErrorLog(string.Format("发送【会员升级】短信报错：{0}", msg.ToString()));
                IsStart = true;
            }
        }

        /// <summary>
        /// 自动短信记录清除
        /// </summary>
        public override void Timing_Clearance(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                string clearmsg_save = MessageAutoModel.clearmsg_save;
                string[] saveV = clearmsg_save.Split('/');
                // clearmsg_save has the form flag/number. The number at index 1 is passed as an
                // int to both the query and the delete.
                if (saveV[0].ToString().Equals("1"))//自动清除
                {
                    DateTime starttime = MessageAutoModel.saveStartSendTiem;
                    DateTime endtime = MessageAutoModel.saveEndSendTiem;
                    DateTime ti = System.DateTime.Now;
                    // Clearing happens only when now lies strictly between saveStartSendTiem and
                    // saveEndSendTiem.
                    if (System.DateTime.Compare(starttime, ti) == -1 && System.DateTime.Compare(endtime, ti) == 1)
                    {
                        // Deletes only when the query finds rows, so an empty result skips the
                        // delete call.
                        DataTable dt_show = DataBll.GetVipMsgAllList(Convert.ToInt32(saveV[1]));
                        if (dt_show.Rows.Count > 0)
                        {
                            DataBll.DeleteVipMsgAllList(Convert.ToInt32(saveV[1]));
                        }
                    }
                }


                // This flow-message cleanup runs on every tick, whether or not clearmsg_save is
                // switched on.
                DataTable dt_show1 = DataBll.GetFlowMsgAllList();
                if (dt_show1.Rows.Count > 0)
                {
                    DataBll.DeleteFlowMsgAllList();
                }
            }
            catch (Exception msg)
            {
                ErrorLog.WriteErrorLog(string.Format("自动清除短信记录报错：{0}", msg.ToString()));
                IsStart = true;
            }
        }

        public override void vip_PurchaseItemDaySend(object sender, System.Timers.ElapsedEventArgs e)
        {

            if (MessageAgentModel == null)
            {
                return;
            }

            // Both the agent check and isSendTime run before the window string is read.
            if (!isSendTime())
            {
                return;
            }


            // saleSMS_sendTitem is expected to hold start/end; a string without a slash throws
            // here, before the try block.
            string[] str = MessageAutoModel.saleSMS_sendTitem.Split('/');


            string starttime = str[0];
            string endtime = str[1];

            // Only the time of day from each parsed value is kept below.
            DateTime start = Convert.ToDateTime(starttime);
            DateTime end = Convert.ToDateTime(endtime);

            DateTime now = System.DateTime.Now;

            //同年月日，时间是秒数间隔
            start = new DateTime(now.Year, now.Month, now.Day, start.Hour, start.Minute, start.Second);
            // For example, "09:00:00/21:00:00" on any day becomes that day's 09:00:00 to 21:00:00.
            end = new DateTime(now.Year, now.Month, now.Day, end.Hour, end.Minute, end.Second);

            try
            {
                // Writes a timestamped trace line to the main_run log on each tick that gets this
                // far.
                ErrorLog.WriteOtherLog("main_run", string.Format("会员购买的商品根据推算使用天数，提前N天自动发送短信提醒 ...... 时间:{0}" + Environment.NewLine, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff")));
                DataTable dt_show = new DataTable();
                string vipitem_advanceday = MessageAutoModel.vipitem_advanceday;
                // vipitem_advanceday has the form flag/x/text; only the flag and the text at index
                // 2 are used.
                string[] saveV = vipitem_advanceday.Split('/');

                if (saveV[0].ToString().Equals("1"))//判断是否选择
                {
                    // Passes the care window, the text, allsalehh and the suffix to the service.
                    sendMgService.vip_PurchaseItemDaySend(MessageAutoModel.caretimestart, MessageAutoModel.caretimeend, saveV[2].ToString(), MessageAutoModel.allsalehh, MessageAgentModel.userEnd);
                }
            }
            catch (Exception msg)
            {
                ErrorLog.WriteErrorLog(string.Format("发送【会员购买的商品根据推算使用天数，提前N天自动发送短信提醒】短信报错：{0}", msg.ToString()));
                // Instead of setting IsStart, this catch starts the base class's _myTimer
                // directly.
                _myTimer.Start();
            }
        }

        /// <summary>
        /// 会员买单后自动发送商品使用说明短信提醒
        /// </summary>
        public override void vip_sendMessageToCustomerPartVipItemInstructions(object sender, System.Timers.ElapsedEventArgs e)
        {
            string str = "会员买单后自动发送商品使用说明短信提醒";
            try
            {
                // The log line uses format slot {1} for the task name and {0} for the time.
                ErrorLog.WriteOtherLog("main_run", string.Format("{1} ...... 时间:{0}" + Environment.NewLine, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"), str));

                // When IsVafunc19on returns false, the tick writes a note and returns before
                // reading the setting.
                if (!IsVafunc19on())
                {
                    ErrorLog.WriteOtherLog("main_run", string.Format("营销功能未开启"));
                    return;
                }
                DataTable dt_show = new DataTable();
                string vip_iteminstructions = MessageAutoModel.vip_iteminstructions;
                // vip_iteminstructions uses the two-field flag/text layout.
                string[] saveV = vip_iteminstructions.Split('/');
                if (saveV[0].ToString().Equals("1"))//判断是否选择
                {
                    string temp = saveV[1].ToString();
                    sendMgService.vip_sendMessageToCustomerPartVipItemInstructions(MessageAutoModel.saveStartSendTiem.ToString(), MessageAutoModel.saveEndSendTiem.ToString(), MessageAutoModel.allsalehh, temp);
                }
            }
            catch (Exception ee)
            {
                // Only the stack trace is written, to the log named after this task, and IsStart
                // is not set.
                ErrorLog.WriteOtherLog(str, ee.StackTrace);
                return;
            }

        }

        /// <summary>
        /// 特殊信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void SpecialInfo(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                // Pending texts are sent only when SendType is not "1" and a message agent is
                // loaded.
                if (ProductModel.SendType != "1")
                {
                    if (MessageAgentModel != null)
                    {
                        DataTable dt = new DataTable();
                        // Each pending row needs mobile, mess and flow_id; flow_id is cast
                        // directly to decimal, so a column of any other type throws into the outer
                        // catch and ends the loop.
                        dt = DataBll.GetWaitForSendFlow();
                        foreach (DataRow dr in dt.Rows)
                        {
                            string url = "";
                            string mobile = dr["mobile"].ToString();
                            string message = dr["mess"].ToString();
                            decimal flow_id = (decimal)dr["flow_id"];
                            if (MessageAgentModel.messageSend.Equals("吉信通"))
                            {
                                // This provider and the two below get a request URL. Every other
                                // provider leaves url empty, so WebRequest.Create below throws,
                                // the inner catch logs the empty address, and the row keeps its
                                // unsent flag.
                                url = MessageAgentModel.linkRef + "id=" + System.Web.HttpUtility.UrlEncode(MessageAgentModel.userId, Encoding.GetEncoding("gb2312")) + "&pwd=" + System.Web.HttpUtility.UrlEncode(MessageAgentModel.userPwd, Encoding.GetEncoding("gb2312")) + "&to=" + System.Web.HttpUtility.UrlEncode(mobile, Encoding.GetEncoding("gb2312")) + "&content=" + System.Web.HttpUtility.UrlEncode(message, Encoding.GetEncoding("gb2312")) + "&time=&filter=" + System.DateTime.Now.ToString();
                            }
                            else if (MessageAgentModel.messageSend.Equals("三三得玖"))
                            {
                                // For this provider, the username joins linkID and userId with a
                                // colon, and only the content is URL-encoded in gb2312.
                                url = MessageAgentModel.linkRef + "username=" + MessageAgentModel.linkID + ":" + MessageAgentModel.userId + "&password=" + MessageAgentModel.userPwd + "&from=001&to=" + mobile + "&content=" + System.Web.HttpUtility.UrlEncode(message, Encoding.GetEncoding("gb2312")) + "&presendTime=";
                            }
                            else if (MessageAgentModel.messageSend.Equals("快易通"))
                            {
                                // The pwd field is the hash of userId followed by userPwd, as
                                // computed by EncryptAndDecrypt.GetMd5.
                                url = MessageAgentModel.linkRef + "sn=" + MessageAgentModel.userId + "&pwd=" + EncryptAndDecrypt.GetMd5(MessageAgentModel.userId + MessageAgentModel.userPwd) + "&mobile=" + mobile + "&content=" + System.Web.HttpUtility.UrlEncode(message, Encoding.GetEncoding("gb2312")) + "&ext=&rrid=&stime=";
                            }
                            else
                            {
                                url = "";
                            }

                            try
                            {
                                // 根据url创建HttpWebRequest对象
                                WebRequest req = WebRequest.Create(url);
                                // Sends the request synchronously; the reply body is read in full
                                // and split on '/'.
                                WebResponse resp = req.GetResponse();
                                Stream stream = resp.GetResponseStream();
                                StreamReader sr = new StreamReader(stream);
                                string[] data = sr.ReadToEnd().Split('/');

                                int num1 = 0;
                                bool isFailed = false;
                                // For the second provider, a first part starting with "OK:" counts
                                // as accepted and is turned into the code 200.
                                if (MessageAgentModel.messageSend.Equals("三三得玖"))
                                {
                                    isFailed = !data[0].StartsWith("OK:");
                                    if (!isFailed)
                                    {
                                        num1 = 200; // 发送成功
                                    }
                                }
                                else
                                {
                                    // For every other provider the first part must parse as an
                                    // integer; otherwise the row is skipped.
                                    isFailed = !int.TryParse(data[0], out num1);
                                }

                                // Skipped rows keep their unsent flag, so they appear again in
                                // GetWaitForSendFlow on the next tick.
                                if (isFailed) continue;

                                // Each provider has its own success code: 200 for the second, 1
                                // for the third and 0 for the rest. For example, a reply of
                                // "1/..." marks the row only for the third provider.
                                if (MessageAgentModel.messageSend.Equals("三三得玖"))
                                {
                                    if (num1 == 200) // 发送成功
                                    {
                                        DataBll.UpdateSendFlag(flow_id);
                                    }
                                }
                                else if (MessageAgentModel.messageSend.Equals("快易通"))
                                {
                                    if (num1 == 1) // 发送成功
                                    {
                                        DataBll.UpdateSendFlag(flow_id);
                                    }
                                }
                                else
                                {
                                    if (num1 == 0) // 发送成功
                                    {
                                        DataBll.UpdateSendFlag(flow_id);
                                    }
                                }
                            }

                            catch (Exception ee)
                            {
                                // The log shows the request URL as well as the error; this catch
                                // covers one row, so the loop continues.
                                ErrorLog.WriteErrorLog(string.Format("发送【待发送短信】给运营商时报错，短信地址【{0}】：{1}", url, ee.Message));
                            }
                        }
                    }
                }
            }
            catch (Exception msg)
            {
                // Only errors outside the per-row try reach here, such as the flow_id cast or the
                // table query.
                ErrorLog.WriteErrorLog(string.Format("发送【待发送短信】短信报错：{0}", msg.Message));
                IsStart = true;
            }
        }

        /// <summary>
        /// 精准营销短信文本发送
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_AccurateMarking(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                // Fetches precise-marketing rows for allsalehh; a null or empty table does
                // nothing.
                DataTable dt = DataBll.GetMkSendContent(MessageAutoModel.allsalehh);
                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        string mobile = dr["mobile"].ToString();
                        string card_id = dr["card_id"].ToString();
                        string flow_id = dr["flow_id"].ToString();
                        string vip_name = (dr["vip_name"] == null ? "" : dr["vip_name"]).ToString();
                        if (mobile.Trim() == "")
                        {
                            continue;
                        }

                        // The stored mess text is sent as it is, with no template step.
                        string sendCont = (dr["mess"] == null ? "" : dr["mess"]).ToString();
                        string plan_no = (dr["plan_no"] == null ? "" : dr["plan_no"]).ToString();

                        // As in the rebate handler, OnlySendWx with SendType "2" and an open id
                        // means no text and no status update.
                        if (ProductModel.OnlySendWx && ProductModel.SendType == "2" && DataBll.IsOpenID(card_id))
                        { }
                        else if (ProductModel.SendType == "0" || ProductModel.SendType == "2")
                        {
                            try
                            {
                                string errorMsg = string.Empty;
                                // Send failures are logged without setting IsStart, so only an
                                // error outside the loop sets it.
                                bool sendOk = sendMessage.SendMessageByJxt(sendCont, mobile, out errorMsg);

                                if (sendOk)
                                {
                                    // The row is marked by card_id and flow_id only after a
                                    // successful send.
                                    DataBll.UpdateStatus1(dr["card_id"].ToString(), dr["flow_id"].ToString(), sendCont);
                                    DataBll.InsertLog((sendCont + MessageAgentModel.userEnd).ToString(), mobile, "精准营销短信文本自动发送", vip_name, card_id);
                                }
                                else
                                {
                                    ErrorLog.WriteErrorLog(string.Format("发送精准营销短信通知错误：{0}", errorMsg));
                                }
                            }
                            catch (Exception eMsg)
                            {
                                ErrorLog.WriteErrorLog("精准营销文本短信错误：" + eMsg.ToString());
                                // An exception for one row is logged and the loop moves on to the
                                // next row.
                                continue;
                            }
                        }
                    }
                }
            }
            catch (Exception msg)
            {
                ErrorLog.WriteErrorLog("发送精准营销-营销文本信息错误：" + msg.ToString());
                IsStart = true;
            }
        }


        public override void SendMessageToDecisionMaker(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Keeps the base class's behaviour unchanged for this account set.
            base.SendMessageToDecisionMaker(sender, e);
        }

        /// <summary>
        /// 会员-券使用营销方案
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void SendMessageToLsMark(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Writes a trace line to the ls_mark_run log before running the batch.
            ErrorLog.WriteOtherLog("ls_mark_run", string.Format("准备处理券使用营销方案业务 " + Environment.NewLine));
            try
            {
                DataBll.ExecVipLsMarkRun();
            }
            catch (Exception ee)
            {
                ErrorLog.WriteErrorLog(string.Format("处理券使用营销方案业务报错：{0}", ee.Message));
                // This handler sets IsStratLa, a separate flag from the IsStart used by the
                // others.
                IsStratLa = true;
                return;
            }
        }

        public override void SendMessageVipFaPlan(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }
                string vip_faPlan = MessageAutoModel.vip_faPlan;
                // vip_faPlan uses the two-field flag/text layout.
                string[] sa = vip_faPlan.Split('/');

                // Skipped when SendType is "1", as with the new-card and rebate messages.
                if (sa[0].ToString().Equals("1") && ProductModel.SendType != "1")//判断是否选择
                {
                    string temp = sa[1].ToString();

                    // The service receives the usual window, suffix and allsalehh arguments.
                    sendMgService.VipFaPlanSendMessage(1, temp, MessageAutoModel.saveStartSendTiem, MessageAutoModel.saveEndSendTiem, MessageAgentModel.userEnd, MessageAutoModel.allsalehh, ref IsStart);
                }
            }
            catch (Exception msg)
            {
                ErrorLog.WriteErrorLog(string.Format("发送【会员分销提成计算后，推荐人产生提成提醒】短信报错：{0}", msg.ToString()));
                IsStart = true;
            }
        }

        /// <summary>
        /// 会员积分奖励
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void VipBonusPointsSendMessage(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }
                string vip_bonus_points = MessageAutoModel.vip_bonus_points;
                // vip_bonus_points uses the two-field flag/text layout; the text is at index 1.
                string[] points = vip_bonus_points.Split('/');

                if (points[0].ToString().Equals("1"))//判断是否选择
                {
                    string temp = points[1].ToString();

                    // The bonus-points message is sent with the save send window and allsalehh.
                    sendMgService.VipBonusPointsSendMessage(1, temp, MessageAutoModel.saveStartSendTiem, MessageAutoModel.saveEndSendTiem, MessageAgentModel.userEnd, MessageAutoModel.allsalehh, ref IsStart);
                }
            }
            catch (Exception e1)
            {
                ErrorLog.WriteErrorLog(string.Format("处理券会员积分奖励业务报错：{0}", e1.ToString()));
                IsStart = true;

            }
        }



        /// <summary>
        /// 会员预约短信-确认&amp;取消
        /// </summary>
        public override void vip_AppointmentSend(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }
                string vip_new = MessageAutoModel.vipapp_confirm;//会员预约确认
                // The confirmation and cancellation settings are read and checked separately, and
                // only their first field is used.
                string[] saveV = vip_new.Split('/');

                if (saveV[0].ToString().Equals("1"))//判断是否选择
                {
                    // The same service method serves both cases; "2" selects confirmation and "3"
                    // cancellation.
                    sendMgService.VipAppointmentSendMessage(1, MessageAutoModel.saveStartSendTiem, MessageAutoModel.saveEndSendTiem, "2", MessageAgentModel.userEnd, ref IsStart);
                }

                string vip_new2 = MessageAutoModel.vipapp_cancel;//会员预约取消
                string[] saveV2 = vip_new2.Split('/');

                // This runs after the confirmation step, so an exception there skips the
                // cancellation step on that tick.
                if (saveV2[0].ToString().Equals("1"))//判断是否选择
                {
                    sendMgService.VipAppointmentSendMessage(1, MessageAutoModel.saveStartSendTiem, MessageAutoModel.saveEndSendTiem, "3", MessageAgentModel.userEnd, ref IsStart);
                }
            }
            catch (Exception msg)
            {
                ErrorLog.WriteErrorLog(string.Format("发送【预约】短信报错：{0}", msg.Message));
                IsStart = true;
            }
        }

        /// <summary>
        /// PLUS会员生日提醒
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_PlusBirthdaySend(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }
                DataTable dt_show = new DataTable();
                string vip = MessageAutoModel.plus_vip;
                // plus_vip has the form flag/x/text; only the flag and the text at index 2 are
                // used.
                string[] saveV = vip.Split('/');

                if (saveV[0].ToString().Equals("1"))//判断是否选择
                {
                    // Passes the care window, the text, allsalehh and the suffix, with no IsStart
                    // reference.
                    sendMgService.vip_PlusBirthdaySend(MessageAutoModel.caretimestart, MessageAutoModel.caretimeend, saveV[2].ToString(), MessageAutoModel.allsalehh, MessageAgentModel.userEnd);
                }
            }
            catch (Exception msg)
            {
                ErrorLog.WriteErrorLog(string.Format("发送【会员生日前X天】短信报错：{0}", msg.Message));
                IsStart = true;
            }
        }

        /// <summary>
        /// 会员积分有效期还有N天到期，自动发送短信提醒
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_OverdaySend(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }
                // Expiry reminders for points are also limited by isSendTime.
                if (!isSendTime())
                {
                    return;
                }
                string vipoverdate = MessageAutoModel.vipoverdate;//会员积分到期提醒
                string[] saveV = vipoverdate.Split('/');

                if (saveV[0].ToString().Equals("1"))//判断是否选择
                {
                    // vipoverdate supplies only its flag and its text at index 2; the care window
                    // and allsalehh go to the service.
                    sendMgService.vip_OverdaySend(MessageAutoModel.caretimestart, MessageAutoModel.caretimeend, saveV[2], MessageAutoModel.allsalehh, MessageAgentModel.userEnd);
                }
            }
            catch (Exception msg)
            {
                ErrorLog.WriteErrorLog(string.Format("发送【会员积分有效期还有N天到期，自动发送短信提醒】短信报错：{0}", msg.ToString()));
                IsStart = true;
            }
        }

        /// <summary>
        /// 会员储值额有效期还有N天到期，自动发送短信提醒
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_SavOverdaySend(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }
                if (!isSendTime())
                {
                    return;
                }
                string vipoverdate = MessageAutoModel.vip_sav_overdate;//会员储值到期提醒
                string[] saveV = vipoverdate.Split('/');

                if (saveV[0].ToString().Equals("1"))//判断是否选择
                {
                    // Same pattern as the points expiry handler, using vip_sav_overdate and the
                    // stored-value expiry service method.
                    sendMgService.vip_SavOverdaySend(MessageAutoModel.caretimestart, MessageAutoModel.caretimeend, saveV[2], MessageAutoModel.allsalehh, MessageAgentModel.userEnd);
                }
            }
            catch (Exception msg)
            {
                ErrorLog.WriteErrorLog(string.Format("发送【会员储值有效期还有N天到期，自动发送短信提醒】短信报错：{0}", msg.ToString()));
                IsStart = true;
            }
        }
    }
}
