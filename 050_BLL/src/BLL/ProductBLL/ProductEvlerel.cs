/*
 * Sends automatic SMS notices to members and a daily sales report to one mobile number; every
 * public method overrides a handler with the System.Timers Elapsed signature. Most handlers read
 * one slash-separated setting from MessageAutoModel, go on only when its first segment is "1",
 * fetch the rows to notify from DataBll, fill a template per row with DataBll.SetParamtes, and
 * post it to the SMS gateway selected by MessageAgentModel.messageSend. messageSend is matched
 * against three provider names, told apart below by how they authenticate: the id/pwd-URL
 * provider, the linkID provider (username is linkID:userId) and the MD5 provider (pwd is an MD5 of
 * userId plus userPwd). Send history, status flags and log entries are written only after the
 * gateway call returns. A failure on one row sets IsStart (IsStartju in the daily report) and the
 * loop moves on to the next row.
 */
using System;
using System.Net;
using System.Data;
using Model;
using PubWShopFunc;
using System.Timers;
using System.Text;
using System.IO;
using System.Web;
using System.Threading;
namespace BLL.ProductBLL
{
    /// <summary>
    /// Holds no state of its own beyond what it inherits; every handler reads the inherited
    /// MessageAutoModel, MessageAgentModel and DataBll members, so they must be populated before
    /// any handler runs.
    /// </summary>
    public class ProductEvlerel : SendMessingBase
    {
        /// <summary>
        /// Gives the product data to the base constructor and also stores it in ProductModel.
        /// </summary>
        public ProductEvlerel(Model.ProductDataInfo p)
            : base(p)
        {
            this.ProductModel = p;
        }

