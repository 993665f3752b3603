/*
 * Runs a shop's automatic member notifications and a few background jobs, each public override
 * having the signature of a System.Timers elapsed handler. Most notification handlers follow one
 * path: read a slash-separated setting from MessageAutoModel, send nothing unless its first part
 * is "1", and pass the remaining parts, the agent's userEnd and the send windows to sendMgService.
 * A few handlers do the work here instead: the pending-message queue, the stored-card expiry
 * warning pipeline, the baby marketing coupon run, the site heartbeat and the hourly monitor
 * uploads. They share ProductModel, the agent and auto settings, DataBll and the IsStart flag,
 * which catch blocks set back to true after a failure and which many service calls receive by
 * reference.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.Net;
using System.Data;
using System.IO;

using WxMessageSend.Comm;
using DAL;
using Model;
using Model.MessageModel;
using WxMessageSend;
using Model.MessageSend.MessageModel;

namespace BLL.ProductBLL
{
    /// <summary>
    /// Handlers rely on MessageAgentModel and MessageAutoModel being loaded; many of them return
    /// early while MessageAgentModel is null, so nothing goes out before the agent settings exist.
    /// </summary>
    public class ProductFensaro : SendMessingBase
    {
        /// <summary>
        /// Used only by the stored-card expiry warning, which asks it for the records whose warning
        /// day count matches the configured number.
        /// </summary>
        private VipStoredBLL bllVipStored { get; set; }
        /// <summary>
        /// Declared with a Model type and used to count earlier sends for a sheet number and
        /// receive type; a count above zero marks an expiry warning as already sent, so it is
        /// skipped.
        /// </summary>
        private mess_t_vip_message messageBll { get; set; }

        /// <summary>
        /// 任务执行业务
        /// </summary>
        /// <param name="p"></param>
        public ProductFensaro(Model.ProductDataInfo p) : base(p)
        {
            // The handlers below read SendType, OnlySendWx and SiteUrl from ProductModel;
            // HeartCheckInSiteManage also writes SiteUrl back into it so the domain lookup runs
            // only once.
            ProductModel = p;
            this.bllVipStored = new VipStoredBLL();
            messageBll = new Model.mess_t_vip_message();
        }

        /// <summary>
        /// 监测上传执行数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void UploadMonitorMessage(Object sender, System.Timers.ElapsedEventArgs e)
        {

            // Each hour check is an independent if, so at most one job starts per tick; every tick
            // that lands in hour 1, 3 or 4 starts a fresh thread, so a tick interval shorter than
            // an hour runs that job several times within the hour.
            if (DateTime.Now.Hour == 1)
            {
                // The upload runs on its own thread so the timer callback returns at once; each
                // worker method catches its own exceptions, which matters because an unhandled
                // exception on a plain thread ends the process.
                Thread top = new Thread(UploadTheMessage);
                top.Start();
            }

            if (DateTime.Now.Hour == 3)
            {
                Thread thmain = new Thread(DeleteTheOldMessage);
                thmain.Start();
            }
            if (DateTime.Now.Hour == 4)
            {
                Thread thmain = new Thread(UploadBaseMess);
                thmain.Start();
            }
        }
        /// <summary>
        /// 上传基础数据
        /// </summary>
        private void UploadBaseMess()
        {
            try
            {
                // The empty table is replaced at once by the query result; a null or empty result
                // skips the upload entirely and nothing is logged.
                DataTable singleList = new DataTable();
                singleList = DataBll.GetParamMeterDT("eShop考拉母婴6");


                if (singleList != null && singleList.Rows.Count > 0)
                {
                    // Up to three attempts: each one rebuilds the URL and JSON, posts, logs the
                    // reply under main_run and stops at the first non-empty reply; if all three
                    // replies are empty the method ends without an error entry.
                    for (int num = 0; num < 3; num++)
                    {
                        string url = GlobalVar.MonitorUrl + "/api/reportdog";
                        JsonSerializeHelper json = new JsonSerializeHelper();
                        string jsonData = json.Serialize(singleList);
                        // Removing every square bracket turns a one-row array such as [{"a":1}]
                        // into the single object {"a":1}; with several rows the text becomes
                        // objects separated by commas, and brackets inside cell values are removed
                        // as well.
                        jsonData = jsonData.Replace("[", "");
                        jsonData = jsonData.Replace("]", "");
                        string uploading = WxMessageSend.Comm.SmartHttp.Post(url, jsonData);
                        ErrorLog.WriteOtherLog("main_run", "监测执行上传基础返回..." + uploading);
                        if (!string.IsNullOrEmpty(uploading)) break;

                    }
                }
            }
            catch (Exception ex)
            {
                // A failure in the query, the serialization or the post ends this job for the run
                // with one error entry; there is no retry beyond the three-attempt loop.
                ErrorLog.WriteErrorLog("监测运行失败情况..." + ex.ToString());
            }
        }
        /// <summary>
        /// 上传数据
        /// </summary>
        private void UploadTheMessage()
        {
            try
            {
                DataTable singleList = new DataTable();
                // Same three-attempt pattern as UploadBaseMess, but the whole table is posted as a
                // JSON array to /api/report and replies are not logged.
                singleList = DataBll.GetUpLoadInfo();
                if (singleList != null && singleList.Rows.Count > 0)
                {
                    for (int num = 0; num < 3; num++)
                    {
                        string url = GlobalVar.MonitorUrl + "/api/report";
                        JsonSerializeHelper json = new JsonSerializeHelper();
                        string jsonData = json.Serialize(singleList);
                        string uploading = WxMessageSend.Comm.SmartHttp.Post(url, jsonData);
                        if (!string.IsNullOrEmpty(uploading)) break;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("监测运行失败情况..." + ex.ToString());
            }
        }
        /// <summary>
        /// 删除旧数据
        /// </summary>
        private void DeleteTheOldMessage()
        {
            try
            {
                // Removes expired trace-log rows in a single database call; it runs on the thread
                // started by the hour-3 tick.
                DataBll.DelTraceLogAsExpire();
            }
            catch (Exception e)
            {
                ErrorLog.WriteErrorLog("监测运行失败情况..." + e.ToString());
            }
        }

        /// <summary>
        /// 会员储值卡金额低于
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_CardLowerAmountSend(Object sender, System.Timers.ElapsedEventArgs e)
        {
            // Both guards come from the base class; a false result from either ends the tick
            // without touching IsStart.
            if (!GetMessageInfo())
            {
                return;
            }

            if (!isSendTime())
            {
                return;
            }

            try
            {
                DataTable singleList = new DataTable();

                // card_little holds flag, threshold and template separated by slashes, so
                // "1/50/text" enables the check with num 50; because the whole value is split on
                // '/', only the text up to the next slash reaches the service as template.
                string promotionConfigValue = MessageAutoModel.card_little;
                string[] promotionConfig = promotionConfigValue.Split('/');
                if (promotionConfig[0].ToString().Equals("1"))
                {
                    // Convert.ToInt32 throws on a non-numeric threshold, and an index past the end
                    // throws when the value has fewer than three parts; the catch below logs both
                    // and sets IsStart.
                    int num = Convert.ToInt32(promotionConfig[1]);
                    string sendContent = promotionConfig[2].ToString();

                    // The leading 1 is the open flag; IsStart goes by reference so the service can
                    // change it while sending.
                    this.sendMgService.VipStoredCardAmtLowerSendMessage(1, num, sendContent, MessageAgentModel.userEnd, ref IsStart);

                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【会员储值卡金额低于】短信报错：" + ex.ToString());
                // Sets IsStart back to true after any failure in this handler, the same step most
                // other catch blocks here take.
                IsStart = true;
            }
        }

        /// <summary>
        /// 消费满指定金额自动发送
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_CheckConsumptionSend(Object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                // This handler checks only that agent settings exist; unlike
                // vip_CardLowerAmountSend it does not call GetMessageInfo or isSendTime before
                // sending.
                if (MessageAgentModel == null)
                {
                    return;
                }

                DataTable singleList = new DataTable();
                // consumer_auto uses the flag/amount/template layout, e.g. "1/200/text" gives num
                // 200 and template "text".
                string promotionConfigValue = MessageAutoModel.consumer_auto;
                string[] promotionConfig = promotionConfigValue.Split('/');
                // Only the exact string "1" gives true; any other value, including an empty one,
                // makes vip_sale_single false.
                bool vip_sale_single = MessageAutoModel.vip_sale_single == "1" ? true : false;
                Write(promotionConfig[0].ToString());
                if (promotionConfig[0].ToString().Equals("1"))
                {
                    int num = Convert.ToInt32(promotionConfig[1]);
                    string sendContent = promotionConfig[2].ToString();

                    // Passes the amount threshold together with the save window, the single-sale
                    // switch and allsalehh; which sales fall in range is decided by the service.
                    this.sendMgService.VipConsumeAmtAboveSendMessage(1,
                        num,
                        sendContent,
                        MessageAutoModel.saveStartSendTiem,
                        MessageAutoModel.saveEndSendTiem,
                        vip_sale_single,
                        MessageAgentModel.userEnd,
                        MessageAutoModel.allsalehh, ref IsStart);

                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【会员消费X元以上】短信报错：" + ex.Message);
                IsStart = true;
            }
        }


        /// <summary>
        /// 消费满指定次数自动发送
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_GountConsumptionSend(Object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }

                DataTable singleList = new DataTable();
                // consumer_jici follows the same flag/count/template layout as consumer_auto, e.g.
                // "1/5/text" gives a count of 5.
                string promotionConfigValue = MessageAutoModel.consumer_jici;
                string[] promotionConfig = promotionConfigValue.Split('/');

                if (promotionConfig[0].ToString().Equals("1"))
                {
                    int num = Convert.ToInt32(promotionConfig[1]);
                    string sendContent = promotionConfig[2].ToString();

                    this.sendMgService.VipTimeConsumeNumAboveSendMessage(1,
                        num,
                        sendContent,
                        MessageAutoModel.saveStartSendTiem,
                        MessageAutoModel.saveEndSendTiem,
                        MessageAgentModel.userEnd,
                        MessageAutoModel.allsalehh, ref IsStart);
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【会员计次消费X次以上】短信报错：" + ex.Message);
                IsStart = true;
            }
        }
        /// <summary>
        /// 会员计次消费多次以后自动提示
        /// </summary>
        /// <param name="isOpenFlag"></param>
        /// <param name="consumeNum"></param>
        /// <param name="sendContent"></param>
        /// <param name="saveStartSendTiem"></param>
        /// <param name="saveEndSendTiem"></param>
        /// <param name="userEnd"></param>
        /// <param name="isStart"></param>
        private void VipTimeConsumeNumAboveSendMessage(int isOpenFlag, int consumeNum, string sendContent, DateTime saveStartSendTiem, DateTime saveEndSendTiem, string userEnd, ref bool isStart)
        {
            // isTrue keeps its value true and is only compared with GlobalVar.OnlySendWx below, so
            // that comparison is just a test of whether OnlySendWx is set.
            bool isTrue = true;
            try
            {
                // The local DataBll hides the class-level DataBll the other handlers use, so every
                // query and insert in this method goes through this new instance.
                DataOfSqlServer DataBll = new DataOfSqlServer();

                SendMessage sendMessage = new SendMessage();

                if (isOpenFlag.Equals(1))
                {
                    DataTable singleList = new DataTable();
                    // Loads the counted-consumption rows that reach consumeNum inside the window;
                    // allsalehh is taken from MessageAutoModel, not from a parameter, and the
                    // window DateTimes are passed as culture-formatted strings.
                    singleList = DataBll.GetObjpoAllListijici(consumeNum, saveStartSendTiem.ToString(), saveEndSendTiem.ToString(), MessageAutoModel.allsalehh);

                    for (int i = 0; i < singleList.Rows.Count; i++)
                    {
                        string mobile = singleList.Rows[i]["mobile"].ToString();
                        // card_no is filled from flow_no and vip_no from card_id; both go on to
                        // SetParamtes, the grant check and the grant record under these
                        // swapped-looking names.
                        string card_no = singleList.Rows[i]["flow_no"].ToString();
                        string vip_no = singleList.Rows[i]["card_id"].ToString();
                        string consum_branch_name = SIGfunc.TryStr(singleList.Rows[i]["consum_branch_name"].ToString());
                        System.Nullable<DateTime> expire_date = SIGfunc.TryDateTime(singleList.Rows[i]["expire_date"].ToString());
                        string branch_no = singleList.Rows[i]["branch_no"].ToString();
                        // Placeholders are replaced in order: branch name, expiry time, stored
                        // plan name, sheet number; a missing or unparsable expire_date turns its
                        // placeholder into an empty string.
                        string rowContent = sendContent.Replace("#branch_name", consum_branch_name);
                        rowContent = rowContent.Replace(MessageLabel.StoredExpireTime.Field, expire_date.HasValue ? expire_date.Value.ToString("yyyy-MM-dd HH:mm:ss") : "");
                        rowContent = rowContent.Replace(MessageLabel.StoredName.Field, SIGfunc.TryStr(singleList.Rows[i]["server_name"].ToString()));
                        rowContent = rowContent.Replace(MessageLabel.StoredSheetNo.Field, card_no);
                        // SetParamtes builds the final text for this member; an empty result skips
                        // the row with no record written, so the row can come back on a later run.
                        string strResult = DataBll.SetParamtes(rowContent, mobile, card_no, vip_no, 0, "", "");
                        if (!string.IsNullOrEmpty(strResult))
                        {
                            #region 发送会员计次消费X次以上短信

                            // GetjiciGrantFromMess gates each row by card, flow number and
                            // operation date; a false result skips the row without sending or
                            // recording.
                            DateTime oper_date = Convert.ToDateTime(singleList.Rows[i]["oper_date"]);
                            if (DataBll.GetjiciGrantFromMess(vip_no, card_no, oper_date))
                            {
                                try
                                {
                                    string strError = string.Empty;

                                    // SendType decides the channel: "0" sends SMS and records
                                    // status "2" only on success, "1" records the grant with
                                    // status "0" and sends nothing, and "2" chooses per member;
                                    // any other value does nothing for the row.
                                    if (GlobalVar.SendType == "0")
                                    {
                                        if (mobile.Trim() == "")
                                        {
                                            // The continue skips this row in mode "0" when the
                                            // mobile is blank, so no grant record is written for
                                            // it.
                                            continue;
                                        }
                                        if (sendMessage.SendMessageByJxt(strResult, mobile, out strError))
                                        {
                                            DataBll.Eshop5InsertNewjiciGrant(singleList.Rows[i]["card_id"].ToString(), singleList.Rows[i]["flow_no"].ToString(), Convert.ToDateTime(singleList.Rows[i]["oper_date"]), strResult, "2", branch_no, "计次消费");
                                            DataBll.InsertLog((strResult + userEnd).ToString(), mobile, "会员计次消费满自动发送", singleList.Rows[i]["vip_name"].ToString(), singleList.Rows[i]["card_id"].ToString());
                                        }
                                        else
                                        {
                                            ErrorLog.WriteErrorLog("发送【会员计次消费X次以上】短信给运营商时报错：" + strError);
                                            // A provider failure in mode "0" sets isStart but the
                                            // loop carries on with the next row.
                                            isStart = true;
                                        }
                                    }
                                    else if (GlobalVar.SendType == "1")
                                    {
                                        DataBll.Eshop5InsertNewjiciGrant(singleList.Rows[i]["card_id"].ToString(), singleList.Rows[i]["flow_no"].ToString(), Convert.ToDateTime(singleList.Rows[i]["oper_date"]), strResult, "0", branch_no, "计次消费");
                                    }
                                    else if (GlobalVar.SendType == "2")
                                    {
                                        bool OnlySendWx = GlobalVar.OnlySendWx;
                                        // Mode "2" with OnlySendWx: a member with an open id only
                                        // gets a grant record with status "0"; any other member
                                        // gets an SMS and a status "2" record on success, and
                                        // nothing at all when the mobile is empty.
                                        if (OnlySendWx == isTrue)
                                        {
                                            if (DataBll.IsOpenID(vip_no))   //是微信会员
                                            {
                                                DataBll.Eshop5InsertNewjiciGrant(singleList.Rows[i]["card_id"].ToString(), singleList.Rows[i]["flow_no"].ToString(), Convert.ToDateTime(singleList.Rows[i]["oper_date"]), strResult, "0", branch_no, "计次消费");
                                            }
                                            else
                                            {
                                                if (!string.IsNullOrEmpty(mobile))
                                                {
                                                    if (sendMessage.SendMessageByJxt(strResult, mobile, out strError))
                                                    {
                                                        DataBll.Eshop5InsertNewjiciGrant(singleList.Rows[i]["card_id"].ToString(), singleList.Rows[i]["flow_no"].ToString(), Convert.ToDateTime(singleList.Rows[i]["oper_date"]), strResult, "2", branch_no, "计次消费");
                                                        DataBll.InsertLog((strResult + userEnd).ToString(), mobile, "会员计次消费满自动发送", singleList.Rows[i]["vip_name"].ToString(), singleList.Rows[i]["card_id"].ToString());
                                                    }
                                                    else
                                                    {
                                                        ErrorLog.WriteErrorLog("发送【会员计次消费X次以上】短信给运营商时报错：" + strError);
                                                    }
                                                }
                                            }
                                        }
                                        else if (!string.IsNullOrEmpty(mobile))
                                        {
                                            if (sendMessage.SendMessageByJxt(strResult, mobile, out strError))
                                            {
                                                DataBll.Eshop5InsertNewjiciGrant(singleList.Rows[i]["card_id"].ToString(), singleList.Rows[i]["flow_no"].ToString(), Convert.ToDateTime(singleList.Rows[i]["oper_date"]), strResult, "0", branch_no, "计次消费");
                                                DataBll.InsertLog((strResult + userEnd).ToString(), mobile, "会员计次消费满自动发送", singleList.Rows[i]["vip_name"].ToString(), singleList.Rows[i]["card_id"].ToString());
                                            }
                                            else
                                            {
                                                ErrorLog.WriteErrorLog("发送【会员计次消费X次以上】短信给运营商时报错：" + strError);
                                            }
                                        }
                                        else
                                        {
                                            DataBll.Eshop5InsertNewjiciGrant(singleList.Rows[i]["card_id"].ToString(), singleList.Rows[i]["flow_no"].ToString(), Convert.ToDateTime(singleList.Rows[i]["oper_date"]), strResult, "0", branch_no, "计次消费");
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // An error on one row is logged and sets isStart, and the loop
                                    // goes on with the next row.
                                    ErrorLog.WriteErrorLog("发送【会员计次消费X次以上】短信给运营商时报错：" + ex.Message);
                                    isStart = true;
                                }
                            }

                            #endregion
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches failures outside the per-row block, such as the initial query; the rest
                // of the rows are then not processed in this run.
                ErrorLog.WriteErrorLog("发送【会员计次消费X次以上】短信报错：" + ex.Message);
                isStart = true;
            }
        }

        /// <summary>
        /// 认养到期自动提醒
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_DepositSend(Object sender, System.Timers.ElapsedEventArgs e)
        {
            if (MessageAgentModel == null)
            {
                return;
            }

            // jc_save has only two parts, flag and template; this handler has no try block, so an
            // exception from Split or from the service leaves the handler unhandled.
            DataTable singleList = new DataTable();
            string promotionConfigValue = MessageAutoModel.jc_save;
            string[] promotionConfig = promotionConfigValue.Split('/');

            if (promotionConfig[0].ToString().Equals("1"))
            {
                string sendContent = promotionConfig[1].ToString();

                this.sendMgService.VipDepositSendMessage(1, sendContent, MessageAutoModel.saveStartSendTiem, MessageAutoModel.saveEndSendTiem, MessageAgentModel.userEnd, MessageAutoModel.allsalehh, ref IsStart);
            }
        }

        /// <summary>
        /// 提货单待处理发送短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_PickGoodsSend(Object sender, System.Timers.ElapsedEventArgs e)
        {
            if (MessageAgentModel == null)
            {
                return;
            }

            DataTable singleList = new DataTable();
            // qh_save uses the same two-part flag/template layout, and like vip_DepositSend there
            // is no try block around the call.
            string promotionConfigValue = MessageAutoModel.qh_save;
            string[] promotionConfig = promotionConfigValue.Split('/');

            if (promotionConfig[0].ToString().Equals("1"))
            {
                string sendContent = promotionConfig[1].ToString();

                this.sendMgService.VipPickupSendMessage(1, sendContent, MessageAutoModel.saveStartSendTiem, MessageAutoModel.saveEndSendTiem, MessageAgentModel.userEnd, MessageAutoModel.allsalehh, ref IsStart);
            }
        }
        /// <summary>
        /// 退货单待处理发送短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_RenturnGoodsSend(Object sender, System.Timers.ElapsedEventArgs e)
        {
            if (MessageAgentModel == null)
            {
                return;
            }
            DataTable singleList = new DataTable();
            // th_save uses the same two-part layout; the empty DataTable above is never filled
            // here.
            string promotionConfigValue = MessageAutoModel.th_save;
            string[] promotionConfig = promotionConfigValue.Split('/');

            if (promotionConfig[0].ToString().Equals("1"))
            {
                string sendContent = promotionConfig[1].ToString();

                this.sendMgService.VipReturnGoodsSendMessage(1, sendContent, MessageAutoModel.saveStartSendTiem, MessageAutoModel.saveEndSendTiem, MessageAgentModel.userEnd, MessageAutoModel.allsalehh, ref IsStart);
            }
        }


        /// <summary>
        /// 会员生日前的多少天发送短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_BirthdaySend(Object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }

                // vip holds flag, days and template, e.g. "1/7/text" gives num 7; the care window
                // and vipbirthday_save are passed on unchanged as strings for the service to
                // interpret.
                string promotionConfigValue = MessageAutoModel.vip;
                string[] promotionConfig = promotionConfigValue.Split('/');

                if (promotionConfig[0].ToString().Equals("1"))
                {
                    int num = Convert.ToInt32(promotionConfig[1]);
                    string caretimestart = MessageAutoModel.caretimestart;
                    string caretimeend = MessageAutoModel.caretimeend;
                    string vipbirthday_save = MessageAutoModel.vipbirthday_save;
                    string sendContent = promotionConfig[2].ToString();

                    this.sendMgService.VipBirthdayFrontDaySendMessage(1, num, caretimestart, caretimeend, vipbirthday_save, sendContent, MessageAgentModel.userEnd, ref IsStart);
                }

            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【会员生日前X天】短信报错：" + ex.ToString());
                IsStart = true;
            }
        }

        /// <summary>
        /// plus会员生日自动发短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_PlusBirthdaySend(Object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }

                DataTable singleList = new DataTable();
                // plus_vip is read at parts 0 and 2 only, so the value needs at least three parts
                // and the middle one is not used here.
                string promotionConfigValue = MessageAutoModel.plus_vip;
                string[] promotionConfig = promotionConfigValue.Split('/');

                if (promotionConfig[0].ToString().Equals("1"))
                {
                    // This service call takes neither an open flag nor IsStart, so only the catch
                    // below can change IsStart for this handler.
                    this.sendMgService.vip_PlusBirthdaySend(MessageAutoModel.caretimestart, MessageAutoModel.caretimeend, promotionConfig[2].ToString(), MessageAutoModel.allsalehh, MessageAgentModel.userEnd);
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【会员生日前X天】短信报错：" + ex.Message);
                IsStart = true;
            }
        }

        /// <summary>
        /// plus会员购物返利
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_PlusRebateSend(Object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }

                DataTable singleList = new DataTable();
                string promotionConfigValue = MessageAutoModel.plusvip_rebate;
                string[] promotionConfig = promotionConfigValue.Split('/');

                if (promotionConfig[0].ToString().Equals("1"))
                {
                    string sendContent = promotionConfig[1].ToString();
                    // Unlike most save-window calls here, no allsalehh value is passed for the
                    // rebate message.
                    this.sendMgService.PlusRebateSendMessage(1, sendContent, MessageAutoModel.saveStartSendTiem, MessageAutoModel.saveEndSendTiem, MessageAgentModel.userEnd, ref IsStart);
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【PLUS会员购物返利】短信报错：" + ex.Message);
                IsStart = true;
            }
        }

        /// <summary>
        /// 会员宝宝生日前的多少天发送短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_BabyBirthdaySend(Object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }

                // vipbabybirthday uses the same flag/days/template layout as vip and shares the
                // care window and vipbirthday_save with vip_BirthdaySend.
                string promotionConfigValue = MessageAutoModel.vipbabybirthday;
                string[] promotionConfig = promotionConfigValue.Split('/');

                if (promotionConfig[0].ToString().Equals("1"))
                {
                    int num = Convert.ToInt32(promotionConfig[1]);
                    string caretimestart = MessageAutoModel.caretimestart;
                    string caretimeend = MessageAutoModel.caretimeend;
                    string vipbirthday_save = MessageAutoModel.vipbirthday_save;
                    string sendContent = promotionConfig[2].ToString();

                    this.sendMgService.BabyBirthdayFrontDaySendMessage(1, num,
                        caretimestart, caretimeend, vipbirthday_save, sendContent, MessageAgentModel.userEnd, ref IsStart);
                }

            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【宝宝生日前X天】短信报错：" + ex.Message);
                IsStart = true;
            }
        }

        /// <summary>
        /// 会员积分满N分送礼券
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_CumulativeIntegralSend(Object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }

                DataTable singleList = new DataTable();
                string promotionConfigValue = MessageAutoModel.acc_num;
                string[] promotionConfig = promotionConfigValue.Split('/');
                string caretimestart = MessageAutoModel.caretimestart;
                string caretimeend = MessageAutoModel.caretimeend;
                // Convert.ToDateTime gives a time-only string such as "08:00" today's date, so
                // with time-only settings this becomes a daily window; an unparsable value throws
                // into the catch below.
                DateTime a1 = Convert.ToDateTime(caretimestart);
                DateTime b1 = Convert.ToDateTime(caretimeend);
                DateTime a2 = DateTime.Now;
                // Bounds are strict: with a 08:00–20:00 window a tick at 12:00 sends, while ticks
                // at exactly 08:00 or 20:00 do not.
                if (DateTime.Compare(a1, a2) < 0 && DateTime.Compare(b1, a2) > 0)
                {
                    if (promotionConfig[0].ToString().Equals("1"))
                    {
                        #region 会员积分满X分给送礼券

                        // acc_num uses flag/points/template, e.g. "1/500/text" gives num 500; the
                        // template part is passed as yc_xf.
                        int num = Convert.ToInt32(promotionConfig[1]);
                        string yc_xf = promotionConfig[2].ToString();

                        this.sendMgService.VipAccFullSendMessage(1, num, yc_xf, MessageAgentModel.userEnd, ref IsStart);

                        #endregion
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【会员积分满X分】短信报错：" + ex.Message);
                IsStart = true;
            }
        }


        /// <summary>
        /// 会员剩余积分满N分送礼券
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_SurplusIntegralSend(Object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }
                DataTable singleList = new DataTable();
                string promotionConfigValue = MessageAutoModel.remainderIntegral;
                string[] promotionConfig = promotionConfigValue.Split('/');
                string caretimestart = MessageAutoModel.caretimestart;
                string caretimeend = MessageAutoModel.caretimeend;
                // Here the window is not checked before sending; the care strings go to the
                // service instead, unlike vip_CumulativeIntegralSend which tests the window
                // itself.
                if (promotionConfig[0].Equals("1"))
                {
                    #region 会员积分满X分给送礼券
                    int num = Convert.ToInt32(promotionConfig[1]);
                    string yc_xf = promotionConfig[2].ToString();

                    this.sendMgService.VipResidualAccEqualsSendMessage(1, num, yc_xf, MessageAgentModel.userEnd, caretimestart, caretimeend, ref IsStart);

                    #endregion
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【会员剩余积分满X分】短信报错：" + ex.Message);
                IsStart = true;
            }
        }


        /// <summary>
        /// 会员变更储值金额自动发送短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_RechargeSend(Object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }

                DataTable singleList = new DataTable();
                // card_save uses the two-part flag/template layout and passes the save window with
                // allsalehh.
                string promotionConfigValue = MessageAutoModel.card_save;
                string[] promotionConfig = promotionConfigValue.Split('/');

                if (promotionConfig[0].ToString().Equals("1"))
                {
                    string sendContent = promotionConfig[1].ToString();

                    this.sendMgService.StoredCardRechargeSendMessage(1, sendContent, MessageAutoModel.saveStartSendTiem, MessageAutoModel.saveEndSendTiem, MessageAgentModel.userEnd, MessageAutoModel.allsalehh, ref IsStart);
                }

            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【储值卡充值】短信报错：" + ex.Message);
                IsStart = true;
            }
        }

        /// <summary>
        /// 会员计次充值自动发送短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_CountRechargeSend(Object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }

                DataTable singleList = new DataTable();
                // jici_save uses the two-part flag/template layout and forwards it to the same
                // service call as the private method below.
                string promotionConfigValue = MessageAutoModel.jici_save;
                string[] promotionConfig = promotionConfigValue.Split('/');

                if (promotionConfig[0].ToString().Equals("1"))
                {
                    string sendContent = promotionConfig[1].ToString();
                    this.sendMgService.VipConsumeRechargeSendMessage(1, sendContent,
                        MessageAutoModel.saveStartSendTiem, MessageAutoModel.saveEndSendTiem, MessageAgentModel.userEnd, MessageAutoModel.allsalehh, ref IsStart);
                }

            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【计次充值】短信报错：" + ex.ToString());
                IsStart = true;
            }
        }

        /// <summary>
        /// 会员计次充值自动发送短信
        /// </summary>
        /// <param name="isOpenFlag"></param>
        /// <param name="sendContent"></param>
        /// <param name="saveStartSendTiem"></param>
        /// <param name="saveEndSendTiem"></param>
        /// <param name="userEnd"></param>
        /// <param name="isStart"></param>
        private void VipConsumeRechargeSendMessage(int isOpenFlag, string sendContent, DateTime saveStartSendTiem, DateTime saveEndSendTiem, string userEnd, ref bool isStart)
        {
            // Takes every value it forwards from MessageAutoModel, MessageAgentModel and jici_save
            // rather than from its parameters, so its effect matches vip_CountRechargeSend
            // whatever is passed in.
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }

                DataTable singleList = new DataTable();
                string promotionConfigValue = MessageAutoModel.jici_save;
                string[] promotionConfig = promotionConfigValue.Split('/');

                if (promotionConfig[0].ToString().Equals("1"))
                {
                    string yc_xf = promotionConfig[1].ToString();
                    this.sendMgService.VipConsumeRechargeSendMessage(1, yc_xf,
                        MessageAutoModel.saveStartSendTiem, MessageAutoModel.saveEndSendTiem, MessageAgentModel.userEnd, MessageAutoModel.allsalehh, ref IsStart);
                }

            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【计次充值】短信报错：" + ex.ToString());
                IsStart = true;
            }
        }


        /// <summary>
        /// 会员新发卡
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_NewEstablish(Object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }

                DataTable singleList = new DataTable();
                // vip_new uses the two-part flag/template layout.
                string promotionConfigValue = MessageAutoModel.vip_new;
                string[] promotionConfig = promotionConfigValue.Split('/');

                if (promotionConfig[0].ToString().Equals("1"))
                {
                    string sendContent = promotionConfig[1].ToString();

                    // Each care time is joined to today's date, so caretimestart "08:30" becomes
                    // today at 08:30; a setting that already contains a date makes the combined
                    // string unparsable and the catch logs it.
                    string dateNow = DateTime.Now.ToString("yyyy-MM-dd");
                    DateTime caretimestart = Convert.ToDateTime(dateNow + " " + MessageAutoModel.caretimestart);
                    DateTime caretimeend = Convert.ToDateTime(dateNow + " " + MessageAutoModel.caretimeend);

                    this.sendMgService.VipNewHairpinSendMessage(1, sendContent, caretimestart, caretimeend, MessageAgentModel.userEnd, ref IsStart);
                }

            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【会员新发卡】短信报错：" + ex.ToString());
                IsStart = true;
            }
        }


        /// <summary>
        /// 积分兑换时自动发送短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_GiftExchangeSend(Object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }
                DataTable singleList = new DataTable();
                string promotionConfigValue = MessageAutoModel.vip_giv3;
                string[] promotionConfig = promotionConfigValue.Split('/');

                // Skipped when ProductModel.SendType is "1"; SendMessageVipFaPlan applies the same
                // guard.
                if (promotionConfig[0].ToString().Equals("1") && ProductModel.SendType != "1")
                {
                    string sendContent = promotionConfig[1].ToString();
                    this.sendMgService.GiftBlankingSendMessage(1, sendContent, MessageAgentModel.userEnd, MessageAutoModel.allsalehh, ref IsStart);
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【会员积分冲减】短信报错：" + ex.ToString());
                IsStart = true;
            }
        }

        /// <summary>
        /// 赠送优惠券后自动发送通知短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_CouponSend(Object sender, System.Timers.ElapsedEventArgs e)
        {
            if (MessageAgentModel == null)
            {
                return;
            }
            // gift_grant holds flag, template and an optional third part that becomes py_yx.
            string promotionConfigValue = MessageAutoModel.gift_grant;
            string[] promotionConfig = promotionConfigValue.Split('/');
            string py_yx = "0";
            // A two-part value keeps py_yx at "0", while "1/text/1" sets it to "1"; there is no
            // try block, so an exception from the service leaves the handler.
            if (promotionConfig.Length >= 3)
            {
                py_yx = promotionConfig[2].ToString();
            }
            if (promotionConfig[0].ToString().Equals("1"))
            {
                string sendContent = promotionConfig[1].ToString();
                this.sendMgService.GiftCouponSendMessage(1, sendContent, MessageAgentModel.userEnd, MessageAutoModel.onlineorlinunder, py_yx, ref IsStart);
            }
        }

        /// <summary>
        /// 会员升级自动发送短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_UpgradeSend(Object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }

                // vip_grade uses the two-part layout; the care window strings and allsalehh go to
                // the service with the template.
                string promotionConfigValue = MessageAutoModel.vip_grade;
                string[] promotionConfig = promotionConfigValue.Split('/');

                if (promotionConfig[0].ToString().Equals("1"))
                {
                    string sendContent = promotionConfig[1].ToString();

                    this.sendMgService.vip_UpgradeSend(1, sendContent, MessageAutoModel.caretimestart, MessageAutoModel.caretimeend, MessageAgentModel.userEnd, MessageAutoModel.allsalehh, ref IsStart);
                }

            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【会员升级】短信报错：" + ex.ToString());
                IsStart = true;
            }
        }


        /// <summary>
        /// 会员积分奖励短信确认
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void VipBonusPointsSendMessage(Object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }

                // vip_bonus_points uses the two-part flag/template layout with the save window.
                string promotionConfigValue = MessageAutoModel.vip_bonus_points;
                string[] promotionConfig = promotionConfigValue.Split('/');

                if (promotionConfig[0].ToString().Equals("1"))
                {
                    string sendContent = promotionConfig[1].ToString();

                    this.sendMgService.VipBonusPointsSendMessage(1, sendContent, MessageAutoModel.saveStartSendTiem, MessageAutoModel.saveEndSendTiem, MessageAgentModel.userEnd, MessageAutoModel.allsalehh, ref IsStart);
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("处理券会员积分奖励业务报错：" + ex.ToString());
                IsStart = true;
            }
        }


        /// <summary>
        /// PLUS会员购买发送短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void PlusVipBuySendMessage(Object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }

                // The send-time check runs after the agent check, so a missing agent returns
                // first.
                if (!isSendTime())
                {
                    return;
                }

                string promotionConfigValue = MessageAutoModel.plusvip_save;
                string[] promotionConfig = promotionConfigValue.Split('/');

                if (promotionConfig[0].ToString().Equals("1"))
                {
                    string sendContent = promotionConfig[1].ToString();

                    this.sendMgService.PlusVipBuySendMessage(1, sendContent, MessageAutoModel.saveStartSendTiem, MessageAutoModel.saveEndSendTiem, MessageAgentModel.userEnd, MessageAutoModel.allsalehh, ref IsStart);
                }


            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("处理PLUS会员购买提醒业务报错：" + ex.ToString());
                IsStart = true;
            }
        }


        /// <summary>
        /// PLUS会员到期前发送短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void PlusVipFrontDaySendMessage(Object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }

                // plusvip_overdate holds flag, days and template, e.g. "1/3/text" gives num 3.
                string promotionConfigValue = MessageAutoModel.plusvip_overdate;
                string[] promotionConfig = promotionConfigValue.Split('/');

                if (promotionConfig[0].ToString().Equals("1"))
                {
                    int num = Convert.ToInt32(promotionConfig[1]);
                    string sendContent = promotionConfig[2].ToString();

                    this.sendMgService.PlusVipFrontDaySendMessage(1,
                        num, MessageAutoModel.caretimestart,
                        MessageAutoModel.caretimeend, sendContent, MessageAgentModel.userEnd, ref IsStart);
                }


            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("处理PLUS会员到期提醒业务报错：" + ex.ToString());
                IsStart = true;
            }
        }

        /// <summary>
        /// 会员计次套餐充值后短信处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void VipJiciPackageRechargeSendMessage(Object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }

                // pkg_save uses the two-part flag/template layout with the save window and
                // allsalehh.
                string promotionConfigValue = MessageAutoModel.pkg_save;
                string[] promotionConfig = promotionConfigValue.Split('/');

                if (promotionConfig[0].ToString().Equals("1"))
                {
                    string sendContent = promotionConfig[1].ToString();

                    this.sendMgService.VipJiciPackageRechargeSendMessage(1, sendContent, MessageAutoModel.saveStartSendTiem, MessageAutoModel.saveEndSendTiem, MessageAgentModel.userEnd, MessageAutoModel.allsalehh, ref IsStart);
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("处理会员计次套餐充值提醒业务报错：" + ex.ToString());
                IsStart = true;
            }
        }

        /// <summary>
        /// 会员普通促销营销-根据【会员类型和条件类型】执行发券营销
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_MarketingBusiness(Object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                // Runs with no config flag or agent check; the database side decides what to
                // issue, and a failure is logged without changing IsStart.
                DataBll.ExecVipNormalMarkRun();
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("处理会员普通营销业务报错：" + ex.Message);
            }
        }


        /// <summary>
        /// 会员分销提成计算后，推荐人产生提成发送短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void SendMessageVipFaPlan(Object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }

                string promotionConfigValue = MessageAutoModel.vip_faPlan;
                string[] promotionConfig = promotionConfigValue.Split('/');

                // Sends only when the flag is "1" and ProductModel.SendType is not "1", the same
                // pairing as vip_GiftExchangeSend.
                if (promotionConfig[0].ToString().Equals("1")
                    && ProductModel.SendType != "1")
                {
                    string sendContent = promotionConfig[1].ToString();
                    this.sendMgService.VipFaPlanSendMessage(1, sendContent, MessageAutoModel.saveStartSendTiem, MessageAutoModel.saveEndSendTiem, MessageAgentModel.userEnd, MessageAutoModel.allsalehh, ref IsStart);

                }

            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【会员分销提成计算后，推荐人产生提成提醒】短信报错：" + ex.ToString());
                IsStart = true;
            }
        }

        /// <summary>
        /// 会员买单后自动发送短信提醒
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_sendMessageToCustomerPartVipItemInstructions(Object sender, System.Timers.ElapsedEventArgs e)
        {
            // modulName labels the start log entry and also names the log that receives the stack
            // trace in the catch.
            string modulName = "会员买单后自动发送商品使用说明短信提醒";

            try
            {
                ErrorLog.WriteOtherLog("main_run", string.Format("{1} ...... 时间:{0}" + Environment.NewLine, System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"), modulName));
                // IsVafunc19on comes from the base class; false logs that the feature is off and
                // ends the tick.
                if (!IsVafunc19on())
                {
                    ErrorLog.WriteOtherLog("main_run", string.Format("营销功能未开启"));
                    return;
                }
                DataTable singleList = new DataTable();
                //商品使用说明
                string promotionConfigValue19 = MessageAutoModel.vip_iteminstructions;
                string[] promotionConfig19 = promotionConfigValue19.Split('/');

                if (promotionConfig19[0].ToString().Equals("1"))//是否开启政策
                {
                    // The window DateTimes are passed through ToString, so their text follows the
                    // current culture; part 1 of the setting is the only other value passed.
                    this.sendMgService.vip_sendMessageToCustomerPartVipItemInstructions(MessageAutoModel.saveStartSendTiem.ToString(),
                        MessageAutoModel.saveEndSendTiem.ToString(), MessageAutoModel.allsalehh, promotionConfig19[1].ToString());
                }
            }
            catch (Exception ex)
            {
                // Only the stack trace is written, under modulName, and IsStart is left unchanged.
                ErrorLog.WriteOtherLog(modulName, ex.StackTrace);
            }
        }


        /// <summary>
        /// 会员购买的商品根据推算使用天数，提前N天自动发送短信提醒
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_PurchaseItemDaySend(System.Object sender, System.Timers.ElapsedEventArgs e)
        {
            if (MessageAgentModel == null)
            {
                return;
            }

            if (!isSendTime())
            {
                return;
            }

            // saleSMS_sendTitem must hold "start/end" times; fewer than two parts throws before
            // the try block, so the exception leaves the handler.
            string[] strAryTime = MessageAutoModel.saleSMS_sendTitem.Split('/');
            string starttitme = strAryTime[0];
            string endtitme = strAryTime[1];

            DateTime timeStar = Convert.ToDateTime(starttitme);
            DateTime timeEnd = Convert.ToDateTime(endtitme);
            DateTime SS = System.DateTime.Now;

            // Only the time of day of each value is kept and moved onto today, e.g. "09:00/21:00"
            // gives today 09:00 and today 21:00.
            timeStar = new DateTime(SS.Year, SS.Month, SS.Day, timeStar.Hour, timeStar.Minute, timeStar.Second);
            timeEnd = new DateTime(SS.Year, SS.Month, SS.Day, timeEnd.Hour, timeEnd.Minute, timeEnd.Second);

            string messageSend = MessageAgentModel.messageSend;
            string userId = MessageAgentModel.userId;
            string userPwd = MessageAgentModel.userPwd;
            // A non-empty userEnd is wrapped in square brackets, so "X" becomes "[X]"; an empty
            // one stays empty.
            string userEnd = string.IsNullOrEmpty(MessageAgentModel.userEnd) ? "" : "[" + MessageAgentModel.userEnd + "]";
            string linkRef = MessageAgentModel.linkRef;
            string linkID = MessageAgentModel.linkID;
            try
            {
                #region 会员购买的商品根据推算使用天数，提前N天自动发送短信提醒短信

                ErrorLog.WriteOtherLog("main_run", string.Format("会员购买的商品根据推算使用天数，提前N天自动发送短信提醒 ...... 时间:{0}" + Environment.NewLine, System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff")));

                DataTable singleList = new DataTable();
                string promotionConfigValue = MessageAutoModel.vipitem_advanceday;
                string[] promotionConfig = promotionConfigValue.Split('/');

                if (promotionConfig[0].ToString().Equals("1"))
                {
                    // Passes the care window strings, part 2 as template, allsalehh and the raw
                    // userEnd; part 1 of vipitem_advanceday is not read here.
                    sendMgService.vip_PurchaseItemDaySend(MessageAutoModel.caretimestart, MessageAutoModel.caretimeend, promotionConfig[2].ToString(), MessageAutoModel.allsalehh, MessageAgentModel.userEnd);
                }

                #endregion
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【会员购买的商品根据推算使用天数，提前N天自动发送短信提醒】短信报错：" + ex.ToString());
                // On failure this handler calls _myTimer.Start() instead of setting IsStart.
                _myTimer.Start();
            }
        }

        /// <summary>
        /// 发送【待发送短信】
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void SpecialInfo(Object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                // Runs only when SendType is not "1" and agent settings exist; otherwise the tick
                // does nothing.
                if (ProductModel.SendType != "1" && MessageAgentModel != null)
                {
                    DataTable singleList = new DataTable();
                    singleList = DataBll.GetWaitForSendFlow();
                    foreach (DataRow dr in singleList.Rows)
                    {
                        string strResult = "";
                        string mobile = dr["mobile"].ToString();
                        string myBirthday = dr["mess"].ToString();
                        // The direct cast needs the flow_id column to hold decimal; any other type
                        // throws outside the per-row try, so the outer catch ends the batch for
                        // this tick.
                        decimal flow_id = (decimal)dr["flow_id"];

                        // The provider is chosen by an exact, case-sensitive match of messageSend
                        // against the three names.
                        if (MessageAgentModel.messageSend.Equals("吉信通"))
                        {
                            // Every parameter is URL-encoded in gb2312. This provider and the two
                            // below build a request URL; any other leaves it empty, and creating
                            // the request then fails.
                            strResult = MessageAgentModel.linkRef + "id=" + HttpUtility.UrlEncode(MessageAgentModel.userId, Encoding.GetEncoding("gb2312")) + "&pwd=" + HttpUtility.UrlEncode(MessageAgentModel.userPwd, Encoding.GetEncoding("gb2312")) + "&to=" + HttpUtility.UrlEncode(mobile, Encoding.GetEncoding("gb2312")) + "&content=" + HttpUtility.UrlEncode(myBirthday, Encoding.GetEncoding("gb2312")) + "&time=&filter=" + DateTime.Now;
                        }
                        else if (MessageAgentModel.messageSend.Equals("三三得玖"))
                        {
                            // For the second provider the username joins linkID and userId with a
                            // colon, and only the content is URL-encoded.
                            strResult = MessageAgentModel.linkRef + "username=" + MessageAgentModel.linkID + ":" + MessageAgentModel.userId + "&password=" + MessageAgentModel.userPwd + "&from=001&to=" + mobile + "&content=" + HttpUtility.UrlEncode(myBirthday, Encoding.GetEncoding("gb2312")) + "&presendTime=";
                        }
                        else if (MessageAgentModel.messageSend.Equals("快易通"))
                        {
                            // For the third provider pwd is the hash from EncryptAndDecrypt.GetMd5
                            // over userId followed by userPwd.
                            strResult = MessageAgentModel.linkRef + "sn=" + MessageAgentModel.userId + "&pwd=" + EncryptAndDecrypt.GetMd5(MessageAgentModel.userId + MessageAgentModel.userPwd) + "&mobile=" + mobile + "&content=" + HttpUtility.UrlEncode(myBirthday, Encoding.GetEncoding("gb2312")) + "&ext=&rrid=&stime=";
                        }
                        else
                        {
                            strResult = "";
                        }
                        // Any failure while requesting or reading one row is logged with linkRef
                        // and the loop moves on, so one bad row does not stop the batch.
                        try
                        {
                            WebRequest myReq = WebRequest.Create(strResult);
                            WebResponse wr = myReq.GetResponse();
                            Stream receiveStream = wr.GetResponseStream();
                            StreamReader reader = new StreamReader(receiveStream);

                            // The reply is split on '/' and only part 0 is examined, e.g. "0/abc"
                            // gives content[0] "0".
                            string[] content = reader.ReadToEnd().Split('/');

                            #region 运营商返回错误代码

                            int x = 0;
                            bool isTrue = false;

                            // For the second provider success means the reply starts with "OK:",
                            // e.g. "OK:123"; only then is isTrue false and the row marked sent.
                            if (MessageAgentModel.messageSend.Equals("三三得玖"))
                            {
                                if (!content[0].StartsWith("OK:"))
                                {
                                    x = 200;
                                }
                                else
                                {
                                    x = 200;
                                }

                                isTrue = !content[0].StartsWith("OK:");
                            }
                            else
                            {
                                // For the other providers part 0 must parse as an integer; a
                                // non-numeric reply leaves the row pending for a later tick.
                                isTrue = !int.TryParse(content[0], out x);
                            }

                            if (!isTrue)
                            {

                                if (MessageAgentModel.messageSend.Equals("三三得玖"))
                                {
                                    if (x == 200)
                                    {
                                        DataBll.UpdateSendFlag(flow_id);
                                    }
                                }
                                else if (MessageAgentModel.messageSend.Equals("快易通"))
                                {
                                    // The third provider marks the row sent only for code 1.
                                    if (x == 1)
                                    {
                                        DataBll.UpdateSendFlag(flow_id);
                                    }
                                }
                                else
                                {
                                    // The remaining provider marks the row sent only for code 0;
                                    // any other code leaves it pending.
                                    if (x == 0)
                                    {
                                        DataBll.UpdateSendFlag(flow_id);
                                    }
                                }
                            }
                            #endregion
                        }
                        catch (Exception ex)
                        {
                            ErrorLog.WriteErrorLog("发送【待发送短信】给运营商时报错，短信地址【" + MessageAgentModel.linkRef + "】：" + ex.Message);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure outside the per-row try, such as the query or the cast, ends the batch
                // and sets IsStart.
                ErrorLog.WriteErrorLog("发送【待发送短信】短信报错：" + ex.Message);
                IsStart = true;
            }
        }


        /// <summary>
        /// 精准营销短信自动发送
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_AccurateMarking(Object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                // Loads pending precision-marketing rows for allsalehh; a null or empty table ends
                // the tick quietly.
                DataTable singleList = DataBll.GetMkSendContent(MessageAutoModel.allsalehh);
                if (singleList != null && singleList.Rows.Count > 0)
                {
                    foreach (DataRow dr in singleList.Rows)
                    {
                        string mobile = dr["mobile"].ToString();
                        string card_id = dr["card_id"].ToString();
                        string flow_id = dr["flow_id"].ToString();
                        // DataRow cells hold DBNull rather than null for missing values, and
                        // DBNull.ToString() returns an empty string, so a missing name still
                        // becomes "".
                        string myName = (dr["vip_name"] == null ? "" : dr["vip_name"]).ToString();
                        if (mobile.Trim() == "")
                        {
                            continue;
                        }
                        string myBirthday = (dr["mess"] == null ? "" : dr["mess"]).ToString();
                        string plan_no = (dr["plan_no"] == null ? "" : dr["plan_no"]).ToString();

                        //如果是仅微信会员
                        if (ProductModel.OnlySendWx && ProductModel.SendType == "2" && DataBll.IsOpenID(card_id)) { }
                        else if (ProductModel.SendType == "0" || ProductModel.SendType == "2")
                        {
                            // Reached for SendType "0", or "2" when the member is not both
                            // OnlySendWx and an open-id member; that case is skipped without a
                            // status update, and SendType "1" sends nothing.
                            try
                            {
                                string strError = string.Empty;
                                // On success the row is marked with UpdateStatus1 and logged with
                                // userEnd appended; a failed send leaves the row pending for a
                                // later tick.
                                if (sendMessage.SendMessageByJxt(myBirthday, mobile, out strError))
                                {
                                    //更新发送状态
                                    DataBll.UpdateStatus1(card_id, flow_id, myBirthday);
                                    //处理日志
                                    DataBll.InsertLog((myBirthday + MessageAgentModel.userEnd).ToString(), mobile, "精准营销短信文本自动发送", myName, card_id);
                                }
                                else
                                {
                                    ErrorLog.WriteErrorLog("发送精准营销短信通知错误：" + strError);
                                }
                            }
                            catch (Exception ex)
                            {
                                ErrorLog.WriteErrorLog("精准营销文本短信错误：" + ex.ToString());
                            }
                        }
                    }


                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送精准营销-营销文本信息错误：" + ex.ToString());
                IsStart = true;
            }
        }

        /// <summary>
        /// 券使用营销方案短信自动发送
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void SendMessageToLsMark(Object sender, System.Timers.ElapsedEventArgs e)
        {
            // The start entry is written before the try, so it appears even when the run then
            // fails.
            ErrorLog.WriteOtherLog("ls_mark_run", string.Format("准备处理券使用营销方案业务 " + Environment.NewLine));
            try
            {
                DataBll.ExecVipLsMarkRun();//营销方案单次直接发券营销
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("处理券使用营销方案业务报错：" + ex.Message);
                // This handler sets IsStratLa, not IsStart, on failure.
                IsStratLa = true;
            }
        }

        /// <summary>
        /// 赠送营销礼金
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_MarkingGivemoney(Object sender, System.Timers.ElapsedEventArgs e)
        {
            if (MessageAgentModel == null)
            {
                return;
            }


            DataTable singleList = new DataTable();
            // marking_send uses the two-part flag/template layout; the window DateTimes are passed
            // as culture-formatted strings.
            string promotionConfigValue = MessageAutoModel.marking_send;//通知发送
            string[] promotionConfig = promotionConfigValue.Split('/');

            if (promotionConfig[0].ToString().Equals("1"))
            {

                string sendContent = promotionConfig[1].ToString();

                this.sendMgService.vip_MarkingGivemoney(MessageAutoModel.saveStartSendTiem.ToString(), MessageAutoModel.saveEndSendTiem.ToString(), sendContent, MessageAutoModel.allsalehh, MessageAgentModel.userEnd);
            }
        }

        /// <summary>
        /// 会员返利单自动发送
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_RevaluationRebateSend(System.Object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }

                DataTable singleList = new DataTable();
                // fanli_save uses the two-part flag/template layout with the save window and
                // allsalehh.
                string promotionConfigValue = MessageAutoModel.fanli_save;//通知发送
                string[] promotionConfig = promotionConfigValue.Split('/');

                if (promotionConfig[0].ToString().Equals("1"))
                {
                    string sendContent = promotionConfig[1].ToString();

                    this.sendMgService.vip_RevaluationRebateSend(1, sendContent, MessageAutoModel.saveStartSendTiem, MessageAutoModel.saveEndSendTiem, MessageAgentModel.userEnd, MessageAutoModel.allsalehh, ref IsStart);
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【会员返利】短信报错：" + ex.Message);
                IsStart = true;
            }
        }

        /// <summary>
        /// 会员礼券还有N天到期，自动发送短信提醒
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_VoucherDaySend(Object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                {
                    return;
                }

                DataTable singleList = new DataTable();
                string promotionConfigValue = MessageAutoModel.gift_overdate;
                string[] promotionConfig = promotionConfigValue.Split('/');

                if (promotionConfig[0].ToString().Equals("1"))
                {
                    // An empty day part becomes 0, so "1//text" gives dayNum 0 and template
                    // "text"; a non-numeric part throws into the catch.
                    int dayNum = string.IsNullOrEmpty(promotionConfig[1]) ? 0 : Convert.ToInt32(promotionConfig[1]);
                    string yc_xf = promotionConfig[2];

                    this.sendMgService.vip_VoucherDaySend(MessageAutoModel.caretimestart, MessageAutoModel.caretimeend, yc_xf, dayNum, MessageAgentModel.userEnd);
                }

            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【会员礼券还有N天到期，自动发送短信提醒】短信报错：" + ex.ToString());
                IsStart = true;
            }
        }

        /// <summary>
        /// 定时发送待发送短信，发送成功后更新发送标记。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void Timing_Clearance(System.Object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                // Only SendType "0" sends the pending queue here; each row goes out through
                // SendMessageByJxt and is marked sent when that returns true, while false leaves
                // it pending without a log entry.
                if (ProductModel.SendType == "0")
                {
                    DataTable singleList = new DataTable();
                    singleList = DataBll.GetWaitForSendFlow();
                    foreach (DataRow dr in singleList.Rows)
                    {
                        string strResult = "";
                        string mobile = dr["mobile"].ToString();
                        string myBirthday = dr["mess"].ToString();
                        decimal flow_id = (decimal)dr["flow_id"];
                        try
                        {

                            string strError = string.Empty;
                            if (sendMessage.SendMessageByJxt(myBirthday, mobile, out strError))
                            {
                                DataBll.UpdateSendFlag(flow_id);
                            }


                        }
                        catch (Exception ex)
                        {
                            // An exception on one row is logged, sets IsStart and lets the loop
                            // continue with the next row.
                            ErrorLog.WriteErrorLog("发送【待发送短信】给运营商时报错，短信地址【" + strResult + "】：" + ex.Message);
                            IsStart = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【待发送短信】短信报错：" + ex.Message);
                IsStart = true;
            }
        }

        /// <summary>
        /// 给店长发送异常短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void SendMessageToDecisionMaker(Object sender, System.Timers.ElapsedEventArgs e)
        {
            // Hands the tick straight to the base implementation with the same arguments.
            base.SendMessageToDecisionMaker(sender, e);
        }

        #region 会员计次到期短信 2020/10/13

        /// <summary>
        /// 会员计次到期短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void VipStoredExpireWarnSendMessage(Object sender, System.Timers.ElapsedEventArgs e)
        {
            // The stored-card expiry warning runs in three passes over one loaded list: build a
            // message per record, send, then write status and log.
            string caretimestart = MessageAutoModel.caretimestart;
            string caretimeend = MessageAutoModel.caretimeend;
            DateTime a1 = Convert.ToDateTime(caretimestart);
            DateTime b1 = Convert.ToDateTime(caretimeend);
            DateTime a2 = DateTime.Now;
            // Returns unless start < now < end; with time-only settings such as 08:00 and 20:00
            // this is a daily window, and a tick at exactly 08:00 does nothing.
            if (DateTime.Compare(a1, a2) >= 0 || DateTime.Compare(b1, a2) <= 0) return;

            // The setting comes from the system parameters under the stored_expire_warn name, with
            // an empty default that ends the tick.
            string param = SIGfunc.GetMessSysParm(Model.CommonEnum.MessageSend.stored_expire_warn.ToString(), string.Empty);
            if (string.IsNullOrEmpty(param)) return;
            string[] arr = SIGfunc.ResolveSysValue(param);
            if (arr == null || arr.Length < 1) return;
            // The warning must be enabled, and the day count in the second part must be positive. The
            // third part holds the message template and must not be empty.
            if (arr[0] != "1" || SIGfunc.TryInt(arr[1]) <= 0) return;
            if (arr.Length < 3 || string.IsNullOrEmpty(arr[2])) return;

            // The configured day count, e.g. 3 from "1/3/text", is what FindStoredExpireWarnDay
            // receives; a null or empty list ends the tick.
            List<Model.StoredExpireWarn> list = bllVipStored.FindStoredExpireWarnDay(SIGfunc.TryInt(arr[1]));
            if (list == null || 0 >= list.Count) return;

            // Builds one pending transfer per record from the template and GlobalVar.SendType;
            // records get no transfer when SendType is outside "0" to "2", and the loops below
            // skip them.
            AdjustVipStoredExpireWarn(list, arr[2], GlobalVar.SendType);
            foreach (StoredExpireWarn item in list)
            {
                if (item.MessTransfers == null || 0 >= item.MessTransfers.Count) continue;

                // Sending finishes for every record before the loop below writes any status, so
                // database updates reflect the final status of each transfer.
                VipStoredExpireWarnSend(item);
            }

            foreach (StoredExpireWarn item in list)
            {
                if (item.MessTransfers == null || 0 >= item.MessTransfers.Count) continue;

                foreach (MessTransferContent innerItem in item.MessTransfers)
                {
                    // A new DataOfSqlServer is created for each message.
                    DataOfSqlServer sqlData = new DataOfSqlServer();
                    // Sended writes "1" and NoneSend writes "2"; SendFail and messages still
                    // WaitSend leave the row unchanged but are still logged with their status and
                    // receive type descriptions.
                    if (innerItem.SendStatus == CommonEnum.MessSendStatus.Sended)
                    {
                        sqlData.UpdateMess_t_vip_message(item.flow_id, "1", innerItem.Message);
                    }
                    else if (innerItem.SendStatus == CommonEnum.MessSendStatus.NoneSend)
                    {
                        sqlData.UpdateMess_t_vip_message(item.flow_id, "2", innerItem.Message);
                    }
                    DataBll.InsertLog(innerItem.Message, innerItem.MessNo, string.Format("计次充值到期提醒:单据号：{0},发送状态：{1},发送方式：{2}",
                        item.StoredSheetNo, EnumHelper.GetEnumDescription(innerItem.SendStatus), EnumHelper.GetEnumDescription(innerItem.ReceiveType)), item.VipFullName);
                }
            }
        }

        /// <summary>
        /// Works only on transfers still WaitSend; a sheet already sent with the same receive type
        /// becomes NoneSend, so a later run does not send it again, and the WebChat receive type
        /// matches no branch and stays WaitSend.
        /// </summary>
        private void VipStoredExpireWarnSend(Model.StoredExpireWarn item)
        {
            if (item.MessTransfers == null || 0 >= item.MessTransfers.Count) return;
            foreach (MessTransferContent info in item.MessTransfers)
            {
                if (info.SendStatus != CommonEnum.MessSendStatus.WaitSend)
                {
                    continue;
                }
                if (messageBll.CountByStoredSended(item.StoredSheetNo, info.ReceiveType) > 0)
                {
                    info.SendStatus = CommonEnum.MessSendStatus.NoneSend;
                    continue;
                }

                // For Sms the message goes to MessNo, which holds the mobile; the result sets
                // Sended or SendFail.
                if (info.ReceiveType == CommonEnum.MessReceiveType.Sms)
                {
                    string strError = string.Empty;
                    if (sendMessage.SendMessageByJxt(info.Message, info.MessNo, out strError))
                    {
                        info.SendStatus = CommonEnum.MessSendStatus.Sended;
                    }
                    else
                    {
                        info.SendStatus = CommonEnum.MessSendStatus.SendFail;
                    }
                }
                else if (info.ReceiveType == CommonEnum.MessReceiveType.OnlyWebChat)
                {
                    // For OnlyWebChat a member with an open id becomes NoneSend without any SMS;
                    // otherwise an empty MessNo leaves the transfer WaitSend, and a number gets
                    // the SMS.
                    if (DataBll.IsOpenID(item.VipCardId))    //是微信会员
                    {
                        info.SendStatus = CommonEnum.MessSendStatus.NoneSend;
                        continue;
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(info.MessNo)) continue;
                        string strError = string.Empty;
                        if (sendMessage.SendMessageByJxt(info.Message, info.MessNo, out strError))
                        {
                            info.SendStatus = CommonEnum.MessSendStatus.Sended;
                        }
                        else
                        {
                            info.SendStatus = CommonEnum.MessSendStatus.SendFail;
                        }
                    }
                }
                else if (info.ReceiveType == CommonEnum.MessReceiveType.WebChatandSms)
                {
                    // WebChatandSms sends only the SMS here, to MessNo, which
                    // AdjustVipStoredExpireWarn fills with the mobile.
                    string strError = string.Empty;
                    if (sendMessage.SendMessageByJxt(info.Message, info.MessNo, out strError))
                    {
                        info.SendStatus = CommonEnum.MessSendStatus.Sended;
                    }
                    else
                    {
                        info.SendStatus = CommonEnum.MessSendStatus.SendFail;
                    }
                }
            }
        }
        #endregion

        #region 会员计次到期

        /// <summary>
        /// Maps SendType to one receive type per record: "0" Sms, "1" WebChat, "2" OnlyWebChat when
        /// OnlySendWx is set and WebChatandSms otherwise; any other value adds nothing.
        /// </summary>
        private void AdjustVipStoredExpireWarn(List<Model.StoredExpireWarn> list, string message, string sendType = "0")
        {
            if (list == null || 0 >= list.Count) return;
            foreach (StoredExpireWarn item in list)
            {
                switch (sendType)
                {
                    case "0":
                        AdjustVipStoredExpireWarn(item, message, CommonEnum.MessReceiveType.Sms);
                        break;
                    case "1":
                        AdjustVipStoredExpireWarn(item, message, CommonEnum.MessReceiveType.WebChat);
                        break;
                    case "2":
                        if (GlobalVar.OnlySendWx)
                        {
                            AdjustVipStoredExpireWarn(item, message, CommonEnum.MessReceiveType.OnlyWebChat);
                        }
                        else
                        {
                            AdjustVipStoredExpireWarn(item, message, CommonEnum.MessReceiveType.WebChatandSms);
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        private void AdjustVipStoredExpireWarn(Model.StoredExpireWarn item, string message, CommonEnum.MessReceiveType sendType)
        {
            // Creates the list when missing and appends one transfer per call, keeping any
            // transfers already on the record.
            if (item.MessTransfers == null) item.MessTransfers = new List<MessTransferContent>();
            MessTransferContent info = new MessTransferContent();
            info.ReceiveType = sendType;
            info.OriginMessage = message;
            switch (info.ReceiveType)
            {
                case CommonEnum.MessReceiveType.Sms:
                    // The ?? "" keeps MessNo non-null when the record has no mobile.
                    info.MessNo = item.VipMobbile ?? "";
                    break;
                case CommonEnum.MessReceiveType.WebChat:
                    info.MessNo = item.VipOpenId ?? "";
                    break;
                case CommonEnum.MessReceiveType.OnlyWebChat:
                    // For OnlyWebChat a member with an open id is addressed by open id, otherwise
                    // by mobile when present; with neither, MessNo keeps whatever the new
                    // MessTransferContent starts with.
                    if (DataBll.IsOpenID(item.VipCardId))
                    {
                        info.MessNo = item.VipOpenId ?? "";
                    }
                    else if (!string.IsNullOrEmpty(item.VipMobbile))
                    {
                        info.MessNo = item.VipMobbile ?? "";
                    }
                    break;
                case CommonEnum.MessReceiveType.WebChatandSms:
                    info.MessNo = item.VipMobbile ?? "";
                    break;
                default:
                    break;
            }

            // The message text is resolved before the transfer is added, so every queued transfer
            // carries its final text.
            ResolveContent(item, info);
            item.MessTransfers.Add(info);
        }

        private void ResolveContent(Model.StoredExpireWarn item, Model.MessTransferContent info)
        {
            // SetParamtes fills the general placeholders for the card with empty mobile and sheet
            // arguments; the three stored labels are then replaced from the record.
            info.Message = DataBll.SetParamtes(info.OriginMessage, string.Empty, string.Empty, item.VipCardId, 0, string.Empty, string.Empty);

            if (info.Message.Contains(Model.MessageLabel.StoredName.Field))
            {
                info.Message = info.Message.Replace(Model.MessageLabel.StoredName.Field, item.StoredPlanName);
            }
            if (info.Message.Contains(Model.MessageLabel.StoredExpireTime.Field))
            {
                // The expiry is written as "yyyy/MM/dd HH:mm:ss" here, while
                // VipTimeConsumeNumAboveSendMessage uses dashes; a null ExpireDate gives an empty
                // string.
                info.Message = info.Message.Replace(Model.MessageLabel.StoredExpireTime.Field,
                    item.ExpireDate.HasValue ? item.ExpireDate.Value.ToString("yyyy/MM/dd HH:mm:ss") : "");
            }
            if (info.Message.Contains(Model.MessageLabel.StoredSheetNo.Field))
            {
                info.Message = info.Message.Replace(Model.MessageLabel.StoredSheetNo.Field,
                    item.StoredSheetNo);
            }
        }
        #endregion

        /// <summary>
        /// 预约确认短信自动发送
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_AppointmentSend(Object sender, System.Timers.ElapsedEventArgs e)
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
                string promotionConfigValueConfirm = MessageAutoModel.vipapp_confirm;
                string[] promotionConfig = promotionConfigValueConfirm.Split('/');

                if (promotionConfig[0].ToString().Equals("1"))
                {
                    // Confirmations and cancellations use the same call with type "2" and "3";
                    // each has its own flag, so either can run without the other.
                    this.sendMgService.VipAppointmentSendMessage(1, MessageAutoModel.saveStartSendTiem, MessageAutoModel.saveEndSendTiem, "2", MessageAgentModel.userEnd, ref IsStart);
                }

                promotionConfigValueConfirm = MessageAutoModel.vipapp_cancel;

                promotionConfig = promotionConfigValueConfirm.Split('/');

                if (promotionConfig[0].ToString().Equals("1"))
                {
                    this.sendMgService.VipAppointmentSendMessage(1, MessageAutoModel.saveStartSendTiem, MessageAutoModel.saveEndSendTiem, "3", MessageAgentModel.userEnd, ref IsStart);
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【预约】短信报错：" + ex.Message);
                IsStart = true;
            }
        }

        public override void HeartCheckInSiteManage(Object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                #region 判断时间

                // Check points are these hours, each at hh:00:01.
                int[] times = new int[] { 0, 8, 10, 12, 16, 20 };

                int mindiff = 10;

                var currentTime = DateTime.Now;

                bool inRange = false;
                //当前日期的两个边界日期
                DateTime preTime, nextTime;

                foreach (int time in times)
                {
                    preTime = Convert.ToDateTime(string.Format("{0} {1}:00:01", currentTime.ToString("yyyy-MM-dd"), time < 10 ? "0" + time.ToString() : time.ToString()));
                    nextTime = Convert.ToDateTime(string.Format("{0} {1}:00:01", currentTime.AddDays(1).ToString("yyyy-MM-dd"), time < 10 ? "0" + time.ToString() : time.ToString()));

                    // inRange is set when a check point today or tomorrow lies strictly within the
                    // next 10 minutes: at 07:55 the 08:00:01 point falls before 08:05 and matches,
                    // and at 23:55 only tomorrow's 00:00:01 matches, which is why nextTime is
                    // built.
                    if ((preTime > currentTime && preTime < currentTime.AddMinutes(mindiff)) || (nextTime > currentTime && nextTime < currentTime.AddMinutes(mindiff)))
                    {
                        inRange = true;
                        break;
                    }
                }

                #endregion

                if (!inRange) return;

                // The site domain is read from website_domain only while SiteUrl is blank and then
                // kept on ProductModel; still blank means no heartbeat.
                if (string.IsNullOrWhiteSpace(ProductModel.SiteUrl))
                {
                    DataOfSqlServer db = new DataOfSqlServer();
                    ProductModel.SiteUrl = db.GetSystemValue("website_domain", "");
                }

                if (string.IsNullOrWhiteSpace(ProductModel.SiteUrl)) return;

                string url = string.Format("{0}/api/eShopAPI/TestConnection", ProductModel.SiteUrl);

                // Posts with a null body; a reply containing "Code" counts as reachable and ends
                // the check after logging.
                string apiResult = SmartHttp.Post(url, null);

                // Logging sits in an empty catch so a log failure never stops the heartbeat.
                try
                {
                    StringBuilder errorInfo = new StringBuilder();
                    errorInfo.AppendLine();
                    errorInfo.Append(string.Format("{0}-{1}:访问地址:{2},访问结果：{3}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "HeartCheckInSiteManage", url, apiResult));
                    errorInfo.AppendLine();
                    errorInfo.Append("===================================================================");
                    ErrorLog.WriteOtherLog("TestConnection", errorInfo.ToString());
                }
                catch { }

                if (!string.IsNullOrWhiteSpace(apiResult) && apiResult.Contains("Code")) return;

                // When the first post fails, a task posts up to two more times 10 seconds apart
                // and stops at the first reply containing "Code"; two more failures give three
                // posts in about 20 seconds, and the timer callback does not wait for it.
                Task task = new Task(() =>
                {
                    int number = 2;
                    while (number > 0)
                    {
                        string result = SmartHttp.Post(url, null);
                        try
                        {
                            StringBuilder errorInfo = new StringBuilder();
                            errorInfo.AppendLine();
                            errorInfo.Append(string.Format("{0}-{1}:访问地址:{2},访问结果：{3}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "HeartCheckInSiteManage", url, result));
                            errorInfo.AppendLine();
                            errorInfo.Append("===================================================================");
                            ErrorLog.WriteOtherLog("TestConnection", errorInfo.ToString());
                        }
                        catch { }

                        if (!string.IsNullOrWhiteSpace(result) && result.Contains("Code"))
                        {
                            // Setting number to 0 and continuing ends the loop without the sleep.
                            number = 0;
                            continue;
                        }
                        else
                        {
                            number--;
                            Thread.Sleep(10000);
                        }
                    }
                });
                task.Start();

            }
            catch
            {
                // The catch writes a fixed message without the exception details.
                ErrorLog.WriteOtherLog("TestConnection", "心跳检测失败");
            }
        }

        /// <summary>
        ///  会员积分有效期还有N天到期，自动发短信提醒.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_OverdaySend(Object sender, System.Timers.ElapsedEventArgs e)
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

                string promotionConfigValue = MessageAutoModel.vipoverdate;
                string[] promotionConfig = promotionConfigValue.Split('/');

                if (promotionConfig[0].ToString().Equals("1"))
                {
                    // vipoverdate is read at parts 0 and 2 only, so it needs at least three parts.
                    this.sendMgService.vip_OverdaySend(MessageAutoModel.caretimestart, MessageAutoModel.caretimeend, promotionConfig[2], MessageAutoModel.allsalehh, MessageAgentModel.userEnd);
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【会员积分有效期还有N天到期，自动发送短信提醒】短信报错：" + ex.ToString());
                IsStart = true;
            }
        }

        /// <summary>
        /// 储值卡有效期还有N天到期消息提醒.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_SavOverdaySend(Object sender, System.Timers.ElapsedEventArgs e)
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
                string promotionConfigValue = MessageAutoModel.vip_sav_overdate;
                string[] promotionConfig = promotionConfigValue.Split('/');

                if (promotionConfig[0].ToString().Equals("1"))
                {
                    // vip_sav_overdate is read the same way, at parts 0 and 2.
                    this.sendMgService.vip_SavOverdaySend(MessageAutoModel.caretimestart, MessageAutoModel.caretimeend, promotionConfig[2], MessageAutoModel.allsalehh, MessageAgentModel.userEnd);
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【会员储值有效期还有N天到期，自动发送短信提醒】短信报错：" + ex.ToString());
                IsStart = true;
            }
        }

        /// <summary>
        /// 赠送指定的优惠券营销方案
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void BabyMarktingSentGift(Object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                ErrorLog.WriteOtherLog("baby_promotion", string.Format("监测baby方案执行... " + Environment.NewLine));

                #region 执行营销方案

                // Runs only in hours where Hour % 4 == 1, that is 1, 5, 9, 13, 17 and 21; every
                // tick within such an hour runs the whole plan again.
                if (System.DateTime.Now.Hour % 4 == 1)
                {
                    ErrorLog.WriteOtherLog("baby_promotion", string.Format(System.DateTime.Now + "  baby方案执行开始... " + Environment.NewLine));
                    //组装方案数据集 t_rm_gift_promotion_gift_cert_day_plan
                    DataTable dtPlan = new DataTable();
                    dtPlan = DataBll.GetValidBabyMarktingPlans();
                    if (dtPlan == null || dtPlan.Rows.Count < 1)
                    {
                        ErrorLog.WriteOtherLog("baby_promotion", string.Format("没有有效的方案" + Environment.NewLine));
                        return;
                    }
                    // The plan numbers feed the time lookup and are also passed to each member
                    // query below.
                    List<string> dtPlanPlanNoCollection = dtPlan.AsEnumerable().ToList().Select(x => x.Field<string>("plan_no")).ToList();

                    //组装方案所要执行的时间集 t_rm_gift_promotion_times
                    DataTable dtTime = new DataTable();
                    dtTime = DataBll.GetTimeOfPlans(dtPlanPlanNoCollection);
                    if (dtTime == null || dtTime.Rows.Count < 1)
                    {
                        ErrorLog.WriteOtherLog("baby_promotion", string.Format("Time缺失" + Environment.NewLine));
                        return;
                    }
                    List<string> dtTimeTimeGuidCollection = dtTime.AsEnumerable().ToList().Select(x => x.Field<string>("time_guid")).ToList();

                    //组装方案所要赠送的优惠券集 t_rm_gift_promotion_cert
                    DataTable dtCert = new DataTable();
                    dtCert = DataBll.GetCertOfTimes(dtTimeTimeGuidCollection);
                    if (dtCert == null || dtCert.Rows.Count < 1)
                    {
                        ErrorLog.WriteOtherLog("baby_promotion", string.Format("Cert缺失" + Environment.NewLine));
                        return;
                    }
                    List<t_rm_gift_certificate> listSendCert = new List<t_rm_gift_certificate>();
                    ErrorLog.WriteOtherLog("baby_promotion", string.Format("预计执行{0}个营销方案" + Environment.NewLine, dtPlan.Rows.Count.ToString()));
                    foreach (DataRow drPlan in dtPlan.Rows)
                    {
                        //-提取有效时间集
                        DataView dvTime = dtTime.DefaultView;
                        // The filter is set on the shared DefaultView and ToTable copies the
                        // matches, so later filters do not change tables already copied.
                        dvTime.RowFilter = " plan_no='" + drPlan["plan_no"].ToString() + "'";
                        DataTable dtTime_Cur = dvTime.ToTable();
                        if (dtTime_Cur == null || dtTime_Cur.Rows.Count < 1)
                        {
                            ErrorLog.WriteOtherLog("baby_promotion", string.Format("方案{0}没有有效的Time" + Environment.NewLine, drPlan["plan_no"].ToString()));
                            continue;
                        }
                        foreach (DataRow drTime_Cur in dtTime_Cur.Rows)
                        {
                            //-提取有效赠送记录集
                            //  优惠券发放表中 新增了生日范围的类型 数据范围格式是字符串 比如8,10 包含8不包含10
                            //  区分一下  birth_range_day[0] 是对应开始日期 birth_range_day[1]是对应结束日期
                            DataView dvCert = dtCert.DefaultView;
                            dvCert.RowFilter = " time_guid='" + drTime_Cur["time_guid"].ToString() + "'";
                            DataTable dtCert_Cur = dvCert.ToTable();
                            if (dtCert_Cur == null || dtCert_Cur.Rows.Count < 1)
                            {
                                ErrorLog.WriteOtherLog("baby_promotion", string.Format("方案{0}没有有效的Cert" + Environment.NewLine, drPlan["plan_no"].ToString()));
                                continue;
                            }
                            foreach (DataRow drCert_Cur in dtCert_Cur.Rows)
                            {
                                //-提取满足条件的会员集
                                DataTable dtVip = new DataTable();
                                int birth_range_s = 0, birth_range_e = 0, pre_day = 0;
                                // cal_type 2 passes birth_days as start, cal_type 3 reads a range,
                                // 1 puts birth_days in birth_range_e and 0 in birth_range_s; other
                                // values query with both at 0, and the last branch passes
                                // birth_range_e before birth_range_s.
                                if (Convert.ToInt32(drPlan["cal_type"]) == 2)
                                {
                                    //按宝宝年龄	方案入口 /执行时间/优惠券发放表
                                    birth_range_s = Convert.ToInt32(drTime_Cur["birth_days"]);
                                    dtVip = DataBll.GetVipInfos(drPlan["vip_type"].ToString(), birth_range_s, dtPlanPlanNoCollection);
                                }
                                else if (Convert.ToInt32(drPlan["cal_type"]) == 3)
                                {
                                    //按宝宝年龄范围 方案入口 /--/优惠券发放表 8,10 包含8不包含10

                                    string[] birth_range_day = drTime_Cur["birth_range"].ToString().Split(',');
                                    // The range needs two comma parts, e.g. "8,10" gives start 8
                                    // and end 10; fewer parts throw and the outer catch ends the
                                    // whole run.
                                    birth_range_s = Convert.ToInt32(birth_range_day[0]);
                                    birth_range_e = Convert.ToInt32(birth_range_day[1]);
                                    pre_day = Convert.ToInt32(drCert_Cur["pre_day"]);
                                    dtVip = DataBll.GetVipInfosForRange(drPlan["vip_type"].ToString(), birth_range_s, birth_range_e, pre_day, dtPlanPlanNoCollection);
                                }
                                else
                                {
                                    //按宝宝周岁和月龄 方案入口 /执行时间/优惠券发放表
                                    if (Convert.ToInt32(drPlan["cal_type"]) == 1)
                                    {
                                        birth_range_e = Convert.ToInt32(drTime_Cur["birth_days"]);
                                    }
                                    else if (Convert.ToInt32(drPlan["cal_type"]) == 0)
                                    {
                                        birth_range_s = Convert.ToInt32(drTime_Cur["birth_days"]);
                                    }
                                    pre_day = Convert.ToInt32(drCert_Cur["pre_day"]);
                                    dtVip = DataBll.GetVipInfos(drPlan["vip_type"].ToString(), birth_range_e, birth_range_s, pre_day, dtPlanPlanNoCollection);
                                }
                                // Logs the member count per certificate row, so a plan with
                                // several rows logs several counts.
                                ErrorLog.WriteOtherLog("baby_promotion", string.Format("方案{0}预计发放{1}个会员" + Environment.NewLine, drPlan["plan_no"].ToString(), dtVip.Rows.Count.ToString()));

                                //-提取满足条件的会员需要赠送的优惠券和张数
                                listSendCert.AddRange(GetCertOfSendGiftToVip(drCert_Cur, dtVip));
                            }
                        }
                    }
                    // Certificates from all plans are collected first and then inserted one by
                    // one; a false result from AddSingleCert is not logged.
                    if (listSendCert != null && listSendCert.Count > 0)
                    {
                        ErrorLog.WriteOtherLog("baby_promotion", string.Format("预计发放{0}张优惠券" + Environment.NewLine, listSendCert.Count));
                        foreach (t_rm_gift_certificate item in listSendCert)
                        {
                            if (DataBll.AddSingleCert(item))
                            {
                                ErrorLog.WriteOtherLog("baby_promotion", string.Format("方案{0}发放会员{1}优惠券成功" + Environment.NewLine, item.plan_no, item.card_id));
                            }
                        }
                    }
                    else
                    {
                        ErrorLog.WriteOtherLog("baby_promotion", string.Format("预计发放0张优惠券" + Environment.NewLine));
                    }
                }

                #endregion
            }
            catch (Exception err)
            {
                ErrorLog.WriteOtherLog("baby_promotion", string.Format(System.DateTime.Now + "  baby方案执行异常... " + err.Message + Environment.NewLine));
            }
            finally
            {
                // The end entry is written on every tick, including ticks outside the run hours.
                ErrorLog.WriteOtherLog("baby_promotion", string.Format(System.DateTime.Now + "  baby方案执行结束... " + Environment.NewLine));
            }
        }

        /// <summary>
        /// 获取执行结果集
        /// </summary>
        /// <param name="drCert_Cur"></param>
        /// <param name="vipDT"></param>
        /// <returns></returns>
        private List<t_rm_gift_certificate> GetCertOfSendGiftToVip(DataRow drCert_Cur, DataTable vipDT)
        {
            // Returns an empty list when the certificate row is null, cert_code is missing or
            // blank, or no members matched.
            List<t_rm_gift_certificate> listCollection = new List<t_rm_gift_certificate>();
            if (drCert_Cur == null
                || Convert.IsDBNull(drCert_Cur["cert_code"])
                || string.IsNullOrWhiteSpace(drCert_Cur["cert_code"].ToString())
                || vipDT == null
                || vipDT.Rows.Count < 1) return listCollection;

            //提取优惠券基本信息
            DataTable dtGiftCertBaseInfo = new DataTable();
            dtGiftCertBaseInfo = DataBll.GetGiftCertBaseInfo(drCert_Cur["cert_code"].ToString());
            if (dtGiftCertBaseInfo == null || dtGiftCertBaseInfo.Rows.Count < 1)
                return listCollection;

            //优惠券基本参数
            DateTime? cert_begin_date = null, cert_end_date = null;
            // Fixed dates from the base info are used only when both begin and end are set.
            if (!Convert.IsDBNull(dtGiftCertBaseInfo.Rows[0]["begin_date"])
                && !Convert.IsDBNull(dtGiftCertBaseInfo.Rows[0]["end_date"]))
            {
                cert_begin_date = Convert.ToDateTime(dtGiftCertBaseInfo.Rows[0]["begin_date"]);
                cert_end_date = Convert.ToDateTime(dtGiftCertBaseInfo.Rows[0]["end_date"]);
            }
            // validity_type "2" counts from now: start_day 1 and validity_day 30 give begin now
            // plus 1 day and end now plus 31 days, overriding any fixed dates.
            if (dtGiftCertBaseInfo.Rows[0]["validity_type"].Equals("2"))
            {
                //当前日期+起始天数+有效天数
                DateTime currentTime = System.DateTime.Now;
                cert_begin_date = currentTime.AddDays(Convert.ToInt32(dtGiftCertBaseInfo.Rows[0]["start_day"]));
                cert_end_date = cert_begin_date.Value.AddDays(Convert.ToInt32(dtGiftCertBaseInfo.Rows[0]["validity_day"]));
            }
            // Without both dates no certificates are produced.
            if (cert_begin_date == null || cert_end_date == null) return listCollection;

            // A missing amount becomes 0 and a missing type becomes an empty string.
            decimal cert_gift_money = Convert.IsDBNull(dtGiftCertBaseInfo.Rows[0]["cert_amt"]) ? 0 : Convert.ToDecimal(dtGiftCertBaseInfo.Rows[0]["cert_amt"]);
            string cert_gift_type = Convert.IsDBNull(dtGiftCertBaseInfo.Rows[0]["cert_type"]) ? "" : dtGiftCertBaseInfo.Rows[0]["cert_type"].ToString();

            // send_num rounds run over all members, so send_num 2 with members A, B, C gives six
            // certificates in the order A, B, C, A, B, C; send_num 0 gives none.
            for (int j = 0; j < Convert.ToInt32(drCert_Cur["send_num"]); j++)
            {
                foreach (DataRow drVip in vipDT.Rows)
                {
                    // Every certificate shares the dates computed once above and gets operator
                    // "1001", branch "0000", used_type "0" and status "1".
                    t_rm_gift_certificate temp = new t_rm_gift_certificate
                    {
                        gift_money = cert_gift_money,
                        cert_code = drCert_Cur["cert_code"].ToString(),
                        plan_no = drCert_Cur["plan_no"].ToString(),
                        card_id = drVip["card_id"].ToString(),
                        gift_type = cert_gift_type,
                        oper_id = "1001",
                        oper_date = System.DateTime.Now,
                        used_type = "0",
                        begin_date = cert_begin_date,
                        end_date = cert_end_date,
                        status = "1",
                        send_branch = "0000"
                    };
                    listCollection.Add(temp);
                }
            }
            return listCollection;
        }
    }
}
