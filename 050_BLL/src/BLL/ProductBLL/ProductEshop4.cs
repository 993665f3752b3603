/*
 * Timer-driven handlers that turn member, card and sales records into outgoing text messages. Each
 * Elapsed handler reads a slash-separated setting from MessageAutoModel, where an exact "1" in
 * most first fields enables the job. It asks DataBll for candidate rows, builds the text with
 * DataBll.SetParamtes, sends it through sendMessage.SendMessageByJxt, and then writes a record and
 * a log row through DataBll. ProductModel.SendType picks the path: "0" sends and logs, while "1"
 * in several handlers only inserts a record through a Wx-suffixed DataBll method and sends
 * nothing. A failure on one row is logged and the loop moves on; a failure outside the loop is
 * logged, and some handlers then start _myTimer again or change a base flag.
 */
namespace BLL.ProductBLL
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Timers;

    /// <summary>
    /// Overrides the send hooks of SendMessingBase. The state it reads comes from the base:
    /// MessageAutoModel, MessageAgentModel, DataBll, sendMessage, sendMgService, _myTimer, IsStart
    /// and IsStartju. ProductModel is also reassigned by the constructor.
    /// </summary>
    public class ProductEshop4 : SendMessingBase
    {
        /// <summary>
        /// Passes p to the base constructor and then stores the same instance in ProductModel,
        /// whose SendType most handlers below read to pick a send path.
        /// </summary>
        public ProductEshop4(Model.ProductDataInfo p) : base(p)
        {
            ProductModel = p;
        }

        /// <summary>
        /// Sends a low stored-value balance reminder. card_little is read as
        /// flag/threshold/template, for example "1/50/text". Each card whose decrypted residual
        /// amount, after integer division by 0x2710, is below 50 gets the text, provided
        /// GetVipStoredAmt finds nothing for that card and threshold. It gates on GetMessageInfo()
        /// instead of the MessageAgentModel null check the other handlers use.
        /// </summary>
        public override void vip_CardLowerAmountSend(object sender, ElapsedEventArgs e)
        {
            // A false result ends the tick before any setting is read; this call sits outside the
            // try, so anything it throws is not logged by this handler.
            if (!GetMessageInfo())
            {
                return;
            }
            try
            {
                DataTable dataTable = new DataTable();
                string arrMsg = MessageAutoModel.card_little;
                string[] strArray = arrMsg.Split('/');
                // Only an exact "1" enables the reminder; the same parsed flag, which is 1 on this
                // path, is the argument passed to GetVipSaveScore.
                if (strArray[0].ToString().Equals("1"))
                {
                    dataTable = DataBll.GetVipSaveScore(Convert.ToInt32(strArray[0]));
                    for (int i = 0; i <= (dataTable.Rows.Count - 1); i++)
                    {
                        // residual_amt is stored encrypted, so each row is decrypted and parsed
                        // before the comparison. This line is outside the per-row try, so a value
                        // that fails to decrypt or parse ends the whole loop through the outer
                        // catch.
                        decimal residual_amt = Convert.ToDecimal(Model.EncryptAndDecrypt.Decrypt(dataTable.Rows[i]["residual_amt"].ToString()));
                        // Convert.ToInt32 first rounds the decimal to a whole number, then
                        // dividing by 0x2710 (10000) truncates. For example, 25000 gives 2 and
                        // 9999 gives 0, so with a threshold of 1 the 9999 card is reminded and the
                        // 25000 card is not.
                        int residual_amt_calc = Convert.ToInt32(residual_amt) / 0x2710;
                        if (residual_amt_calc < Convert.ToInt32(strArray[1]))
                        {
                            string mobile = dataTable.Rows[i]["mobile"].ToString();
                            string card_id = dataTable.Rows[i]["card_id"].ToString();
                            // Rows whose mobile is empty or only spaces are skipped before any
                            // lookup or send.
                            if (!mobile.Trim().Equals(""))
                            {
                                // The lookup uses the same card and threshold that
                                // InsertNewVipScore writes below with type "D"; only an empty
                                // result lets the reminder go out.
                                DataTable dt = DataBll.GetVipStoredAmt(card_id, Convert.ToInt32(strArray[1]));
                                if (dt.Rows.Count == 0)
                                {
                                    // Balance and birthday texts are built with an empty flow
                                    // number, a 0M amount and empty trailing arguments, so only
                                    // the template, mobile and card_id vary per row.
                                    string mess = DataBll.SetParamtes(strArray[2].ToString(), mobile, "", card_id, 0M, "", "");
                                    try
                                    {
                                        // SendType "0" sends, records and logs; "1" only writes
                                        // the Wx record; any other value does nothing for the row.
                                        // The record is written after the send, so if
                                        // SendMessageByJxt throws, no record or log row is written
                                        // for that card.
                                        if (ProductModel.SendType == "0")
                                        {
                                            string reply = string.Empty;
                                            this.sendMessage.SendMessageByJxt(mess, mobile, out reply);
                                            DataBll.InsertNewVipScore(card_id, "D", Convert.ToInt32(strArray[1]));
                                            // The log stores mess followed by
                                            // MessageAgentModel.userEnd, while SendMessageByJxt
                                            // was given mess alone.
                                            DataBll.InsertLog(mess + MessageAgentModel.userEnd, mobile, "储值卡余额提醒自动发送", dataTable.Rows[i]["vip_name"].ToString(), card_id);
                                        }
                                        else if (ProductModel.SendType == "1")
                                        {
                                            DataBll.InsertNewVipScoreWx(card_id, "D", Convert.ToInt32(strArray[1]));
                                        }
                                        continue;
                                    }
                                    catch (Exception exception)
                                    {
                                        Model.ErrorLog.WriteErrorLog("发送【会员储值卡金额低于】短信给运营商时报错" + exception.Message);
                                        continue;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exception2)
            {
                // Catches failures outside the per-row try, such as a card_little holding only
                // "1", which leaves strArray[1] missing. It logs the full exception text and
                // starts _myTimer again.
                Model.ErrorLog.WriteErrorLog("发送【会员储值卡金额低于】短信报错：" + exception2.ToString());
                this._myTimer.Start();
            }
        }

        /// <summary>
        /// Sends a message for each qualifying consumption record. consumer_auto is
        /// flag/amount/template, and the handler runs only when the flag is "1" and SendType is
        /// "0", so it has no record-only path.
        /// </summary>
        public override void vip_CheckConsumptionSend(object sender, ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }
                DataTable dataTable = new DataTable();
                string arrMsg = MessageAutoModel.consumer_auto;
                string[] strArray = arrMsg.Split('/');
                // When vip_sale_single is "1", each sent row also goes through
                // Eshop5UpdateStatus2, keyed by card_id and flow_no, before UpdateStatus1, which
                // is keyed by card_id and flow_id.
                bool useInternalInterface = (MessageAutoModel.vip_sale_single == "1") ? true : false;
                if ((strArray[0].ToString().Equals("1") && (ProductModel.SendType == "0")))
                {
                    // The window bounds saveStartSendTiem and saveEndSendTiem are passed as their
                    // ToString text, together with the configured amount and allsalehh.
                    dataTable = DataBll.GetObjpoAllListiShop4(Convert.ToInt32(strArray[1]), MessageAutoModel.saveStartSendTiem.ToString(), MessageAutoModel.saveEndSendTiem.ToString(), MessageAutoModel.allsalehh);
                    for (int i = 0; i < dataTable.Rows.Count; i++)
                    {
                        string mobile = dataTable.Rows[i]["mobile"].ToString();
                        if (!mobile.Trim().Equals(""))
                        {
                            string flow_no = dataTable.Rows[i]["flow_no"].ToString();
                            string card_id = dataTable.Rows[i]["card_id"].ToString();
                            // Unlike the balance and birthday handlers, the row's flow_no is
                            // passed to SetParamtes.
                            string mess = DataBll.SetParamtes(strArray[2].ToString(), mobile, flow_no, card_id, 0M, "", "");
                            try
                            {
                                string reply = string.Empty;
                                // The bool result of the send is not used here; only a thrown
                                // exception keeps the status updates and the log from running for
                                // this row.
                                this.sendMessage.SendMessageByJxt(mess, mobile, out reply);
                                if (useInternalInterface)
                                {
                                    DataBll.Eshop5UpdateStatus2(dataTable.Rows[i]["card_id"].ToString(), dataTable.Rows[i]["flow_no"].ToString());
                                }
                                // UpdateStatus1 is given the sent text along with card_id and
                                // flow_id, so the query result must carry flow_no, flow_id and
                                // vip_name columns as well as mobile and card_id.
                                DataBll.UpdateStatus1(dataTable.Rows[i]["card_id"].ToString(), dataTable.Rows[i]["flow_id"].ToString(), mess);
                                DataBll.InsertLog(mess + MessageAgentModel.userEnd, mobile, "会员消费满自动发送", dataTable.Rows[i]["vip_name"].ToString(), dataTable.Rows[i]["card_id"].ToString());
                                continue;
                            }
                            catch (Exception exception)
                            {
                                Model.ErrorLog.WriteErrorLog("发送【会员消费X元以上】短信给运营商时报错" + exception.Message);
                                continue;
                            }
                        }
                    }
                }
            }
            catch (Exception exception2)
            {
                // Logs only the exception message, not the stack, and starts _myTimer again.
                Model.ErrorLog.WriteErrorLog("发送【会员消费X元以上】短信报错：" + exception2.Message);
                this._myTimer.Start();
            }
        }

        /// <summary>
        /// Sends a birthday reminder at most once per year per card, as decided by
        /// GetVipBirthdaySendYear. vip is flag/days/template; the days value goes to
        /// GetObjpoAllList2, and sending only happens inside the time_Start to time_end window.
        /// </summary>
        public override void vip_BirthdaySend(object sender, ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }
                DataTable dataTable = new DataTable();
                string arrMsg = MessageAutoModel.vip;
                string[] strArray = arrMsg.Split('/');
                if (strArray[0].ToString().Equals("1"))
                {
                    string time_Start = MessageAutoModel.time_Start;
                    string time_end = MessageAutoModel.time_end;
                    // Both bounds are parsed on every tick. If the settings hold only a time of
                    // day, Convert.ToDateTime places it on today's date, so the window repeats
                    // each day.
                    DateTime t1 = Convert.ToDateTime(time_Start);
                    DateTime t2 = Convert.ToDateTime(time_end);
                    DateTime dt = DateTime.Now;
                    // Both comparisons are strict. With a window of 09:00 to 21:00, a tick at
                    // exactly 09:00:00 or at 21:00:00 is skipped, while a tick at 12:00 passes.
                    if ((DateTime.Compare(t1, dt) < 0) && (DateTime.Compare(t2, dt) > 0))
                    {
                        dataTable = DataBll.GetObjpoAllList2(Convert.ToInt32(strArray[1]));
                        for (int i = 0; i <= (dataTable.Rows.Count - 1); i++)
                        {
                            string mobile = dataTable.Rows[i]["mobile"].ToString();
                            string card_id = dataTable.Rows[i]["card_id"].ToString();
                            if (!mobile.Trim().Equals(""))
                            {
                                string mess = DataBll.SetParamtes(strArray[2].ToString(), mobile, "", card_id, 0M, "", "");
                                // Passes the current year as a trimmed string; a true result lets
                                // the send go ahead. InsertNewVipBirthday then writes the same
                                // year with type "7" for this card.
                                if (DataBll.GetVipBirthdaySendYear(card_id, Convert.ToString(DateTime.Now.Year).Trim()))
                                {
                                    try
                                    {
                                        if (ProductModel.SendType == "0")
                                        {
                                            string reply = string.Empty;
                                            this.sendMessage.SendMessageByJxt(mess, mobile, out reply);
                                            DataBll.InsertNewVipBirthday(card_id, DateTime.Now.Year.ToString(), "7");
                                            DataBll.InsertLog(mess + MessageAgentModel.userEnd, mobile, "会员生日前自动发送", dataTable.Rows[i]["vip_name"].ToString(), card_id);
                                        }
                                        else if (ProductModel.SendType == "1")
                                        {
                                            // With SendType "1" the year and type "7" are recorded
                                            // through the Wx method and no text is sent.
                                            DataBll.InsertNewVipBirthdayWx(card_id, DateTime.Now.Year.ToString(), "7");
                                        }
                                        continue;
                                    }
                                    catch (Exception exception)
                                    {
                                        Model.ErrorLog.WriteErrorLog("发送【会员生日前X天】短信给运营商时报错" + exception.Message);
                                        continue;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exception2)
            {
                // Unlike the balance and baby-birthday handlers, this catch does not start
                // _myTimer again.
                Model.ErrorLog.WriteErrorLog("发送【会员生日前X天】短信报错：" + exception2.Message);
            }
        }

        /// <summary>
        /// Follows the member birthday flow and uses the same time window. It reads
        /// vipbabybirthday, takes rows from GetObjpoAllListBabyBirthday, checks
        /// GetBabyBirthdaySendYear, and records type "B" through the same InsertNewVipBirthday and
        /// InsertNewVipBirthdayWx calls.
        /// </summary>
        public override void vip_BabyBirthdaySend(object sender, ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }
                DataTable dataTable = new DataTable();
                string arrMsg = MessageAutoModel.vipbabybirthday;
                string[] strArray = arrMsg.Split('/');
                if (strArray[0].ToString().Equals("1"))
                {
                    string time_Start = MessageAutoModel.time_Start;
                    string time_end = MessageAutoModel.time_end;
                    DateTime t1 = Convert.ToDateTime(time_Start);
                    DateTime t2 = Convert.ToDateTime(time_end);
                    DateTime dt = DateTime.Now;
                    if ((DateTime.Compare(t1, dt) < 0) && (DateTime.Compare(t2, dt) > 0))
                    {
                        dataTable = DataBll.GetObjpoAllListBabyBirthday(Convert.ToInt32(strArray[1]));
                        for (int i = 0; i <= (dataTable.Rows.Count - 1); i++)
                        {
                            string mobile = dataTable.Rows[i]["mobile"].ToString();
                            string card_id = dataTable.Rows[i]["card_id"].ToString();
                            if (!mobile.Trim().Equals(""))
                            {
                                string mess = DataBll.SetParamtes(strArray[2].ToString(), mobile, "", card_id, 0M, "", "");
                                if (DataBll.GetBabyBirthdaySendYear(card_id, Convert.ToString(DateTime.Now.Year).Trim()))
                                {
                                    try
                                    {
                                        if (ProductModel.SendType == "0")
                                        {
                                            string reply = string.Empty;
                                            this.sendMessage.SendMessageByJxt(mess, mobile, out reply);
                                            DataBll.InsertNewVipBirthday(card_id, DateTime.Now.Year.ToString(), "B");
                                            // This InsertLog call takes four arguments, without
                                            // the card_id that most other handlers pass.
                                            DataBll.InsertLog(mess + MessageAgentModel.userEnd, mobile, "宝宝生日前自动发送", dataTable.Rows[i]["vip_name"].ToString());
                                        }
                                        else if (ProductModel.SendType == "1")
                                        {
                                            DataBll.InsertNewVipBirthdayWx(card_id, DateTime.Now.Year.ToString(), "B");
                                        }
                                        continue;
                                    }
                                    catch (Exception exception)
                                    {
                                        Model.ErrorLog.WriteErrorLog("发送【宝宝生日前X天】短信给运营商时报错" + exception.Message);
                                        // A send failure here is logged, _myTimer is started
                                        // again, and the loop goes on with the next row.
                                        this._myTimer.Start();
                                        continue;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exception2)
            {
                Model.ErrorLog.WriteErrorLog("发送【宝宝生日前X天】短信报错：" + exception2.Message);
                this._myTimer.Start();
            }
        }

        /// <summary>
        /// Sends a reminder when accumulated points reach a level. acc_num is flag/points/template,
        /// and rows come from GetObjpoAllList5 with the configured points.
        /// </summary>
        public override void vip_CumulativeIntegralSend(object sender, ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }
                DataTable dataTable = new DataTable();
                string arrMsg = MessageAutoModel.acc_num;
                string[] strArray = arrMsg.Split('/');
                if (strArray[0].ToString().Equals("1"))
                {
                    dataTable = DataBll.GetObjpoAllList5(Convert.ToInt32(strArray[1]));
                    for (int i = 0; i <= (dataTable.Rows.Count - 1); i++)
                    {
                        string mobile = dataTable.Rows[i]["mobile"].ToString();
                        string card_id = dataTable.Rows[i]["card_id"].ToString();
                        if (!mobile.Trim().Equals(""))
                        {
                            // The lookup uses the card and the configured points, the same pair
                            // InsertNewVipScore writes below with type "J"; only an empty result
                            // allows a send. The text is built before the check so that the error
                            // log can include it.
                            DataTable dt = DataBll.GetVipSendScore(card_id, Convert.ToInt32(strArray[1]));
                            string mess = DataBll.SetParamtes(strArray[2].ToString(), mobile, "", card_id, 0M, "", "");
                            if (dt.Rows.Count == 0)
                            {
                                try
                                {
                                    if (ProductModel.SendType == "0")
                                    {
                                        string reply = string.Empty;
                                        this.sendMessage.SendMessageByJxt(mess, mobile, out reply);
                                        DataBll.InsertNewVipScore(card_id, "J", Convert.ToInt32(strArray[1]));
                                        DataBll.InsertLog(mess + MessageAgentModel.userEnd, mobile, "会员积分满自动发送", dataTable.Rows[i]["vip_name"].ToString(), card_id);
                                    }
                                    else if (ProductModel.SendType == "1")
                                    {
                                        // For SendType "1" the "J" record is written through the
                                        // Wx method and nothing is sent.
                                        DataBll.InsertNewVipScoreWx(card_id, "J", Convert.ToInt32(strArray[1]));
                                    }
                                    continue;
                                }
                                catch (Exception exception)
                                {
                                    // The error text includes the built message and the mobile
                                    // number; the handler starts _myTimer again and then continues
                                    // with the next row.
                                    Model.ErrorLog.WriteErrorLog("发送【会员积分满X分】短信给运营商时报错，短信地址内容为：" + mess + ",手机号：" + mobile + exception.Message);
                                    this._myTimer.Start();
                                    continue;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exception2)
            {
                Model.ErrorLog.WriteErrorLog("发送【会员积分满X分】短信报错：" + exception2.Message);
                this._myTimer.Start();
            }
        }

        /// <summary>
        /// Sends a reminder about remaining points. remainderIntegral is flag/points/template, and
        /// candidate rows come from GetRemainderIntegral with the configured points. There is no
        /// MessageAgentModel check here. The duplicate check and the record use each row's own
        /// RemainderIntegral value, not the configured points.
        /// </summary>
        public override void vip_SurplusIntegralSend(object sender, ElapsedEventArgs e)
        {
            try
            {
                DataTable dataTable = new DataTable();
                string arrMsg = MessageAutoModel.remainderIntegral;
                string[] strArray = arrMsg.Split('/');
                if (strArray[0].Equals("1"))
                {
                    dataTable = DataBll.GetRemainderIntegral(Convert.ToInt32(strArray[1]));
                    for (int i = 0; i <= (dataTable.Rows.Count - 1); i++)
                    {
                        string mobile = dataTable.Rows[i]["mobile"].ToString();
                        string card_id = dataTable.Rows[i]["card_id"].ToString();
                        if (!mobile.Trim().Equals(""))
                        {
                            // Keyed on card_id and the row's RemainderIntegral; InsertNewVipScore
                            // writes the same pair below with type "R" after a send. A
                            // RemainderIntegral that is DBNull throws and ends the loop through
                            // the outer catch.
                            bool exist = DataBll.IsSendRemainderIntegralMessage(card_id, Convert.ToInt32(dataTable.Rows[i]["RemainderIntegral"]));
                            string mess = DataBll.SetParamtes(strArray[2].ToString(), mobile, "", card_id, 0M, "", "");
                            if (!exist)
                            {
                                try
                                {
                                    // Sends for SendType "0" or "2". For "1" nothing is sent or
                                    // recorded, since this handler has no record-only branch.
                                    if ((ProductModel.SendType == "0") || (ProductModel.SendType == "2"))
                                    {
                                        string reply = string.Empty;
                                        this.sendMessage.SendMessageByJxt(mess, mobile, out reply);
                                        DataBll.InsertNewVipScore(card_id, "R", Convert.ToInt32(dataTable.Rows[i]["RemainderIntegral"]));
                                        // The log stores mess alone, without the userEnd suffix
                                        // that most other handlers append.
                                        DataBll.InsertLog(mess.ToString(), mobile, "会员剩余积分满自动发送", dataTable.Rows[i]["vip_name"].ToString(), card_id);
                                    }
                                    continue;
                                }
                                catch (Exception exception)
                                {
                                    Model.ErrorLog.WriteErrorLog("发送【会员剩余积分满X分】短信给运营商时报错：" + exception.Message);
                                    continue;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exception2)
            {
                Model.ErrorLog.WriteErrorLog("发送【会员剩余积分满X分】短信报错：" + exception2.Message);
            }
        }

        /// <summary>
        /// Sends a notice for each stored-value card payment in the send window. savecard_pay is
        /// flag/template, so the template is strArray[1] here, not strArray[2] as in the
        /// threshold-based handlers. It runs only for SendType "0".
        /// </summary>
        public override void vip_CardConsumptionSend(object sender, ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }
                DataTable dataTable = new DataTable();
                string arrMsg = MessageAutoModel.savecard_pay;
                string[] strArray = arrMsg.Split('/');
                if ((strArray[0].ToString().Equals("1") && (ProductModel.SendType == "0")))
                {
                    // Rows come from GetCardPay over the saveStartSendTiem to saveEndSendTiem
                    // window, passed as text, and allsalehh.
                    dataTable = DataBll.GetCardPay(MessageAutoModel.saveStartSendTiem.ToString(), MessageAutoModel.saveEndSendTiem.ToString(), MessageAutoModel.allsalehh);
                    for (int i = 0; i < dataTable.Rows.Count; i++)
                    {
                        string mobile = dataTable.Rows[i]["mobile"].ToString();
                        string flow_no = dataTable.Rows[i]["flow_no"].ToString();
                        if (!mobile.Trim().Equals(""))
                        {
                            string card_id = dataTable.Rows[i]["card_id"].ToString();
                            string mess = DataBll.SetParamtes(strArray[1].ToString(), mobile, flow_no, card_id, 0M, "", "");
                            try
                            {
                                string reply = string.Empty;
                                this.sendMessage.SendMessageByJxt(mess, mobile, out reply);
                                // After a send, InsertCardIdScore gets type "5", and UpdateStatus2
                                // is keyed by card_id and flow_id. The recharge handler makes the
                                // same pair of calls with type "4".
                                DataBll.InsertCardIdScore(card_id, "5");
                                DataBll.UpdateStatus2(dataTable.Rows[i]["card_id"].ToString(), dataTable.Rows[i]["flow_id"].ToString());
                                DataBll.InsertLog(mess + MessageAgentModel.userEnd, mobile, "储值卡付款自动发送", dataTable.Rows[i]["vip_name"].ToString(), dataTable.Rows[i]["card_id"].ToString());
                                continue;
                            }
                            catch (Exception exception)
                            {
                                Model.ErrorLog.WriteErrorLog("发送【储值卡消费】短信给运营商时报错，短信地址内容为：" + mess + ",手机号：" + mobile + exception.Message);
                                continue;
                            }
                        }
                    }
                }
            }
            catch (Exception exception2)
            {
                Model.ErrorLog.WriteErrorLog("发送【储值卡消费】短信报错：" + exception2.Message);
            }
        }

        /// <summary>
        /// Recharge counterpart of the card payment handler. card_save is flag/template, rows come
        /// from GetCardSave over the same window with allsalehh, and only SendType "0" sends.
        /// </summary>
        public override void vip_RechargeSend(object sender, ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }
                DataTable dataTable = new DataTable();
                string arrMsg = MessageAutoModel.card_save;
                string[] strArray = arrMsg.Split('/');
                if ((strArray[0].ToString().Equals("1") && (ProductModel.SendType == "0")))
                {
                    dataTable = DataBll.GetCardSave(MessageAutoModel.saveStartSendTiem.ToString(), MessageAutoModel.saveEndSendTiem.ToString(), MessageAutoModel.allsalehh);
                    for (int i = 0; i < dataTable.Rows.Count; i++)
                    {
                        string mobile = dataTable.Rows[i]["mobile"].ToString();
                        string card_id = dataTable.Rows[i]["card_id"].ToString();
                        string flow_no = dataTable.Rows[i]["flow_no"].ToString();
                        if (!mobile.Trim().Equals(""))
                        {
                            // The template is the second field, so card_save must hold at least
                            // two fields, or the outer catch logs the index error and the whole
                            // pass is skipped.
                            string mess = DataBll.SetParamtes(strArray[1].ToString(), mobile, flow_no, card_id, 0M, "", "");
                            try
                            {
                                string reply = string.Empty;
                                this.sendMessage.SendMessageByJxt(mess, mobile, out reply);
                                DataBll.InsertCardIdScore(card_id, "4");
                                DataBll.UpdateStatus2(dataTable.Rows[i]["card_id"].ToString(), dataTable.Rows[i]["flow_id"].ToString());
                                DataBll.InsertLog(mess + MessageAgentModel.userEnd, mobile, "储值卡充值自动发送", dataTable.Rows[i]["vip_name"].ToString(), dataTable.Rows[i]["card_id"].ToString());
                                continue;
                            }
                            catch (Exception exception)
                            {
                                Model.ErrorLog.WriteErrorLog("发送【储值卡充值】短信给运营商时报错" + exception.Message);
                                continue;
                            }
                        }
                    }
                }
            }
            catch (Exception exception2)
            {
                Model.ErrorLog.WriteErrorLog("发送【储值卡充值】短信报错：" + exception2.Message);
            }
        }

        /// <summary>
        /// Sends a welcome for newly issued cards. vip_new is flag/template. GetVipNewCard takes no
        /// arguments, so the send window is applied here, in memory, on each row's oper_date.
        /// </summary>
        public override void vip_NewEstablish(object sender, ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }
                DataTable dataTable = new DataTable();
                string arrMsg = MessageAutoModel.vip_new;
                string[] strArray = arrMsg.Split('/');
                if ((strArray[0].ToString().Equals("1") && (ProductModel.SendType == "0")))
                {
                    dataTable = DataBll.GetVipNewCard();
                    for (int i = 0; i < dataTable.Rows.Count; i++)
                    {
                        // Both bounds are inclusive: a card whose oper_date equals saveEndSendTiem
                        // exactly still qualifies. A DBNull oper_date makes Convert.ToDateTime
                        // throw, which ends the loop through the outer catch.
                        DateTime oper_date = Convert.ToDateTime(dataTable.Rows[i]["oper_date"]);
                        if ((oper_date >= MessageAutoModel.saveStartSendTiem) && (oper_date <= MessageAutoModel.saveEndSendTiem))
                        {
                            string mobile = dataTable.Rows[i]["mobile"].ToString();
                            string card_id = dataTable.Rows[i]["card_id"].ToString();
                            if (!mobile.Trim().Equals(""))
                            {
                                string mess = DataBll.SetParamtes(strArray[1].ToString(), mobile, "", card_id, 0M, "", "");
                                try
                                {
                                    string reply = string.Empty;
                                    this.sendMessage.SendMessageByJxt(mess, mobile, out reply);
                                    // UpdateStatus1 is given card_id, flow_id and the sent text,
                                    // so the rows from GetVipNewCard must carry a flow_id column.
                                    DataBll.UpdateStatus1(dataTable.Rows[i]["card_id"].ToString(), dataTable.Rows[i]["flow_id"].ToString(), mess);
                                    DataBll.InsertLog(mess + MessageAgentModel.userEnd, mobile, "新办会员自动发送", dataTable.Rows[i]["vip_name"].ToString(), dataTable.Rows[i]["card_id"].ToString());
                                    continue;
                                }
                                catch (Exception exception)
                                {
                                    Model.ErrorLog.WriteErrorLog("发送【会员新发卡】短信给运营商时报错" + exception.Message);
                                    // On failure this handler sets base.IsStart to false instead
                                    // of starting _myTimer. The two expiry handlers at the end set
                                    // the same flag to true on failure.
                                    base.IsStart = false;
                                    continue;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exception2)
            {
                Model.ErrorLog.WriteErrorLog("发送【会员新发卡】短信报错：" + exception2.Message);
                base.IsStart = false;
            }
        }

        /// <summary>
        /// Sends points-redemption notices. vip_giv3 is flag/template, and rows come from
        /// GetVipGift with allsalehh. SendType is not read, so the text is sent under every send
        /// type. Nothing outside the per-row try is caught, so a failing query leaves the method
        /// with the exception.
        /// </summary>
        public override void vip_GiftExchangeSend(object sender, ElapsedEventArgs e)
        {
            if (MessageAgentModel == null)
            {
                return;
            }
            DataTable dataTable = new DataTable();
            string arrMsg = MessageAutoModel.vip_giv3;
            string[] strArray = arrMsg.Split('/');
            if (strArray[0].ToString().Equals("1"))
            {
                dataTable = DataBll.GetVipGift(MessageAutoModel.allsalehh);
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    string mobile = dataTable.Rows[i]["mobile"].ToString();
                    string card_id = dataTable.Rows[i]["card_id"].ToString();
                    if (!mobile.Trim().Equals(""))
                    {
                        decimal giv_acc_num = 0M;
                        // A value that does not parse leaves giv_acc_num at 0; for example, an
                        // empty cell gives 0. The amount is the fifth argument to SetParamtes, the
                        // only handler that passes one other than 0M.
                        decimal.TryParse(dataTable.Rows[i]["giv_acc_num"].ToString(), out giv_acc_num);
                        string mess = DataBll.SetParamtes(strArray[1].ToString(), mobile, "", card_id, giv_acc_num, "", "");
                        try
                        {
                            string reply = string.Empty;
                            this.sendMessage.SendMessageByJxt(mess, mobile, out reply);
                            DataBll.UpdateStatus1(dataTable.Rows[i]["card_id"].ToString(), dataTable.Rows[i]["flow_id"].ToString(), mess);
                            // This InsertLog call omits card_id, like the baby-birthday handler.
                            DataBll.InsertLog(mess + MessageAgentModel.userEnd, mobile, "积分兑换自动发送", dataTable.Rows[i]["vip_name"].ToString());
                            continue;
                        }
                        catch (Exception exception)
                        {
                            // Logs the full exception text, including the stack, and goes on with
                            // the next row.
                            Model.ErrorLog.WriteErrorLog("冲减积分通知错误：" + ((exception == null) ? null : exception.ToString()));
                            continue;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sends notices for gift certificates granted to members. gift_grant is flag/template.
        /// After SetParamtes, this handler fills four certificate placeholders from the row itself,
        /// and it sends only when GetGiftGrantFromMess returns true for the card and certificate
        /// number.
        /// </summary>
        public override void vip_CouponSend(object sender, ElapsedEventArgs e)
        {
            if (MessageAgentModel == null)
            {
                return;
            }
            DataTable dataTable = new DataTable();
            string arrMsg = MessageAutoModel.gift_grant;
            string[] strArray = arrMsg.Split('/');
            if (strArray[0].ToString().Equals("1"))
            {
                dataTable = DataBll.GetGiftBrantDataList(MessageAutoModel.allsalehh);
                // The loop is skipped when the query returns null; rows are not filtered on an
                // empty mobile here.
                if (dataTable != null)
                {
                    foreach (DataRow dr in dataTable.Rows)
                    {
                        string mobile = dr["mobile"].ToString();
                        string card_id = dr["card_id"].ToString();
                        string giftcert_no = dr["giftcert_no"].ToString();
                        string mess = DataBll.SetParamtes(strArray[1].ToString(), mobile, "", card_id, 0M, "", "");
                        string gift_kind = dr["gift_kind"].ToString();
                        if (DataBll.GetGiftGrantFromMess(card_id, giftcert_no))
                        {
                            // #giftcert_no and #gift_money take the column text, and the two date
                            // placeholders are formatted yyyy-MM-dd, so the time of day is
                            // dropped. These replacements run before the try, so a DBNull
                            // begin_date or end_date throws out of the handler only when the
                            // template contains that placeholder.
                            if (mess.Contains("#giftcert_no"))
                            {
                                mess = mess.Replace("#giftcert_no", dr["giftcert_no"].ToString());
                            }
                            if (mess.Contains("#gift_money"))
                            {
                                mess = mess.Replace("#gift_money", dr["gift_money"].ToString());
                            }
                            if (mess.Contains("#gift_begin_date"))
                            {
                                mess = mess.Replace("#gift_begin_date", Convert.ToDateTime(dr["begin_date"]).ToString("yyyy-MM-dd"));
                            }
                            if (mess.Contains("#gift_end_date"))
                            {
                                mess = mess.Replace("#gift_end_date", Convert.ToDateTime(dr["end_date"]).ToString("yyyy-MM-dd"));
                            }
                            try
                            {
                                // SendType "0" sends and records through InsertNewGiftGrant.
                                // SendType "1" writes the Wx record only when gift_kind is "0".
                                // Any other combination leaves the row untouched.
                                if (ProductModel.SendType == "0")
                                {
                                    string reply = string.Empty;
                                    this.sendMessage.SendMessageByJxt(mess, mobile, out reply);
                                    DataBll.InsertNewGiftGrant(card_id, dr["giftcert_no"].ToString(), dr["gift_money"].ToString());
                                    DataBll.InsertLog(mess + MessageAgentModel.userEnd, mobile, "赠送礼券后自动发送", dr["vip_name"].ToString(), card_id);
                                }
                                else if ((ProductModel.SendType == "1") && (gift_kind == "0"))
                                {
                                    DataBll.InsertNewGiftGrantWX(card_id, dr["giftcert_no"].ToString(), dr["gift_money"].ToString());
                                }
                            }
                            catch (Exception exception)
                            {
                                Model.ErrorLog.WriteErrorLog("发送【礼券发送提醒】短信给运营商时报错" + exception.Message);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Resends queued messages when SendType is "0". Each row from GetWaitForSendFlow is sent
        /// with its stored mess and mobile.
        /// </summary>
        public override void Timing_Clearance(object sender, ElapsedEventArgs e)
        {
            try
            {
                if (ProductModel.SendType == "0")
                {
                    DataTable ds = new DataTable();
                    ds = DataBll.GetWaitForSendFlow();
                    foreach (DataRow dr in ds.Rows)
                    {
                        string send_url = "";
                        string mobile = dr["mobile"].ToString();
                        string mess = dr["mess"].ToString();
                        // The unboxing cast needs flow_id to be stored as a decimal. Any other
                        // type throws outside the per-row try, which ends the whole pass in the
                        // outer catch.
                        decimal flow_id = (decimal)dr["flow_id"];
                        try
                        {
                            string reply = string.Empty;
                            // UpdateSendFlag runs only when SendMessageByJxt returns true, so a
                            // false return or an exception leaves the row unmarked.
                            if (this.sendMessage.SendMessageByJxt(mess, mobile, out reply))
                            {
                                DataBll.UpdateSendFlag(flow_id);
                            }
                        }
                        catch (Exception ex)
                        {
                            Model.ErrorLog.WriteErrorLog("发送【待发送短信】给运营商时报错，短信地址【" + send_url + "】：" + ex.Message);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Model.ErrorLog.WriteErrorLog("发送【待发送短信】短信报错：" + ex.Message);
            }
        }

        /// <summary>
        /// Sends a daily sales summary. daysum is read as flag/time/mobile/per-recipient flag: s[1]
        /// gives the send minute, s[2] an extra mobile that receives the all-branch summary, and
        /// s[3] equal to "1" turns on per-recipient summaries. No try wraps the whole method, so a
        /// bad time string or a short daysum propagates out of the handler.
        /// </summary>
        public override void SendMessageToDecisionMaker(object sender, ElapsedEventArgs e)
        {
            string arrMsg = MessageAutoModel.daysum;
            string[] s = arrMsg.Split('/');
            // Only an explicit "0" stops here. Any other non-empty first field lets the method go
            // on, and the per-mobile text path below additionally requires "1".
            if (s[0] == "0")
            {
                return;
            }
            if (string.IsNullOrEmpty(arrMsg))
            {
                return;
            }
            if (s.Length == 0)
            {
                return;
            }
            if (string.IsNullOrEmpty(s[0]))
            {
                return;
            }
            // Only the hour and minute of s[1] are compared. With "18:30", every tick whose local
            // time falls in 18:30 runs the summary, so a timer interval shorter than a minute can
            // run it more than once in that minute.
            DateTime dtSendTime = Convert.ToDateTime(s[1].ToString().Trim());
            string sHour = dtSendTime.ToString("HH");
            string sMinute = dtSendTime.ToString("mm");
            DateTime dtNow = DateTime.Now;
            if ((Convert.ToInt32(sHour) == Convert.ToInt32(dtNow.Hour)) && (Convert.ToInt32(sMinute) == Convert.ToInt32(dtNow.Minute)))
            {
                // Every matching tick writes its run time to the JugleInfo log before any data is
                // read.
                Model.ErrorLog.WriteOtherLog("JugleInfo", "执行时间：" + dtNow.ToString() + "\r\n");
                DataTable dt = new DataTable();
                // Recipient rows come from GetNoteRmp for SendType "0" and from GetWxrmp
                // otherwise. The delivery channel below is chosen by the send_type system
                // parameter, not by SendType.
                if (ProductModel.SendType == "0")
                {
                    dt = DataBll.GetNoteRmp();
                }
                else
                {
                    dt = DataBll.GetWxrmp();
                }
                // s[3] is read before s[2], so daysum needs at least four fields whenever the time
                // matches. Recipient columns are read by position: 0 is the level, 1 the mobile, 2
                // the area, 3 the branch, and 4 the key given to IsSendWeiXin and InsertJugleWX.
                if (s[3] == "1")
                {
                    List<string> branchids = new List<string>();
                    foreach (DataRow dr in dt.Rows)
                    {
                        DataTable myDt = new DataTable();
                        // A "总部" row covers every branch through the "ALL" marker. A "区域" row
                        // expands to the branches that GetBranchByArea returns for column 2. Any
                        // other row uses the single branch in column 3. A row missing its needed
                        // value is skipped before anything is added.
                        if (dr[0].ToString().Equals("总部"))
                        {
                            branchids.Add("ALL");
                        }
                        else if (dr[0].ToString().Equals("区域"))
                        {
                            if (string.IsNullOrEmpty(dr[2].ToString()))
                            {
                                continue;
                            }
                            DataTable areadt = DataBll.GetBranchByArea(dr[2].ToString());
                            if (areadt == null || areadt.Rows.Count <= 0)
                            {
                                continue;
                            }
                            foreach (DataRow areaDr in areadt.Rows)
                            {
                                branchids.Add(areaDr[0].ToString());
                            }
                        }
                        else
                        {
                            if (string.IsNullOrEmpty(dr[3].ToString()))
                            {
                                continue;
                            }
                            branchids.Add(dr[3].ToString());

                        }
                        // branchids holds only this row's branches. It is cleared at the end of
                        // each row, and the skip paths above leave it empty, so the next row
                        // starts from an empty list.
                        myDt = DataBll.GetSaleData(branchids);
                        string str1 = "";
                        if (myDt == null || myDt.Rows.Count < 1)
                        {
                            str1 = "今天没有营业。";
                        }
                        else
                        {
                            // Each result row adds one sentence with amount, cost and margin.
                            // Several rows are joined with no separator, and an empty or null
                            // result gives the fixed no-business text.
                            for (int i = 0; i <= (myDt.Rows.Count - 1); i++)
                            {
                                str1 = str1 + "总销售金额为：" + myDt.Rows[i][0].ToString() + "，总销售成本为：" + myDt.Rows[i][1].ToString() + "，总销售毛利为：" + myDt.Rows[i][2].ToString();
                            }
                        }
                        // When send_type is "1", a type "K" record is queued unless IsSendWeiXin
                        // returns true for dtNow and the column 4 key. Otherwise the text goes to
                        // the mobile in column 1 and is logged only when the send returns true.
                        if (SIGfunc.GetSysParm("send_type", "0") == "1")
                        {
                            if (!DataBll.IsSendWeiXin(dtNow, dr[4].ToString()))
                            {
                                DataBll.InsertJugleWX(dr[4].ToString(), "K", str1, dr[3].ToString());
                            }
                        }
                        else
                        {
                            try
                            {
                                string reply = string.Empty;
                                if (this.sendMessage.SendMessageByJxt(str1, dr[1].ToString(), out reply))
                                {
                                    DataBll.InsertLog(str1, dr[1].ToString(), "每日营业情况自动发送", "决策者");
                                }
                            }
                            catch (Exception exception)
                            {
                                DataBll.InsertLog(str1 + "错误" + exception.ToString(), dr[1].ToString(), "每日营业情况自动发送", "决策者");
                                // A send exception is written to the send log, not the error log,
                                // and base.IsStartju is set to true; the list is still cleared and
                                // the loop moves to the next recipient.
                                base.IsStartju = true;
                            }
                        }
                        branchids.Clear();
                    }
                }
                // This runs whatever the value of s[3]. A non-empty s[2] gets the all-branch
                // summary, as a record when send_type is "1", or as a text only when s[0] is "1".
                if (!string.IsNullOrEmpty(s[2].ToString()))
                {
                    DataTable list = new DataTable();
                    List<string> branchids = new List<string>();
                    branchids.Add("ALL");
                    list = DataBll.GetSaleData(branchids);
                    string str1 = "";
                    if (list == null || list.Rows.Count < 1)
                    {
                        str1 = "今天没有营业。";
                    }
                    else
                    {
                        for (int i = 0; i <= (list.Rows.Count - 1); i++)
                        {
                            str1 = str1 + "总销售金额为：" + list.Rows[i][0].ToString() + "，总销售成本为：" + list.Rows[i][1].ToString() + "，总销售毛利为：" + list.Rows[i][2].ToString();
                        }
                    }
                    if (SIGfunc.GetSysParm("send_type", "0") == "1")
                    {
                        // The mobile in s[2] is mapped through SIGfunc.GetCardIDByMobile, and the
                        // result is used as the key for both the duplicate check and the record,
                        // which is written without a branch argument.
                        string strUsername = SIGfunc.GetCardIDByMobile(s[2]);
                        if (!DataBll.IsSendWeiXin(dtNow, strUsername))
                        {
                            DataBll.InsertJugleWX(strUsername, "K", str1);
                        }
                    }
                    else
                    {
                        if (s[0].ToString().Equals("1"))
                        {
                            try
                            {
                                string reply = string.Empty;
                                if (this.sendMessage.SendMessageByJxt(str1, s[2].ToString(), out reply))
                                {
                                    DataBll.InsertLog(str1, s[2].ToString(), "每日营业情况自动发送", "决策者");
                                    return;
                                }
                            }
                            catch (Exception exception)
                            {
                                DataBll.InsertLog(str1 + "错误" + exception.ToString(), s[2].ToString(), "每日营业情况自动发送", "决策者");
                                base.IsStartju = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sends points-expiry reminders. Besides the MessageAgentModel check it requires
        /// isSendTime(), then hands the work to sendMgService. It passes the caretimestart and
        /// caretimeend window, the template in strArray[2], allsalehh and the userEnd suffix; the
        /// second field of vipoverdate is not read here.
        /// </summary>
        public override void vip_OverdaySend(object sender, ElapsedEventArgs e)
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
                string arrMsg = MessageAutoModel.vipoverdate;
                string[] strArray = arrMsg.Split('/');
                if (strArray[0].ToString().Equals("1"))
                {
                    sendMgService.vip_OverdaySend(MessageAutoModel.caretimestart, MessageAutoModel.caretimeend, strArray[2], MessageAutoModel.allsalehh, MessageAgentModel.userEnd);
                }
            }
            catch (Exception ex)
            {
                // Logs the full exception text, including the stack, and sets base.IsStart to
                // true.
                Model.ErrorLog.WriteErrorLog("发送【会员积分有效期还有N天到期，自动发送短信提醒】短信报错：" + ex.ToString());
                base.IsStart = true;
            }
        }

        /// <summary>
        /// Stored-value expiry counterpart of vip_OverdaySend. It reads vip_sav_overdate, checks
        /// isSendTime(), and calls sendMgService.vip_SavOverdaySend with the same window, template
        /// field, allsalehh and suffix.
        /// </summary>
        public override void vip_SavOverdaySend(object sender, ElapsedEventArgs e)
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
                string arrMsg = MessageAutoModel.vip_sav_overdate;
                string[] strArray = arrMsg.Split('/');
                if (strArray[0].ToString().Equals("1"))
                {
                    sendMgService.vip_SavOverdaySend(MessageAutoModel.caretimestart, MessageAutoModel.caretimeend, strArray[2], MessageAutoModel.allsalehh, MessageAgentModel.userEnd);
                    return;
                }
            }
            catch (Exception ex)
            {
                Model.ErrorLog.WriteErrorLog("发送【会员储值有效期还有N天到期，自动发送短信提醒】短信报错：" + ex.ToString());
                base.IsStart = true;
            }
        }
    }
}