        /// <summary>
        /// 储值卡余额不足
        /// </summary>
        public override void vip_CardLowerAmountSend(object sender, ElapsedEventArgs e)
        {
            // This is the only handler that gates on GetMessageInfo instead of checking
            // MessageAgentModel for null. When it returns false, nothing is queried or sent.
            if (!GetMessageInfo())
            {                
                return;
            }
            DataTable dt = new DataTable();
            // card_little has the form flag/threshold/template, e.g. "1/100/text". Split('/') also
            // cuts the template at any slash it contains, so only the text before its first slash
            // reaches SetParamtes. Fewer than three segments throws IndexOutOfRangeException, and
            // none of the parsing here is inside a try block.
            string target = MessageAutoModel.card_little;
            string[] splitres = target.Split('/');
            if (splitres[0].ToString().Equals("1"))
            {
                // Each returned row must have residual_amt, mobile, card_id and vip_name columns,
                // which the loop reads by name.
                dt = DataBll.GetVipSaveScore(Convert.ToInt32(splitres[0]));
                for (int i = 0; i <= dt.Rows.Count - 1; i++)
                {
                    // residual_amt is stored encrypted and is decrypted before parsing. A result
                    // that is not a number makes Convert.ToDecimal throw outside the try, which
                    // ends the run for all remaining cards.
                    Decimal amt = Convert.ToDecimal(EncryptAndDecrypt.Decrypt(dt.Rows[i]["residual_amt"].ToString()));//余额

                    // Convert.ToInt32 rounds the decimal to the nearest integer, and the division
                    // by 10000 is integer division that drops the remainder. A decrypted 1234567
                    // gives 123 and 9999 gives 0. Values beyond the Int32 range throw
                    // OverflowException.
                    int resAmt = Convert.ToInt32(amt) / 10000;

                    // The comparison is strict: with threshold 100, a scaled balance of 99 gets a
                    // reminder and exactly 100 does not. A threshold segment that is not an
                    // integer throws FormatException here.
                    if (resAmt < Convert.ToInt32(splitres[1]))
                    {
                        string destmobile = dt.Rows[i]["mobile"].ToString();
                        string cardNo = dt.Rows[i]["card_id"].ToString();
                        // Rows with an empty or whitespace-only mobile are skipped before any
                        // history lookup, and nothing is recorded for them.
                        if (destmobile.Trim() != "")
                        {
                            // Looks up earlier balance reminders for this card and threshold, and
                            // a reminder is sent only when none come back. The InsertNewVipScore
                            // call after a successful send writes a record for the same card and
                            // threshold, with type "D".
                            DataTable his = DataBll.GetVipStoredAmt(cardNo, Convert.ToInt32(splitres[1]));//发送信息记录
                            if (his.Rows.Count == 0)
                            {
                                // The template is filled with this mobile and card only: the bill
                                // number and the two trailing text arguments are empty and the
                                // amount is 0.
                                string content = DataBll.SetParamtes(splitres[2].ToString(), destmobile, "", cardNo, 0, "", "");
                                string password = MessageAgentModel.userPwd;
                                StringBuilder strbuf = new StringBuilder();
                                // Builds the form body in one of three layouts. The MD5 provider
                                // gets sn plus an MD5 hash of userId concatenated with userPwd.
                                // The linkID provider gets username=linkID:userId. Every other
                                // value gets id/pwd/mobile. In each layout the message is content
                                // plus userEnd, URL-encoded as gb2312, while the other fields are
                                // appended unencoded.
                                if (!MessageAgentModel.messageSend.Equals("快易通"))
                                {
                                    if (MessageAgentModel.messageSend.Equals("三三得玖"))
                                    {
                                        strbuf.Append("username=" + MessageAgentModel.linkID + ":" + MessageAgentModel.userId + "&password=" + MessageAgentModel.userPwd + "&from=001&to=" + destmobile + "&content=" + System.Web.HttpUtility.UrlEncode(content + MessageAgentModel.userEnd, System.Text.Encoding.GetEncoding("gb2312")) + "&presendTime=");
                                    }
                                    else
                                    {
                                        // Reached by the id/pwd-URL provider and also by any
                                        // messageSend value the code does not recognize.
                                        strbuf.Append("id=" + MessageAgentModel.userId + "&pwd=" + password + "&mobile=" + destmobile + "&content=" + System.Web.HttpUtility.UrlEncode(content + MessageAgentModel.userEnd, System.Text.Encoding.GetEncoding("gb2312")));
                                    }
                                }
                                else
                                {
                                    // The empty ext, rrid and stime fields are sent as present but
                                    // blank parameters.
                                    strbuf.Append("sn=" + MessageAgentModel.userId + "&pwd=" + EncryptAndDecrypt.GetMd5(MessageAgentModel.userId + MessageAgentModel.userPwd) + "&mobile=" + destmobile + "&content=" + System.Web.HttpUtility.UrlEncode(content + MessageAgentModel.userEnd, System.Text.Encoding.GetEncoding("gb2312")) + "&ext=&rrid=&stime=");
                                }

                                byte[] bytess = null;
                                // Converts the body to bytes with gb2312 for the MD5 provider and
                                // GBK for every other value. The byte count, not the string
                                // length, is what ContentLength must carry.
                                if (MessageAgentModel.messageSend.Equals("快易通"))
                                {
                                    bytess = System.Text.Encoding.GetEncoding("gb2312").GetBytes(strbuf.ToString());
                                }
                                else
                                {
                                    bytess = System.Text.Encoding.GetEncoding("GBK").GetBytes(strbuf.ToString());
                                }

                                //create the webrequest
                                HttpWebRequest req;
                                string destination = "";
                                // Chooses the gateway URL. The id/pwd-URL provider repeats every
                                // parameter in the query string as well as posting the body. The
                                // linkID provider builds its query on a fixed gateway address. The
                                // MD5 provider uses a bare URL and relies on the posted body
                                // alone.
                                if (MessageAgentModel.messageSend.Equals("吉信通"))
                                {
                                    destination = "http://service.winic.org:8009/sys_port/gateway/?id=" + System.Web.HttpUtility.UrlEncode(MessageAgentModel.userId, System.Text.Encoding.GetEncoding("gb2312")) + "&pwd=" + System.Web.HttpUtility.UrlEncode(password, System.Text.Encoding.GetEncoding("gb2312")) + "&to=" + System.Web.HttpUtility.UrlEncode(destmobile, System.Text.Encoding.GetEncoding("gb2312")) + "&content=" + System.Web.HttpUtility.UrlEncode(content + MessageAgentModel.userEnd, System.Text.Encoding.GetEncoding("gb2312")) + "&time=";
                                }
                                else if (MessageAgentModel.messageSend.Equals("三三得玖"))
                                {
                                    destination = "http://GATEWAY.IEMS.NET.CN/GsmsHttp?username=" + MessageAgentModel.linkID + ":" + MessageAgentModel.userId + "&password=" + MessageAgentModel.userPwd + "&from=001&to=" + destmobile + "&content=" + System.Web.HttpUtility.UrlEncode(content + MessageAgentModel.userEnd, System.Text.Encoding.GetEncoding("gb2312")) + "&presendTime=";
                                }
                                else if (MessageAgentModel.messageSend.Equals("快易通"))
                                {
                                    destination = "http://sdk2.zucp.net:8060/z_mdsmssend.aspx?";
                                }
                                else
                                {
                                    // For an unrecognized provider the URL stays empty, so
                                    // WebRequest.Create throws inside the try below and the row
                                    // goes to the catch without a history record or log entry.
                                    destination = "";
                                }
                                try
                                {
                                    req = (HttpWebRequest)WebRequest.Create(destination);
                                    // The 5000 ms timeout covers obtaining the request stream and the
                                    // response. The gateway's reply body is never read here, so success
                                    // means only that the gateway answered.
                                    req.Timeout = 5000;
                                    req.Method = "POST";
                                    req.ContentType = "application/x-www-form-urlencoded";
                                    // ContentLength must match exactly the number of bytes written
                                    // to the request stream below, or HttpWebRequest rejects the
                                    // request.
                                    req.ContentLength = bytess.Length;
                                    Stream strem = req.GetRequestStream();
                                    strem.Write(bytess, 0, bytess.Length);
                                    strem.Close();
                                    // Closing the request stream does not complete the exchange;
                                    // GetResponse does. It throws on a timeout or an HTTP error
                                    // status, which skips the history insert and the log below.
                                    // The response is closed at once to release the connection.
                                    req.GetResponse().Close();

                                    //生成新的记录                             
                                    DataBll.InsertNewVipScore(cardNo, "D", Convert.ToInt32(splitres[1]));
                                    //添加默认日志                             
                                    DataBll.InsertLog((content + MessageAgentModel.userEnd).ToString(), destmobile, "储值卡余额提醒自动发送", dt.Rows[i]["vip_name"].ToString());
                                }
                                catch (Exception)
                                {
                                    // Any failure for this card only raises IsStart and moves on
                                    // to the next row. No history record is inserted for the card,
                                    // so the lookup above finds nothing for it next time.
                                    IsStart = true;
                                }
                            }
                        }
                    }


                }
            }
        }
        /// <summary>
        /// 会员消费满
        /// </summary>
        public override void vip_CheckConsumptionSend(object sender, ElapsedEventArgs e)
        {
            // This handler stops only when MessageAgentModel is null, and then it queries and
            // sends nothing.
            if (MessageAgentModel == null)
            {
                return;
            }
            DataTable dt = new DataTable();
            // consumer_auto uses the flag/threshold/template layout: segment 1 is the spending
            // threshold passed to the query and segment 2 is the template.
            string target = MessageAutoModel.consumer_auto;
            string[] splitres = target.Split('/');
            // When vip_sale_single is "1", each successfully sent row also gets an extra status
            // update keyed by flow_no. Any other value, null included, leaves isvipsale false.
            bool isvipsale = (MessageAutoModel.vip_sale_single == "1") ? true : false;
            if (splitres[0].ToString().Equals("1"))
            {
                // Rows are selected by the threshold and the window between saveStartSendTiem and
                // saveEndSendTiem. Each row supplies mobile, flow_no, flow_id, card_id and
                // vip_name. This handler does no history lookup; a successful send updates the
                // row's status instead.
                dt = DataBll.GetObjpoAllList4(Convert.ToInt32(splitres[1]), MessageAutoModel.saveStartSendTiem.ToString(), MessageAutoModel.saveEndSendTiem.ToString());
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string destmobile = dt.Rows[i]["mobile"].ToString();
                    if (destmobile.Trim() != "")
                    {
                        string bill_no = dt.Rows[i]["flow_no"].ToString();
                        string cardNo = dt.Rows[i]["card_id"].ToString();
                        // Unlike the balance and points handlers, this passes the transaction's
                        // flow_no to SetParamtes as the bill number.
                        string content = DataBll.SetParamtes(splitres[2].ToString(), destmobile, bill_no, cardNo, 0, "", "");

                        string password = MessageAgentModel.userPwd;
                        StringBuilder strbuf = new StringBuilder();
                        // Uses the same three body layouts and encodings as
                        // vip_CardLowerAmountSend, chosen by messageSend.
                        if (!MessageAgentModel.messageSend.Equals("快易通"))
                        {
                            if (MessageAgentModel.messageSend.Equals("三三得玖"))
                            {
                                strbuf.Append("username=" + MessageAgentModel.linkID + ":" + MessageAgentModel.userId + "&password=" + MessageAgentModel.userPwd + "&from=001&to=" + destmobile + "&content=" + System.Web.HttpUtility.UrlEncode(content + MessageAgentModel.userEnd, System.Text.Encoding.GetEncoding("gb2312")) + "&presendTime=");
                            }
                            else
                            {
                                strbuf.Append("id=" + MessageAgentModel.userId + "&pwd=" + password + "&mobile=" + destmobile + "&content=" + System.Web.HttpUtility.UrlEncode(content + MessageAgentModel.userEnd, System.Text.Encoding.GetEncoding("gb2312")));
                            }
                        }
                        else
                        {
                            strbuf.Append("sn=" + MessageAgentModel.userId + "&pwd=" + EncryptAndDecrypt.GetMd5(MessageAgentModel.userId + MessageAgentModel.userPwd) + "&mobile=" + destmobile + "&content=" + System.Web.HttpUtility.UrlEncode(content + MessageAgentModel.userEnd, System.Text.Encoding.GetEncoding("gb2312")) + "&ext=&rrid=&stime=");
                        }
                        byte[] bytess = null;
                        if (MessageAgentModel.messageSend.Equals("快易通"))
                        {
                            bytess = System.Text.Encoding.GetEncoding("gb2312").GetBytes(strbuf.ToString());
                        }
                        else
                        {
                            bytess = System.Text.Encoding.GetEncoding("GBK").GetBytes(strbuf.ToString());
                        }

                        //create the webrequest
                        HttpWebRequest req;
                        string destination = "";
                        if (MessageAgentModel.messageSend.Equals("吉信通"))
                        {
                            destination = "http://service.winic.org:8009/sys_port/gateway/?id=" + System.Web.HttpUtility.UrlEncode(MessageAgentModel.userId, System.Text.Encoding.GetEncoding("gb2312")) + "&pwd=" + System.Web.HttpUtility.UrlEncode(password, System.Text.Encoding.GetEncoding("gb2312")) + "&to=" + System.Web.HttpUtility.UrlEncode(destmobile, System.Text.Encoding.GetEncoding("gb2312")) + "&content=" + System.Web.HttpUtility.UrlEncode(content + MessageAgentModel.userEnd, System.Text.Encoding.GetEncoding("gb2312")) + "&time=";
                        }
                        else if (MessageAgentModel.messageSend.Equals("三三得玖"))
                        {
                            // Here the linkID provider's URL starts from MessageAgentModel.linkRef
                            // instead of a fixed gateway address. linkRef must therefore end
                            // exactly where the query string begins, because "username=" is
                            // appended directly to it.
                            destination = MessageAgentModel.linkRef + "username=" + MessageAgentModel.linkID + ":" + MessageAgentModel.userId + "&password=" + MessageAgentModel.userPwd + "&from=001&to=" + destmobile + "&content=" + System.Web.HttpUtility.UrlEncode(content + MessageAgentModel.userEnd, System.Text.Encoding.GetEncoding("gb2312")) + "&presendTime=";
                        }
                        else if (MessageAgentModel.messageSend.Equals("快易通"))
                        {
                            destination = "http://sdk2.zucp.net:8060/z_mdsmssend.aspx?";
                        }
                        else
                        {
                            destination = "";
                        }
                        try
                        {
                            req = (HttpWebRequest)WebRequest.Create(destination);
                            req.Timeout = 5000;
                            req.Method = "POST";

                            req.ContentType = "application/x-www-form-urlencoded";
                            req.ContentLength = bytess.Length;
                            Stream strem = req.GetRequestStream();
                            strem.Write(bytess, 0, bytess.Length);

                            strem.Close();

                            // Both status updates below run only after GetResponse returns without
                            // an exception.
                            req.GetResponse().Close();
                            if (isvipsale)
                            {
                                // Keyed by card_id and flow_no, and runs only when isvipsale is
                                // true.
                                DataBll.Eshop5UpdateStatus2(dt.Rows[i]["card_id"].ToString(), dt.Rows[i]["flow_no"].ToString());
                            }
                            // Always runs after a successful send. It is keyed by card_id and
                            // flow_id and also receives the filled message text.
                            DataBll.UpdateStatus1(dt.Rows[i]["card_id"].ToString(), dt.Rows[i]["flow_id"].ToString(), content);
                            //添加默认日志   
                            DataBll.InsertLog((content + MessageAgentModel.userEnd).ToString(), destmobile, "会员消费满自动发送", dt.Rows[i]["vip_name"].ToString());
                        }
                        catch
                        {
                            // A failure leaves both statuses untouched for this row and raises
                            // IsStart, and the remaining rows are still attempted.
                            IsStart = true;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 会员积分满
        /// </summary>
        public override void vip_CumulativeIntegralSend(object sender, ElapsedEventArgs e)
        {
            if (MessageAgentModel == null)
            {
                return;
            }
            DataTable dt = new DataTable();
            // acc_num is flag/threshold/template. For example, "1/500/text" passes 500 to the
            // member query, to the history lookup and to the record written after sending.
            string target = MessageAutoModel.acc_num;
            string[] splitres = target.Split('/');
            if (splitres[0].ToString().Equals("1"))
            {
                // Each row supplies mobile, card_id and vip_name.
                dt = DataBll.GetObjpoAllList5(Convert.ToInt32(splitres[1]));
                for (int i = 0; i <= dt.Rows.Count - 1; i++)
                {
                    string destmobile = dt.Rows[i]["mobile"].ToString();
                    string cardNo = dt.Rows[i]["card_id"].ToString();
                    if (destmobile.Trim() != "")
                    {
                        // The history lookup for this card and points threshold runs before the
                        // template fill, and the fill happens even for cards whose history turns
                        // out non-empty and are skipped.
                        DataTable mssochis = DataBll.GetVipSendScore(cardNo, Convert.ToInt32(splitres[1]));
                        string content = DataBll.SetParamtes(splitres[2].ToString(), destmobile, "", cardNo, 0, "", "");
                        if (mssochis.Rows.Count == 0)
                        {
                            string password = MessageAgentModel.userPwd;
                            StringBuilder strbuf = new StringBuilder();
                            if (!MessageAgentModel.messageSend.Equals("快易通"))
                            {
                                if (MessageAgentModel.messageSend.Equals("三三得玖"))
                                {
                                    strbuf.Append("username=" + MessageAgentModel.linkID + ":" + MessageAgentModel.userId + "&password=" + MessageAgentModel.userPwd + "&from=001&to=" + destmobile + "&content=" + System.Web.HttpUtility.UrlEncode(content + MessageAgentModel.userEnd, System.Text.Encoding.GetEncoding("gb2312")) + "&presendTime=");
                                }
                                else
                                {
                                    strbuf.Append("id=" + MessageAgentModel.userId + "&pwd=" + password + "&mobile=" + destmobile + "&content=" + System.Web.HttpUtility.UrlEncode(content + MessageAgentModel.userEnd, System.Text.Encoding.GetEncoding("gb2312")));
                                }
                            }
                            else
                            {
                                strbuf.Append("sn=" + MessageAgentModel.userId + "&pwd=" + EncryptAndDecrypt.GetMd5(MessageAgentModel.userId + MessageAgentModel.userPwd) + "&mobile=" + destmobile + "&content=" + System.Web.HttpUtility.UrlEncode(content + MessageAgentModel.userEnd, System.Text.Encoding.GetEncoding("gb2312")) + "&ext=&rrid=&stime=");
                            }

                            byte[] bytess = null;
                            if (MessageAgentModel.messageSend.Equals("快易通"))
                            {
                                bytess = System.Text.Encoding.GetEncoding("gb2312").GetBytes(strbuf.ToString());
                            }
                            else
                            {
                                bytess = System.Text.Encoding.GetEncoding("GBK").GetBytes(strbuf.ToString());
                            }
                            //create the webrequest                            
                            HttpWebRequest req;
                            string destination = "";
                            if (MessageAgentModel.messageSend.Equals("吉信通"))
                            {
                                destination = "http://service.winic.org:8009/sys_port/gateway/?id=" + System.Web.HttpUtility.UrlEncode(MessageAgentModel.userId, System.Text.Encoding.GetEncoding("gb2312")) + "&pwd=" + System.Web.HttpUtility.UrlEncode(password, System.Text.Encoding.GetEncoding("gb2312")) + "&to=" + System.Web.HttpUtility.UrlEncode(destmobile, System.Text.Encoding.GetEncoding("gb2312")) + "&content=" + System.Web.HttpUtility.UrlEncode(content + MessageAgentModel.userEnd, System.Text.Encoding.GetEncoding("gb2312")) + "&time=";
                            }
                            else if (MessageAgentModel.messageSend.Equals("三三得玖"))
                            {
                                destination = "http://GATEWAY.IEMS.NET.CN/GsmsHttp?username=" + MessageAgentModel.linkID + ":" + MessageAgentModel.userId + "&password=" + MessageAgentModel.userPwd + "&from=001&to=" + destmobile + "&content=" + System.Web.HttpUtility.UrlEncode(content + MessageAgentModel.userEnd, System.Text.Encoding.GetEncoding("gb2312")) + "&presendTime=";
                            }
                            else if (MessageAgentModel.messageSend.Equals("快易通"))
                            {
                                destination = "http://sdk2.zucp.net:8060/z_mdsmssend.aspx?";
                            }
                            else
                            {
                                destination = "";
                            }
                            try
                            {
                                req = (HttpWebRequest)WebRequest.Create(destination);
                                req.Timeout = 5000;
                                req.Method = "POST";
                                req.ContentType = "application/x-www-form-urlencoded";
                                req.ContentLength = bytess.Length;
                                Stream strem = req.GetRequestStream();
                                strem.Write(bytess, 0, bytess.Length);
                                strem.Close();
                                // Only after the gateway answers is the history inserted, with
                                // type "J" and the same threshold that GetVipSendScore was given.
                                // The balance handler writes type "D" through the same method.
                                req.GetResponse().Close();
                                //生成新的记录
                                DataBll.InsertNewVipScore(cardNo, "J", Convert.ToInt32(splitres[1]));
                                //添加默认日志   
                                DataBll.InsertLog((content + MessageAgentModel.userEnd).ToString(), destmobile, "会员积分满自动发送", dt.Rows[i]["vip_name"].ToString());
                            }
                            catch (Exception)
                            {
                                // The failure is noted in IsStart and the card gets no history
                                // record.
                                IsStart = true;
                            }

                        }
                    }
                }
            }
        }
        /// <summary>
        /// 会员生日前
        /// </summary>
        public override void vip_BirthdaySend(object sender, ElapsedEventArgs e)
        {
            if (MessageAgentModel == null)
            {
                return;
            }
            DataTable dt = new DataTable();
            // vip is flag/number/template: segment 1 is passed as an integer to GetObjpoAllList2
            // and segment 2 is the template.
            string target = MessageAutoModel.vip;
            string[] splitres = target.Split('/');
            if (splitres[0].ToString().Equals("1"))
            {
                string time_start = MessageAutoModel.time_Start;
                string time_end = MessageAutoModel.time_end;
                // Convert.ToDateTime turns a time-only string such as "09:00" into today's date at
                // that time, so the two settings act as a daily window. An unparsable string
                // throws before any row is read.
                DateTime start = Convert.ToDateTime(time_start);
                DateTime end = Convert.ToDateTime(time_end);
                DateTime nows = DateTime.Now;

                // Both bounds are exclusive: with 09:00 and 21:00, a run at exactly 09:00:00 sends
                // nothing and one at 09:00:01 proceeds. When start is not earlier than end, no
                // moment passes the check.
                if (DateTime.Compare(start, nows) < 0 && DateTime.Compare(end, nows) > 0)
                {
                    // Each row supplies mobile, card_id and vip_name.
                    dt = DataBll.GetObjpoAllList2(Convert.ToInt32(splitres[1]));
                    for (int i = 0; i <= dt.Rows.Count - 1; i++)
                    {
                        string destmobile = dt.Rows[i]["mobile"].ToString();
                        string cardNo = dt.Rows[i]["card_id"].ToString();
                        if (destmobile.Trim() != "")
                        {
                            string content = DataBll.SetParamtes(splitres[2].ToString(), destmobile, "", cardNo, 0, "", "");
                            // Given the card and the current year as text, the message goes out
                            // only when this returns true. After a successful send,
                            // InsertNewVipBirthday stores the same card and year with the code
                            // "7".
                            if (DataBll.GetVipBirthdaySendYear(cardNo, Convert.ToString(DateTime.Now.Year).Trim()))
                            {
                                string password = MessageAgentModel.userPwd;
                                StringBuilder strbuf = new StringBuilder();
                                if (!MessageAgentModel.messageSend.Equals("快易通"))
                                {
                                    if (MessageAgentModel.messageSend.Equals("三三得玖"))
                                    {
                                        strbuf.Append("username=" + MessageAgentModel.linkID + ":" + MessageAgentModel.userId + "&password=" + MessageAgentModel.userPwd + "&from=001&to=" + destmobile + "&content=" + System.Web.HttpUtility.UrlEncode(content + MessageAgentModel.userEnd, System.Text.Encoding.GetEncoding("gb2312")) + "&presendTime=");
                                    }
                                    else
                                    {
                                        strbuf.Append("id=" + MessageAgentModel.userId + "&pwd=" + password + "&mobile=" + destmobile + "&content=" + System.Web.HttpUtility.UrlEncode(content + MessageAgentModel.userEnd, System.Text.Encoding.GetEncoding("gb2312")));
                                    }
                                }
                                else
                                {
                                    strbuf.Append("sn=" + MessageAgentModel.userId + "&pwd=" + EncryptAndDecrypt.GetMd5(MessageAgentModel.userId + MessageAgentModel.userPwd) + "&mobile=" + destmobile + "&content=" + System.Web.HttpUtility.UrlEncode(content + MessageAgentModel.userEnd, System.Text.Encoding.GetEncoding("gb2312")) + "&ext=&rrid=&stime=");
                                }
                                byte[] bytess = null;
                                if (MessageAgentModel.messageSend.Equals("快易通"))
                                {
                                    bytess = System.Text.Encoding.GetEncoding("gb2312").GetBytes(strbuf.ToString());
                                }
                                else
                                {
                                    bytess = System.Text.Encoding.GetEncoding("GBK").GetBytes(strbuf.ToString());
                                }
                                //create the webrequest

                                HttpWebRequest req;
                                string destination = "";
                                if (MessageAgentModel.messageSend.Equals("吉信通"))
                                {
                                    destination = "http://service.winic.org:8009/sys_port/gateway/?id=" + System.Web.HttpUtility.UrlEncode(MessageAgentModel.userId, System.Text.Encoding.GetEncoding("gb2312")) + "&pwd=" + System.Web.HttpUtility.UrlEncode(password, System.Text.Encoding.GetEncoding("gb2312")) + "&to=" + System.Web.HttpUtility.UrlEncode(destmobile, System.Text.Encoding.GetEncoding("gb2312")) + "&content=" + System.Web.HttpUtility.UrlEncode(content + MessageAgentModel.userEnd, System.Text.Encoding.GetEncoding("gb2312")) + "&time=";
                                }
                                else if (MessageAgentModel.messageSend.Equals("三三得玖"))
                                {
                                    destination = "http://GATEWAY.IEMS.NET.CN/GsmsHttp?username=" + MessageAgentModel.linkID + ":" + MessageAgentModel.userId + "&password=" + MessageAgentModel.userPwd + "&from=001&to=" + destmobile + "&content=" + System.Web.HttpUtility.UrlEncode(content + MessageAgentModel.userEnd, System.Text.Encoding.GetEncoding("gb2312")) + "&presendTime=";
                                }
                                else if (MessageAgentModel.messageSend.Equals("快易通"))
                                {
                                    destination = "http://sdk2.zucp.net:8060/z_mdsmssend.aspx?";
                                }
                                else
                                {
                                    destination = "";
                                }
                                try
                                {
                                    req = (HttpWebRequest)WebRequest.Create(destination);
                                    req.Timeout = 5000;
                                    req.Method = "POST";
                                    req.ContentType = "application/x-www-form-urlencoded";
                                    req.ContentLength = bytess.Length;
                                    Stream strem = req.GetRequestStream();
                                    strem.Write(bytess, 0, bytess.Length);
                                    strem.Close();
                                    req.GetResponse().Close();
                                    // Runs only after GetResponse succeeds, so a failed send
                                    // writes no year record for the card.
                                    DataBll.InsertNewVipBirthday(cardNo, DateTime.Now.Year.ToString(), "7");
                                    //添加默认日志  
                                    DataBll.InsertLog((content + MessageAgentModel.userEnd).ToString(), destmobile, "会员生日前自动发送", dt.Rows[i]["vip_name"].ToString());
                                }
                                catch
                                {
                                    // The failure raises IsStart, and the card's year record is
                                    // not written.
                                    IsStart = true;
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 储值卡付款
        /// </summary>
        public override void vip_CardConsumptionSend(object sender, ElapsedEventArgs e)
        {
            if (MessageAgentModel == null)
            {
                return;
            }
            DataTable dt = new DataTable();
            // savecard_pay has only two segments, flag/template, so the template is segment 1
            // here, not segment 2.
            string target = MessageAutoModel.savecard_pay;
            string[] splitres = target.Split('/');
            if (splitres[0].ToString().Equals("1"))
            {
                // Each row supplies mobile, flow_no, card_id, flow_id and vip_name. There is no
                // history lookup; repeat handling rests on the status update after sending.
                dt = DataBll.GetCardPay(MessageAutoModel.saveEndSendTiem.ToString(), MessageAutoModel.saveEndSendTiem.ToString(), MessageAutoModel.allsalehh);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string destmobile = dt.Rows[i]["mobile"].ToString();
                    string bill_no = dt.Rows[i]["flow_no"].ToString();
                    if (destmobile.Trim() != "")
                    {
                        string cardNo = dt.Rows[i]["card_id"].ToString();
                        // The row's flow_no goes to the template as the bill number.
                        string content = DataBll.SetParamtes(splitres[1].ToString(), destmobile, bill_no, cardNo, 0, "", "");
                        string password = MessageAgentModel.userPwd;
                        StringBuilder strbuf = new StringBuilder();
                        if (!MessageAgentModel.messageSend.Equals("快易通"))
                        {
                            if (MessageAgentModel.messageSend.Equals("三三得玖"))
                            {
                                strbuf.Append("username=" + MessageAgentModel.linkID + ":" + MessageAgentModel.userId + "&password=" + MessageAgentModel.userPwd + "&from=001&to=" + destmobile + "&content=" + System.Web.HttpUtility.UrlEncode(content + MessageAgentModel.userEnd, System.Text.Encoding.GetEncoding("gb2312")) + "&presendTime=");
                            }
                            else
                            {
                                strbuf.Append("id=" + MessageAgentModel.userId + "&pwd=" + password + "&mobile=" + destmobile + "&content=" + System.Web.HttpUtility.UrlEncode(content + MessageAgentModel.userEnd, System.Text.Encoding.GetEncoding("gb2312")));
                            }
                        }
                        else
                        {
                            strbuf.Append("sn=" + MessageAgentModel.userId + "&pwd=" + EncryptAndDecrypt.GetMd5(MessageAgentModel.userId + MessageAgentModel.userPwd) + "&mobile=" + destmobile + "&content=" + System.Web.HttpUtility.UrlEncode(content + MessageAgentModel.userEnd, System.Text.Encoding.GetEncoding("gb2312")) + "&ext=&rrid=&stime=");
                        }
                        byte[] bytess = null;
                        if (MessageAgentModel.messageSend.Equals("快易通"))
                        {
                            bytess = System.Text.Encoding.GetEncoding("gb2312").GetBytes(strbuf.ToString());
                        }
                        else
                        {
                            bytess = System.Text.Encoding.GetEncoding("GBK").GetBytes(strbuf.ToString());
                        }
                        //create the webrequest
                        HttpWebRequest req;
                        string destination = "";
                        if (MessageAgentModel.messageSend.Equals("吉信通"))
                        {
                            destination = "http://service.winic.org:8009/sys_port/gateway/?id=" + System.Web.HttpUtility.UrlEncode(MessageAgentModel.userId, System.Text.Encoding.GetEncoding("gb2312")) + "&pwd=" + System.Web.HttpUtility.UrlEncode(password, System.Text.Encoding.GetEncoding("gb2312")) + "&to=" + System.Web.HttpUtility.UrlEncode(destmobile, System.Text.Encoding.GetEncoding("gb2312")) + "&content=" + System.Web.HttpUtility.UrlEncode(content + MessageAgentModel.userEnd, System.Text.Encoding.GetEncoding("gb2312")) + "&time=";
                        }
                        else if (MessageAgentModel.messageSend.Equals("三三得玖"))
                        {
                            destination = "http://GATEWAY.IEMS.NET.CN/GsmsHttp?username=" + MessageAgentModel.linkID + ":" + MessageAgentModel.userId + "&password=" + MessageAgentModel.userPwd + "&from=001&to=" + destmobile + "&content=" + System.Web.HttpUtility.UrlEncode(content + MessageAgentModel.userEnd, System.Text.Encoding.GetEncoding("gb2312")) + "&presendTime=";
                        }
                        else if (MessageAgentModel.messageSend.Equals("快易通"))
                        {
                            destination = "http://sdk2.zucp.net:8060/z_mdsmssend.aspx?";
                        }
                        else
                        {
                            destination = "";
                        }
                        try
                        {
                            req = (HttpWebRequest)WebRequest.Create(destination);
                            req.Timeout = 5000;
                            req.Method = "POST";
                            req.ContentType = "application/x-www-form-urlencoded";
                            req.ContentLength = bytess.Length;
                            Stream strem = req.GetRequestStream();
                            strem.Write(bytess, 0, bytess.Length);
                            strem.Close();
                            // After the gateway answers, InsertCardIdScore records the card with
                            // code "5" (the recharge handler uses "4"). Then UpdateStatus2 marks
                            // the row by card_id and flow_id.
                            req.GetResponse().Close();
                            DataBll.InsertCardIdScore(cardNo, "5");
                            DataBll.UpdateStatus2(dt.Rows[i]["card_id"].ToString(), dt.Rows[i]["flow_id"].ToString());
                            //添加默认日志
                            DataBll.InsertLog((content + MessageAgentModel.userEnd).ToString(), destmobile, "储值卡付款自动发送", dt.Rows[i]["vip_name"].ToString());
                        }
                        catch
                        {
                            // A failed send skips InsertCardIdScore, UpdateStatus2 and the log,
                            // and raises IsStart.
                            IsStart = true;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 储值卡充值
        /// </summary>
        public override void vip_RechargeSend(object sender, ElapsedEventArgs e)
        {
            if (MessageAgentModel == null)
            {
                return;
            }
            DataTable dt = new DataTable();
            // card_save also uses the two-segment flag/template layout.
            string target = MessageAutoModel.card_save;
            string[] splitres = target.Split('/');
            if (splitres[0].ToString().Equals("1"))
            {
                // Rows carry the same columns as the payment query: mobile, card_id, flow_no,
                // flow_id and vip_name.
                dt = DataBll.GetCardSave(MessageAutoModel.saveEndSendTiem.ToString(), MessageAutoModel.saveEndSendTiem.ToString(), MessageAutoModel.allsalehh);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string destmobile = dt.Rows[i]["mobile"].ToString();
                    string cardNo = dt.Rows[i]["card_id"].ToString();
                    string bill_no = dt.Rows[i]["flow_no"].ToString();
                    if (destmobile.Trim() != "")
                    {
                        // flow_no is passed as the bill number, as in the payment handler.
                        string content = DataBll.SetParamtes(splitres[1].ToString(), destmobile, bill_no, cardNo, 0, "", "");
                        string password = MessageAgentModel.userPwd;
                        StringBuilder strbuf = new StringBuilder();
                        if (!MessageAgentModel.messageSend.Equals("快易通"))
                        {
                            if (MessageAgentModel.messageSend.Equals("三三得玖"))
                            {
                                strbuf.Append("username=" + MessageAgentModel.linkID + ":" + MessageAgentModel.userId + "&password=" + MessageAgentModel.userPwd + "&from=001&to=" + destmobile + "&content=" + System.Web.HttpUtility.UrlEncode(content + MessageAgentModel.userEnd, System.Text.Encoding.GetEncoding("gb2312")) + "&presendTime=");
                            }
                            else
                            {
                                strbuf.Append("id=" + MessageAgentModel.userId + "&pwd=" + password + "&mobile=" + destmobile + "&content=" + System.Web.HttpUtility.UrlEncode(content + MessageAgentModel.userEnd, System.Text.Encoding.GetEncoding("gb2312")));
                            }
                        }
                        else
                        {
                            strbuf.Append("sn=" + MessageAgentModel.userId + "&pwd=" + EncryptAndDecrypt.GetMd5(MessageAgentModel.userId + MessageAgentModel.userPwd) + "&mobile=" + destmobile + "&content=" + System.Web.HttpUtility.UrlEncode(content + MessageAgentModel.userEnd, System.Text.Encoding.GetEncoding("gb2312")) + "&ext=&rrid=&stime=");
                        }
                        byte[] bytess = null;
                        if (MessageAgentModel.messageSend.Equals("快易通"))
                        {
                            bytess = System.Text.Encoding.GetEncoding("gb2312").GetBytes(strbuf.ToString());
                        }
                        else
                        {
                            bytess = System.Text.Encoding.GetEncoding("GBK").GetBytes(strbuf.ToString());
                        }
                        //create the webrequest
                        HttpWebRequest req;
                        string destination = "";
                        if (MessageAgentModel.messageSend.Equals("吉信通"))
                        {
                            destination = "http://service.winic.org:8009/sys_port/gateway/?id=" + System.Web.HttpUtility.UrlEncode(MessageAgentModel.userId, System.Text.Encoding.GetEncoding("gb2312")) + "&pwd=" + System.Web.HttpUtility.UrlEncode(password, System.Text.Encoding.GetEncoding("gb2312")) + "&to=" + System.Web.HttpUtility.UrlEncode(destmobile, System.Text.Encoding.GetEncoding("gb2312")) + "&content=" + System.Web.HttpUtility.UrlEncode(content + MessageAgentModel.userEnd, System.Text.Encoding.GetEncoding("gb2312")) + "&time=";
                        }
                        else if (MessageAgentModel.messageSend.Equals("三三得玖"))
                        {
                            destination = "http://GATEWAY.IEMS.NET.CN/GsmsHttp?username=" + MessageAgentModel.linkID + ":" + MessageAgentModel.userId + "&password=" + MessageAgentModel.userPwd + "&from=001&to=" + destmobile + "&content=" + System.Web.HttpUtility.UrlEncode(content + MessageAgentModel.userEnd, System.Text.Encoding.GetEncoding("gb2312")) + "&presendTime=";
                        }
                        else if (MessageAgentModel.messageSend.Equals("快易通"))
                        {
                            destination = "http://sdk2.zucp.net:8060/z_mdsmssend.aspx?";
                        }
                        else
                        {
                            destination = "";
                        }
                        try
                        {
                            req = (HttpWebRequest)WebRequest.Create(destination);
                            req.Timeout = 5000;
                            req.Method = "POST";
                            req.ContentType = "application/x-www-form-urlencoded";
                            req.ContentLength = bytess.Length;
                            Stream strem = req.GetRequestStream();
                            strem.Write(bytess, 0, bytess.Length);
                            strem.Close();
                            req.GetResponse().Close();
                            // Code "4" distinguishes recharge notices from payment notices ("5")
                            // in the records InsertCardIdScore writes. UpdateStatus2 then marks
                            // the row.
                            DataBll.InsertCardIdScore(cardNo, "4");
                            DataBll.UpdateStatus2(dt.Rows[i]["card_id"].ToString(), dt.Rows[i]["flow_id"].ToString());
                            //添加默认日志
                            DataBll.InsertLog((content + MessageAgentModel.userEnd).ToString(), destmobile, "储值卡充值自动发送", dt.Rows[i]["vip_name"].ToString());
                        }
                        catch
                        {
                            // On failure neither record nor status is written for this row, and
                            // IsStart is raised.
                            IsStart = true;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 新办会员
        /// </summary>
        public override void vip_NewEstablish(object sender, ElapsedEventArgs e)
        {
            if (MessageAgentModel == null)
            {
                return;
            }
            DataTable dt = new DataTable();
            // vip_new is flag/template; segment 1 is the template.
            string target = MessageAutoModel.vip_new;
            string[] splitres = target.Split('/');
            if (splitres[0].ToString().Equals("1"))
            {
                // GetVipNewCard takes no arguments, so which cards are notified is decided
                // entirely by that query. Each row must supply mobile, card_id, flow_id and
                // vip_name.
                dt = DataBll.GetVipNewCard();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string destmobile = dt.Rows[i]["mobile"].ToString();
                    string cardNo = dt.Rows[i]["card_id"].ToString();
                    if (destmobile.Trim() != "")
                    {
                        // New-member messages carry no bill number and no amount.
                        string content = DataBll.SetParamtes(splitres[1].ToString(), destmobile, "", cardNo, 0, "", "");
                        string password = MessageAgentModel.userPwd;
                        StringBuilder strbuf = new StringBuilder();
                        if (!MessageAgentModel.messageSend.Equals("快易通"))
                        {
                            if (MessageAgentModel.messageSend.Equals("三三得玖"))
                            {
                                strbuf.Append("username=" + MessageAgentModel.linkID + ":" + MessageAgentModel.userId + "&password=" + MessageAgentModel.userPwd + "&from=001&to=" + destmobile + "&content=" + System.Web.HttpUtility.UrlEncode(content + MessageAgentModel.userEnd, System.Text.Encoding.GetEncoding("gb2312")) + "&presendTime=");
                            }
                            else
                            {
                                strbuf.Append("id=" + MessageAgentModel.userId + "&pwd=" + password + "&mobile=" + destmobile + "&content=" + System.Web.HttpUtility.UrlEncode(content + MessageAgentModel.userEnd, System.Text.Encoding.GetEncoding("gb2312")));
                            }
                        }
                        else
                        {
                            strbuf.Append("sn=" + MessageAgentModel.userId + "&pwd=" + EncryptAndDecrypt.GetMd5(MessageAgentModel.userId + MessageAgentModel.userPwd) + "&mobile=" + destmobile + "&content=" + System.Web.HttpUtility.UrlEncode(content + MessageAgentModel.userEnd, System.Text.Encoding.GetEncoding("gb2312")) + "&ext=&rrid=&stime=");
                        }
                        byte[] bytess = null;
                        if (MessageAgentModel.messageSend.Equals("快易通"))
                        {
                            bytess = System.Text.Encoding.GetEncoding("gb2312").GetBytes(strbuf.ToString());
                        }
                        else
                        {
                            bytess = System.Text.Encoding.GetEncoding("GBK").GetBytes(strbuf.ToString());
                        }

                        //create the webrequest
                        HttpWebRequest req;
                        string destination = "";
                        if (MessageAgentModel.messageSend.Equals("吉信通"))
                        {
                            destination = "http://service.winic.org:8009/sys_port/gateway/?id=" + System.Web.HttpUtility.UrlEncode(MessageAgentModel.userId, System.Text.Encoding.GetEncoding("gb2312")) + "&pwd=" + System.Web.HttpUtility.UrlEncode(password, System.Text.Encoding.GetEncoding("gb2312")) + "&to=" + System.Web.HttpUtility.UrlEncode(destmobile, System.Text.Encoding.GetEncoding("gb2312")) + "&content=" + System.Web.HttpUtility.UrlEncode(content + MessageAgentModel.userEnd, System.Text.Encoding.GetEncoding("gb2312")) + "&time=";
                        }
                        else if (MessageAgentModel.messageSend.Equals("三三得玖"))
                        {
                            destination = "http://GATEWAY.IEMS.NET.CN/GsmsHttp?username=" + MessageAgentModel.linkID + ":" + MessageAgentModel.userId + "&password=" + MessageAgentModel.userPwd + "&from=001&to=" + destmobile + "&content=" + System.Web.HttpUtility.UrlEncode(content + MessageAgentModel.userEnd, System.Text.Encoding.GetEncoding("gb2312")) + "&presendTime=";
                        }
                        else if (MessageAgentModel.messageSend.Equals("快易通"))
                        {
                            destination = "http://sdk2.zucp.net:8060/z_mdsmssend.aspx?";
                        }
                        else
                        {
                            destination = "";
                        }
                        try
                        {
                            req = (HttpWebRequest)WebRequest.Create(destination);
                            req.Timeout = 5000;
                            req.Method = "POST";
                            req.ContentType = "application/x-www-form-urlencoded";
                            req.ContentLength = bytess.Length;
                            Stream strem = req.GetRequestStream();
                            strem.Write(bytess, 0, bytess.Length);
                            strem.Close();
                            req.GetResponse().Close();
                            // After success, the row is marked through UpdateStatus1 with card_id,
                            // flow_id and the filled text, the same call the consumption handler
                            // makes.
                            DataBll.UpdateStatus1(dt.Rows[i]["card_id"].ToString(), dt.Rows[i]["flow_id"].ToString(), content);
                            //添加默认日志                   
                            DataBll.InsertLog((content + MessageAgentModel.userEnd).ToString(), destmobile, "新办会员自动发送", dt.Rows[i]["vip_name"].ToString());
                        }
                        catch
                        {
                            // The row keeps its previous status and IsStart is raised.
                            IsStart = true;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 礼品兑换
        /// </summary>
        public override void vip_GiftExchangeSend(object sender, ElapsedEventArgs e)
        {
            if (MessageAgentModel == null)
            {
                return;
            }
            DataTable dt = new DataTable();
            // vip_giv3 is flag/template; segment 1 is the template.
            string target = MessageAutoModel.vip_giv3;
            string[] splitres = target.Split('/');
            if (splitres[0].ToString().Equals("1"))
            {
                // Rows are filtered by allsalehh and carry mobile, card_id, flow_id, vip_name and
                // giv_acc_num.
                dt = DataBll.GetVipGift( MessageAutoModel.allsalehh);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string destmobile = dt.Rows[i]["mobile"].ToString();
                    string cardNo = dt.Rows[i]["card_id"].ToString();
                    if (destmobile.Trim() != "")
                    {
                        Decimal amount = 0;
                        // TryParse leaves amount at 0 for an empty or non-numeric giv_acc_num
                        // instead of throwing. For example, "35.5" gives 35.5 and "" gives 0.
                        Decimal.TryParse(dt.Rows[i]["giv_acc_num"].ToString(), out amount);
                        // This is the only handler that passes a parsed amount to SetParamtes; all
                        // the others pass 0.
                        string content = DataBll.SetParamtes(splitres[1].ToString(), destmobile, "", cardNo, amount, "", "");

                        string password = MessageAgentModel.userPwd;
                        StringBuilder strbuf = new StringBuilder();
                        if (!MessageAgentModel.messageSend.Equals("快易通"))
                        {
                            if (MessageAgentModel.messageSend.Equals("三三得玖"))
                            {
                                strbuf.Append("username=" + MessageAgentModel.linkID + ":" + MessageAgentModel.userId + "&password=" + MessageAgentModel.userPwd + "&from=001&to=" + destmobile + "&content=" + System.Web.HttpUtility.UrlEncode(content + MessageAgentModel.userEnd, System.Text.Encoding.GetEncoding("gb2312")) + "&presendTime=");
                            }
                            else
                            {
                                strbuf.Append("id=" + MessageAgentModel.userId + "&pwd=" + password + "&mobile=" + destmobile + "&content=" + System.Web.HttpUtility.UrlEncode(content + MessageAgentModel.userEnd, System.Text.Encoding.GetEncoding("gb2312")));
                            }
                        }
                        else
                        {
                            strbuf.Append("sn=" + MessageAgentModel.userId + "&pwd=" + EncryptAndDecrypt.GetMd5(MessageAgentModel.userId + MessageAgentModel.userPwd) + "&mobile=" + destmobile + "&content=" + System.Web.HttpUtility.UrlEncode(content + MessageAgentModel.userEnd, System.Text.Encoding.GetEncoding("gb2312")) + "&ext=&rrid=&stime=");
                        }
                        byte[] bytess = null;
                        if (MessageAgentModel.messageSend.Equals("快易通"))
                        {
                            bytess = System.Text.Encoding.GetEncoding("gb2312").GetBytes(strbuf.ToString());
                        }
                        else
                        {
                            bytess = System.Text.Encoding.GetEncoding("GBK").GetBytes(strbuf.ToString());
                        }
                        //create the webrequest
                        HttpWebRequest req;
                        string destination = "";
                        if (MessageAgentModel.messageSend.Equals("吉信通"))
                        {
                            destination = "http://service.winic.org:8009/sys_port/gateway/?id=" + System.Web.HttpUtility.UrlEncode(MessageAgentModel.userId, System.Text.Encoding.GetEncoding("gb2312")) + "&pwd=" + System.Web.HttpUtility.UrlEncode(password, System.Text.Encoding.GetEncoding("gb2312")) + "&to=" + System.Web.HttpUtility.UrlEncode(destmobile, System.Text.Encoding.GetEncoding("gb2312")) + "&content=" + System.Web.HttpUtility.UrlEncode(content + MessageAgentModel.userEnd, System.Text.Encoding.GetEncoding("gb2312")) + "&time=";
                        }
                        else if (MessageAgentModel.messageSend.Equals("三三得玖"))
                        {
                            destination = "http://GATEWAY.IEMS.NET.CN/GsmsHttp?username=" + MessageAgentModel.linkID + ":" + MessageAgentModel.userId + "&password=" + MessageAgentModel.userPwd + "&from=001&to=" + destmobile + "&content=" + System.Web.HttpUtility.UrlEncode(content + MessageAgentModel.userEnd, System.Text.Encoding.GetEncoding("gb2312")) + "&presendTime=";
                        }
                        else if (MessageAgentModel.messageSend.Equals("快易通"))
                        {
                            destination = "http://sdk2.zucp.net:8060/z_mdsmssend.aspx?";
                        }
                        else
                        {
                            destination = "";
                        }
                        try
                        {
                            req = (HttpWebRequest)WebRequest.Create(destination);
                            req.Timeout = 5000;
                            req.Method = "POST";
                            req.ContentType = "application/x-www-form-urlencoded";
                            req.ContentLength = bytess.Length;
                            Stream strem = req.GetRequestStream();
                            strem.Write(bytess, 0, bytess.Length);
                            strem.Close();
                            req.GetResponse().Close();
                            // As with new-member notices, UpdateStatus1 receives card_id, flow_id
                            // and the filled text only after the gateway answers.
                            DataBll.UpdateStatus1(dt.Rows[i]["card_id"].ToString(), dt.Rows[i]["flow_id"].ToString(), content);
                            //添加默认日志                               
                            DataBll.InsertLog((content + MessageAgentModel.userEnd).ToString(), destmobile, "积分兑换自动发送", dt.Rows[i]["vip_name"].ToString());
                        }
                        catch
                        {
                            // The failure raises IsStart, and the row's status is not updated.
                            IsStart = true;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 特殊信息
        /// </summary>
        public override void SpecialInfo(object sender, ElapsedEventArgs e)
        {
            // Sends messages whose text is already complete. There is no configuration flag and no
            // template fill, and userEnd is not appended.
            DataTable dt = new DataTable();
            if (MessageAgentModel == null)
            {
                return;
            }
            // Each row must supply mobile, the finished text in mess, and flow_id.
            dt = DataBll.GetWaitForSendFlow();
            foreach (DataRow row in dt.Rows)
            {
                string destination = "";
                string destmobile = row["mobile"].ToString();
                string content = row["mess"].ToString();
                // The unboxing cast requires flow_id to come back as a decimal. Any other type, or
                // DBNull, throws InvalidCastException outside the try and stops all remaining
                // rows.
                decimal flowId = (decimal)row["flow_id"];
                // Every provider URL here starts from MessageAgentModel.linkRef and carries all
                // parameters in the query string. No body is written, so WebRequest.Create's
                // default GET method is used.
                if (MessageAgentModel.messageSend.Equals("吉信通"))
                {
                    destination = MessageAgentModel.linkRef + "id=" + System.Web.HttpUtility.UrlEncode(MessageAgentModel.userId, System.Text.Encoding.GetEncoding("gb2312")) + "&pwd=" + System.Web.HttpUtility.UrlEncode(MessageAgentModel.userPwd, System.Text.Encoding.GetEncoding("gb2312")) + "&to=" + System.Web.HttpUtility.UrlEncode(destmobile, System.Text.Encoding.GetEncoding("gb2312")) + "&content=" + System.Web.HttpUtility.UrlEncode(content, System.Text.Encoding.GetEncoding("gb2312")) + "&time=";
                }
                else if (MessageAgentModel.messageSend.Equals("三三得玖"))
                {
                    destination = MessageAgentModel.linkRef + "username=" + MessageAgentModel.linkID + ":" + MessageAgentModel.userId + "&password=" + MessageAgentModel.userPwd + "&from=001&to=" + destmobile + "&content=" + System.Web.HttpUtility.UrlEncode(content, System.Text.Encoding.GetEncoding("gb2312")) + "&presendTime=";
                }
                else if (MessageAgentModel.messageSend.Equals("快易通"))
                {
                    // The MD5 provider is reached by URL parameters here, unlike the timed
                    // handlers, which post its fields as a form body.
                    destination = MessageAgentModel.linkRef + "sn=" + MessageAgentModel.userId + "&pwd=" + EncryptAndDecrypt.GetMd5(MessageAgentModel.userId + MessageAgentModel.userPwd) + "&mobile=" + destmobile + "&content=" + System.Web.HttpUtility.UrlEncode(content, System.Text.Encoding.GetEncoding("gb2312")) + "&ext=&rrid=&stime=";
                }
                else
                {
                    destination = "";
                }
                try
                {
                    // An empty URL from an unrecognized provider makes Create throw, so the row
                    // ends in the catch.
                    WebRequest reqs = WebRequest.Create(destination);
                    WebResponse ress = reqs.GetResponse();
                    Stream strems = ress.GetResponseStream();
                    StreamReader reads = new StreamReader(strems);
                    // The reply is split on '/', and only its first segment is examined. For the
                    // linkID provider a reply starting with "OK:" counts as accepted and is mapped
                    // to 200. For the others, the segment must parse as an integer.
                    string[] result = reads.ReadToEnd().Split('/');
                    int resint = 0;
                    bool returnType = false;
                    if (MessageAgentModel.messageSend.Equals("三三得玖"))
                    {
                        returnType = !result[0].StartsWith("OK:");
                        if (!returnType)
                        {
                            resint = 200;
                        }
                    }
                    else
                    {
                        returnType = !int.TryParse(result[0], out resint);
                    }
                    // A reply in the wrong format skips the row silently: it is not flagged and
                    // IsStart is not raised.
                    if (returnType)
                    {
                        continue;
                    }
                    // Success codes differ by provider: 200 (the mapped "OK:") for the linkID
                    // provider, 1 for the MD5 provider and 0 for any other. For example, "0/123"
                    // from the id/pwd-URL provider flags the row, while "1" from it parses but
                    // leaves the row unflagged.
                    if (MessageAgentModel.messageSend.Equals("三三得玖"))
                    {
                        if (resint == 200)
                        {
                            DataBll.UpdateSendFlag(flowId);
                        }
                    }
                    else if (MessageAgentModel.messageSend.Equals("快易通"))
                    {
                        if (resint == 1)
                        {
                            DataBll.UpdateSendFlag(flowId);
                        }
                    }
                    else if (resint == 0)
                    {
                        // UpdateSendFlag runs only on the provider's success code; any other
                        // integer leaves the row unflagged.
                        DataBll.UpdateSendFlag(flowId);
                    }
                }
                catch
                {
                    // Timeouts, network errors and HTTP error statuses land here; the row stays
                    // unflagged and IsStart is raised.
                    IsStart = true;
                }
            }
        }

        /// <summary>
        /// 定时发送每日营业情况
        /// </summary>
        public override void SendMessageToDecisionMaker(object sender, ElapsedEventArgs e)
        {
            // daysum is flag/time/mobile, for example "1/18:30/<mobile>". The time and the mobile
            // are read before the flag is checked, so a daysum with fewer than three segments
            // throws even when sending is off.
            string target = MessageAutoModel.daysum;
            string[] splitres = target.Split('/');
            // Only the hour and minute of the parsed value are used; its date part is ignored.
            DateTime dtSend = Convert.ToDateTime(splitres[1].ToString().Trim());
            string sendHour = dtSend.ToString("HH");
            string sendMinute = dtSend.ToString("mm");

            // 按照时间 发送每日营业消息
            DateTime nows = DateTime.Now;
            // The report is built only during the single minute that matches the configured time.
            // For 18:30, a run at 18:30:05 passes and one at 18:31:00 does not. The two-digit text
            // is compared as an integer, so "08" matches hour 8.
            if (Convert.ToInt32(sendHour) == Convert.ToInt32(nows.Hour) && Convert.ToInt32(sendMinute) == Convert.ToInt32(nows.Minute))
            {
                // Every run in the matching minute writes its execution time to the JugleInfo log
                // before any data is read.
                ErrorLog.WriteOtherLog("JugleInfo", "执行时间：" + nows.ToString() + "\r\n");
                DataTable dtSales = new DataTable();
                // Start and end are both today's date as yyyy-MM-dd, so the report covers the
                // current day only.
                string dtEnd = DateTime.Now.ToString("yyyy-MM-dd");
                string dtStar = DateTime.Now.ToString("yyyy-MM-dd");

                dtSales = new DataTable();
                dtSales = DataBll.GetBranchSaleData(dtStar, dtEnd, "0000", "0");
                string contentInfo = "";
                // A null or empty result produces a fixed no-business message instead of figures.
                if (dtSales == null || dtSales.Rows.Count < 1)
                {                    
                    contentInfo = "今天没有营业。";
                }
                else
                {
                    // Columns 0, 1 and 2 of each row are written as total sales, cost and gross
                    // profit. Multiple rows are appended one after another with no separator.
                    for (int i = 0; i <= dtSales.Rows.Count - 1; i++)
                    {
                        contentInfo = contentInfo + "总销售金额为：" + dtSales.Rows[i][0].ToString() + "，总销售成本为：" + dtSales.Rows[i][1].ToString() + "，总销售毛利为：" + dtSales.Rows[i][2].ToString();
                    }
                }
                // When send_type is "1", the report goes only to InsertJugleWX and the method
                // returns. On that path the flag in segment 0 is not consulted and no SMS is sent.
                if (SIGfunc.GetSysParm("send_type", "0") == "1")
                {
                    // The card id is looked up from the recipient mobile in segment 2, and "K" is
                    // passed as the type.
                    string cardId = SIGfunc.GetCardIDByMobile(splitres[2]);
                    DataBll.InsertJugleWX(cardId, "K", contentInfo);
                    return;
                }
                // The SMS path runs only when segment 0 is "1".
                if (splitres[0].ToString().Equals("1"))
                {
                    string destination1 = "";
                    if (MessageAgentModel.messageSend.Equals("吉信通"))
                    {
                        // Only the id/pwd-URL provider gets a URL. The current
                        // DateTime.Now.ToString() is appended as filter, so the URL differs on
                        // every run.
                        destination1 = "http://service.winic.org:8009/sys_port/gateway/?id=" + System.Web.HttpUtility.UrlEncode(MessageAgentModel.userId, System.Text.Encoding.GetEncoding("gb2312")) + "&pwd=" + System.Web.HttpUtility.UrlEncode(MessageAgentModel.userPwd, System.Text.Encoding.GetEncoding("gb2312")) + "&to=" + System.Web.HttpUtility.UrlEncode(splitres[2].ToString(), System.Text.Encoding.GetEncoding("gb2312")) + "&content=" + System.Web.HttpUtility.UrlEncode(contentInfo, System.Text.Encoding.GetEncoding("gb2312")) + "&time=&filter=" + DateTime.Now.ToString();
                    }
                    else
                    {
                        destination1 = "";
                    }
                    try
                    {
                        // For any other provider the URL is empty, Create throws, and the catch
                        // logs the report together with the exception text.
                        WebRequest reqs = WebRequest.Create(destination1);
                        WebResponse ress = reqs.GetResponse();
                        Stream strems = ress.GetResponseStream();
                        StreamReader reads = new StreamReader(strems);
                        string[] result = reads.ReadToEnd().Split('/');
                        int resint = 0;
                        bool returnType = false;
                        // Any integer in the first '/'-separated segment of the reply counts as
                        // delivered here; no specific success code is checked. A non-numeric reply
                        // is neither logged nor treated as an error.
                        returnType = !int.TryParse(result[0], out resint);
                        if (!returnType)
                        {
                            //添加默认日志
                            DataBll.InsertLog(contentInfo, splitres[2].ToString(), "每日营业情况自动发送", "决策者");
                        }
                        // The stream is closed only when the request and the read both succeed.
                        strems.Close();
                    }
                    catch (Exception ex)
                    {
                        //添加默认日志
                        DataBll.InsertLog(contentInfo + "错误" + ex.ToString(), splitres[2].ToString(), "每日营业情况自动发送", "决策者");
                        // On failure the report is logged with the exception text appended, under
                        // the same label and recipient. IsStartju is raised here instead of
                        // IsStart.
                        IsStartju = true;
                    }
                }
            }
        }
    }
}
