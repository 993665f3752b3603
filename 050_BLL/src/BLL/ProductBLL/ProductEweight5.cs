/*
 * Runs scheduled member-messaging and monitoring jobs as overrides of SendMessingBase timer
 * handlers, each taking (sender, ElapsedEventArgs). Most messaging handlers return early when
 * MessageAgentModel is null. They split one slash-separated setting from MessageAutoModel and
 * treat a first field of "1" as switched on. They then pass the remaining fields, a time window
 * and MessageAgentModel.userEnd to the matching sendMgService method. Many of these calls pass the
 * inherited IsStart flag by ref, and many catch blocks log the error and set IsStart back to true.
 * The monitoring handler checks the clock hour on each tick and starts a background thread that
 * uploads data, deletes expired trace logs or uploads base parameters.
 */
using Model;
using PubConstant;
using System;
using System.Data;
using WxMessageSend.Comm;
using System.Timers;
using System.Threading;
using System.Diagnostics;
using Model.WxMessageSendModel;

namespace BLL.ProductBLL
{
    /// <summary>
    /// 五方象称服务
    /// </summary>
    public class ProductEweight5 : SendMessingBase
    {
        /// <summary>
        /// The same ProductDataInfo goes to the base constructor and is also kept in ProductModel.
        /// </summary>
        public ProductEweight5(ProductDataInfo p) : base(p)
        {
            // ProductModel.SendType is read later by vip_GiftExchangeSend and
            // SendMessageVipFaPlan, which skip sending when it equals "1".
            this.ProductModel = p;
        }

        #region # 会员营销相关 #

        /// <summary>
        /// 【会员营销】会员商业业务
        /// </summary>
        public override void vip_MarketingBusiness(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                // No MessageAgentModel or send-time check comes first, so this runs on every tick.
                // A failure writes only the exception message and leaves IsStart unchanged.
                DataBll.ExecVipNormalMarkRun();
            }
            catch (Exception er)
            {
                ErrorLog.WriteErrorLog("处理会员普通营销业务报错：" + er.Message);
            }         
        }
        #endregion
        #region # 监测 #
        /// <summary>
        /// 【】监测保留数据定时器
        /// </summary>
        public override void UploadMonitorMessage(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Each branch below starts a new thread and does not join it, so the timer handler
            // returns at once while the upload or delete keeps running.
            Thread thread1;
            Thread thread2;
            Thread thread3;
            // Only the hour is compared, so a branch fires on every tick that falls inside that
            // hour. For example, with ticks ten minutes apart, up to six upload threads start
            // between 01:00 and 01:59.
            DateTime dt = DateTime.Now;
            int dateHour = dt.Hour;
            if (dateHour == 1)//上传数据
            {
                thread1 = new Thread(UploadTheMessage);
                thread1.Start();

            }

            // DateTime.Now is read again for each check, so the three hour tests are judged
            // separately.
            DateTime dt1 = DateTime.Now;
            int dateHour1 = dt1.Hour;
            if (dateHour1 == 3)//删除旧数据
            {
                thread2 = new Thread(DeleteTheOldMessage);
                thread2.Start();

            }
 

            // Hours 1, 3 and 4 select upload, delete and base-data upload in that order through
            // the night.
            int dateHour2 = DateTime.Now.Hour;
            if (dateHour2 == 4)//上传基本数据
            {
                thread3 = new Thread(UploadBaseMess);
                thread3.Start();
            }

        }

        /// <summary>
        /// Loads the parameter table for a fixed parameter name, turns it into JSON and posts it to
        /// the reportdog endpoint. An empty or null table sends nothing.
        /// </summary>
        private void UploadBaseMess()
        {
            try
            {
                DataTable mDt = new DataTable();
                mDt = DataBll.GetParamMeterDT("eShop5小象称重管理系统");
                if (mDt!=null && mDt.Rows.Count > 0)
                {
                    // Up to three attempts are made, and a non-empty response ends the loop. An
                    // exception from Post jumps to the catch, so no further attempts follow it.
                    for (int i = 0; i < 3; i++)
                    {
                        string url = GlobalVar.MonitorUrl + "/api/reportdog";
                        JsonSerializeHelper js = new JsonSerializeHelper();
                        string json = js.Serialize(mDt);

                        // Removing every square bracket turns a one-row array such as [{"k":"v"}]
                        // into the single object {"k":"v"}. Brackets inside string values are
                        // removed too, and two rows become {...},{...} with no enclosing array.
                        json = json.Replace("[","");
                        json = json.Replace("]", "");
                        string result = SmartHttp.Post(url, json);//返回后端

                        // Each attempt's response, empty or not, is written to the main_run log
                        // before the success check.
                        ErrorLog.WriteOtherLog("main_run", "监测执行上传基础返回..." + result);
                        if (!string.IsNullOrEmpty(result))
                        {
                            break;
                        }
                    }
               }
            }
            catch (Exception er)
            {
                ErrorLog.WriteErrorLog("监测运行失败情况..." + er.ToString());
            }
        }

