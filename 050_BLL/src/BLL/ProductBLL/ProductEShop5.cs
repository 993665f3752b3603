using Model;
using BLL.DataBLL;
using DAL.Common;
using PubWShopFunc.Communication;
using JalviNo.eShop.CloudVIpService;
using JalviNo.eShop.Log4NetHelper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using WxMessageSend.Comm;
using System.Threading;

namespace BLL.ProductBLL
{
    /// <summary>
    /// EShop5
    /// </summary>
    public class ProductEshop5 : SendMessingBase
    {
        public ProductEshop5(ProductDataInfo p)
            : base(p)
        {
            // The same settings object goes to the base constructor and is kept in ProductModel,
            // which later handlers read for SendType and OnlySendWx.
            ProductModel = p;
        }

        #region 共用数据库

        /// <summary>
        /// 会员充值套餐任务
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void VipJiciPackageRechargeSendMessage(object sender, System.Timers.ElapsedEventArgs e)
        {
        }

        /// <summary>
        /// 检查专用时间发送的短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void SpecialInfo(object sender, System.Timers.ElapsedEventArgs e)
        {
            // The row query and the whole row loop run under this try. Any failure that is not
            // inside the per-row try below, such as the queue query or reading a row's fields,
            // ends the batch for this call, is logged, and sets IsStart.
            try
            {
                //非网页短信，才发送短信
                if (ProductModel.SendType != "1")
                {
                    // Without an agent there is no gateway address or account, so the queue is not
                    // even read.
                    if (MessageAgentModel == null) return;
                    DataTable sql = new DataTable();
                    // Each queued row must carry mobile, mess and flow_id columns. A row is passed
                    // to UpdateSendFlag only when its gateway reply holds the success code for
                    // that gateway; every other outcome leaves it unflagged.
                    sql = DataBll.GetWaitForSendFlow();
                    //发送短信成功的，状态设置为1

                    string URL;
                    foreach (DataRow item in sql.Rows)
                    {
                        // URL is cleared at the start of each row so that the catch below never
                        // logs the address built for an earlier row.
                        URL = "";

                        string to = item["mobile"].ToString();
                        string mess = item["mess"].ToString();
                        // The unbox needs the column to hold a decimal exactly. This line is
                        // outside the per-row try, so a cast failure goes to the outer catch and
                        // the remaining rows are not processed in this call.
                        decimal flow_id = (decimal)item["flow_id"];
                        // Each of the three gateways gets its request URL on linkRef; for any
                        // other gateway the URL stays empty, and WebRequest.Create("") throws,
                        // which is caught and logged per row below.
                        if (MessageAgentModel.messageSend.Equals("吉信通"))
                        {
                            // Account, password, number and text are each URL-encoded as gb2312
                            // bytes. The trailing time value is appended as-is, in the current
                            // culture's DateTime format.
                            URL = MessageAgentModel.linkRef + "id=" + HttpUtility.UrlEncode(MessageAgentModel.userId, Encoding.GetEncoding("gb2312")) + "&pwd=" + HttpUtility.UrlEncode(MessageAgentModel.userPwd, Encoding.GetEncoding("gb2312")) + "&to=" + HttpUtility.UrlEncode(to, Encoding.GetEncoding("gb2312")) + "&content=" + HttpUtility.UrlEncode(mess, Encoding.GetEncoding("gb2312")) + "&time=&filter=" + DateTime.Now.ToString();
                        }
                        else if (MessageAgentModel.messageSend.Equals("三三得玖"))
                        {
                            // Here the user name is linkID and userId joined by a colon, and only
                            // the message text is encoded; password and number go in plain. For
                            // example linkID "A" and userId "b" give username=A:b.
                            URL = MessageAgentModel.linkRef + "username=" + MessageAgentModel.linkID + ":" + MessageAgentModel.userId + "&password=" + MessageAgentModel.userPwd + "&from=001&to=" + to + "&content=" + HttpUtility.UrlEncode(mess, Encoding.GetEncoding("gb2312")) + "&presendTime=";
                        }
                        else if (MessageAgentModel.messageSend.Equals("快易通"))
                        {
                            // The pwd parameter is the MD5 text from EncryptAndDecrypt.GetMd5 over
                            // userId followed by userPwd, so the raw password is not part of this
                            // URL.
                            URL = MessageAgentModel.linkRef + "sn=" + MessageAgentModel.userId + "&pwd=" + EncryptAndDecrypt.GetMd5(MessageAgentModel.userId + MessageAgentModel.userPwd) + "&mobile=" + to + "&content=" + HttpUtility.UrlEncode(mess, Encoding.GetEncoding("gb2312")) + "&ext=&rrid=&stime=";
                        }
                        else
                        {
                            URL = "";
                        }
                        try
                        {
                            // The per-row try: a network error, a timeout or an empty URL is
                            // logged with the masked address, the loop moves on to the next row,
                            // and this row stays unflagged.
                            System.Net.WebRequest webRequest = System.Net.WebRequest.Create(URL);
                            string[] rstr;
                            using (System.Net.WebResponse webResponse = webRequest.GetResponse())
                            using (System.IO.Stream stream = webResponse.GetResponseStream())
                            using (System.IO.StreamReader reader = new System.IO.StreamReader(stream))
                            {
                                // The reply body is split on '/', and only the first segment is
                                // examined afterwards; a body of "0/12345" gives rstr[0] = "0".
                                rstr = reader.ReadToEnd().Split('/');
                            }
                            int code = 0;
                            bool bFlag;
                            //返回值不同，单独区分处理
                            if (MessageAgentModel.messageSend.Equals("三三得玖"))
                            {
                                // For the second gateway, success is a reply starting with "OK:",
                                // which is turned into code 200 so the shared check below can test
                                // it. A reply such as "ERR:..." sets bFlag, and the row is
                                // skipped.
                                bFlag = !rstr[0].StartsWith("OK:");
                                if (!bFlag) code = 200;
                            }
                            else
                            {
                                // For the other gateways the first segment must parse as an
                                // integer. Non-numeric text sets bFlag, and code keeps whatever
                                // TryParse left in it.
                                bFlag = !int.TryParse(rstr[0], out code);
                            }
                            if (bFlag)
                            {
                                // An unrecognised reply skips the row with no log entry and no
                                // UpdateSendFlag, so it stays unflagged.
                                continue;
                            }

                            // Each gateway has its own success code: 200 (the normalised "OK:"
                            // case) for the second, 1 for the third, and 0 for the first or any
                            // other. A parsed reply of "-1" from the third gateway therefore
                            // leaves the row unflagged, and so does "1" from the first.
                            if (MessageAgentModel.messageSend.Equals("三三得玖"))
                            {
                                if (code == 200)
                                {
                                    DataBll.UpdateSendFlag(flow_id);
                                }
                            }
                            else if (MessageAgentModel.messageSend.Equals("快易通"))
                            {
                                if (code == 1)
                                {
                                    DataBll.UpdateSendFlag(flow_id);
                                }
                            }
                            else
                            {
                                if (code == 0)
                                {
                                    DataBll.UpdateSendFlag(flow_id);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            string logUrl = URL;
                            if (!string.IsNullOrEmpty(MessageAgentModel.userPwd) && !string.IsNullOrEmpty(logUrl))
                            {
                                // The password is masked only when it and the URL are non-empty;
                                // the replaced text is built as in each gateway's request (gb2312,
                                // plain, or the MD5 form), so the masked log matches what was sent.
                                logUrl = logUrl.Replace("&pwd=" + HttpUtility.UrlEncode(MessageAgentModel.userPwd, Encoding.GetEncoding("gb2312")), "&pwd=***")
                                    .Replace("&password=" + MessageAgentModel.userPwd, "&password=***").Replace("&pwd=" + EncryptAndDecrypt.GetMd5(MessageAgentModel.userId + MessageAgentModel.userPwd), "&pwd=***");
                            }
                            // Only ex.Message is logged here, not the stack trace, together with
                            // the masked address of the failing row.
                            ErrorLog.WriteErrorLog("发送【待发送短信】给运营商时报错，短信地址【" + logUrl + "】：" + ex.Message);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // This catch is reached for failures before or between rows, such as the queue
                // query or a field read. It logs only the message and sets the inherited IsStart
                // flag to true, as most handlers in this class do.
                ErrorLog.WriteErrorLog("发送【待发送短信】短信报错：" + ex.Message);
                IsStart = true;
            }
        }

        #endregion 共用数据库

        #region 会员营销业务处理

        //会员营销
        public override void vip_MarketingBusiness(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                // All normal member marketing work is inside ExecVipNormalMarkRun. A failure is
                // only logged, and unlike the SMS handlers this one leaves IsStart unchanged.
                DataBll.ExecVipNormalMarkRun();
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("处理会员普通营销业务报错：" + ex.Message);
            }
        }

        #endregion 会员营销业务处理

        #region 营销方案业务处理

        /// <summary>
        /// 短信营销：赠送礼券
        /// </summary>
        public override void BabyMarktingSentGift(object sender, System.Timers.ElapsedEventArgs e)
        {
            // This heartbeat line is written on every call, including calls outside the run hours.
            ErrorLog.WriteOtherLog("main_run",
                                   "监测baby方案执行..." + DateTime.Now);
            // The pass runs only when the hour mod 4 is 1, that is at hours 1, 5, 9, 13, 17 and
            // 21; a call at 10:30 gives 10 % 4 = 2 and does nothing. Every call within a matching
            // hour runs the whole pass again. This method has no try, so exceptions go to its
            // caller.
            if (DateTime.Now.Hour % 4 == 1)
            {
                ErrorLog.WriteOtherLog("baby_promotion",
                                 string.Format("{0}  baby方案执行开始... {1}", DateTime.Now,
                                               Environment.NewLine));
                DataTable valid_baby_plan_dt = new DataTable();//有效的宝宝营销方案
                // The data is narrowed in three steps: valid plans, then their time rows by
                // plan_no, then certificate rows by time_guid. An empty or null result at any step
                // ends the run with nothing issued.
                valid_baby_plan_dt = DataBll.GetValidBabyMarktingPlans();
                if (valid_baby_plan_dt == null || (valid_baby_plan_dt != null && valid_baby_plan_dt.Rows.Count < 1))
                {
                    return;
                }
                // plan_no must be a string column, because Field<string> throws on a value of
                // another type.
                List<string> validbaby_plan_code_list = valid_baby_plan_dt.AsEnumerable().ToList().Select(x => x.Field<string>("plan_no")).ToList();
                DataTable birth_plan_time_dt = new DataTable();//宝宝营销时间表
                birth_plan_time_dt = DataBll.GetTimeOfPlans(validbaby_plan_code_list);
                if (birth_plan_time_dt == null || birth_plan_time_dt.Rows.Count < 1)
                {
                    return;
                }
                // The time_guid values collected here fetch certificate rows for all plans in one
                // query; the loops below split them back per plan and per time row.
                List<string> time_guid_list = birth_plan_time_dt.AsEnumerable().ToList().Select(x => x.Field<string>("time_guid")).ToList();
                DataTable birth_plan_cert_dt = new DataTable();//宝宝营销礼券表
                birth_plan_cert_dt = DataBll.GetCertOfTimes(time_guid_list);
                if (birth_plan_cert_dt == null || (birth_plan_cert_dt != null && birth_plan_cert_dt.Rows.Count < 1))
                {
                    return;
                }
                // Certificates for every plan are collected first and written only after all loops
                // finish. A failure while querying members therefore leaves nothing inserted from
                // this run.
                List<t_rm_gift_certificate> sendgift_vip_cert_list = new List<t_rm_gift_certificate>();
                foreach (DataRow dr in valid_baby_plan_dt.Rows)
                {
                    DataView dv = birth_plan_time_dt.DefaultView;
                    // Single quotes in the value are doubled so the RowFilter expression stays a
                    // valid string literal; O'B becomes 'O''B'. ToTable copies the matching rows,
                    // so changing the shared DefaultView filter on the next pass does not alter
                    // tables already taken.
                    dv.RowFilter = " plan_no='" + dr["plan_no"].ToString().Replace("'", "''") + "'";
                    DataTable birth_plan_filter_dt = dv.ToTable();
                    //循环a表的时间，筛选出每天的方案礼券b表的方案信息
                    if (birth_plan_filter_dt != null && birth_plan_filter_dt.Rows.Count >= 1)
                    {
                        foreach (DataRow dr2 in birth_plan_filter_dt.Rows)
                        {
                            DataView dv2 = birth_plan_cert_dt.DefaultView;
                            // The same filtering, now selecting only the certificate rows that
                            // belong to this time row.
                            dv2.RowFilter = " time_guid='" + dr2["time_guid"].ToString().Replace("'", "''") + "'";
                            DataTable filter_birth_cert_dt = dv2.ToTable();
                            if (filter_birth_cert_dt != null && filter_birth_cert_dt.Rows.Count >= 1)
                            {
                                foreach (DataRow dr3 in filter_birth_cert_dt.Rows)
                                {
                                    //查询一天的宝宝方案会员
                                    DataTable vip_dt = new DataTable();
                                    // cal_amt and cal_many start at 0, so for cal_type 1 only
                                    // cal_amt carries birth_days and for cal_type 0 only cal_many
                                    // does. Any cal_type other than 0, 1, 2 or 3 reaches
                                    // GetVipInfos with both values still 0.
                                    int cal_amt = 0;int cal_many=0;int pre_day = 0;
                                    // For cal_type 2, birth_days from the time row becomes
                                    // pre_day, and the certificate row's own pre_day is not read.
                                    // A different GetVipInfos overload is used, without cal_amt
                                    // and cal_many.
                                    if (Convert.ToInt32(dr["cal_type"]) == 2)
                                    {
                                        pre_day = Convert.ToInt32(dr2["birth_days"]);
                                        vip_dt = DataBll.GetVipInfos(dr["vip_type"].ToString(), pre_day, validbaby_plan_code_list);
                                    }
                                    else if (Convert.ToInt32(dr["cal_type"]) == 3)
                                    {
                                        // For cal_type 3, birth_range must hold two integers
                                        // separated by a comma; "3,6" gives amount_begin 3 and
                                        // amount_end 6. A value without a comma throws on a[1],
                                        // and a non-numeric part throws in Convert.ToInt32.
                                        string[] a = dr2["birth_range"].ToString().Split(',');
                                        int amount_begin = Convert.ToInt32(a[0]);
                                        int amount_end = Convert.ToInt32(a[1]);
                                        pre_day = Convert.ToInt32(dr3["pre_day"]);
                                        vip_dt = DataBll.GetVipInfosForRange(dr["vip_type"].ToString(), amount_begin, amount_end, pre_day, validbaby_plan_code_list);
                                    }
                                    else
                                    {
                                        if (Convert.ToInt32(dr["cal_type"]) == 1)
                                        {
                                            cal_amt = Convert.ToInt32(dr2["birth_days"]);
                                        }
                                        else if (Convert.ToInt32(dr["cal_type"]) == 0)
                                        {
                                            cal_many = Convert.ToInt32(dr2["birth_days"]);
                                        }
                                        pre_day = Convert.ToInt32(dr3["pre_day"]);
                                        // Every member query receives the full list of valid plan
                                        // codes, not only the current plan's code, together with
                                        // vip_type from the plan row.
                                        vip_dt = DataBll.GetVipInfos(dr["vip_type"].ToString(), cal_amt, cal_many, pre_day, validbaby_plan_code_list);
                                    }
                                    // dr3, the certificate row, is what GetCertOfSendGiftToVip
                                    // receives as its dr2 parameter; its certificates for the
                                    // queried members are added to the shared list.
                                    sendgift_vip_cert_list.AddRange(GetCertOfSendGiftToVip(dr3, vip_dt));
                                }
                            }
                        }
                    }
                }
                //定点、定时发送红包
                if (sendgift_vip_cert_list != null && sendgift_vip_cert_list.Count > 0)
                {
                    foreach (t_rm_gift_certificate t_rm_gift_certificate_model in sendgift_vip_cert_list)
                    {
                        // Each certificate is inserted with its own AddSingleCert call. If one
                        // insert throws, the earlier ones stay written and the rest are not
                        // attempted.
                        DataBll.AddSingleCert(t_rm_gift_certificate_model);
                    }
                }
            }
        }

        /// <summary>
        /// 获取一天的宝宝方案会员
        /// </summary>
        /// <param name="dr2">营销方案配置的礼券信息</param>
        /// <param name="vipDT">宝宝方案会员</param>
        /// <returns></returns>
        private List<t_rm_gift_certificate> GetCertOfSendGiftToVip(DataRow dr2, DataTable vipDT)
        {
            // Every early exit returns this empty list rather than null, so the caller can pass it
            // straight to AddRange.
            List<t_rm_gift_certificate> result = new List<t_rm_gift_certificate>();
            // The certificate row is rejected when it is missing, its cert_code is null or blank,
            // or no members were found.
            if (dr2 == null || Convert.IsDBNull(dr2["cert_code"]) || string.IsNullOrWhiteSpace(dr2["cert_code"].ToString()) || vipDT == null || vipDT.Rows.Count < 1)
            {
                return result;
            }
            //查询红包礼券的基本信息
            DataTable cert_base_dt = new DataTable();
            // The certificate's base settings are looked up by cert_code, and only the first
            // returned row is read below.
            cert_base_dt = DataBll.GetGiftCertBaseInfo(dr2["cert_code"].ToString());
            if (cert_base_dt == null || cert_base_dt.Rows.Count < 1)
            {
                return result;
            }
            DateTime? beginTime = null;
            DateTime? endTime = null;
            // Fixed validity dates are used only when both begin_date and end_date are set. If
            // either is null, both stay null unless the relative rule below applies.
            if (!Convert.IsDBNull(cert_base_dt.Rows[0]["begin_date"]) && !Convert.IsDBNull(cert_base_dt.Rows[0]["end_date"]))
            {
                beginTime = Convert.ToDateTime(cert_base_dt.Rows[0]["begin_date"]);
                endTime = Convert.ToDateTime(cert_base_dt.Rows[0]["end_date"]);
            }
            // The value is compared with the string "2", so it matches only when the column
            // returns that string. The relative window then replaces any fixed dates: with
            // start_day 1 and validity_day 30 at 10:00 on day D, begin is D+1 10:00 and end is
            // D+31 10:00.
            if (cert_base_dt.Rows[0]["validity_type"].Equals("2"))
            {
                DateTime now = DateTime.Now;
                DateTime ti = now;
                beginTime = ti.AddDays(Convert.ToInt32(cert_base_dt.Rows[0]["start_day"]));
                endTime = beginTime.Value.AddDays(Convert.ToInt32(cert_base_dt.Rows[0]["validity_day"]));
            }
            // Without both dates no certificate is built, and the empty list goes back to the
            // caller.
            if ((!beginTime.HasValue || !endTime.HasValue))
            {
                return result;
            }
            // A null amount becomes 0 and a null type becomes an empty string, so missing values
            // do not stop issue.
            decimal certAmt = Convert.IsDBNull(cert_base_dt.Rows[0]["cert_amt"]) ? 0 : Convert.ToDecimal(cert_base_dt.Rows[0]["cert_amt"]);
            string cert_type = Convert.IsDBNull(cert_base_dt.Rows[0]["cert_type"]) ? "" : cert_base_dt.Rows[0]["cert_type"].ToString();
            // send_num must be present and numeric; a value of 0 or below yields no certificates
            // at all.
            int send_num = Convert.ToInt32(dr2["send_num"]);//赠送数量
            // The outer loop repeats the whole member list, so send_num 2 with 3 members gives 6
            // certificates ordered members 1 to 3, then members 1 to 3 again, all sharing the same
            // begin and end dates.
            for (int j = 0; j < send_num; j++)
            {

                //组织红包礼券方案数据
                foreach (DataRow cardinfo in vipDT.Rows)
                {
                    // plan_no is read from the certificate row, which must therefore have a
                    // plan_no column. Operator, branch, status and used type are fixed literals,
                    // and oper_date is taken separately for each certificate.
                    t_rm_gift_certificate t_rm_gift_certificate_model = new t_rm_gift_certificate()
                    {
                        gift_money = certAmt,
                        cert_code = dr2["cert_code"].ToString(),
                        plan_no = dr2["plan_no"].ToString(),
                        card_id = cardinfo["card_id"].ToString(),
                        gift_type = cert_type,
                        oper_id = "1001",
                        oper_date = DateTime.Now,
                        used_type = "0",
                        begin_date = beginTime,
                        end_date = endTime,
                        status = "1",
                        send_branch = "0000",
                    };
                    result.Add(t_rm_gift_certificate_model);
                }
            }
            return result;
        }

        /// <summary>
        /// 上传监测数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void UploadMonitorMessage(object sender, System.Timers.ElapsedEventArgs e)
        {
            ErrorLog.WriteOtherLog("main_run",
                                   "监测上传监控方案执行..." + DateTime.Now);
            // Three jobs are tied to clock hours: upload at hour 1, expired trace cleanup at hour
            // 3, base info at hour 4. Each call inside a matching hour starts a new foreground
            // thread and returns without waiting, so the timer callback is not held by the HTTP
            // posts.
            if (DateTime.Now.Hour == 1)
            {
                Thread mythread = new Thread(UploadTheMessage);
                mythread.Start();
            }

            if (DateTime.Now.Hour == 3)
            {
                Thread mythread = new Thread(DeleteTheOldMessage);
                mythread.Start();
            }
            if (DateTime.Now.Hour == 4)
            {
                Thread mythread = new Thread(UploadBaseMess);
                mythread.Start();
            }

        }

        #region 监测相关
        /// <summary>
        /// 上传基础信息
        /// </summary>
        protected virtual void UploadBaseMess()
        {
            try
            {
                DataTable dt = new DataTable();

                // The parameter rows are selected by the literal system name passed here; with no
                // rows nothing is posted.
                dt = DataBll.GetParamMeterDT("eShop5商业管理系统");
                if (dt != null && dt.Rows.Count > 0)
                {
                    //先尝试上3次
                    for (int i = 0; i < 3; i++)
                    {
                        // Up to three posts; the loop stops at the first non-empty reply. An
                        // exception from serialization or Post goes to the catch, so it ends all
                        // remaining attempts instead of retrying.
                        string strURL = GlobalVar.MonitorUrl + "/api/reportdog";
                        JsonSerializeHelper json = new JsonSerializeHelper();
                        string s = json.Serialize(dt);
                        // Every '[' and ']' in the text is removed, not just the outer pair. With
                        // one row the JSON array becomes a single object; brackets inside a value
                        // are removed as well.
                        s = s.Replace("[", "");
                        s = s.Replace("]", "");
                        string response = SmartHttp.Post(strURL, s);

                        // The reply of each attempt is logged, empty replies included.
                        ErrorLog.WriteOtherLog("main_run", "监测执行上传基础返回..." + response);

                        if (!string.IsNullOrEmpty(response))
                        {
                            break;
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("监测运行失败情况..." + ex.ToString());
            }
        }

        /// <summary>
        /// 尝试上传数据
        /// </summary>
        protected virtual void UploadTheMessage()
        {
            try
            {
                DataTable dt = new DataTable();

                // GetUpLoadInfo rows are posted as the full JSON array, without the bracket
                // stripping done in UploadBaseMess.
                dt = DataBll.GetUpLoadInfo();
                if (dt != null && dt.Rows.Count > 0)
                {
                    //先尝试上3次
                    for (int i = 0; i < 3; i++)
                    {
                        string strURL = GlobalVar.MonitorUrl + "/api/report";
                        JsonSerializeHelper json = new JsonSerializeHelper();
                        string s = json.Serialize(dt);

                        // The same three-attempt rule applies: an empty reply tries again, any
                        // non-empty reply ends the loop, and an exception ends it through the
                        // catch. Replies are not logged here.
                        string response = SmartHttp.Post(strURL, s);
                        if (!string.IsNullOrEmpty(response))
                        {
                            break;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("监测运行失败情况..." + ex.ToString());
            }
        }

        /// <summary>
        /// 尝试删除上次上传的数据
        /// </summary>
        protected virtual void DeleteTheOldMessage()
        {
            try
            {
                // This cleanup runs from the hour-3 thread, two hours after the upload thread
                // started at hour 1.
                DataBll.DelTraceLogAsExpire();
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("监测运行失败情况..." + ex.ToString());
            }
        }


        #endregion
        #endregion 营销方案业务处理

        #region 自助操作短信业务处理

        /// <summary>
        /// 发送【会员储值卡余额低于X元】短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_CardLowerAmountSend(object sender, System.Timers.ElapsedEventArgs e)
        {
            // GetMessageInfo runs before the try, so an exception from it is not caught by this
            // handler; a false result skips the handler.
            if (!GetMessageInfo())
            {
                return;
            }
            try
            {
                // isSendTime is called inside the try, so a failure in it is logged and sets
                // IsStart.
                if (!isSendTime())
                {
                    return;
                }
                DataTable billDT = new DataTable();
                string cardLittleProcess = MessageAutoModel.card_little;
                // card_little is "flag/amount/text"; "1/50/text" enables the message with
                // threshold 50. The text itself cannot contain '/', because only the third segment
                // is passed on.
                string[] strCardLittle = cardLittleProcess.Split('/');
                if (strCardLittle[0].ToString().Equals("1"))
                {
                    int amount_send = Convert.ToInt32(strCardLittle[1]);
                    string Msg = strCardLittle[2].ToString();
                    // IsStart is passed by ref, so the service can change the shared flag during
                    // the send.
                    sendMgService.VipStoredCardAmtLowerSendMessage(1, amount_send, Msg, MessageAgentModel.userEnd, ref IsStart);
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【会员储值卡金额低于】短信报错：" + ex.ToString());
                IsStart = true;
            }
        }

        /// <summary>
        /// 发送【会员消费X元以上】短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_CheckConsumptionSend(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null) return;
                DataTable billDT = new DataTable();
                string check = MessageAutoModel.consumer_auto;
                string[] strCheck = check.Split('/');
                // vip_sale_single "1" turns singleSend on; any other value turns it off.
                bool singleSend = MessageAutoModel.vip_sale_single == "1" ? true : false;
                // consumer_auto has the same flag/amount/text layout; a non-numeric amount throws
                // in Convert.ToInt32 and ends in the catch.
                if (strCheck[0].ToString().Equals("1"))
                {
                    int amount_send = Convert.ToInt32(strCheck[1]);
                    string Msg = strCheck[2].ToString();
                    // The save-time window and allsalehh are passed through, and this handler does
                    // no time check of its own.
                    sendMgService.VipConsumeAmtAboveSendMessage(1, amount_send, Msg, MessageAutoModel.saveStartSendTiem, MessageAutoModel.saveEndSendTiem, singleSend, MessageAgentModel.userEnd, MessageAutoModel.allsalehh, ref IsStart);

                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【会员消费X元以上】短信报错：" + ex.Message);
                IsStart = true;
            }
        }

        /// <summary>
        /// 发送【会员计次消费X次以上】短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_GountConsumptionSend(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null) return;
                DataTable billDT = new DataTable();
                // consumer_jici has the same flag/count/text layout; the count goes to the service
                // as amount_send.
                string times = MessageAutoModel.consumer_jici;
                string[] strTimes = times.Split('/');
                if (strTimes[0].ToString().Equals("1"))
                {
                    int amount_send = Convert.ToInt32(strTimes[1]);
                    string Msg = strTimes[2].ToString();
                    sendMgService.VipTimeConsumeNumAboveSendMessage(1, amount_send, Msg, MessageAutoModel.saveStartSendTiem, MessageAutoModel.saveEndSendTiem, MessageAgentModel.userEnd, MessageAutoModel.allsalehh, ref IsStart);
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【会员计次消费X次以上】短信报错：" + ex.Message);
                IsStart = true;
            }
        }

        /// <summary>
        /// 发送【会员预存款消费】短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_DepositSend(object sender, System.Timers.ElapsedEventArgs e)
        {
            // This handler has no try, so exceptions from parsing or from the service go to the
            // caller and IsStart is not set. The pickup, return-goods and points-gift handlers
            // below work the same way.
            if (MessageAgentModel == null) return;
            DataTable billDT = new DataTable();

            // jc_save is "flag/text": the message text is the second segment, and there is no
            // amount.
            string deposit = MessageAutoModel.jc_save;
            string[] strDeposit = deposit.Split('/');
            if (strDeposit[0].ToString().Equals("1"))
            {
                string msg = strDeposit[1].ToString();
                sendMgService.VipDepositSendMessage(1, msg, MessageAutoModel.saveStartSendTiem, MessageAutoModel.saveEndSendTiem, MessageAgentModel.userEnd, MessageAutoModel.allsalehh, ref IsStart);
            }
        }

        /// <summary>
        /// 发送【会员提货】短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_PickGoodsSend(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (MessageAgentModel == null) return;
            DataTable billDT = new DataTable();

            // qh_save uses the same flag/text layout as the deposit setting.
            string deposit = MessageAutoModel.qh_save;
            string[] strDeposit = deposit.Split('/');
            if (strDeposit[0].ToString().Equals("1"))
            {
                string msg = strDeposit[1].ToString();
                sendMgService.VipPickupSendMessage(1, msg, MessageAutoModel.saveStartSendTiem, MessageAutoModel.saveEndSendTiem, MessageAgentModel.userEnd, MessageAutoModel.allsalehh, ref IsStart);
            }
        }

        /// <summary>
        /// 发送【会员退货】短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_RenturnGoodsSend(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (MessageAgentModel == null) return;
            DataTable billDT = new DataTable();
            // th_save uses the same flag/text layout.
            string deposit = MessageAutoModel.th_save;
            string[] strDeposit = deposit.Split('/');
            if (strDeposit[0].ToString().Equals("1"))
            {
                string msg = strDeposit[1].ToString();
                sendMgService.VipReturnGoodsSendMessage(1, msg, MessageAutoModel.saveStartSendTiem, MessageAutoModel.saveEndSendTiem, MessageAgentModel.userEnd, MessageAutoModel.allsalehh, ref IsStart);
            }
        }

        /// <summary>
        /// 发送【VIP生日前X天】短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_BirthdaySend(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null) return;
                string vip = MessageAutoModel.vip;
                // vip is "flag/days/text"; days goes to the service as amount_send together with
                // the care window and vipbirthday_save.
                string[] strVip = vip.Split('/');
                if (strVip[0].ToString().Equals("1"))
                {
                    int amount_send = Convert.ToInt32(strVip[1]);
                    string caretimestart = MessageAutoModel.caretimestart;
                    string caretimeend = MessageAutoModel.caretimeend;
                    string vipbirthday_save = MessageAutoModel.vipbirthday_save;
                    string Msg = strVip[2].ToString();
                    sendMgService.VipBirthdayFrontDaySendMessage(1, amount_send, caretimestart, caretimeend, vipbirthday_save, Msg, MessageAgentModel.userEnd, ref IsStart);
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【会员生日前X天】短信报错：" + ex.ToString());
                IsStart = true;
            }
        }

        /// <summary>
        /// 发送【宝宝生日前X天】短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_BabyBirthdaySend(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null) return;
                string vipBabyBirthday = MessageAutoModel.vipbabybirthday;
                // vipbabybirthday uses the same "flag/days/text" layout and the same care window
                // as the member birthday handler.
                string[] strVipBabyBirthday = vipBabyBirthday.Split('/');
                if (strVipBabyBirthday[0].ToString().Equals("1"))
                {
                    int amount_send = Convert.ToInt32(strVipBabyBirthday[1]);
                    string caretimestart = MessageAutoModel.caretimestart;
                    string caretimeend = MessageAutoModel.caretimeend;
                    string vipbirthday_save = MessageAutoModel.vipbirthday_save;
                    string Msg = strVipBabyBirthday[2].ToString();
                    sendMgService.BabyBirthdayFrontDaySendMessage(1, amount_send, caretimestart, caretimeend, vipbirthday_save, Msg, MessageAgentModel.userEnd, ref IsStart);
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【宝宝生日前X天】短信报错：" + ex.ToString());
                IsStart = true;
            }
        }

        /// <summary>
        /// 发送【VIP积分满额】短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_CumulativeIntegralSend(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null) return;

                DataTable billDT = new DataTable();

                string acc_num = MessageAutoModel.acc_num;
                string[] stracc_num = acc_num.Split('/');
                string caretimestart = MessageAutoModel.caretimestart;
                string caretimeend = MessageAutoModel.caretimeend;
                // Time-only strings such as "08:00" parse onto today's date. The window is
                // exclusive at both ends: with start 08:00 and end 21:00, a call at exactly 08:00
                // is outside it.
                DateTime com2 = Convert.ToDateTime(caretimestart);
                DateTime com1 = Convert.ToDateTime(caretimeend);
                DateTime now = DateTime.Now;
                if (DateTime.Compare(com2, now) < 0 && DateTime.Compare(com1, now) > 0)
                {
                    // The enable flag is tested only after the window check, so outside the window
                    // nothing is sent whatever the flag holds.
                    if (stracc_num[0].ToString().Equals("1"))
                    {
                        int amount_send = Convert.ToInt32(stracc_num[1]);
                        string Msg = stracc_num[2].ToString();

                        sendMgService.VipAccFullSendMessage(1, amount_send, Msg, MessageAgentModel.userEnd, ref IsStart);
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
        /// 发送【VIP剩余积分满额】短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_SurplusIntegralSend(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null)
                    return;

                DataTable billDT = new DataTable();

                string remainderIntegral = MessageAutoModel.remainderIntegral;
                string[] strRemainderIntegral = remainderIntegral.Split('/');
                string caretimestart = MessageAutoModel.caretimestart;
                string caretimeend = MessageAutoModel.caretimeend;
                if (strRemainderIntegral[0].Equals("1"))
                {
                    int amount_send = Convert.ToInt32(strRemainderIntegral[1]);
                    string Msg = strRemainderIntegral[2].ToString();

                    // Unlike the accumulated-points handler, this one passes the care window to
                    // the service as raw strings and does not test it here.
                    sendMgService.VipResidualAccEqualsSendMessage(1, amount_send, Msg, MessageAgentModel.userEnd, caretimestart, caretimeend, ref IsStart);

                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【会员剩余积分满X分】短信报错：" + ex.Message);
                IsStart = true;
            }

        }

        /// <summary>
        /// 发送【储值卡消费】短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_CardConsumptionSend(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null) return;
                DataTable billDT = new DataTable();
                string savecard_pay = MessageAutoModel.savecard_pay;
                string[] strsavecard_pay = savecard_pay.Split('/');
                if (strsavecard_pay[0].ToString().Equals("1"))
                {
                    //判断是否有消费满X元的限制
                    string checkAmt = MessageAutoModel.consumer_auto;
                    // The threshold is taken from consumer_auto, the consume-above setting,
                    // whatever that setting's own flag is.
                    string[] checkAmts = checkAmt.Split('/');
                    // The result is -1 when consumer_auto has no second segment, the parsed number
                    // when it is numeric, and 0 when it is not: "1/100/x" gives 100, "1/abc/x"
                    // gives 0, "1" gives -1.
                    double amount_send = -1;
                    if (checkAmts.Length > 1)
                    {
                        double temp = 0;
                        bool isDouble = double.TryParse(checkAmts[1], out temp);
                        if (isDouble)
                        {
                            amount_send = Convert.ToDouble(checkAmts[1]);
                        }
                        else
                        {
                            amount_send = 0;
                        }
                    }
                    string Msg = strsavecard_pay[1].ToString();
                    // ConsumptionAndStored_msg is passed along with the save window and the
                    // threshold computed above.
                    sendMgService.StoredCardConsumeSendMessage(1, Msg, MessageAutoModel.saveStartSendTiem, MessageAutoModel.saveEndSendTiem, MessageAgentModel.userEnd, MessageAutoModel.allsalehh, MessageAutoModel.ConsumptionAndStored_msg,amount_send, ref IsStart);
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【储值卡消费】短信报错：" + ex.ToString());
                IsStart = true;
            }
        }

        /// <summary>
        /// 发送【储值卡充值】短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_RechargeSend(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null) return;
                string card_save = MessageAutoModel.card_save;
                // card_save is "flag/text", and only the second segment is used as the message.
                string[] strcard_save = card_save.Split('/');
                if (strcard_save[0].ToString().Equals("1"))
                {
                    string Msg = strcard_save[1].ToString();
                    sendMgService.StoredCardRechargeSendMessage(1, Msg, MessageAutoModel.saveStartSendTiem, MessageAutoModel.saveEndSendTiem, MessageAgentModel.userEnd, MessageAutoModel.allsalehh, ref IsStart);
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【储值卡充值】短信报错：" + ex.ToString());
                IsStart = true;
            }
        }

        /// <summary>
        /// 发送【计次充值】短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_CountRechargeSend(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null) return;
                DataTable billDT = new DataTable();
                string jici_save = MessageAutoModel.jici_save;
                // jici_save uses the same "flag/text" layout.
                string[] strjici_save = jici_save.Split('/');
                if (strjici_save[0].ToString().Equals("1"))
                {
                    string Msg = strjici_save[1].ToString();
                    sendMgService.VipConsumeRechargeSendMessage(1, Msg, MessageAutoModel.saveStartSendTiem, MessageAutoModel.saveEndSendTiem, MessageAgentModel.userEnd, MessageAutoModel.allsalehh, ref IsStart);

                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【计次充值】短信报错：" + ex.ToString());
                IsStart = true;
            }
        }

        /// <summary>
        /// 发送【会员新发卡】短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_NewEstablish(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null) return;
                DataTable billDT = new DataTable();
                string vip_new = MessageAutoModel.vip_new;
                string[] strvip_new = vip_new.Split('/');
                if (strvip_new[0].ToString().Equals("1"))
                {
                    string Msg = strvip_new[1].ToString();

                    // caretimestart and caretimeend are taken as times of day and joined to
                    // today's date, so "08:30" becomes today at 08:30.
                    string now = DateTime.Now.ToString("yyyy-MM-dd");
                    DateTime s2 = Convert.ToDateTime(now + " " + MessageAutoModel.caretimestart);
                    DateTime s3 = Convert.ToDateTime(now + " " + MessageAutoModel.caretimeend);


                    // This is the only handler here that passes the window as DateTime values
                    // built locally; a time that does not parse throws into the catch.
                    sendMgService.VipNewHairpinSendMessage(1, Msg, s2, s3, MessageAgentModel.userEnd, ref IsStart);

                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【会员新发卡】短信报错：" + ex.ToString());
                IsStart = true;
            }
        }

        /// <summary>
        /// 发送【优惠券发送】短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_CouponSend(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null) return;
                string gift_grant = MessageAutoModel.gift_grant;
                string[] stra = gift_grant.Split('/');
                string onOrUnder = "0";
                // The third segment of gift_grant is optional: "1/text" sends with onOrUnder "0",
                // while "1/text/1" passes "1". It goes to the service together with the model's
                // onlineorlinunder value.
                if (stra.Length >= 3)
                {
                    onOrUnder = stra[2].ToString();
                }
                if (stra[0].ToString().Equals("1"))
                {
                    string Msg = stra[1].ToString();
                    sendMgService.GiftCouponSendMessage(1, Msg, MessageAgentModel.userEnd, MessageAutoModel.onlineorlinunder, onOrUnder, ref IsStart);
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【优惠券发送】短信报错：" + ex.ToString());
                IsStart = true;
            }
        }

        /// <summary>
        /// 发送【会员积分赠送】短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_MarkingGivemoney(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (MessageAgentModel == null) return;
            DataTable billDT = new DataTable();
            string marking_send = MessageAutoModel.marking_send;
            string[] str_marking_send = marking_send.Split('/');
            if (str_marking_send[0].ToString().Equals("1"))
            {
                string msg = str_marking_send[1].ToString();
                // Start and end times are passed as strings in the current culture's DateTime
                // format, and this call takes no ref IsStart.
                sendMgService.vip_MarkingGivemoney(MessageAutoModel.saveStartSendTiem.ToString(), MessageAutoModel.saveEndSendTiem.ToString(), msg, MessageAutoModel.allsalehh, MessageAgentModel.userEnd);
            }
        }

