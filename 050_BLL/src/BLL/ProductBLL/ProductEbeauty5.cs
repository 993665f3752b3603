/*
 * Handlers for timer ticks (each takes System.Timers.ElapsedEventArgs) that send automatic member
 * notifications and run housekeeping. Each handler reads a slash-separated setting string from
 * MessageAutoModel. A first segment of "1" switches the feature on, and later segments carry a
 * threshold and a message template. Most handlers pass these values to sendMgService. The rebate,
 * upgrade, pending-queue and daily-summary handlers instead walk DataBll rows themselves and send
 * through sendMessage or a raw HTTP request. All of them share MessageAgentModel for the gateway
 * account, ProductModel.SendType for the channel choice, and IsStart, which failures set to true
 * and which is passed by ref to most service calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using Model;
using System.Net;
using System.IO;
using PubWShopFunc;
using BLL.DAO;

namespace BLL.ProductBLL
{
    /// <summary>
    /// One subclass of SendMessingBase that overrides every shown handler. The class keeps no
    /// fields of its own and relies on the base for MessageAutoModel, MessageAgentModel,
    /// sendMgService, DataBll, sendMessage, IsStart and the timer hooks.
    /// </summary>
    public class ProductEbeauty5 : SendMessingBase
    {
        /// <summary>
        /// Stores the product settings in ProductModel after the base constructor has run. The
        /// SendType and OnlySendWx checks below read ProductModel.
        /// </summary>
        public ProductEbeauty5(ProductDataInfo p)
            : base(p)
        {
            this.ProductModel = p;
        }

        #region 会员储值卡金额低于X元自动发送短信提醒

        /// <summary>
        /// 会员储值卡金额低于X元自动发送短信提醒
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_CardLowerAmountSend(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Both gates run outside the try, so an exception from GetMessageInfo or isSendTime
            // reaches the caller instead of the log below.
            if (!GetMessageInfo())
            {
                return;
            }
            //20130423添加判断是否在指定时间
            if (!this.isSendTime())
            {
                return;
            }
            try
            {
                DataTable tb = new DataTable();
                // Setting layout is flag/amount/message. For "1/50/text", money becomes 50 and the
                // template is "text". A missing segment throws IndexOutOfRangeException, and the
                // catch below logs it.
                string[] strs = MessageAutoModel.card_little.Split('/');
                if (strs[0].ToString().Equals("1"))
                {
                    int money = Convert.ToInt32(strs[1]);
                    string messages = strs[2].ToString();

                    // The first argument is always the literal 1. IsStart goes by ref, so the
                    // service can change the shared flag.
                    sendMgService.VipStoredCardAmtLowerSendMessage(1, money, messages, MessageAgentModel.userEnd, ref IsStart);
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【会员储值卡金额低于】短信报错：" + ex.ToString());
                // As in most handlers below, a failure is only logged and IsStart is set to true.
                // Nothing is retried in this method.
                this.IsStart = true;
            }
        }
        #endregion

        #region 会员消费X元以上自动发送短信提醒

        /// <summary>
        /// 会员消费X元以上自动发送短信提醒
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_CheckConsumptionSend(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                // Only MessageAgentModel is tested. A null MessageAutoModel would throw on the
                // next read and be logged by the catch.
                if (MessageAgentModel == null)
                {
                    return;
                }
                DataTable tb = new DataTable();
                string jici = MessageAutoModel.consumer_auto;
                string[] strs = jici.Split('/');
                // True only when vip_sale_single is exactly "1". Any other value, including null,
                // gives false.
                bool isvip_send_flag_sale_single = MessageAutoModel.vip_sale_single == "1" ? true : false;
                if (strs[0].ToString().Equals("1"))
                {
                    // Convert.ToInt32 throws FormatException for a non-numeric segment such as
                    // "abc", which ends this run through the catch. An empty segment also throws.
                    int money = Convert.ToInt32(strs[1]);
                    string messages = strs[2].ToString();

                    // Unlike the low-balance handler, this one passes the save window
                    // (saveStartSendTiem/saveEndSendTiem) and allsalehh, and leaves any time check
                    // to the service.
                    sendMgService.VipConsumeAmtAboveSendMessage(1, money, messages,
                        MessageAutoModel.saveStartSendTiem, MessageAutoModel.saveEndSendTiem, isvip_send_flag_sale_single,
                        MessageAgentModel.userEnd, MessageAutoModel.allsalehh, ref IsStart);
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【会员消费X元以上】短信报错：" + ex.Message);
                this.IsStart = true;
            }
        }
        #endregion
        #region 会员计次消费X次以上自动发送短信提醒

        /// <summary>
        /// 会员计次消费X次以上自动发送短信提醒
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
                DataTable tb = new DataTable();
                // Same flag/count/message layout as the amount rule. Here the middle segment is a
                // visit count; for example, "1/5/text" gives number 5.
                string jici = MessageAutoModel.consumer_jici;
                string[] strs = jici.Split('/');
                if (strs[0].ToString().Equals("1"))
                {
                    int number = Convert.ToInt32(strs[1]);
                    string messages = strs[2].ToString();

                    sendMgService.VipTimeConsumeNumAboveSendMessage(1, number, messages,
                        MessageAutoModel.saveStartSendTiem, MessageAutoModel.saveEndSendTiem,
                        MessageAgentModel.userEnd, MessageAutoModel.allsalehh, ref IsStart);
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【会员计次消费X次以上】短信报错：" + ex.Message);
                this.IsStart = true;
            }
        }
        #endregion
        #region 会员预存短信提醒

        /// <summary>
        /// 预存款存款自动发送短信提醒
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_DepositSend(object sender, System.Timers.ElapsedEventArgs e)
        {
            // This handler has no try/catch. A missing segment or a null setting throws straight
            // to the caller, and IsStart is not touched.
            if (MessageAgentModel == null)
            {
                return;
            }
            DataTable tb = new DataTable();
            string yucun = MessageAutoModel.jc_save;
            string[] strs0 = yucun.Split('/');
            if (strs0[0].ToString().Equals("1"))
            {
                // Layout is flag/message with no threshold. Because Split('/') cuts the whole
                // string, any text after another slash in the template does not reach the service.
                string messages = strs0[1].ToString();

                sendMgService.VipDepositSendMessage(1, messages,
                MessageAutoModel.saveStartSendTiem, MessageAutoModel.saveEndSendTiem,
                        MessageAgentModel.userEnd, MessageAutoModel.allsalehh, ref IsStart);
            }
        }

        #region 储值卡提款自动发送短信提醒

        /// <summary>
        /// 储值卡提款自动发送短信提醒
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_PickGoodsSend(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Same flag/message pattern as the deposit handler, also without a try/catch, so
            // exceptions leave the method.
            if (MessageAgentModel == null)
            {
                return;
            }
            DataTable dt = new DataTable();
            string qukuan = MessageAutoModel.qh_save;
            string[] strs = qukuan.Split('/');
            if (strs[0].ToString().Equals("1"))
            {
                string messages = strs[1].ToString();

                sendMgService.VipPickupSendMessage(1, messages,
                    MessageAutoModel.saveStartSendTiem, MessageAutoModel.saveEndSendTiem,
                        MessageAgentModel.userEnd, MessageAutoModel.allsalehh, ref IsStart);
            }
        }
        #endregion

        #region 库存退货自动发送短信提醒

        /// <summary>
        /// 库存退货自动发送短信提醒
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_RenturnGoodsSend(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Same flag/message pattern again, with no try/catch. Only the second segment is sent
            // as the template.
            if (MessageAgentModel == null)
            {
                return;
            }
            DataTable tb = new DataTable();
            string tuihuo = MessageAutoModel.th_save;
            string[] strs0 = tuihuo.Split('/');
            if (strs0[0].ToString().Equals("1"))
            {
                string messages = strs0[1].ToString();

                sendMgService.VipReturnGoodsSendMessage(1, messages,
                    MessageAutoModel.saveStartSendTiem, MessageAutoModel.saveEndSendTiem, MessageAgentModel.userEnd, MessageAutoModel.allsalehh, ref IsStart);
            }
        }
        #endregion
        #endregion

        #region 会员生日前X天发送优惠券或消息自动发送短信提醒

        /// <summary>
        /// 会员生日前X天发送优惠券或消息自动发送短信提醒
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_BirthdaySend(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }
                string send = MessageAutoModel.vip;
                string[] strs = send.Split('/');
                if (strs[0].ToString().Equals("1"))
                {
                    // The middle segment is the number of days ahead of the birthday. For
                    // "1/3/text", xday is 3.
                    int xday = Convert.ToInt32(strs[1]);
                    string startTime = MessageAutoModel.caretimestart;
                    string endTime = MessageAutoModel.caretimeend;
                    string vipbirthday_save = MessageAutoModel.vipbirthday_save;
                    string messages = strs[2].ToString();

                    // The window here is the care time pair (caretimestart/caretimeend), not the
                    // save window the consumption handlers use. vipbirthday_save is passed through
                    // unchanged.
                    sendMgService.VipBirthdayFrontDaySendMessage(1, xday, startTime, endTime, vipbirthday_save, messages,
                     MessageAgentModel.userEnd, ref IsStart);
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【会员生日前X天】短信报错：" + ex.ToString());
                this.IsStart = true;
            }
        }
        #endregion
        
        #region 宝宝会员生日前X天发送优惠券或消息自动发送短信提醒

        /// <summary>
        /// 宝宝会员生日前X天发送优惠券或消息自动发送短信提醒
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_BabyBirthdaySend(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null) return;
                string send = MessageAutoModel.vipbabybirthday;
                string[] strs = send.Split('/');
                if (strs[0].ToString().Equals("1"))
                {
                    // Reads its own setting (vipbabybirthday) but shares the care time window and
                    // vipbirthday_save with the adult birthday handler.
                    int xday = Convert.ToInt32(strs[1]);
                    string startTime = MessageAutoModel.caretimestart;
                    string endTime = MessageAutoModel.caretimeend;
                    string vipbirthday_save = MessageAutoModel.vipbirthday_save;
                    string messages = strs[2].ToString();

                    sendMgService.BabyBirthdayFrontDaySendMessage(1, xday, startTime, endTime, vipbirthday_save, messages,
                     MessageAgentModel.userEnd, ref IsStart);
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【宝宝生日前X天】短信报错：" + ex.ToString());
                this.IsStart = true;
            }
        }
        #endregion
        #region 会员积分满X分自动发送短信
        /// <summary>
        /// 会员积分满X分自动发送短信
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
                DataTable tb = new DataTable();
                string reward = MessageAutoModel.acc_num;
                string[] strs = reward.Split('/');
                // Convert.ToDateTime on a time-only string such as "08:00" gives that time on
                // today's date, so the window check compares against today.
                DateTime startTime = Convert.ToDateTime(MessageAutoModel.caretimestart);
                DateTime endTime = Convert.ToDateTime(MessageAutoModel.caretimeend);
                DateTime currTime = DateTime.Now;
                // Both comparisons are strict. With "08:00" and "20:00", a tick at 12:30 sends,
                // but a tick at exactly 08:00:00 or 20:00:00 does not.
                if (DateTime.Compare(startTime, currTime) < 0 && DateTime.Compare(endTime, currTime) > 0)
                {
                    if (strs[0].ToString().Equals("1"))
                    {
                        int number = Convert.ToInt32(strs[1]);
                        string messages = strs[2].ToString();

                        // The points threshold comes from the middle segment. For "1/1000/text",
                        // number is 1000.
                        sendMgService.VipAccFullSendMessage(1, number, messages,
                                MessageAgentModel.userEnd, ref IsStart);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【会员积分满X分】短信报错：" + ex.Message);
                this.IsStart = true;
            }
        }

        #endregion
        #region 会员剩余积分少于X分自动发送短信提醒

        /// <summary>
        /// 会员剩余积分满X分自动发送短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_SurplusIntegralSend(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }
                DataTable tb = new DataTable();
                string remainderIntegral = MessageAutoModel.remainderIntegral;
                string[] strs = remainderIntegral.Split('/');
                // Compares strs[0] directly without ToString; the result is the same, since Split
                // already yields strings.
                if (strs[0].Equals("1"))
                {
                    int surplus = Convert.ToInt32(strs[1]);
                    string messages = strs[2].ToString();

                    // The care time strings go to the service unparsed, so any time-window
                    // handling for this rule happens there.
                    sendMgService.VipResidualAccEqualsSendMessage(1, surplus, messages,
                        MessageAgentModel.userEnd,
                        MessageAutoModel.caretimestart, MessageAutoModel.caretimeend, ref IsStart);
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【会员剩余积分满X分】短信报错：" + ex.Message);
                this.IsStart = true;
            }
        }

        #endregion
        #region 储值卡消费取款 自动发送短信提醒

        /// <summary>
        /// 储值卡消费自动发送短信提醒
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_CardConsumptionSend(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }
                DataTable tb = new DataTable();
                string xiaofei = MessageAutoModel.savecard_pay;
                string[] strs = xiaofei.Split('/');
                if (strs[0].ToString().Equals("1"))
                {
                    // The consumption-above setting (consumer_auto) is read a second time to
                    // derive a threshold that is passed to the stored-card consume service.
                    string jici = MessageAutoModel.consumer_auto;

                    string[] jictmp = jici.Split('/');
                    // -1 stays when consumer_auto has no second segment. For example, "1" gives
                    // -1.
                    double jicimoney = -1;

                    if (jictmp.Length > 1)
                    {
                        double ss = 0.0;
                        // "1/100/x" parses to 100. "1//x" fails TryParse on the empty string, so
                        // the else branch sets 0.
                        bool b = double.TryParse(jictmp[1], out ss);
                        if (b)
                        {
                            jicimoney = Convert.ToDouble(jictmp[1]);
                        }
                        else
                        {
                            jicimoney = 0;
                        }
                        //如果为空，表示为金额减钱
                    }

                    string messages = strs[1].ToString();

                    // ConsumptionAndStored_msg and the derived jicimoney are passed alongside the
                    // stored-card template from savecard_pay.
                    sendMgService.StoredCardConsumeSendMessage
                        (1, messages,
                        MessageAutoModel.saveStartSendTiem, MessageAutoModel.saveEndSendTiem,
                        MessageAgentModel.userEnd, MessageAutoModel.allsalehh, MessageAutoModel.ConsumptionAndStored_msg, jicimoney, ref IsStart);
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【储值卡消费】短信报错：" + ex.ToString());
                this.IsStart = true;
            }
        }

        /// <summary>
        /// 储值卡充值自动发送短信提醒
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
                string cun = MessageAutoModel.card_save;
                string[] strs = cun.Split('/');
                if (strs[0].ToString().Equals("1"))
                {
                    // The card_save setting uses the flag/message layout. For "1/text", messages
                    // is "text".
                    string messages = strs[1].ToString();

                    sendMgService.StoredCardRechargeSendMessage(
                        1, messages,
                        MessageAutoModel.saveStartSendTiem, MessageAutoModel.saveEndSendTiem,
                        MessageAgentModel.userEnd, MessageAutoModel.allsalehh, ref IsStart);
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【储值卡充值】短信报错：" + ex.ToString());
                this.IsStart = true;
            }
        }


        /// <summary>
        /// 计次充值自动发送短信提醒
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
                DataTable tb = new DataTable();
                string cun = MessageAutoModel.jici_save;
                string[] strs = cun.Split('/');
                if (strs[0].ToString().Equals("1"))
                {
                    // Same flag/message layout, read from jici_save, and handed to the
                    // count-recharge service with the save window.
                    string messages = strs[1].ToString();

                    sendMgService.VipConsumeRechargeSendMessage(
                        1, messages,
                        MessageAutoModel.saveStartSendTiem, MessageAutoModel.saveEndSendTiem,
                        MessageAgentModel.userEnd, MessageAutoModel.allsalehh, ref IsStart);
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【计次充值】短信报错：" + ex.ToString());
                this.IsStart = true;
            }
        }
        #endregion
        #region 会员新发卡自动发送短信提醒

        /// <summary>
        /// 会员新发卡自动发送短信提醒
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_NewEstablish(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }
                DataTable tb = new DataTable();
                string fafik = MessageAutoModel.vip_new;
                string[] strs = fafik.Split('/');
                // The new-card message is skipped entirely when SendType is "1".
                if (strs[0].ToString().Equals("1") && ProductModel.SendType != "1")
                {
                    string messages = strs[1].ToString();
                    // The date comes from the local clock. Joining today's date with
                    // caretimestart, for example " 09:00", makes the window a today-only range,
                    // which goes to the service as DateTime values.
                    string currdate = DateTime.Now.ToString("yyyy-MM-dd");
                    DateTime startTime = Convert.ToDateTime(currdate + " " + MessageAutoModel.caretimestart);
                    DateTime endTime = Convert.ToDateTime(currdate + " " + MessageAutoModel.caretimeend);

                    sendMgService.VipNewHairpinSendMessage(1, messages,
                         startTime, endTime, MessageAgentModel.userEnd, ref IsStart);
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【会员新发卡】短信报错：" + ex.ToString());
                this.IsStart = true;
            }
        }
        #endregion
        #region 优惠券发送自动发送短信提醒

        /// <summary>
        /// 优惠券发送自动发送短信提醒
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_CouponSend(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }
                DataTable tb = new DataTable();
                string fafik = MessageAutoModel.gift_grant;
                string[] strs = fafik.Split('/');
                // Defaults to "0" when gift_grant has fewer than three segments. "1/text/5" gives
                // voucher "5", while "1/text" keeps "0".
                string voucher = "0";
                if (strs.Length >= 3)
                {
                    voucher = strs[2].ToString();
                }

                if (strs[0].ToString().Equals("1"))
                {
                    string messages = strs[1].ToString();

                    // Passes onlineorlinunder and the voucher segment but no time window.
                    sendMgService.GiftCouponSendMessage(
                        1, messages,
                        MessageAgentModel.userEnd, MessageAutoModel.onlineorlinunder, voucher, ref IsStart);
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【优惠券发送】短信报错：" + ex.ToString());
                this.IsStart = true;
            }
        }
        #endregion
        #region 会员积分滞留发送短信

        /// <summary>
        /// 会员积分滞留发送短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_MarkingGivemoney(object sender, System.Timers.ElapsedEventArgs e)
        {
            // No try/catch here. Setting errors and service exceptions go to the caller.
            if (MessageAgentModel == null)
            {
                return;
            }
            DataTable tb = new DataTable();
            string qukuan = MessageAutoModel.marking_send;
            string[] strs = qukuan.Split('/');
            if (strs[0].ToString().Equals("1"))
            {
                string messages = strs[1].ToString();

                // Unlike most service calls here, this one takes no literal 1 and no IsStart
                // reference, and it receives the save window as strings.
                sendMgService.vip_MarkingGivemoney(
                    MessageAutoModel.saveStartSendTiem.ToString(), MessageAutoModel.saveEndSendTiem.ToString(),
                    messages, MessageAutoModel.allsalehh, MessageAgentModel.userEnd);
            }
        }
        #endregion
        #region 会员积分兑换自动发送短信提醒

        /// <summary>
        /// 会员积分兑换自动发送短信提醒
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_GiftExchangeSend(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }
                DataTable tb = new DataTable();
                string fafik = MessageAutoModel.vip_giv3;
                string[] strs = fafik.Split('/');
                // Like the new-card rule, this rule is skipped when SendType is "1".
                if (strs[0].ToString().Equals("1") && ProductModel.SendType != "1")
                {
                    string messages = strs[1].ToString();

                    sendMgService.GiftBlankingSendMessage(1, messages, MessageAgentModel.userEnd,
                        MessageAutoModel.allsalehh, ref IsStart);
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【会员积分冲减】短信报错：" + ex.ToString());
                this.IsStart = true;
            }
        }
        #endregion
        #region 会员返利自动发送短信提醒

        /// <summary>
        /// 会员返利自动发送短信提醒
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_RevaluationRebateSend(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }
                DataTable dt = new DataTable();
                string fanli = MessageAutoModel.fanli_save;
                string[] strs = fanli.Split('/');
                if (strs[0].ToString().Equals("1") && ProductModel.SendType != "1")
                {
                    // Loads the rebate rows for the save window, formatted with DateTime.ToString,
                    // and allsalehh. Each row needs mobile, flow_no, card_id, mess, oper_date,
                    // flow_id and vip_name columns.
                    dt = DataBll.GetObjpoAllListfanli(MessageAutoModel.saveStartSendTiem.ToString(), MessageAutoModel.saveEndSendTiem.ToString(), MessageAutoModel.allsalehh);
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        string mobile = dt.Rows[i]["mobile"].ToString();
                        // Rows with a blank or whitespace-only mobile are skipped without any
                        // status change.
                        if (mobile.Trim() == "") continue;
                        string serial_no = dt.Rows[i]["flow_no"].ToString();
                        string cardid = dt.Rows[i]["card_id"].ToString();
                        string mess = dt.Rows[i]["mess"].ToString();

                        // The template is filled per row from the mobile, flow number and card. An
                        // empty result skips the row.
                        string messages = DataBll.SetParamtes(strs[1].ToString(), mobile, serial_no, cardid, 0, "", "");
                        if (string.IsNullOrEmpty(messages))
                        {
                            continue;
                        }

                        //流水时间 用于判断是否发送过短信
                        DateTime flowtime = Convert.ToDateTime(dt.Rows[i]["oper_date"]);

                        // Each row is handled only when this check on card, flow number, operation
                        // time and the stored mess returns true.
                        if (DataBll.GetfanliGrantFromMess(cardid, serial_no, flowtime, mess))
                        {
                            try
                            {
                                // In SendType "2" with OnlySendWx set, a card that has an open id
                                // gets no SMS. The block below still updates its status.
                                if (!(ProductModel.OnlySendWx && this.ProductModel.SendType == "2" && DataBll.IsOpenID(cardid)))
                                {
                                    //0 短信
                                    if (this.ProductModel.SendType == "0" || this.ProductModel.SendType == "2")
                                    {
                                        string strCode = string.Empty;
                                        // A successful send updates the row status and writes a
                                        // send log with userEnd appended to the text.
                                        if (sendMessage.SendMessageByJxt(messages, mobile, out strCode))
                                        {
                                            DataBll.UpdateStatus1(dt.Rows[i]["card_id"].ToString(), dt.Rows[i]["flow_id"].ToString(), messages);
                                            DataBll.InsertLog((messages + MessageAgentModel.userEnd).ToString(), mobile, "会员返利自动发送", dt.Rows[i]["vip_name"].ToString(), dt.Rows[i]["card_id"].ToString());
                                        }
                                        else
                                        {
                                            // A failed send is logged with the gateway code and
                                            // sets IsStart, then processing carries on with the
                                            // next row.
                                            ErrorLog.WriteErrorLog("发送【会员返利】短信给运营商时报错：" + strCode);
                                            this.IsStart = true;
                                        }
                                    }
                                    else
                                        if (this.ProductModel.SendType == "1" && this.ProductModel.OnlySendWx)
                                        {
                                            DataBll.UpdateStatus1(dt.Rows[i]["card_id"].ToString(), dt.Rows[i]["flow_id"].ToString(), messages);
                                        }
                                }


                                //1 微信
                                if (ProductModel.SendType == "1" || ProductModel.SendType == "2")
                                {
                                    // Runs whether or not the SMS branch above succeeded, so in
                                    // SendType "2" the status update can happen here as well as
                                    // after a successful SMS.
                                    DataBll.UpdateStatus1(dt.Rows[i]["card_id"].ToString(), dt.Rows[i]["flow_id"].ToString(), messages);
                                }

                            }
                            catch (Exception ex)
                            {
                                // This catch is per row, so one failing row is logged and the loop
                                // moves on to the next.
                                ErrorLog.WriteErrorLog("发送【会员返利】短信给运营商时报错：" + ex.Message);
                                this.IsStart = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【会员返利】短信报错：" + ex.Message);
                this.IsStart = true;
            }
        }
        #endregion
        #region 会员礼券XXX天到期，自动发送短信提醒

        /// <summary>
        /// 会员礼券XXX天到期，自动发送短信提醒
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_VoucherDaySend(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }
                DataTable tb = new DataTable();
                string overdue = MessageAutoModel.gift_overdate;
                string[] strs = overdue.Split('/');
                if (strs[0].ToString().Equals("1"))
                {
                    // An empty middle segment maps to 0. A non-numeric one throws, and the outer
                    // catch logs it.
                    int ID = string.IsNullOrEmpty(strs[1])?0: Convert.ToInt32(strs[1]);
                    // The care time strings, the template from the third segment and the parsed ID
                    // go to the service. userEnd is appended by the service, if at all.
                    sendMgService.vip_VoucherDaySend(MessageAutoModel.caretimestart, MessageAutoModel.caretimeend,
                        strs[2], ID, MessageAgentModel.userEnd); 
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【会员礼券还有N天到期，自动发送短信提醒】短信报错：" + ex.ToString());
                this.IsStart = true;
            }
        }
        #endregion
        #region 会员升级自动发送短信提醒

        /// <summary>
        /// 会员升级自动发送短信提醒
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
                //查询列表
                DataTable dt = new DataTable();
                //读取会员升级参数
                string upvip = MessageAutoModel.vip_grade;
                string[] msgparams = upvip.Split('/');
                string s1 = MessageAutoModel.caretimestart;
                string s2 = MessageAutoModel.caretimeend;
                DateTime DateTime_s1 = Convert.ToDateTime(s1);
                DateTime DateTime_s2 = Convert.ToDateTime(s2);
                DateTime DateTime_ST = DateTime.Now;
                // This window returns early unless now is strictly after caretimestart and
                // strictly before caretimeend, the same rule as the points handler.
                if (DateTime.Compare(DateTime_s1, DateTime_ST) >= 0 || DateTime.Compare(DateTime_s2, DateTime_ST) <= 0)
                {
                    return;
                }
                //如果发送
                if (msgparams[0].ToString().Equals("1"))
                {
                    //查询用于发送短信的列表
                    dt = DataBll.GetVipUpgradeList(MessageAutoModel.saveStartSendTiem.ToString(), MessageAutoModel.saveEndSendTiem.ToString(), MessageAutoModel.allsalehh);
                    // The rows come from the save window and allsalehh. Each row needs mobile,
                    // flow_id, card_id, oper_date, branch_no and vip_name.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        string mobile = dt.Rows[i]["mobile"].ToString();
                        string flow_id = dt.Rows[i]["flow_id"].ToString();
                        if (mobile.Trim() == "") continue;

                        string cardid = dt.Rows[i]["card_id"].ToString();
                        //参数替换
                        string messages = DataBll.SetParamtes(msgparams[1].ToString(), mobile, "", cardid, 0, "", "");
                        // Rows whose filled template comes back empty are skipped. The serial
                        // number is passed as "" here, unlike the rebate handler.
                        if (string.IsNullOrEmpty(messages))
                        {
                            continue;
                        }
                        //比较消息内容
                        DateTime oper_date_upgrade = Convert.ToDateTime(dt.Rows[i]["oper_date"]);
                        // A row is processed only when this check on card and upgrade time returns
                        // true.
                        if (DataBll.GetVipUpgradeGrantFromMess(cardid, oper_date_upgrade))
                        {
                            try
                            {
                                string strCode = string.Empty;

                                // SendType "0" means SMS only. A success records the upgrade with
                                // Model.GlobalVar.Send_flag_wx, records flow_id through
                                // Putmess_t_sys_breakpoint and logs the send.
                                if (this.ProductModel.SendType == "0")
                                {
                                    if (sendMessage.SendMessageByJxt(messages, mobile, out strCode))
                                    {
                                        DataBll.InsertNewVipUpgrade(dt.Rows[i]["card_id"].ToString(), dt.Rows[i]["branch_no"].ToString(), oper_date_upgrade, Model.GlobalVar.Send_flag_wx, messages);
                                        //新增完成之后调整记录点
                                        DataBll.Putmess_t_sys_breakpoint("t_rm_vipupgrade_record", flow_id, "会员升级", "0");

                                        DataBll.InsertLog((messages + MessageAgentModel.userEnd).ToString(), mobile, "会员升级自动发送", dt.Rows[i]["vip_name"].ToString(), dt.Rows[i]["card_id"].ToString());
                                    }
                                    else
                                    {
                                        // Retries happen only when ErrorTimerCanllbak is set. It
                                        // is told "Stop" before the retries and "Start" after
                                        // them. Without a callback, flag_retry stays false and the
                                        // failure is only logged.
                                        bool flag_retry = false;
                                        if (ErrorTimerCanllbak != null)
                                        {
                                            ErrorTimerCanllbak.GetMessing("短信发送失败:失败短信为t_rm_vipupgrade_record表中" + flow_id + "的项,开始重新发送", "_myTimer", "Stop");
                                            // The loop stops at the first success or after three
                                            // tries. For example, fail, fail, success ends at
                                            // retryCount 2, which makes four sends in total
                                            // counting the first.
                                            for (int retryCount = 0; (!flag_retry && retryCount < 3); retryCount++)//失败重发3次
                                            {
                                                flag_retry = sendMessage.SendMessageByJxt(messages, mobile, out strCode);
                                            }
                                            string state_txt = flag_retry ? "成功" : "失败";
                                            ErrorTimerCanllbak.GetMessing("重新发送短信" + state_txt + ":" + state_txt + "短信为t_rm_vipupgrade_record表中" + flow_id + "的项", "_myTimer", "Start");
                                        }


                                        // On a retry success only the breakpoint is written. No
                                        // InsertNewVipUpgrade or InsertLog call follows in this
                                        // branch.
                                        if (!flag_retry)
                                        {
                                            ErrorLog.WriteErrorLog("发送【会员升级】短信给运营商时报错：" + strCode);
                                        }
                                        else
                                        {
                                            //新增完成之后调整记录点
                                            DataBll.Putmess_t_sys_breakpoint("t_rm_vipupgrade_record", flow_id, "会员升级", "0");
                                        }
                                    }

                                }
                                else
                                    if (this.ProductModel.SendType == "2")
                                    {
                                        #region 微信和短信

                                        // SendType "2" means both channels. The recorded flag is
                                        // "0" when the card has an open id and "2" when it does
                                        // not.
                                        bool isOpenIDFlag = DataBll.IsOpenID(cardid);

                                        string sendFlag = "0";
                                        if (!isOpenIDFlag) sendFlag = "2";

                                        // With OnlySendWx set and an open id present, no SMS goes
                                        // out. Only the upgrade record and the breakpoint are
                                        // written.
                                        if (ProductModel.OnlySendWx && isOpenIDFlag)
                                        {
                                            DataBll.InsertNewVipUpgrade(
                                                dt.Rows[i]["card_id"].ToString(),
                                                dt.Rows[i]["branch_no"].ToString(),
                                                oper_date_upgrade,
                                                sendFlag,
                                                messages);
                                            //新增完成之后调整记录点
                                            DataBll.Putmess_t_sys_breakpoint("t_rm_vipupgrade_record", flow_id, "会员升级", "0");
                                        }
                                        else
                                        {
                                            // The first send works as in the SMS-only branch, but
                                            // it records sendFlag rather than Send_flag_wx.
                                            if (sendMessage.SendMessageByJxt(messages, mobile, out strCode))
                                            {
                                                DataBll.InsertNewVipUpgrade(
                                                    dt.Rows[i]["card_id"].ToString(), 
                                                    dt.Rows[i]["branch_no"].ToString(),
                                                    oper_date_upgrade, sendFlag,
                                                    messages);
                                                //新增完成之后调整记录点
                                                DataBll.Putmess_t_sys_breakpoint("t_rm_vipupgrade_record", flow_id, "会员升级", "0");

                                                DataBll.InsertLog((messages + MessageAgentModel.userEnd).ToString(), mobile, "会员升级自动发送", dt.Rows[i]["vip_name"].ToString(), dt.Rows[i]["card_id"].ToString());
                                            }
                                            else
                                            {
                                                bool flag_retry = false;
                                                if (ErrorTimerCanllbak != null)
                                                {
                                                    ErrorTimerCanllbak.GetMessing("短信发送失败:失败短信为t_rm_vipupgrade_record表中" + flow_id + "的项,开始重新发送", "_myTimer", "Stop");
                                                    for (int retryCount = 0; (!flag_retry && retryCount < 3); retryCount++)//失败重发3次
                                                    {
                                                        flag_retry = sendMessage.SendMessageByJxt(messages, mobile, out strCode);
                                                    }
                                                    string state_txt = flag_retry ? "成功" : "失败";
                                                    ErrorTimerCanllbak.GetMessing("重新发送短信" + state_txt + ":" + state_txt + "短信为t_rm_vipupgrade_record表中" + flow_id + "的项", "_myTimer", "Start");
                                                }

                                                // After all retries fail, this branch sets IsStart,
                                                // which the SMS-only branch above does not do. A
                                                // retry success also records the upgrade here.
                                                if (!flag_retry)
                                                {
                                                    ErrorLog.WriteErrorLog("发送【会员升级】短信给运营商时报错：" + strCode);
                                                    this.IsStart = true;
                                                }
                                                else
                                                {
                                                    DataBll.InsertNewVipUpgrade(
                                                        dt.Rows[i]["card_id"].ToString(),
                                                        dt.Rows[i]["branch_no"].ToString(),
                                                        oper_date_upgrade,
                                                        sendFlag,
                                                        messages);
                                                    //新增完成之后调整记录点
                                                    DataBll.Putmess_t_sys_breakpoint("t_rm_vipupgrade_record", flow_id, "会员升级", "0");
                                                }
                                            }
                                        }


                                        #endregion
                                    }

                                    else if (this.ProductModel.SendType == "1")
                                    {
                                        // SendType "1", WeChat only, records the upgrade with flag
                                        // "0" and the breakpoint without contacting the SMS
                                        // gateway.
                                        DataBll.InsertNewVipUpgrade(
                                            dt.Rows[i]["card_id"].ToString(),
                                            dt.Rows[i]["branch_no"].ToString(),
                                            oper_date_upgrade,
                                            "0",
                                            messages);
                                        //新增完成之后调整记录点
                                        DataBll.Putmess_t_sys_breakpoint("t_rm_vipupgrade_record", flow_id, "会员升级", "0");
                                    }

                            }
                            catch (Exception ex)
                            {
                                ErrorLog.WriteErrorLog("发送【会员升级】短信给运营商时报错：" + ex.ToString());
                                this.IsStart = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【会员升级】短信报错：" + ex.ToString());
                this.IsStart = true;
            }
        }
        #endregion
        #region 自动清除短信记录

        /// <summary>
        /// 自动清除短信记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void Timing_Clearance(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                // There is no MessageAgentModel check here. Setting layout is flag/number, and the
                // number goes through Convert.ToInt32 to both the query and the delete.
                string clearmsg = MessageAutoModel.clearmsg_save;
                string[] strs = clearmsg.Split('/');
                //定时清除
                if (strs[0].ToString().Equals("1"))
                {
                    DateTime DateTime_s1 = MessageAutoModel.saveStartSendTiem;
                    DateTime DateTime_s2 = MessageAutoModel.saveEndSendTiem;
                    DateTime DateTime_ST = DateTime.Now;

                    // The save window has strict bounds, as elsewhere. Outside it, the message
                    // list is left alone even when the flag is "1".
                    if (DateTime.Compare(DateTime_s1, DateTime_ST) < 0 && DateTime.Compare(DateTime_s2, DateTime_ST) > 0)
                    {
                        // The list is fetched only to test whether it is empty, so the delete runs
                        // only when at least one row matches.
                        DataTable dt = DataBll.GetVipMsgAllList(Convert.ToInt32(strs[1]));
                        if (dt.Rows.Count > 0)
                        {
                            DataBll.DeleteVipMsgAllList(Convert.ToInt32(strs[1]));
                        }
                    }
                }
                // The flow list clearing runs on every tick, whatever the clearmsg flag and the
                // window.
                DataTable dt_t_r_vip_message_flow = DataBll.GetFlowMsgAllList();
                if (dt_t_r_vip_message_flow.Rows.Count > 0)
                {
                    DataBll.DeleteFlowMsgAllList();
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("自动清除短信记录报错：" + ex.ToString());
                this.IsStart = true;
            }
        }
        #endregion
        #region 会员购买的商品根据推算使用天数，提前N天自动发短信提醒

        /// <summary>         
        ///  会员购买的商品根据推算使用天数，提前N天自动发短信提醒
        /// </summary>         
        /// <param name="sender"></param>         
        /// <param name="e"></param>   
        public override void vip_PurchaseItemDaySend(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (this.MessageAgentModel == null)
            {
                return;
            }
            //20130423添加判断是否在指定时间
            if (!this.isSendTime())
            {
                return;
            }
            // saleSMS_sendTitem must hold "start/end". Only the time of day of each part is kept,
            // and today's date replaces the date part, so "08:00/20:00" becomes today 08:00 to
            // today 20:00.
            string send = MessageAutoModel.saleSMS_sendTitem;
            string[] strssend = send.Split('/');
            string startime = strssend[0];
            string endtime = strssend[1];
            DateTime dtstarttime = Convert.ToDateTime(startime);
            DateTime dtendtime = Convert.ToDateTime(endtime);
            DateTime currentime = System.DateTime.Now;
            dtstarttime = new DateTime(currentime.Year, currentime.Month, currentime.Day, dtstarttime.Hour, dtstarttime.Minute, dtstarttime.Second);
            dtendtime = new DateTime(currentime.Year, currentime.Month, currentime.Day, dtendtime.Hour, dtendtime.Minute, dtendtime.Second);

            string messageSend = this.MessageAgentModel.messageSend; string userId = this.MessageAgentModel.userId; string userPwd = this.MessageAgentModel.userPwd;
            string userEnd = string.IsNullOrEmpty(this.MessageAgentModel.userEnd) ? "" : "[" + this.MessageAgentModel.userEnd + "]";
            string linkRef = this.MessageAgentModel.linkRef;
            string linkID = this.MessageAgentModel.linkID;
            try
            {
                // Writes a progress line to the main_run log on each tick that gets past both
                // gates, before the setting is read.
                ErrorLog.WriteOtherLog("main_run", string.Format("会员购买的商品根据推算使用天数，提前N天自动发送短信提醒 ...... 时间:{0}" + Environment.NewLine, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff")));
                DataTable tb = new DataTable();
                string vipitem_advanceday = MessageAutoModel.vipitem_advanceday;  //VIP商品提前N天发送
                string[] strs = vipitem_advanceday.Split('/');
                if (strs[0].ToString().Equals("1"))
                {

                    // Passes the care time strings, the template from the third segment, allsalehh
                    // and userEnd to the service.
                    sendMgService.vip_PurchaseItemDaySend(MessageAutoModel.caretimestart, MessageAutoModel.caretimeend,
                        strs[2].ToString(), MessageAutoModel.allsalehh, MessageAgentModel.userEnd);
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【会员购买的商品根据推算使用天数，提前N天自动发送短信提醒】短信报错：" + ex.ToString());
                // This catch restarts _myTimer instead of setting IsStart. Errors thrown before
                // the try, such as a bad saleSMS_sendTitem, escape without either.
                this._myTimer.Start();
            }
        }
        #endregion
        #region 仅向会员发送商品使用短信
        /// <summary>
        /// 仅向会员发送商品使用短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_sendMessageToCustomerPartVipItemInstructions(object sender, System.Timers.ElapsedEventArgs e)
        {
            string fileName = "会员买单后自动发送商品使用说明短信提醒";
            try
            {
                ErrorLog.WriteOtherLog("main_run", string.Format("{1} ...... 时间:{0}" + Environment.NewLine, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"), fileName));
                // When IsVafunc19on returns false, the handler logs that the marketing function is
                // off and returns before reading any setting.
                if (!IsVafunc19on())
                {
                    ErrorLog.WriteOtherLog("main_run", string.Format("营销功能未开启"));
                    return;
                }
                DataTable tb = new DataTable();
                string vipinstminiate = MessageAutoModel.vip_iteminstructions;
                string[] strs = vipinstminiate.Split('/');
                if (strs[0].ToString().Equals("1"))
                {
                    string message = strs[1].ToString();

                    sendMgService.vip_sendMessageToCustomerPartVipItemInstructions(
                        MessageAutoModel.saveStartSendTiem.ToString(), MessageAutoModel.saveEndSendTiem.ToString(),
                        MessageAutoModel.allsalehh, message);
                }
            }
            catch (Exception ex)
            {
                // Only the stack trace is logged, under the fileName key. IsStart is left
                // unchanged.
                ErrorLog.WriteOtherLog(fileName, ex.StackTrace);
            }
        }
        #endregion

        #region 待发送短信自动发送

        /// <summary>
        /// 由短信发送端发送信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void SpecialInfo(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                // The queue is never sent when SendType is "1" or when no gateway account is
                // loaded.
                if (ProductModel.SendType != "1" && MessageAgentModel != null)
                {
                    DataTable dt = new DataTable();
                    dt = DataBll.GetWaitForSendFlow();

                    foreach (DataRow dr in dt.Rows)
                    {
                        string Url = "";
                        string mobile = dr["mobile"].ToString();
                        string mess = dr["mess"].ToString();
                        // The direct cast requires flow_id to come back boxed as a decimal. Any
                        // other type throws in the outer catch and ends the loop for the remaining
                        // rows.
                        decimal flowID = (decimal)dr["flow_id"];

                        // The URL is built for the "吉信通", "三三得玖" and "快易通" gateways. For any
                        // other gateway Url stays "", and WebRequest.Create("") throws, which the
                        // inner catch logs for every row.
                        if (MessageAgentModel.messageSend.Equals("吉信通"))
                        {
                            // For this gateway, id, pwd, to and content are URL-encoded as gb2312.
                            // filter gets the current time string without encoding.
                            Url = MessageAgentModel.linkRef + "id=" + System.Web.HttpUtility.UrlEncode(MessageAgentModel.userId, System.Text.Encoding.GetEncoding("gb2312"))
                               + "&pwd=" + System.Web.HttpUtility.UrlEncode(MessageAgentModel.userPwd, System.Text.Encoding.GetEncoding("gb2312"))
                               + "&to=" + System.Web.HttpUtility.UrlEncode(mobile, System.Text.Encoding.GetEncoding("gb2312"))
                               + "&content=" + System.Web.HttpUtility.UrlEncode(mess, System.Text.Encoding.GetEncoding("gb2312")) +
                               "&time=&filter=" + System.DateTime.Now.ToString();
                        }
                        else if (MessageAgentModel.messageSend.Equals("三三得玖"))
                        {
                            // The username joins linkID and userId with a colon. Only the content
                            // is URL-encoded; the password and mobile are appended as they are.
                            Url = MessageAgentModel.linkRef + "username=" + MessageAgentModel.linkID + ":" + MessageAgentModel.userId + "&password=" + MessageAgentModel.userPwd + "&from=001&to=" + mobile + "&content=" + System.Web.HttpUtility.UrlEncode(mess, System.Text.Encoding.GetEncoding("gb2312")) + "&presendTime=";
                        }
                        else if (MessageAgentModel.messageSend.Equals("快易通"))
                        {
                            // pwd is the MD5 of userId followed by userPwd, computed by
                            // EncryptAndDecrypt.GetMd5. Only the content is URL-encoded.
                            Url = MessageAgentModel.linkRef + "sn=" + MessageAgentModel.userId + "&pwd=" + EncryptAndDecrypt.GetMd5(MessageAgentModel.userId + MessageAgentModel.userPwd) + "&mobile=" + mobile + "&content=" + System.Web.HttpUtility.UrlEncode(mess, System.Text.Encoding.GetEncoding("gb2312")) + "&ext=&rrid=&stime=";
                        }
                        else
                        {
                            Url = "";
                        }

                        try
                        {
                            // The response is read synchronously with the default WebRequest
                            // settings. Only the text before the first '/' is inspected.
                            WebRequest request = WebRequest.Create(Url);
                            WebResponse response = request.GetResponse();
                            Stream stream = response.GetResponseStream();
                            StreamReader reader = new StreamReader(stream);
                            string[] strs = reader.ReadToEnd().Split('/');
                            int code = 0;
                            bool falg = false;

                            if (MessageAgentModel.messageSend.Equals("三三得玖"))
                            {
                                // For the second gateway, a body such as "OK:123" counts as
                                // accepted and is mapped to code 200. Anything else is treated as
                                // a failure.
                                falg = !strs[0].StartsWith("OK:");

                                if (!falg) code = 200;
                            }
                            else
                            {
                                // Other gateways must reply with a leading integer. A body like
                                // "ERR" fails TryParse and the row is skipped.
                                falg = !int.TryParse(strs[0], out code);
                            }

                            // A skipped row gets no flag update and no log entry.
                            if (falg)
                            {
                                continue;
                            }

                            if (MessageAgentModel.messageSend.Equals("三三得玖"))
                            {
                                if (code == 200)
                                {
                                    // Each gateway has its own success code: 200 for the second, 1
                                    // for the third, and 0 for the rest. For example, "-4" from
                                    // the third gateway leaves the row unflagged.
                                    DataBll.UpdateSendFlag(flowID);
                                }
                            }
                            else if (MessageAgentModel.messageSend.Equals("快易通"))
                            {
                                if (code == 1)
                                {
                                    DataBll.UpdateSendFlag(flowID);
                                }
                            }
                            else
                            {
                                if (code == 0)//发送成功
                                {
                                    DataBll.UpdateSendFlag(flowID);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Per-row catch: a network or parse error is logged with the gateway
                            // base address, and the loop continues.
                            ErrorLog.WriteErrorLog("发送【待发送短信】给运营商时报错，短信地址【" + MessageAgentModel.linkRef + "】：" + ex.Message);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【待发送短信】短信报错：" + ex.Message);
                this.IsStart = true;
            }

        }
        #endregion

        #region 每日营业情况自动发送短信
        /// <summary>
        /// 每日营业情况自动发送短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void SendMessageToDecisionMaker(object sender, System.Timers.ElapsedEventArgs e)
        {
            string strChangePrice = MessageAutoModel.daysum;
            string[] strs = strChangePrice.Split('/');
            // Setting layout is flag/time/mobile/branch-flag. A flag of exactly "0" ends the
            // method.
            if (strs[0] == "0")
            {
                return;
            }
            if (string.IsNullOrEmpty(strChangePrice))
            {
                return;
            }
            if (strs.Length == 0 || string.IsNullOrEmpty(strs[0]))
            {
                return;
            }
            // Only hour and minute are compared. With "18:30", the report runs on ticks whose
            // local time reads 18:30.
            DateTime t = Convert.ToDateTime(strs[1].ToString().Trim());
            string s1 = t.ToString("HH");
            string s2 = t.ToString("mm");
            DateTime dateTime_current = System.DateTime.Now;
            if (Convert.ToInt32(s1) == Convert.ToInt32(dateTime_current.Hour) && Convert.ToInt32(s2) == Convert.ToInt32(dateTime_current.Minute))
            {
                ErrorLog.WriteOtherLog("JugleInfo", "执行时间：" + dateTime_current.ToString() + "\r\n");

                DataTable dt_rmpset_list = new DataTable();

                // The recipient list depends on SendType. Any other value leaves an empty table,
                // so the per-recipient loop does nothing.
                if (ProductModel.SendType == "0")
                {
                    dt_rmpset_list = DataBll.GetNoteRmp();
                }
                else if (ProductModel.SendType == "1")
                {
                    dt_rmpset_list = DataBll.GetWxrmp();
                }
                else if (ProductModel.SendType == "2")
                {
                    dt_rmpset_list = DataBll.GetWxAndSmsrmp();
                }

                //如果自动发送短信总部
                List<string> branchList = new List<string>();
                // Per-recipient reports run only when the fourth segment is "1". A shorter setting
                // throws here, and this method has no catch.
                if (strs[3] == "1")
                {
                    foreach (DataRow dr in dt_rmpset_list.Rows)
                    {
                        //获取下属部门
                        DataTable dt = new DataTable();
                        // Column 0 sets the scope: the head-office value sums every branch under
                        // "ALL", the area value expands column 2 into its branches, and any other
                        // value uses the single branch in column 3.
                        if (dr[0].ToString().Equals("总部"))
                        {
                            branchList.Add("ALL");
                        }
                        else if (dr[0].ToString().Equals("区域"))
                        {
                            if (string.IsNullOrEmpty(dr[2].ToString())) continue;

                            DataTable dtor = DataBll.GetBranchByArea(dr[2].ToString());
                            if (dtor == null || dtor.Rows.Count <= 0) continue;

                            foreach (DataRow drBranch in dtor.Rows)
                            {
                                branchList.Add(drBranch[0].ToString());
                            }

                        }
                        else
                        {
                            if (string.IsNullOrEmpty(dr[3].ToString())) continue;
                            branchList.Add(dr[3].ToString());
                        }

                        // Sales are summed over exactly the branches collected for this recipient.
                        dt = DataBll.GetSaleData(branchList);
                        string mess = "";
                        if (dt == null || dt.Rows.Count < 1)
                        {
                            // When no sales rows come back, a fixed no-business text is sent.
                            mess = "今天没有营业。";
                        }
                        else
                        {
                            for (int i = 0; i <= dt.Rows.Count - 1; i++)
                            {
                                // Each result row adds its sales, cost and margin figures to mess
                                // with no separator between rows.
                                mess += "总销售金额为：" + dt.Rows[i][0].ToString() + "，" +
                                       "总销售成本为：" + dt.Rows[i][1].ToString() + "，" +
                                       "总销售毛利为：" + dt.Rows[i][2].ToString();
                            }
                        }

                        // The channel is chosen by the system parameter send_type, not
                        // ProductModel.SendType. A WeChat record is queued for the card in column
                        // 4 unless IsSendWeiXin reports one for this time.
                        if (SIGfunc.GetSysParm("send_type", "0") != "0" && !DataBll.IsSendWeiXin(dateTime_current, dr[4].ToString()))//判断时间
                        {
                            DataBll.InsertJugleWX(dr[4].ToString(), "K", mess, dr[3].ToString());
                        }


                        // An SMS goes to the mobile in column 1 unless send_type is "1". A failure
                        // here is only written to the send log.
                        if (SIGfunc.GetSysParm("send_type", "0") != "1")
                        {
                            try
                            {
                                string strCode = string.Empty;
                                if (sendMessage.SendMessageByJxt(mess, dr[1].ToString(), out strCode))
                                {
                                    DataBll.InsertLog(mess, dr[1].ToString(), "每日营业情况自动发送", "决策者");
                                }
                            }
                            catch (Exception ex)
                            {
                                DataBll.InsertLog(mess + "错误" + ex.ToString(), dr[1].ToString(), "每日营业情况自动发送", "决策者");
                            }
                        }
                        // Clearing at the end of each row keeps branches from one recipient out of
                        // the next recipient's totals.
                        branchList.Clear();

                    }
                }

                // A non-empty third segment adds a whole-chain summary for that mobile, whatever
                // the branch-flag segment says.
                if (!string.IsNullOrEmpty(strs[2].ToString()))
                {
                    DataTable dtAll = new DataTable();

                    List<string> branchListAll = new List<string>();

                    branchListAll.Add("ALL");

                    dtAll = DataBll.GetSaleData(branchListAll);

                    string mess = "";
                    if (dtAll == null || dtAll.Rows.Count < 1)
                    {
                        mess = "今天没有营业。";
                    }
                    else
                    {
                        for (int i = 0; i <= dtAll.Rows.Count - 1; i++)
                        {
                            mess += "总销售金额为：" + dtAll.Rows[i][0].ToString() + "，" +
                                   "总销售成本为：" + dtAll.Rows[i][1].ToString() + "，" +
                                   "总销售毛利为：" + dtAll.Rows[i][2].ToString();
                        }
                    }

                    if (SIGfunc.GetSysParm("send_type", "0") != "0")
                    {
                        // The WeChat copy needs the card found for that mobile through
                        // SIGfunc.GetCardIDByMobile.
                        string CardID = SIGfunc.GetCardIDByMobile(strs[2]);

                        if (!DataBll.IsSendWeiXin(dateTime_current, CardID))//判断时间
                        {
                            DataBll.InsertJugleWX(CardID, "K", mess);
                        }
                    }

                    if (SIGfunc.GetSysParm("send_type", "0") != "1")
                    {
                        // The SMS copy also requires the first segment to be exactly "1", not just
                        // different from "0".
                        if (strs[0].ToString().Equals("1"))
                        {
                            try
                            {
                                string strCode = string.Empty;
                                if (sendMessage.SendMessageByJxt(mess, strs[2].ToString(), out strCode))
                                {
                                    DataBll.InsertLog(mess, strs[2].ToString(), "每日营业情况自动发送", "决策者");
                                }
                            }
                            catch (Exception ex)
                            {
                                DataBll.InsertLog(mess + "错误" + ex.ToString(), strs[2].ToString(), "每日营业情况自动发送", "决策者");
                                // Only this failure sets IsStartju; the per-recipient failures
                                // above do not.
                                this.IsStartju = true;
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region 会员积分有效期还有XXX天到期，自动发送短信提醒
        /// <summary>
        /// 会员积分有效期还有XXX天到期，自动发送短信提醒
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
                // Unlike the other points handlers, this one gates on isSendTime inside the try,
                // so its exceptions are logged.
                if (!this.isSendTime())
                {
                    return;
                }
                DataTable tb = new DataTable();
                string overdate = MessageAutoModel.vipoverdate;
                string[] strs = overdate.Split('/');
                if (strs[0].ToString().Equals("1"))
                {
                    // Only the third segment of vipoverdate, the template, is used here, together
                    // with the care time strings and allsalehh.
                    sendMgService.vip_OverdaySend(MessageAutoModel.caretimestart, MessageAutoModel.caretimeend,
                        strs[2].ToString(), MessageAutoModel.allsalehh, MessageAgentModel.userEnd);
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【会员积分有效期还有N天到期，自动发送短信提醒】短信报错：" + ex.ToString());
                this.IsStart = true;
            }
        }
        #endregion
        #region 会员储值有效期还有XXX天到期，自动发送短信提醒
        /// <summary>
        /// 会员储值有效期还有XXX天到期，自动发送短信提醒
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
                if (!this.isSendTime())
                {
                    return;
                }
                DataTable tb = new DataTable();
                string savoverdate = MessageAutoModel.vip_sav_overdate;
                string[] strs = savoverdate.Split('/');
                if (strs[0].ToString().Equals("1"))
                {
                    // Mirrors the points-expiry handler, but reads vip_sav_overdate and calls the
                    // stored-value expiry service.
                    sendMgService.vip_SavOverdaySend(MessageAutoModel.caretimestart, MessageAutoModel.caretimeend,
                        strs[2].ToString(), MessageAutoModel.allsalehh, MessageAgentModel.userEnd);
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【会员储值有效期还有N天到期，自动发送短信提醒】短信报错：" + ex.ToString());
                this.IsStart = true;
            }
        }
        #endregion
    }
}