        /// <summary>
        /// Started at hour 1. Posts the whole table from DataBll.GetUpLoadInfo as a JSON array to
        /// the report endpoint, with the same three-attempt loop as UploadBaseMess but without
        /// response logging.
        /// </summary>
        private void UploadTheMessage()
        {
            try
            {
                DataTable mDt = new DataTable();
                mDt = DataBll.GetUpLoadInfo();
                // A null or empty table means no request is made at all.
                if (mDt!=null && mDt.Rows.Count > 0)
                {
                    for (int i = 0; i < 3; i++)
                    {
                        string url = GlobalVar.MonitorUrl + "/api/report";
                        JsonSerializeHelper js = new JsonSerializeHelper();
                        string json = js.Serialize(mDt);
                        string result = SmartHttp.Post(url, json);//返回后端
                        if (!string.IsNullOrEmpty(result))
                        {
                            break;
                        }
                    }
                }
            }
            catch (Exception er)
            {
                ErrorLog.WriteErrorLog("监测运行失败情况..." + er.ToString());
            }
        }

        /// <summary>
        /// Started at hour 3 by UploadMonitorMessage on its own thread, and removes expired
        /// trace-log records through DataBll.
        /// </summary>
        private void DeleteTheOldMessage()
        {
            try
            {
                // A failure only reaches the error log.
                DataBll.DelTraceLogAsExpire();
            }
            catch (Exception er)
            {
                ErrorLog.WriteErrorLog("监测运行失败情况..." + er.ToString());
            }
            
        }


        #endregion

        #region # 以下是会员营销相关 #