        /// <summary>
        /// 发送【会员积分兑换】短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_GiftExchangeSend(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null) return;
                DataTable billDT = new DataTable();
                string vipGiv3 = MessageAutoModel.vip_giv3;
                string[] strVipGiv3 = vipGiv3.Split('/');
                // Besides the flag, SendType "1" blocks this handler, the same gate SpecialInfo
                // uses.
                if (strVipGiv3[0].ToString().Equals("1") && ProductModel.SendType != "1")
                {
                    string Msg = strVipGiv3[1].ToString();
                    sendMgService.GiftBlankingSendMessage(1, Msg, MessageAgentModel.userEnd, MessageAutoModel.allsalehh, ref IsStart);
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【会员积分冲减】短信报错：" + ex.ToString());
                IsStart = true;
            }
        }

        /// <summary>
        /// 发送【会员返利】短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_RevaluationRebateSend(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null) return;
                DataTable billDT = new DataTable();
                // fanli_save is "flag/text", and only the second segment is used as the message.
                string customerReturnSav = MessageAutoModel.fanli_save;
                string[] strCusromerReturnSav = customerReturnSav.Split('/');
                if (strCusromerReturnSav[0].ToString().Equals("1"))
                {
                    string Msg = strCusromerReturnSav[1].ToString();
                    sendMgService.vip_RevaluationRebateSend(1, Msg, MessageAutoModel.saveStartSendTiem, MessageAutoModel.saveEndSendTiem, MessageAgentModel.userEnd, MessageAutoModel.allsalehh, ref IsStart);

                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【会员返利】短信报错：" + ex.Message);
                IsStart = true;
            }

        }

        /// <summary>
        /// 发送【会员还有N天到期】短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_VoucherDaySend(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null) return;
                DataTable billDT = new DataTable();
                string gift_overdate = MessageAutoModel.gift_overdate;
                string[] stra = gift_overdate.Split('/');
                if (stra[0].ToString().Equals("1"))
                {
                    // An empty day count becomes 0, and the third segment is the message text;
                    // "1//text" therefore sends with days 0.
                    int days = string.IsNullOrEmpty(stra[1]) ? 0 : Convert.ToInt32(stra[1]);
                    sendMgService.vip_VoucherDaySend(MessageAutoModel.caretimestart, MessageAutoModel.caretimeend, stra[2], days, MessageAgentModel.userEnd);
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【会员礼券还有N天到期，自动发送短信提醒】短信报错：" + ex.ToString());
                IsStart = true;
            }
        }

        /// <summary>
        /// 发送【会员升级】短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_UpgradeSend(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null) return;
                string vipgrade = MessageAutoModel.vip_grade;
                // vip_grade is "flag/text"; the care window strings go to the service unchanged.
                string[] strvipgrade = vipgrade.Split('/');

                if (strvipgrade[0].ToString().Equals("1"))
                {
                    string msg = strvipgrade[1].ToString();
                    sendMgService.vip_UpgradeSend(1, msg, MessageAutoModel.caretimestart, MessageAutoModel.caretimeend, MessageAgentModel.userEnd, MessageAutoModel.allsalehh, ref IsStart);
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【会员升级】短信报错：" + ex.ToString());
                IsStart = true;
            }
        }

        /// <summary>
        /// 自动清除短信记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void Timing_Clearance(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                // clearmsg_save is "flag/N"; the same N is passed to both the query and the
                // delete, so they cover the same records.
                string clearmsg = MessageAutoModel.clearmsg_save;
                string[] strclearmsg = clearmsg.Split('/');
                if (strclearmsg[0].ToString().Equals("1"))
                {
                    DateTime StartSendTime = MessageAutoModel.saveStartSendTiem;
                    DateTime EndSendTime = MessageAutoModel.saveEndSendTiem;
                    DateTime NowTime = DateTime.Now;
                    // The first cleanup runs only strictly inside the save-time window, equal
                    // start or end times excluded.
                    if (DateTime.Compare(StartSendTime, NowTime) < 0 && DateTime.Compare(EndSendTime, NowTime) > 0)
                    {
                        DataTable flowdt = DataBll.GetVipMsgAllList(Convert.ToInt32(strclearmsg[1]));
                        // The delete is issued only when the query returned rows.
                        if (flowdt.Rows.Count > 0)
                        {
                            DataBll.DeleteVipMsgAllList(Convert.ToInt32(strclearmsg[1]));
                        }
                    }
                }

                // This second cleanup sits outside the flag and window checks, so
                // DeleteFlowMsgAllList is called whenever GetFlowMsgAllList returns rows, even
                // with the clear setting off. No agent check applies to this handler.
                DataTable vipmsgdt = DataBll.GetFlowMsgAllList();
                if (vipmsgdt.Rows.Count > 0)
                {
                    DataBll.DeleteFlowMsgAllList();
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("自动清除短信记录报错：" + ex.ToString());
                IsStart = true;
            }
        }

        /// <summary>
        /// 会员购买的商品根据推算使用天数，提前N天自动发送短信提醒 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_PurchaseItemDaySend(object sender, System.Timers.ElapsedEventArgs e)
        {
            // The agent and isSendTime checks run before the try, so an exception from them is not
            // caught by this handler.
            if (MessageAgentModel == null) return;
            if (!isSendTime())
            {
                return;
            }
            string saleSMS_sendTitem = MessageAutoModel.saleSMS_sendTitem;
            string[] strSaleSMS_sendTitem = saleSMS_sendTitem.Split('/');
            string saleSMS_sendTitem_start = strSaleSMS_sendTitem[0];
            string saleSMS_sendTitem_end = strSaleSMS_sendTitem[1];
            // saleSMS_sendTitem must be "start/end" with both parts parseable as times; these
            // conversions also run outside the try.
            DateTime saleSMS_sendTitem_start_DateTime = Convert.ToDateTime(saleSMS_sendTitem_start);
            DateTime saleSMS_sendTitem_end_DateTime = Convert.ToDateTime(saleSMS_sendTitem_end);
            DateTime now = DateTime.Now;
            saleSMS_sendTitem_start_DateTime = new DateTime(now.Year, now.Month, now.Day, saleSMS_sendTitem_start_DateTime.Hour, saleSMS_sendTitem_start_DateTime.Minute, saleSMS_sendTitem_start_DateTime.Second);
            saleSMS_sendTitem_end_DateTime = new DateTime(now.Year, now.Month, now.Day, saleSMS_sendTitem_end_DateTime.Hour, saleSMS_sendTitem_end_DateTime.Minute, saleSMS_sendTitem_end_DateTime.Second);

            var messageSend = MessageAgentModel.messageSend;
            var userId = MessageAgentModel.userId;
            var userPwd = MessageAgentModel.userPwd;
            var userEnd = "";
            if (!string.IsNullOrEmpty(MessageAgentModel.userEnd))
            {
                userEnd = "[" + MessageAgentModel.userEnd + "]";
            }
            var linkRef = MessageAgentModel.linkRef;
            var linkId = MessageAgentModel.linkID;
            try
            {
                ErrorLog.WriteOtherLog("main_run", string.Format("会员购买的商品根据推算使用天数，提前N天自动发送短信提醒 ...... 时间:{0}{1}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"), Environment.NewLine));
                DataTable billDT = new DataTable();
                string vipusetime = MessageAutoModel.vipitem_advanceday;
                string[] strvipitem_advanceday = vipusetime.Split('/');
                // Only segments 0 and 2 of vipitem_advanceday are read: the flag and the message
                // text.
                if (strvipitem_advanceday[0].ToString().Equals("1"))
                {
                    sendMgService.vip_PurchaseItemDaySend(MessageAutoModel.caretimestart, MessageAutoModel.caretimeend, strvipitem_advanceday[2].ToString(), MessageAutoModel.allsalehh, MessageAgentModel.userEnd);
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【会员购买的商品根据推算使用天数，提前N天自动发送短信提醒】短信报错：" + ex.ToString());
                // On failure this handler restarts _myTimer instead of setting IsStart.
                _myTimer.Start();
            }
        }

        /// <summary>
        /// 发送【会员积分有效期还有N天到期】短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_OverdaySend(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null) return;
                // Here isSendTime is called inside the try, so its failures are logged and set
                // IsStart.
                if (!isSendTime())
                {
                    return;
                }
                string vipoverdate = MessageAutoModel.vipoverdate;
                string[] strvipoverdate = vipoverdate.Split('/');
                // The third segment of vipoverdate is the message; the second is not read here.
                if (strvipoverdate[0].ToString().Equals("1"))
                {
                    sendMgService.vip_OverdaySend(MessageAutoModel.caretimestart, MessageAutoModel.caretimeend, strvipoverdate[2], MessageAutoModel.allsalehh, MessageAgentModel.userEnd);
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【会员积分有效期还有N天到期，自动发送短信提醒】短信报错：" + ex.ToString());
                IsStart = true;
            }
        }

        /// <summary>
        /// 发送【VIP储值卡消费检测】短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_CheckConsumptionSend20190302(object sender, System.Timers.ElapsedEventArgs e)
        {
        }

        /// <summary>
        /// 发送【VIP储值卡储值检测】短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_SavOverdaySend(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null) return;
                if (!isSendTime())
                {
                    return;
                }
                string vipsav_overdate = MessageAutoModel.vip_sav_overdate;
                string[] strvipsav_overdate = vipsav_overdate.Split('/');

                // vip_sav_overdate follows the same rule: flag first, message text third.
                if (strvipsav_overdate[0].ToString().Equals("1"))
                {
                    sendMgService.vip_SavOverdaySend(MessageAutoModel.caretimestart, MessageAutoModel.caretimeend, strvipsav_overdate[2], MessageAutoModel.allsalehh, MessageAgentModel.userEnd);
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【会员储值有效期还有N天到期，自动发送短信提醒】短信报错：" + ex.ToString());
                IsStart = true;
            }
        }

        /// <summary>
        /// 发送【商品使用说明】短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_sendMessageToCustomerPartVipItemInstructions(object sender, System.Timers.ElapsedEventArgs e)
        {
            string mesName = "会员买单后自动发送商品使用说明短信提醒";
            try
            {
                // A line is logged on every call; IsVafunc19on is checked next, and when it
                // returns false the handler logs that and stops.
                ErrorLog.WriteOtherLog("main_run",
               string.Format("{1} ...... 时间:{0}{2}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"), mesName,
                             Environment.NewLine));
                //营销业务开启了吗
                if (!IsVafunc19on()) { ErrorLog.WriteOtherLog("main_run", string.Format("营销功能未开启")); return; }
                DataTable billDT = new DataTable();
                string vipballDT = MessageAutoModel.vip_iteminstructions;
                string[] strvipballDT = vipballDT.Split('/');
                // Only vip_iteminstructions is checked; this handler has no agent null test, and
                // the save times go to the service as culture-formatted strings.
                if (strvipballDT[0].ToString().Equals("1"))
                {
                    string msg = strvipballDT[1].ToString();
                    sendMgService.vip_sendMessageToCustomerPartVipItemInstructions(MessageAutoModel.saveStartSendTiem.ToString(), MessageAutoModel.saveEndSendTiem.ToString(), MessageAutoModel.allsalehh, msg);
                }
            }
            catch (Exception ex)
            {
                // Only the stack trace is written, to a log named after mesName, and IsStart is
                // not changed.
                ErrorLog.WriteOtherLog(mesName, ex.StackTrace);
            }
        }

        /// <summary>
        /// 发送【PLUS会员购买】短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void PlusVipBuySendMessage(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null) return;
                // isSendTime is checked before the plusvip_save flag, which uses the "flag/text"
                // layout.
                if (!isSendTime()) { return; }
                string[] plusvip_save = MessageAutoModel.plusvip_save.Split('/');
                if (plusvip_save[0].ToString().Equals("1"))
                {
                    string Msg = plusvip_save[1].ToString();
                    sendMgService.PlusVipBuySendMessage(1, Msg, MessageAutoModel.saveStartSendTiem, MessageAutoModel.saveEndSendTiem, MessageAgentModel.userEnd, MessageAutoModel.allsalehh, ref IsStart);
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("处理PLUS会员购买提醒业务报错：" + ex.ToString());
                IsStart = true;
            }
        }

        /// <summary>
        /// 发送【PLUS会员还有N天到期】短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void PlusVipFrontDaySendMessage(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null) return;
                // plusvip_overdate is "flag/days/text"; a non-numeric day count throws into the
                // catch.
                string[] plusvip_overdate = MessageAutoModel.plusvip_overdate.Split('/');
                if (plusvip_overdate[0].ToString().Equals("1"))
                {
                    int amount_send = Convert.ToInt32(plusvip_overdate[1]);
                    string Msg = plusvip_overdate[2].ToString();
                    sendMgService.PlusVipFrontDaySendMessage(1, amount_send, MessageAutoModel.caretimestart, MessageAutoModel.caretimeend, Msg, MessageAgentModel.userEnd, ref IsStart);
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("处理PLUS会员到期提醒业务报错：" + ex.ToString());
                IsStart = true;
            }
        }

        /// <summary>
        /// 发送【PLUS会员生日前N天】短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_PlusBirthdaySend(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null) return;
                DataTable billDT = new DataTable();
                string plus_vip = MessageAutoModel.plus_vip;
                string[] strplus_vip = plus_vip.Split('/');
                if (strplus_vip[0].ToString().Equals("1"))
                {
                    // Only the flag and the third segment of plus_vip are used, the third being
                    // the message text.
                    sendMgService.vip_PlusBirthdaySend(MessageAutoModel.caretimestart, MessageAutoModel.caretimeend, strplus_vip[2].ToString(), MessageAutoModel.allsalehh, MessageAgentModel.userEnd);
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【会员生日前X天】短信报错：" + ex.Message);
                IsStart = true;
            }
        }
        #endregion 自助操作短信业务处理

        #region 决策中心短信增强

        /// <summary>
        /// 精准营销SMS文本发送
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void vip_AccurateMarking(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                // Rows are selected by allsalehh. The agent model is not null-checked in this
                // handler, yet its userEnd is appended to the logged text.
                DataTable mkSendContent = DataBll.GetMkSendContent(MessageAutoModel.allsalehh);
                if (mkSendContent != null && mkSendContent.Rows.Count > 0)
                {
                    string mobile;
                    string cardId;
                    string flowId;
                    string vipName;
                    string content;
                    foreach (DataRow row in mkSendContent.Rows)
                    {
                        mobile = row["mobile"].ToString();
                        cardId = row["card_id"].ToString();
                        flowId = row["flow_id"].ToString();
                        vipName = (row["vip_name"] ?? "").ToString();
                        // Rows whose mobile is empty or only whitespace are skipped and stay
                        // unsent.
                        if (mobile.Trim() == "")
                        {
                            continue;
                        }
                        content = (row["mess"] ?? "").ToString();
                        string planNo = (row["plan_no"] ?? "").ToString();

                        //如果在【数据平台-方案短信】某条配置里面，仅发送微信，那么调用其他渠道的不发送功能时，将停止处理
                        if (ProductModel.OnlySendWx && ProductModel.SendType == "2" && DataBll.IsOpenID(cardId))
                            continue;

                        //自动发送短信
                        if (ProductModel.SendType == "0" || ProductModel.SendType == "2")
                        {
                            // Only SendType "0" or "2" reaches this send; with any other SendType
                            // the rows are read but nothing is sent. Each row has its own try, so
                            // one failure is logged and the loop continues.
                            try
                            {
                                string result = string.Empty;
                                // Only on success is the row marked by UpdateStatus1 and a log row
                                // written, in that order. A failed send logs the returned result
                                // and leaves the row unmarked.
                                if (sendMessage.SendMessageByJxt(content, mobile, out result))
                                {
                                    DataBll.UpdateStatus1(cardId, flowId, content);//更改状态为已发送
                                    DataBll.InsertLog((content + MessageAgentModel.userEnd).ToString(), mobile, "精准营销短信文本自动发送", vipName, cardId);
                                }
                                else
                                {
                                    ErrorLog.WriteErrorLog("发送精准营销短信通知错误：" + result);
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
        /// 发送【决策中心自动短信发送对象】短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void SendMessageToDecisionMaker(object sender, System.Timers.ElapsedEventArgs e)
        {
            // The call is forwarded to the base implementation with the same arguments.
            base.SendMessageToDecisionMaker(sender, e);
        }

        /// <summary>
        /// 短信营销：券使用营销方案业务处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void SendMessageToLsMark(object sender, System.Timers.ElapsedEventArgs e)
        {
            ErrorLog.WriteOtherLog("ls_mark_run", string.Format("准备处理券使用营销方案业务 {0}", Environment.NewLine));
            try
            {
                DataBll.ExecVipLsMarkRun();
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("处理券使用营销方案业务报错：" + ex.Message);
                // A failure here sets IsStratLa, not IsStart, and only ex.Message is logged.
                IsStratLa = true;
            }
        }

        /// <summary>
        /// 发送【会员分销提成计算后，推荐人产生提成提醒】短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void SendMessageVipFaPlan(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (MessageAgentModel == null) return;
                string vip_faPlan = MessageAutoModel.vip_faPlan;
                string[] strvip_faPlan = vip_faPlan.Split('/');
                // Besides the flag, SendType "1" blocks this handler, as in SpecialInfo and the
                // gift-exchange handler.
                if (strvip_faPlan[0].ToString().Equals("1")&&ProductModel.SendType!="1")
                {
                    string msg = strvip_faPlan[1].ToString();
                    sendMgService.VipFaPlanSendMessage(1, msg, MessageAutoModel.saveStartSendTiem, MessageAutoModel.saveEndSendTiem, MessageAgentModel.userEnd, MessageAutoModel.allsalehh, ref IsStart);
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("发送【会员分销提成计算后，推荐人产生提成提醒】短信报错：" + ex.ToString());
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
                if (MessageAgentModel == null) return;
                // vip_bonus_points is "flag/text"; there is no isSendTime check, and the save
                // window is passed to the service.
                string[] vip_bonus_points = MessageAutoModel.vip_bonus_points.Split('/');
                if (vip_bonus_points[0].ToString().Equals("1"))
                {
                    string Msg = vip_bonus_points[1].ToString();
                    sendMgService.VipBonusPointsSendMessage(1, Msg, MessageAutoModel.saveStartSendTiem, MessageAutoModel.saveEndSendTiem, MessageAgentModel.userEnd, MessageAutoModel.allsalehh, ref IsStart);

                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("处理券会员积分奖励业务报错：" + ex.ToString());
                IsStart = true;
            }
        }

        #endregion 决策中心短信增强


    }
}