        /// <summary>
        /// 会员礼券还有N天到期
        /// </summary>
        public override void vip_VoucherDaySend(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                // Unlike vip_CardLowerAmountSend, this handler does not call isSendTime, so
                // send-time limits rest on the service call.
                if (MessageAgentModel == null)
                {
                    return;
                }
                DataTable ds = new DataTable();
                string value = MessageAutoModel.gift_overdate;
                // gift_overdate is read as "flag/days/template". For "1/7/text", the day count is
                // 7 and the template is "text".
                string[] InvalidUserGiftBagRecoveryDayConfig = value.Split('/');
                if (InvalidUserGiftBagRecoveryDayConfig[0].ToString().Equals("1"))
                {
                    // An empty day field gives 0 instead of a conversion error. A non-numeric one
                    // throws and reaches the catch.
                    int InvalidUserGiftBagRecoveryDay = string.IsNullOrEmpty(InvalidUserGiftBagRecoveryDayConfig[1]) ? 0 : Convert.ToInt32(InvalidUserGiftBagRecoveryDayConfig[1]);
                    // The care window strings and the user suffix are passed through unchanged.
                    // This call takes no IsStart.
                    sendMgService.vip_VoucherDaySend(MessageAutoModel.caretimestart, MessageAutoModel.caretimeend, InvalidUserGiftBagRecoveryDayConfig[2], InvalidUserGiftBagRecoveryDay, MessageAgentModel.userEnd);     
                }

            }
            catch (Exception er)
            {
                ErrorLog.WriteErrorLog("发送【会员礼券还有N天到期，自动发送短信提醒】短信报错：" + er.ToString());
                // Resetting IsStart after a failure lets the ref-passing send methods find it true
                // on the next tick.
                base.IsStart = true;
            }
        }


        /// <summary>
        /// 【会员储值卡金额低于】
        /// 1、开启该短信，并（有）配置储值余额金额和时间参数后，系统自动发送短信给设置了生日的会员；
        /// 2、（系统记录每个会员接收短信的时间，一个会员在系统设置的日期范围内只接收到一次短信）
        /// </summary>
        public override void vip_CardLowerAmountSend(object sender, ElapsedEventArgs e)
        {
            // Both checks run before the try, so an exception inside them leaves this handler
            // instead of reaching the error log.
            if (!GetMessageInfo())
                return;
            if (!isSendTime())
            {
                return;
            }

            try
            {
                DataTable ds = new DataTable();
                string value = MessageAutoModel.card_little;
                // card_little is read as "flag/amount/text". For "1/50/20", storedAmount is 50 and
                // surplusAmount is the string "20".
                string[] storedAmountConfig = value.Split('/');
                if (storedAmountConfig[0].ToString().Equals("1"))
                {
                    int storedAmount = Convert.ToInt32(storedAmountConfig[1]);
                    string surplusAmount = storedAmountConfig[2].ToString();

                    // The catch for this call logs only and does not set IsStart back to true.
                    sendMgService.VipStoredCardAmtLowerSendMessage(1, storedAmount, surplusAmount, MessageAgentModel.userEnd, ref IsStart);
                }
            }
            catch (Exception er)
            {
                ErrorLog.WriteErrorLog("发送【会员储值卡金额低于】短信报错：" + er.ToString());
            }
        }

        /// <summary>
        /// 【宝宝生日前X天】
        /// 1、开启该短信，并（有）配置N天和时间参数后，系统自动发送短信给设置了生日的会员；
        /// 2、（系统记录每个会员接收短信的时间，一个会员在系统设置的日期范围内只接收到一次短信）
        /// </summary>
        public override void vip_BabyBirthdaySend(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                // The catch of this handler does not reset IsStart, unlike the member-birthday
                // handler below.
                if (MessageAgentModel == null)
                {
                    return;
                }
                string value = MessageAutoModel.vipbabybirthday;
                // vipbabybirthday follows "flag/days/template". The reminder time comes from
                // vipbirthday_save, the same field that vip_BirthdaySend uses.
                string[] birthdayBeforeDays = value.Split('/');
                if (birthdayBeforeDays[0].ToString().Equals("1"))
                {
                    // A non-numeric day field throws FormatException, which the catch logs.
                    int birthdayBeforeDay = Convert.ToInt32(birthdayBeforeDays[1]);
                    string effectiveStartTime = MessageAutoModel.caretimestart;
                    string effectiveEndTime = MessageAutoModel.caretimeend;
                    string reminderBeforeTime = MessageAutoModel.vipbirthday_save;
                    string messageInfo = birthdayBeforeDays[2].ToString();
                    sendMgService.BabyBirthdayFrontDaySendMessage(1, birthdayBeforeDay, effectiveStartTime, effectiveEndTime, reminderBeforeTime, messageInfo, MessageAgentModel.userEnd, ref IsStart);
                }
            }
            catch (Exception er)
            {
                ErrorLog.WriteErrorLog("发送【宝宝生日前X天】短信报错：" + er.ToString());
            }
        }
        /// <summary>
        /// 【会员生日前X天】
        /// 1、开启该短信，并（有）配置N天和时间参数后，系统自动发送短信给设置了生日的会员；
        /// 2、（系统记录每个会员接收短信的时间，一个会员在系统设置的日期范围内只接收到一次短信）
        /// </summary>
        public override void vip_BirthdaySend(object sender, ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }
                int birthdayLookDay; //生日能筛选的范围
                string startTime;
                string endTime;
                string reminderTime;
                string messageInfo;
                // MessageAutoModel.vip is read as "flag/days/template". For "1/3/hello",
                // birthdayLookDay is 3 and messageInfo is "hello".
                string value = MessageAutoModel.vip;
                string[] birthdayBeforeDays = value.Split('/');


                if (birthdayBeforeDays[0].ToString().Equals("1"))
                {
                    birthdayLookDay = Convert.ToInt32(birthdayBeforeDays[1]);
                    startTime = MessageAutoModel.caretimestart;
                    endTime = MessageAutoModel.caretimeend;
                    reminderTime = MessageAutoModel.vipbirthday_save;
                    messageInfo = birthdayBeforeDays[2].ToString();
                    // The first argument 1 is passed by every ref-IsStart call in this class.
                    sendMgService.VipBirthdayFrontDaySendMessage(1, birthdayLookDay, startTime, endTime, reminderTime, messageInfo, MessageAgentModel.userEnd, ref IsStart);
                }
            }
            catch (Exception er)
            {
                ErrorLog.WriteErrorLog("发送【会员生日前X天】短信报错：" + er.ToString());
                base.IsStart = true;
            }
        }

        /// <summary>
        /// 【会员消费X元以上】
        /// 1、客户端：开启该短信短信，并（有）配置X值参数后，系统自动发送短信给符合要求的会员；
        /// 2、（系统记录每个会员接收短信的时间，一个会员在系统设置的日期范围内只接收到一次短信）
        /// </summary>
        public override void vip_CheckConsumptionSend(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }
                DataTable ds = new DataTable();
                // consumer_auto is read as "flag/number/template". The middle field is converted
                // to int and passed as sendType.
                string value = MessageAutoModel.consumer_auto;
                string[] consumeAmountConfig = value.Split('/');
                // Only the exact string "1" gives true. Any other value, including null or empty,
                // gives false.
                Boolean sendFlag = MessageAutoModel.vip_sale_single == "1" ? true : false;
                if (consumeAmountConfig[0].ToString().Equals("1"))
                {
                    int sendType = Convert.ToInt32(consumeAmountConfig[1]);
                    string messageInfo = consumeAmountConfig[2].ToString();

                    // This sender uses the saveStartSendTiem/saveEndSendTiem window and allsalehh,
                    // not the care window.
                    sendMgService.VipConsumeAmtAboveSendMessage(1, sendType, messageInfo, MessageAutoModel.saveStartSendTiem, MessageAutoModel.saveEndSendTiem, sendFlag, MessageAgentModel.userEnd, MessageAutoModel.allsalehh, ref IsStart);
                }
            }
            catch (Exception er)
            {
                ErrorLog.WriteErrorLog("发送【会员消费X元以上】短信报错：" + er.Message);
                base.IsStart = true;
            }
        }


        /// <summary>
        /// 【会员积分满X分】
        /// 1、客户端：开启该短信短信，并（有）配置X值参数后，系统自动发送短信给符合要求的会员；
        /// 2、（系统记录每个会员接收短信的时间，一个会员在系统设置的日期范围内只接收到一次短信）
        /// </summary>
        public override void vip_CumulativeIntegralSend(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }
                DataTable ds = new DataTable();
                string value = MessageAutoModel.acc_num;
                string[] integralFullConfig = value.Split('/');
                string startTiem = MessageAutoModel.caretimestart;
                string endTiem = MessageAutoModel.caretimeend;
                // Both care times are parsed to DateTime. A time-only string such as "08:00"
                // parses as today at that time.
                DateTime startTimedate = Convert.ToDateTime(startTiem);
                DateTime endTimedate = Convert.ToDateTime(endTiem);
                DateTime dateTimedate = DateTime.Now;
                // Both comparisons are strict, so sending happens only when start < now < end.
                // With "08:00" and "20:00", 12:30 qualifies, but exactly 08:00:00 or 20:00:00 does
                // not.
                if ((DateTime.Compare(startTimedate, dateTimedate) < 0) && (DateTime.Compare(endTimedate, dateTimedate) > 0))
                {
                    // The enable flag is tested only after the window check, so a malformed care
                    // time throws even when the message is switched off.
                    if (integralFullConfig[0].ToString().Equals("1"))
                    {
                        int sendType = Convert.ToInt32(integralFullConfig[1]);
                        string messageInfo = integralFullConfig[2].ToString();
                        sendMgService.VipAccFullSendMessage(1, sendType, messageInfo, MessageAgentModel.userEnd, ref IsStart);//消耗积分发送
                    }
                }
            }
            catch (Exception er)
            {
                ErrorLog.WriteErrorLog("发送【会员积分满X分】短信报错：" + er.Message);
                base.IsStart = true;
            }
        }


        /// <summary>
        /// 【会员剩余积分满X分】
        /// 1、客户端：开启该短信短信，并（有）配置X值和时间参数后，系统自动发送短信给符合要求的会员；
        /// 2、（系统记录每个会员接收短信的时间，一个会员在系统设置的日期范围内只接收到一次短信）
        /// </summary>
        public override void vip_SurplusIntegralSend(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }
                DataTable ds = new DataTable();
                string value = MessageAutoModel.remainderIntegral;
                // remainderIntegral uses "flag/number/template". Here the care window goes to the
                // service unchecked, not compared against the clock as in
                // vip_CumulativeIntegralSend.
                string[] residueAccConfig = value.Split('/');
                string caretimestart = MessageAutoModel.caretimestart;
                string caretimeend = MessageAutoModel.caretimeend;

                if (residueAccConfig[0].Equals("1"))
                {
                    int sendType = Convert.ToInt32(residueAccConfig[1]);
                    string messageInfo = residueAccConfig[2].ToString();
                    sendMgService.VipResidualAccEqualsSendMessage(1, sendType, messageInfo, MessageAgentModel.userEnd, caretimestart, caretimeend, ref IsStart);
                }
            }
            catch (Exception er)
            {
                ErrorLog.WriteErrorLog("发送【会员剩余积分满X分】短信报错：" + er.Message);
                base.IsStart = true;
            }
        }


        /// <summary>
        /// 【会员积分冲减】
        /// 1、客户端-》会员管理-》 短信设置-》购物/积分-》会员积分清零。短信设置里所设置的（起始时间、发送类型、短信模板）；
        /// 2、当会员管理-》会员详情-》会员消费记录-》消费查询；会员消费时，会员的积分被抵减时。
        /// </summary>
        public override void vip_GiftExchangeSend(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }
                DataTable ds = new DataTable();
                string value = MessageAutoModel.vip_giv3;
                string[] integralOffsetConfig = value.Split('/');
                // vip_giv3 has the two-field form "flag/template". The send is skipped when
                // ProductModel.SendType is "1", even if the setting is on.
                if (integralOffsetConfig[0].ToString().Equals("1") && ProductModel.SendType !="1")
                {
                    string messageInfo = integralOffsetConfig[1].ToString();
                    sendMgService.GiftBlankingSendMessage(1, messageInfo, MessageAgentModel.userEnd, MessageAutoModel.allsalehh, ref IsStart);
                }
            }
            catch (Exception er)
            {
                ErrorLog.WriteErrorLog("发送【会员积分冲减】短信报错：" + er.ToString());
                base.IsStart = true;
            }
        }


        /// <summary>
        /// 【储值卡充值】
        /// 1、（配置了短信参数）客户端-》会员管理-》短信设置， 是需要勾选之后再配置的；
        /// 2、当会员管理-》会员详情-》会员消费记录-》充值查询；会员储值卡充值之后，
        /// </summary>
        public override void vip_RechargeSend(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }
                string value = MessageAutoModel.card_save;
                // card_save has the form "flag/template". For "1/text", messageInfo is "text".
                string[] rechargeConfig = value.Split('/');
                if (rechargeConfig[0].ToString().Equals("1"))
                {
                    string messageInfo = rechargeConfig[1].ToString();
                    sendMgService.StoredCardRechargeSendMessage(1, messageInfo, MessageAutoModel.saveStartSendTiem, MessageAutoModel.saveEndSendTiem, MessageAgentModel.userEnd, MessageAutoModel.allsalehh, ref IsStart);
                }

            }
            catch (Exception er)
            {
                ErrorLog.WriteErrorLog("发送【储值卡充值】短信报错：" + er.ToString());
                base.IsStart = true;
            }
        }


        /// <summary>
        /// 【礼券发放】
        /// 1、客户端-》会员管理-》短信设置-》优惠券。短信设置里所设置的（起始时间、发送类型、短信模板）；
        /// 2、线上：客户端-》会员管理-》优惠券-》自动发放优惠券；、线下：（客户端-》会员管理-》会员卡-》会员卡详情）现金券的抵现等
        /// </summary>
        public override void vip_CouponSend(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }
                string value = MessageAutoModel.gift_grant;
                string[] couponConfig = value.Split('/');
                // The third field is optional. Without it, onlinetype stays "0" and is passed with
                // onlineorlinunder to the coupon sender.
                string onlinetype = "0";
                if (couponConfig.Length >= 3)
                {
                    onlinetype = couponConfig[2].ToString();
                }
                if (couponConfig[0].ToString().Equals("1"))
                {
                    string messageInfo = couponConfig[1].ToString();

                    // Any exception in this handler is discarded in the catch below, with no log
                    // entry and no change to IsStart.
                    sendMgService.GiftCouponSendMessage(1, messageInfo, MessageAgentModel.userEnd, MessageAutoModel.onlineorlinunder, onlinetype, ref IsStart);
                }

            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// 【会员新发卡】
        /// 如果短信设置中配置了-》时间范围；
        /// 商品管理-》审核服务器审核合格，在结算共通权限中：开启参数84和74，则自动发放会员新发卡，同时生成一条短信待发送记录；
        /// 结算共通权限中：开启参数84和74，则自动发放会员新发卡，同时生成一条发送记录；
        /// </summary>
        public override void vip_NewEstablish(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }
                DataTable ds = new DataTable();
                string value = MessageAutoModel.vip_new;
                string[] accessConfig = value.Split('/');
                if (accessConfig[0].ToString().Equals("1"))
                {
                    string messageInfo = accessConfig[1].ToString();
                    string nowDate = DateTime.Now.ToString("yyyy-MM-dd");
                    // The configured times are appended to today's date in yyyy-MM-dd form, so
                    // "09:00" becomes today at 09:00. The result is passed as DateTime, not as
                    // strings.
                    DateTime startTimedate = Convert.ToDateTime(nowDate + " " + MessageAutoModel.caretimestart);
                    DateTime endTimedate = Convert.ToDateTime(nowDate + " " + MessageAutoModel.caretimeend);

                    sendMgService.VipNewHairpinSendMessage(1, messageInfo, startTimedate, endTimedate, MessageAgentModel.userEnd, ref IsStart);
                }
            }
            catch (Exception er)
            {
                ErrorLog.WriteErrorLog("发送【会员新发卡】短信报错：" + er.ToString());
                base.IsStart = true;
            }
        }

        /// <summary>
        /// 会员积分奖励
        /// </summary>
        public override void VipBonusPointsSendMessage(object sender, System.Timers.ElapsedEventArgs e)
        {

            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }
                // vip_bonus_points has the form "flag/template". A null setting throws
                // NullReferenceException here, and the catch logs it and resets IsStart.
                string[] vipBonusPointsConfig = MessageAutoModel.vip_bonus_points.Split('/');
                if (vipBonusPointsConfig[0].ToString().Equals("1"))
                {
                    string messageInfo = vipBonusPointsConfig[1].ToString();
                  
                    sendMgService.VipBonusPointsSendMessage(1, messageInfo, MessageAutoModel.saveStartSendTiem, MessageAutoModel.saveEndSendTiem, MessageAgentModel.userEnd, MessageAutoModel.allsalehh, ref IsStart);
                }
            }
            catch (Exception er)
            {
                ErrorLog.WriteErrorLog("处理券会员积分奖励业务报错：" + er.ToString());
                base.IsStart = true;
            }
        }

        /// <summary>
        /// Plus会员购买自动提醒
        /// 1,第一次购买自动提醒
        /// </summary>
        public override void PlusVipBuySendMessage(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }
                //判断是否为发送时间
                if (!isSendTime())
                {
                    return;
                }
                string[] plusvipBuyConfig = MessageAutoModel.plusvip_save.Split('/');
                if (plusvipBuyConfig[0].ToString().Equals("1"))
                {
                    string messageInfo = plusvipBuyConfig[1].ToString();

                    sendMgService.PlusVipBuySendMessage(1, messageInfo, MessageAutoModel.saveStartSendTiem, MessageAutoModel.saveEndSendTiem, MessageAgentModel.userEnd, MessageAutoModel.allsalehh, ref IsStart);
                }
            }
            catch (Exception er)
            {
                ErrorLog.WriteErrorLog("处理PLUS会员购买提醒业务报错：" + er.ToString());
                base.IsStart = true;
            }
        }

        /// <summary>
        /// Plus会员到期提醒
        /// </summary>
        public override void PlusVipFrontDaySendMessage(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {

                if (MessageAgentModel == null)
                {
                    return;
                }
                // plusvip_overdate has the form "flag/days/template". For "1/5/text", frontDay is
                // 5 and messageInfo is "text".
                string[] plusVipFrontDayConfig = MessageAutoModel.plusvip_overdate.Split('/');
                if (plusVipFrontDayConfig[0].ToString().Equals("1"))
                {
                    int frontDay = Convert.ToInt32(plusVipFrontDayConfig[1]);
                    string messageInfo = plusVipFrontDayConfig[2].ToString();

                    sendMgService.PlusVipFrontDaySendMessage(1, frontDay, MessageAutoModel.caretimestart, MessageAutoModel.caretimeend, messageInfo, MessageAgentModel.userEnd, ref IsStart);
                }
            }
            catch (Exception er)
            {
                ErrorLog.WriteErrorLog("处理PLUS会员到期提醒业务报错：" + er.ToString());
                base.IsStart = true;
            }
        }

        /// <summary>
        /// 套餐充值
        /// </summary>
        public override void VipJiciPackageRechargeSendMessage(object sender, System.Timers.ElapsedEventArgs e)
        {

        }

        /// <summary>
        /// Adds nothing to the base implementation and only forwards the call.
        /// </summary>
        public override void SendMessageToDecisionMaker(object sender, ElapsedEventArgs e)
        {
            base.SendMessageToDecisionMaker(sender, e);
        }
        public override void vip_PlusBirthdaySend(object sender, ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }
                DataTable ds = new DataTable();
                string value = MessageAutoModel.plus_vip;
                // Only fields 0 and 2 are read, so plus_vip keeps the three-field layout while its
                // middle field is ignored. This call takes no IsStart.
                string[] plusVipBirthdayConfig = value.Split('/');
                if (plusVipBirthdayConfig[0].ToString().Equals("1"))
                {
                    string messageInfo = plusVipBirthdayConfig[2].ToString();
                    sendMgService.vip_PlusBirthdaySend(MessageAutoModel.caretimestart, MessageAutoModel.caretimeend, messageInfo, MessageAutoModel.allsalehh, MessageAgentModel.userEnd);
                }
            }
            catch (Exception er)
            {
                ErrorLog.WriteErrorLog("发送【会员生日前X天】短信报错：" + er.Message);
                base.IsStart = true;
            }
        }

        public override void vip_RenturnGoodsSend(object sender,System.Timers.ElapsedEventArgs e)
        {
            if (MessageAgentModel == null)
            {
                return;
            }
            
            DataTable ds = new DataTable();
            // th_save has the form "flag/template". Exceptions are not caught in this handler.
            string value = MessageAutoModel.th_save;
            string[] days = value.Split('/');
            if (days[0].ToString().Equals("1"))
            {
                string messageInfo = days[1].ToString();
                sendMgService.VipReturnGoodsSendMessage(1, messageInfo, MessageAutoModel.saveStartSendTiem, MessageAutoModel.saveEndSendTiem, MessageAgentModel.userEnd, MessageAutoModel.allsalehh, ref IsStart);
            }
        }

        /// <summary>
        /// 【会员返利】
        /// </summary>
        public override void vip_RevaluationRebateSend(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }
                DataTable ds = new DataTable();
                // fanli_save has the form "flag/template". The send window is
                // saveStartSendTiem/saveEndSendTiem.
                string value = MessageAutoModel.fanli_save;
                string[] days = value.Split('/');
                if (days[0].ToString().Equals("1"))
                {
                    string messageInfo = days[1].ToString();
                    sendMgService.vip_RevaluationRebateSend(1, messageInfo, MessageAutoModel.saveStartSendTiem, MessageAutoModel.saveEndSendTiem, MessageAgentModel.userEnd, MessageAutoModel.allsalehh, ref IsStart);
                }
            }
            catch (Exception er)
            {
                ErrorLog.WriteErrorLog("发送【会员返利】短信报错：" + er.Message);
                base.IsStart = true;
            }
        }

        /// <summary>
        /// 【会员押金】
        /// </summary>
        public override void vip_DepositSend(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (MessageAgentModel == null)
            {
                return;
            }
            DataTable ds = new DataTable();
            // jc_save has the same "flag/template" form and the same save window as the return and
            // rebate handlers.
            string value = MessageAutoModel.jc_save;
            string[] days = value.Split('/');
            if (days[0].ToString().Equals("1"))
            {
                string messageInfo = days[1].ToString();
                sendMgService.VipDepositSendMessage(1, messageInfo, MessageAutoModel.saveStartSendTiem, MessageAutoModel.saveEndSendTiem, MessageAgentModel.userEnd, MessageAutoModel.allsalehh, ref IsStart);
            }
        }

        /// <summary>
        /// 【会员取货】
        /// </summary>
        public override void vip_PickGoodsSend(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (MessageAgentModel == null)
            {
                return;
            }
            DataTable ds = new DataTable();
            // qh_save has the form "flag/template". It is handled the same way as jc_save, but
            // through VipPickupSendMessage.
            string value = MessageAutoModel.qh_save;
            string[] days = value.Split('/');
            if (days[0].ToString().Equals("1"))
            {
                string messageInfo = days[1].ToString();
                sendMgService.VipPickupSendMessage(1, messageInfo, MessageAutoModel.saveStartSendTiem, MessageAutoModel.saveEndSendTiem, MessageAgentModel.userEnd, MessageAutoModel.allsalehh, ref IsStart);
            }
        }

        /// <summary>
        /// 【会员升级】
        /// </summary>
        public override void vip_UpgradeSend(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {

                if (MessageAgentModel == null)
                {
                    return;
                }
                string value = MessageAutoModel.vip_grade;
                // vip_grade has the form "flag/template". This sender gets the care window, not
                // the save window.
                string[] birthdayBeforeDays = value.Split('/');
                if (birthdayBeforeDays[0].ToString().Equals("1"))
                {
                    string messageInfo = birthdayBeforeDays[1].ToString();
                    sendMgService.vip_UpgradeSend(1, messageInfo, MessageAutoModel.caretimestart, MessageAutoModel.caretimeend, MessageAgentModel.userEnd, MessageAutoModel.allsalehh, ref IsStart);
                }
            }
            catch (Exception er)
            {
                ErrorLog.WriteErrorLog("发送【会员升级】短信报错：" + er.ToString());
                base.IsStart = true;
            }
        }


        /// <summary>
        /// 【会员购买的商品根据推算使用天数，提前N天自动发送短信提醒】
        /// </summary>
        public override void vip_PurchaseItemDaySend(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (MessageAgentModel == null)
            {
                return;
            }
            //判断是否为发送时间
            if (!isSendTime())
            {
                return;
            }
            // saleSMS_sendTitem is read as "start/end". These conversions run outside the try, so
            // a malformed or one-part value throws out of the handler instead of being logged.
            string[] times = MessageAutoModel.saleSMS_sendTitem.Split('/');
            string stime = times[0];
            string etime = times[1];
            DateTime stimeOnly = Convert.ToDateTime(stime);

            DateTime etimeOnly = Convert.ToDateTime(etime);
            DateTime nowtime = DateTime.Now;
            // Only hour, minute and second are kept and rebuilt on today's date. For
            // "08:30/21:00", the results are today 08:30:00 and today 21:00:00.
            stimeOnly = new DateTime(nowtime.Year, nowtime.Month, nowtime.Day, stimeOnly.Hour, stimeOnly.Minute, stimeOnly.Second);//时分秒拼该天
            etimeOnly = new DateTime(nowtime.Year, nowtime.Month, nowtime.Day, etimeOnly.Hour, etimeOnly.Minute, etimeOnly.Second);//时分秒拼该天

            // An empty or null userEnd stays as it is. Otherwise it is wrapped in brackets, so
            // "abc" gives "[abc]".
            string postEnd = String.IsNullOrEmpty(MessageAgentModel.userEnd) ? MessageAgentModel.userEnd : "[" + MessageAgentModel.userEnd + "]";
            try
            {
                ErrorLog.WriteOtherLog("main_run", string.Format("会员购买的商品根据推算使用天数，提前N天自动发送短信提醒 ...... 时间:{0}" + Environment.NewLine, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff")));
                DataTable ds = new DataTable();

                string value = MessageAutoModel.vipitem_advanceday;
                string[] birthdayBeforeDays = value.Split('/');

                // vipitem_advanceday is tested at field 0, and field 2 is passed as the template
                // string. Field 1 is not read here.
                if (birthdayBeforeDays[0].ToString().Equals("1"))
                {
                    sendMgService.vip_PurchaseItemDaySend(MessageAutoModel.caretimestart, MessageAutoModel.caretimeend, birthdayBeforeDays[2].ToString(), MessageAutoModel.allsalehh, MessageAgentModel.userEnd);
                }
            }
            catch (Exception er)
            {
                ErrorLog.WriteErrorLog("发送【会员购买的商品根据推算使用天数，提前N天自动发送短信提醒】短信报错：" + er.ToString());
                // This is the only handler whose catch restarts _myTimer. IsStart is left
                // unchanged.
                _myTimer.Start();//短信发送报错时继续定时检查
            }
        }

        /// <summary>
        /// 【会员分销提成计算后，推荐人产生提成提醒】
        /// </summary>
        public override void SendMessageVipFaPlan(object sender,System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }
                string value = MessageAutoModel.vip_faPlan;
                string[] faPlanMessageConfig = value.Split('/');
                // Like vip_GiftExchangeSend, this is skipped when ProductModel.SendType is "1".
                // vip_faPlan has the form "flag/template".
                if (faPlanMessageConfig[0].ToString().Equals("1") && ProductModel.SendType !="1")
                {
                    string messageInfo = faPlanMessageConfig[1].ToString();
                   
                    sendMgService.VipFaPlanSendMessage(1, messageInfo, MessageAutoModel.saveStartSendTiem, MessageAutoModel.saveEndSendTiem, MessageAgentModel.userEnd, MessageAutoModel.allsalehh, ref IsStart);
                }
            }
            catch (Exception er)
            {
                ErrorLog.WriteErrorLog("发送【会员分销提成计算后，推荐人产生提成提醒】短信报错：" + er.ToString());
                base.IsStart = true;
            }
        }

        /// <summary>
        /// marking_send has the form "flag/template". The save window values are turned into
        /// strings before the call. Exceptions are not caught in this handler.
        /// </summary>
        public override void vip_MarkingGivemoney(object sender, ElapsedEventArgs e)
        {
            if (MessageAgentModel == null)
            {
                return;
            }
            DataTable ds = new DataTable();
            string value = MessageAutoModel.marking_send;
            string[] birthdayBeforeDays = value.Split('/');
            if (birthdayBeforeDays[0].ToString().Equals("1"))
            {
                string messageInfo = birthdayBeforeDays[1].ToString();
                sendMgService.vip_MarkingGivemoney(MessageAutoModel.saveStartSendTiem.ToString(), MessageAutoModel.saveEndSendTiem.ToString(), messageInfo, MessageAutoModel.allsalehh, MessageAgentModel.userEnd);
            }
        }

        /// <summary>
        /// Uses IsVafunc19on instead of the MessageAgentModel check, and the service call takes no
        /// user suffix. Each run writes a start line to the main_run log.
        /// </summary>
        public override void vip_sendMessageToCustomerPartVipItemInstructions(object sender, System.Timers.ElapsedEventArgs e)
        {
            string name = "会员买单后自动发送商品使用说明短信提醒";
            try
            {
                ErrorLog.WriteOtherLog("main_run", string.Format("{1} ...... 时间:{0}" + Environment.NewLine, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"), name));
                if (!IsVafunc19on())
                {
                    ErrorLog.WriteOtherLog("main_run", string.Format("营销功能未开启"));
                    return;
                }
                DataTable ds = new DataTable();

                string value = MessageAutoModel.vip_iteminstructions;
                string[] birthdayBeforeDays = value.Split('/');
                if (birthdayBeforeDays[0].ToString().Equals("1"))
                {
                    string messageInfo = birthdayBeforeDays[1].ToString();
                    sendMgService.vip_sendMessageToCustomerPartVipItemInstructions(MessageAutoModel.saveStartSendTiem.ToString(), MessageAutoModel.saveEndSendTiem.ToString(), MessageAutoModel.allsalehh, messageInfo);
                }
            }
            catch (Exception er)
            {
                // A failure is logged only as its stack trace, under a log named by the label
                // above.
                ErrorLog.WriteOtherLog(name, er.StackTrace);
            }
        }

        /// <summary>
        /// 【会员积分有效期还有N天到期，自动发送短信提醒】：
        /// 客户端：设置开启该短信短信，并（有）配置N天和时间参数后，系统定时发送短信，通知符合要求的会员。
        /// </summary>
        public override void vip_OverdaySend(object sender, ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }
                //判断是否为发送时间
                if (!isSendTime())
                {
                    return;
                }
                // vipoverdate uses "flag/days/template". Field 2 is passed as a string, and the
                // day field is not read here.
                string value = MessageAutoModel.vipoverdate;
                string[] birthdayBeforeDays = value.Split('/');
                if (birthdayBeforeDays[0].ToString().Equals("1"))
                {
                    sendMgService.vip_OverdaySend(MessageAutoModel.caretimestart, MessageAutoModel.caretimeend, birthdayBeforeDays[2], MessageAutoModel.allsalehh, MessageAgentModel.userEnd);

                }
            }
            catch (Exception er)
            {
                ErrorLog.WriteErrorLog("发送【会员积分有效期还有N天到期，自动发送短信提醒】短信报错：" + er.ToString());
                base.IsStart = true;
            }
        }

        /// <summary>
        /// 【会员储值有效期还有N天到期，自动发送短信提醒】：
        /// 客户端：设置开启该短信短信，并（有）配置N天和时间参数后，系统定时发送短信，通知符合要求的会员。
        /// </summary>
        public override void vip_SavOverdaySend(object sender, ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }
                //判断是否为发送时间
                if (!isSendTime())
                {
                    return;
                }
                // vip_sav_overdate has the same layout as vipoverdate, and its field 2 goes to the
                // stored-value sender.
                string value = MessageAutoModel.vip_sav_overdate;
                string[] vaildateDayConf = value.Split('/');
                if (vaildateDayConf[0].ToString().Equals("1"))
                {
                    sendMgService.vip_SavOverdaySend(MessageAutoModel.caretimestart, MessageAutoModel.caretimeend, vaildateDayConf[2], MessageAutoModel.allsalehh, MessageAgentModel.userEnd);
                }
            }
            catch (Exception er)
            {
                ErrorLog.WriteErrorLog("发送【会员储值有效期还有N天到期，自动发送短信提醒】短信报错：" + er.ToString());
                base.IsStart = true;
            }
        }
        #endregion
    }
}
