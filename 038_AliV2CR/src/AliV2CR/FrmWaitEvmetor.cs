/*
 * Runs one payment-server operation behind a wait dialog and turns its reply into what the caller
 * reads afterwards: LabelReturnMsg, trade_status, the RT fields and the pay way properties. The
 * constructor stores the request and the trade kind, and the Load handler starts the matching
 * BackgroundWorker. Each worker's completed handler, back on the UI thread, either closes the form
 * with an outcome or starts the next worker, so a trade whose buyer is still paying becomes a loop
 * of status queries. The timer counts down and enables cancel, and the cancel and confirm buttons
 * let the cashier stop polling after a last check. A pending-order ini and a per-day history list
 * record orders whose outcome may still be open.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using LibBarcodePay;
using Newtonsoft.Json;
using System.Threading;
using swiftpass.utils;
using GalriNex;
using EvmetorWxpayWCF;
using Jalvino.V2Https;
using ZalreNo;

namespace AliV2CR
{
    public partial class FrmWaitEvmetor : Form
    {
        private Label lblLoading;
        private System.Windows.Forms.Timer timer1;
        private BackgroundWorker bwTrans;
        private BackgroundWorker bwQuery;
        private Label lblMsg;
        private BackgroundWorker bwRefund;
        private BackgroundWorker bwPrecreate;
        private Label lblTick;
        private Button btnExit;
        private Button btnOK;
        private Panel pnlMain;
        private PictureBox picTopLeft;
        private BackgroundWorker bwAgainQuery;
        /// <summary>
        /// Second copy of the request: its pay_way records the cashier's choice, its out_trade_no
        /// goes into failure messages, and it is sent as plain JSON for the QR code and
        /// refund-status calls, while _payinfo is the one encoded for trade, query and refund.
        /// </summary>
        private ZalreNoInfo _copypay;
        private bool IsProc = false;
        public MyTradeType _TradeType;
        public string LabelReturnMsg { get; set; }
        /// <summary>
        /// Raw reply text from CreateTrans, rewritten there after the reply is checked and parsed
        /// again by bwTrans_RunWorkerCompleted; it passes from the worker thread to the UI thread
        /// through this field.
        /// </summary>
        private String strRst;
        /// <summary>
        /// Outcome exposed through trade_status; it stays WAIT_BUYER_PAY unless a handler records a
        /// final state, so after a cancel or a plain failure message the caller still sees
        /// WAIT_BUYER_PAY.
        /// </summary>
        private ZalreNoTradeStatus _trade_status = ZalreNoTradeStatus.WAIT_BUYER_PAY;
        public ZalreNoTradeStatus trade_status
        {
            get { return _trade_status; }
        }

        public bool ManualCancel { get; set; }
        public String _EvmetorMobilePayWay { get; set; }
        public String _ZalreNoChannel { get; set; }

        /// <summary>
        /// Number of polling rounds started by bwQuery_DoWork, shown in lblLoading by DisplayLblMsg
        /// and logged before each new round.
        /// </summary>
        private int queryCount = 0;

        private DateTime dtiStart = DateTime.Now;
        /// <summary>
        /// Raw reply of the latest QueryCore call; cleared at the start of each call, so a request
        /// that throws leaves it empty.
        /// </summary>
        private String QueryRst = String.Empty;
        /// <summary>
        /// Parsed reply handed from bwQuery_DoWork to its completed handler; set to null before
        /// each query, so an exception leaves null and QueryRstPorc treats the round as having no
        /// result.
        /// </summary>
        private EvmetorWxpayWCF.ZalreNoRetInfo _queryretinfo;
        private String _preMsg = "顾客需要在手机上输入密码（或因余额不足，需要绑定新银行卡或选择蚂蚁花呗\r\n来支付），请提醒顾客。\r\n绑定或开通耗时较长，请耐心等待！正在查询交易";
        /// <summary>
        /// Set only after the last check of a cancel finds no decisive status; a polling round that
        /// completes afterwards then sets DialogResult to Cancel instead of starting another round.
        /// </summary>
        private bool _exit = false;
        private ZalreNoInfo _payinfo;
        private PayReturnToProduct RT;
        /// <summary>
        /// When true the polling loop skips its 5 second wait and closes the form after one
        /// undecided result, and Load hides cancel and shows a plain querying text.
        /// </summary>
        public Boolean QueryThenCloseWin { set; get; }
        /// <summary>
        /// Exceptions caught inside each worker's DoWork and inspected by the matching completed
        /// handler on the UI thread; each is reset to null at the start of its DoWork so an earlier
        /// failure isn't reported twice.
        /// </summary>
        private Exception _exTradePay = null;
        private Exception _exTradeQuery = null;
        private Exception _exTradeRefund = null;
        private Exception _exRefundQuery = null;
        /// <summary>
        /// _flagCountDown keeps the starting value so the timer can compute elapsed ticks as
        /// _flagCountDown minus countDown; countDown is what lblTick shows and never goes below 0.
        /// </summary>
        private int _flagCountDown = 120;
        private int countDown = 120;
        /// <summary>
        /// Number of confirm presses whose query found no final result, shown in red in lblLoading.
        /// </summary>
        private int _btnClick = 0;
        private string _queryingDetMsg = "";
        private string _strRefund = "";
        private string _strPrecreate = "";
        /// <summary>
        /// Set by the first cancel press; the polling loop then stops after the round already in
        /// flight instead of starting another.
        /// </summary>
        private bool _stopQueryBw = false;
        private BackgroundWorker bwRefundQuery;

        /// <summary>
        /// Only stores state and picks the waiting text by pay way; no request is sent until the
        /// Load handler runs. copypay must not be null, because its pay_way is read here.
        /// </summary>
        public FrmWaitEvmetor(ZalreNoInfo payin, ZalreNoInfo copypay, MyTradeType tradeType, PayReturnToProduct rtin)
        {
            InitializeComponent();
            _copypay = copypay;
            _TradeType = tradeType;
            _payinfo = payin;
            this.RT = rtin;
            this.lblTick.Text = countDown.ToString();
            // Compared against the enum name, so pay_way must hold exactly the ToString text of
            // the ALI member for the longer list of buyer actions to be shown.
            if (copypay.pay_way == EvmetorMobilePayWay.ALI.ToString())
            {
                this._queryingDetMsg = "顾客正在支付中，可能在进行如下操作，请耐心等待！\r\n1、输入密码\r\n2、绑定新银行卡\r\n3、选择开通蚂蚁花呗\r\n4、...\r\n请与顾客确认支付结果！\r\n(按ESC取消)\r\n";
            }
            else
            {
                this._queryingDetMsg = "顾客正在支付中，可能在进行如下操作，请耐心等待！\r\n1、输入密码\r\n2、...\r\n请与顾客确认支付结果！\r\n(按ESC取消)\r\n";
            }
        }

        /// <summary>
        /// Sets the texts for the chosen trade kind, then enables the timer and starts exactly one
        /// worker; a _TradeType outside the four kinds starts none and leaves the dialog waiting.
        /// </summary>
        private void FrmInitData_Load(object sender, EventArgs e)
        {
            if (GParam.WindowMax != null && GParam.WindowMax != "" && GParam.WindowMax == "1")
            {
                // When maximized the main panel is centred by hand: for a 1024 by 768 form and a
                // 600 by 400 panel, left is (1024 - 600) / 2 = 212 and top is (768 - 400) / 2 =
                // 184, each rounded through an N0 string and parsed back.
                this.WindowState = FormWindowState.Maximized;
                int left;
                int top;
                decimal t1 = (decimal)(this.Width - this.pnlMain.Width) / 2;
                left = int.Parse(t1.ToString("N0"));
                top = int.Parse((((decimal)(this.Height - this.pnlMain.Height) / 2)).ToString("N0"));
                this.pnlMain.Location = new Point(left, top);
            }
            if (_TradeType == MyTradeType.trans)
            {
                lblLoading.Text = "正在创建交易，请稍等";
                lblMsg.Visible = true;
            }

            if (_TradeType == MyTradeType.refund)
            {
                lblLoading.Text = "正在退款，请稍等";
                btnExit.Visible = false;
            }

            if (_TradeType == MyTradeType.precreate)
            {
                lblLoading.Text = "正在创建二维码交易，请稍等";
                btnExit.Visible = false;
            }

            if (_TradeType == MyTradeType.payquery)
            {
                lblMsg.Text = _queryingDetMsg;
                lblMsg.Visible = true;
                // A background-driven query shows no cancel button, so the cashier can't stop it
                // and the form closes after its single undecided round.
                if (this.QueryThenCloseWin == true)
                {
                    this.lblMsg.Text = "正在查询交易状态！";
                    this.lblLoading.Text = "正在查询交易状态！";
                    btnExit.Visible = false;
                }
            }

            // The timer starts before the worker, so the countdown and the cancel-enable rule run
            // from the moment the request begins.
            this.timer1.Enabled = true;

            if (_TradeType == MyTradeType.trans) bwTrans.RunWorkerAsync();

            if (_TradeType == MyTradeType.refund) bwRefund.RunWorkerAsync();

            if (_TradeType == MyTradeType.precreate) bwPrecreate.RunWorkerAsync();

            if (_TradeType == MyTradeType.payquery) bwQuery.RunWorkerAsync();
        }


        /// <summary>
        /// Each tick brings this window forward, counts countDown down to a floor of 0, refreshes
        /// the labels and, once enough ticks have passed, enables and focuses the cancel button.
        /// </summary>
        public void timer1_Tick(object sender, EventArgs e)
        {
            IntPtr hwnd;
            try
            {
                // The window is looked up by its caption text through the native helper; any error
                // is swallowed so the countdown below still runs.
                hwnd = SINativeMethods.FindWindow(null, this.Text);
                SINativeMethods.SetForegroundWindow(hwnd); //设置到屏幕最前端
            }
            catch { }

            countDown--;
            if (countDown <= 0)
            {
                countDown = 0;
            }

            // Guards against a tick arriving after the form was disposed, when its labels can no
            // longer be updated.
            if (!this.IsDisposed)
            {
                DisplayLblMsg();
            }

            // Number of ticks after which cancel is enabled; while polling, a setting above 31 is
            // cut to 15 so the cashier can cancel sooner.
            int countDownBtStart = GParam.CancelButtonEnableTrigger;
            if (_TradeType == MyTradeType.payquery)
            {
                if (countDownBtStart > 31) countDownBtStart = 15;
            }

            // Elapsed ticks are 120 minus countDown: with a trigger of 40 on a trade, cancel is
            // enabled when countDown reaches 80 and is re-enabled and refocused on every later
            // tick. A trigger above 120 never fires, since countDown stops at 0.
            if (Math.Abs(_flagCountDown) - Math.Abs(countDown) >= countDownBtStart)
            {
                btnExit.Enabled = true;
                btnExit.BackgroundImage = global::GalriNex.Properties.Resources.取消_1;
                this.btnExit.Focus(); //20150630，处于电脑屏幕此窗口位于最前位置，超时允许撤销
            }

        }


        /// <summary>
        /// Refreshes the tick label and, while polling, the round count, so the label always shows
        /// the current queryCount, even between rounds.
        /// </summary>
        private void DisplayLblMsg()
        {
            lblTick.Text = countDown.ToString();
            if (_TradeType == MyTradeType.payquery)
            {
                lblLoading.Text = "正在查询交易状态(" + queryCount + "次)";
                this.lblLoading.Visible = true;
            }
        }

        /// <summary>
        /// Escape and N both act as cancel and Y as confirm, but only while that button is visible
        /// and enabled, so keys pressed before the countdown enables cancel do nothing; Alt+F4 is
        /// only marked as handled.
        /// </summary>
        private void FrmWait_KeyDown(object sender, KeyEventArgs e)
        {
            GLog.WLog("按下了键：" + e.KeyCode.ToString());
            if (e.KeyCode == Keys.Escape)
            {
                if (btnExit.Visible == true && btnExit.Enabled == true)
                {
                    btnExit_Click(null, null);
                    return;
                }
            }
            if (e.Alt == true && e.KeyCode == Keys.F4)
            {
                e.Handled = true;
            }
            if (e.KeyCode == Keys.N)
            {
                if (btnExit.Visible == true && btnExit.Enabled == true)
                {
                    btnExit_Click(null, null);
                    return;
                }
            }

            if (e.KeyCode == Keys.Y)
            {
                if (btnOK.Visible == true && btnOK.Enabled == true)
                {
                    btnOK_Click(null, null);
                }
            }
        }

        //查询调用 EVMETOR
        public EvmetorWxpayWCF.ZalreNoRetInfo QueryCore()
        {
            // Uses the configured timeout; the cancel path instead calls the overload with 6 so
            // the last check returns quickly.
            return QueryCore(GParam.httpTimeOut);
        }

        //查询调用 EVMETOR
        public EvmetorWxpayWCF.ZalreNoRetInfo QueryCore(int httpTimeout)
        {
            // Builds fresh random values per call, encodes _payinfo with them and posts the result
            // to the query endpoint. Unlike CreateTrans, the reply is deserialized as received,
            // without a rsp_aes_data or random string check. Exceptions from the request or from
            // parsing reach the caller.
            JsonSerializerSettings jsetdef = new JsonSerializerSettings();
            jsetdef.DefaultValueHandling = DefaultValueHandling.Ignore;

            QueryRst = String.Empty;

            string protocol = "https";
            string server = "apis.payservice.example";
            string URI = "/zalreno/v2tradeQuery";
            string url = protocol + "://" + server + URI;

            // A GUID in N format is 32 hex digits, so r and rb come out as 18 characters (prefix
            // plus 16 digits) and K and V as 16 characters (prefix plus 15 digits); all four are
            // new on every call.
            string r = "RA" + Guid.NewGuid().ToString("N").Substring(0, 16);
            string rb = "RB" + Guid.NewGuid().ToString("N").Substring(0, 16);
            string K = "K" + Guid.NewGuid().ToString("N").Substring(0, 15);
            string V = "V" + Guid.NewGuid().ToString("N").Substring(0, 15);

            f_req_rsp_model Secs = new f_req_rsp_model();
            Secs.k = K;
            Secs.v = V;
            Secs.r = r;
            Secs.random_str_b = rb;

            ZalreNoInfo _payinfo_enc = ZalreNoUtil.V2MakeModel(_payinfo, Secs);

            // Nulling these on the encoded model, together with DefaultValueHandling.Ignore, keeps
            // the auth code and goods detail out of the query JSON.
            _payinfo_enc.auth_code = null;
            _payinfo_enc.goods_detail = null;
            string strJson = JsonConvert.SerializeObject(_payinfo_enc, jsetdef);

            GLog.WLog("查询交易开始");
            DateTime dti = DateTime.Now;
            QueryRst = MU.HttpReq(url, strJson, httpTimeout);
            DateTime dto = DateTime.Now;
            // A call taking 7.254 seconds formats with N2 as 7.25 and, being at least 6, also
            // writes the slow-call line.
            double consumeSecond = (dto - dti).TotalSeconds;
            string consume = " 耗时：" + consumeSecond.ToString("N2") + "秒";
            GLog.WLog("查询交易结束：" + consume + " 。" + QueryRst);
            if (consumeSecond >= 6) GLog.WLog("通讯耗时超过6秒" + consume);

            // An empty reply text deserializes to null, which the callers treat as having no
            // result.
            return JsonConvert.DeserializeObject<EvmetorWxpayWCF.ZalreNoRetInfo>(QueryRst);

        }

        //交易线程，发起交易
        private void bwTrans_DoWork(object sender, DoWorkEventArgs e)
        {
            // Records the order as pending before sending, so an interrupted payment still leaves
            // its order number and amount on disk; any exception from writing or sending is kept
            // for the completed handler rather than thrown.
            this._exTradePay = null;
            try
            {
                this.WriteLastQueryOrderIni("");
                CreateTrans();
            }
            catch (Exception exTrade)
            {
                _exTradePay = exTrade;
            }
        }

        //交易完成
        private void bwTrans_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            // Turns the trade outcome into one of four actions: close with success, close with a
            // failure message, switch to polling, or, when the buyer may already have paid, go
            // through PayExpProc to query the status first.
            if (_exTradePay != null)
            {
                Exception ex = _exTradePay;
                String msg = string.Format("异常类型：{0}\r\n异常消息：{1}\r\n异常信息：{2}\r\n", ex.GetType().Name, ex.Message, ex.StackTrace);
                if (ex.InnerException != null)
                {
                    msg += string.Format("InnerException异常类型：{0}\r\n异常消息：{1}\r\n异常信息：{2}\r\n", ex.InnerException.GetType().Name, ex.InnerException.Message, ex.InnerException.StackTrace);
                }
                GLog.WLog("付款时异常：" + msg);

                // A web error other than a failed connection or a failed name lookup may have
                // reached the server, so the trade could exist and its status is queried; for
                // those two statuses the connection was never made, so the pending record is
                // deleted and the form closes.
                if (ex is WebException)
                {
                    WebException we = (WebException)ex;
                    GLog.WLog("付款时Web异常：" + we.Message);
                    GLog.WLog("付款时Web异常,Status：" + we.Status.ToString());
                    if (we.Status != WebExceptionStatus.ConnectFailure && we.Status != WebExceptionStatus.NameResolutionFailure)
                    {
                        GLog.WLog("准备异常处理");
                        PayExpProc();
                    }
                    else
                    {
                        DelLast();
                        LabelReturnMsg = "支付失败：无法连接服务器，请检查网络连接！";
                        GLog.WLog("bwTrans_RunWorkerCompleted:" + LabelReturnMsg);
                        Close();
                    }
                }
                else
                {
                    // Any other exception, including the missing rsp_aes_data and random string
                    // mismatches thrown by CreateTrans, ends the payment as failed without a
                    // status query.
                    DelLast();
                    LabelReturnMsg = "支付失败" + ex.Message;
                    GLog.WLog("bwTrans_RunWorkerCompleted:" + LabelReturnMsg);
                    Close();
                }
                return;
            }

            EvmetorWxpayWCF.ZalreNoRetInfo retinfo = null;
            try
            {
                // strRst holds the JSON that CreateTrans rebuilt, so code here may be the one
                // taken from the decrypted data.
                retinfo = JsonConvert.DeserializeObject<EvmetorWxpayWCF.ZalreNoRetInfo>(strRst);
            }
            catch (Exception exRinfo)
            {
                // A reply that can't be parsed is treated like a network fault: the buyer may have
                // paid, so the status is queried instead of the payment failing.
                string msg = "支付失败:无法接收服务器消息。" + exRinfo.Message;
                if (!string.IsNullOrEmpty(strRst))
                {
                    msg = msg + "RST:" + strRst;
                }
                LabelReturnMsg = msg;
                GLog.WLog("bwTrans_RunWorkerCompleted:" + LabelReturnMsg);
                GLog.WLog(msg);
                PayExpProc();
                return;
            }

            if (retinfo != null)
            {
                // A non-blank channel from the server is remembered both in GParam and in the
                // config ini; a write failure is only logged and doesn't stop the payment
                // handling.
                if (!String.IsNullOrEmpty(retinfo.evmetor_pay_channel) && !string.IsNullOrEmpty(retinfo.evmetor_pay_channel.Trim()))
                {
                    try
                    {
                        GParam.evmetor_pay_channel = retinfo.evmetor_pay_channel;
                        SIIniFile.SetLocalSysParam(GParam.IniSectionName, "evmetor_pay_channel", retinfo.evmetor_pay_channel.Trim(), GParam.CfgIniFullName);
                    }
                    catch (Exception exWr)
                    {
                        GLog.WLog("exWritePayWay:" + exWr.Message);
                    }
                }

                if (!String.IsNullOrEmpty(retinfo.out_trade_no))
                {
                    // Reported whenever an order number comes back, before the code is judged, so
                    // failed trades are passed to WriteBackTradeNo too.
                    ZalreNoUtil.WriteBackTradeNo(retinfo.out_trade_no, retinfo.trade_no, retinfo.pay_way);
                }


                // Codes are compared after Trim and ToUpper, so " success " matches SUCCESS.
                if (!string.IsNullOrEmpty(retinfo.code) && retinfo.code.Trim().ToUpper() == ZalreNoReturnCode.SUCCESS.ToString())
                {
                    // The result is final, so the pending-order file is removed before the
                    // caller's return values are filled from the reply.
                    DelLast();
                    RT.trade_no = retinfo.trade_no;
                    RT.total_amount = SIString.TryDec(retinfo.total_amount);
                    _trade_status = ZalreNoTradeStatus.TRADE_SUCCESS;
                    _EvmetorMobilePayWay = retinfo.pay_way;
                    RT.mobile_pay_way = this._EvmetorMobilePayWay;
                    this.Close();
                }
                else if (!string.IsNullOrEmpty(retinfo.code) && retinfo.code.Trim().ToUpper() == ZalreNoReturnCode.WAIT_BUYER_PAY.ToString())
                {
                    GLog.WLog("需要查询的交易，顾客需要在手机端确认付款才能交易成功，code:" + retinfo.code);

                    // Switching _TradeType makes the timer show the round count, and later queries
                    // are built from _payinfo carrying the pay way the server returned.
                    _TradeType = MyTradeType.payquery;
                    lblMsg.Text = _queryingDetMsg;
                    this.lblMsg.Visible = true;
                    if (!string.IsNullOrEmpty(retinfo.pay_way)) _payinfo.pay_way = retinfo.pay_way;
                    if (!string.IsNullOrEmpty(retinfo.pay_way)) _copypay.pay_way = retinfo.pay_way;//记录收银员的选择

                    // bwQuery is idle here because only the trade worker has run, so
                    // RunWorkerAsync can be called.
                    bwQuery.RunWorkerAsync();
                }
                else if (ZalreNoUtil.ContainsSpecMsg(retinfo.msg))
                {
                    // Messages recognised by ContainsSpecMsg leave the result open, so the status
                    // is queried as after a network fault.
                    GLog.WLog("服务端返回的特殊错误需要查询交易状态. msg:" + retinfo.msg);
                    PayExpProc();
                }
                else
                {
                    // Definite failure: the pending record goes, and for an invalid or unscanned
                    // payment code, or when the server sets evmetor_create_order_fail to 1, the
                    // order is also taken out of today's history list; errors there are swallowed
                    // so the failure message is still set.
                    DelLast();
                    try
                    {
                        if (!string.IsNullOrEmpty(retinfo.msg))
                        {
                            if (retinfo.msg.Contains("付款码无效") || retinfo.msg.Contains("Auth code invalid") || retinfo.msg.Contains("evmetor_create_order_fail")
                                || retinfo.msg.Contains("授权码无效") || retinfo.msg.Contains("请扫描微信支付授权码") || "1" == retinfo.evmetor_create_order_fail)
                            {
                                this.DelHisOrder(this._payinfo.out_trade_no);
                            }
                        }
                    }
                    catch (Exception) { }
                    // The message shows code and server text, plus the merchant order number from
                    // _copypay on a second line when there is one.
                    String _out_trade_no = "支付失败:" + retinfo.code + " " + retinfo.msg;
                    if (!string.IsNullOrEmpty(this._copypay.out_trade_no))
                    {
                        _out_trade_no = _out_trade_no + System.Environment.NewLine + " 商户单号:" + this._copypay.out_trade_no;
                    }
                    LabelReturnMsg = _out_trade_no;
                    GLog.WLog("bwTrans_RunWorkerCompleted:" + LabelReturnMsg);
                    String msg = _out_trade_no;
                    GLog.WLog(msg);
                    Close();
                }

            }
            else
            {
                // A null here means CreateTrans parsed the server reply to null and rewrote strRst
                // as the JSON null.
                DelLast();
                LabelReturnMsg = "支付失败:未能连接到服务。";
                GLog.WLog("bwTrans_RunWorkerCompleted:" + LabelReturnMsg);

                Close();
            }
        }

        /// <summary>
        /// Sends the encoded trade request and checks the reply before handing it on: a non-FAIL
        /// code must come with rsp_aes_data, which is decrypted with this call's K and V, must
        /// repeat r and rb, and supplies the code that replaces the outer one. The checked object
        /// is written back to strRst and returned; a failed check throws, which bwTrans_DoWork
        /// stores for its completed handler.
        /// </summary>
        public String CreateTrans()
        {

            JsonSerializerSettings jsetdef = new JsonSerializerSettings();
            jsetdef.DefaultValueHandling = DefaultValueHandling.Ignore;

            string protocol = "https";
            string server = "apis.payservice.example";
            string URI = "/zalreno/v2tradepay";
            string url = protocol + "://" + server + URI;

            // Fresh random values per trade, built the same way as in QueryCore.
            string r = "RA" + Guid.NewGuid().ToString("N").Substring(0, 16);
            string rb = "RB" + Guid.NewGuid().ToString("N").Substring(0, 16);
            string K = "K" + Guid.NewGuid().ToString("N").Substring(0, 15);
            string V = "V" + Guid.NewGuid().ToString("N").Substring(0, 15);

            f_req_rsp_model Secs = new f_req_rsp_model();
            Secs.k = K;
            Secs.v = V;
            Secs.r = r;
            Secs.random_str_b = rb;

            ZalreNoInfo _payinfo_enc = ZalreNoUtil.V2MakeModel(_payinfo, Secs);

            string strJson = JsonConvert.SerializeObject(_payinfo_enc, jsetdef);

            GLog.WLog("创建交易，通讯开始");
            DateTime dti = DateTime.Now;

            strRst = MU.HttpReq(url, strJson, GParam.httpTimeOut);
            DateTime dto = DateTime.Now;
            double consumeSecond = (dto - dti).TotalSeconds;
            string consume = " 耗时：" + consumeSecond.ToString("N2") + "秒";
            GLog.WLog("创建交易，通讯结束:" + consume + " 。" + strRst);
            if (consumeSecond >= 6) GLog.WLog("通讯耗时超过6秒" + consume);

            EvmetorWxpayWCF.ZalreNoRetInfo retinfo = JsonConvert.DeserializeObject<EvmetorWxpayWCF.ZalreNoRetInfo>(strRst);

            // A reply with code FAIL or no code may come without rsp_aes_data; any other code
            // without it is rejected. Example: SUCCESS with empty rsp_aes_data throws, FAIL with
            // empty rsp_aes_data passes through unchanged.
            if (retinfo != null
                    && !string.IsNullOrEmpty(retinfo.code) && retinfo.code != ZalreNoReturnCode.FAIL.ToString()
                    && string.IsNullOrEmpty(retinfo.rsp_aes_data))
            {
                throw new Exception("缺少rsp_aes_data！");
            }


            if (retinfo != null && !string.IsNullOrEmpty(retinfo.rsp_aes_data))
            {
                rsp_aes_model modelAesDe = null;
                String dataDecrypt = SPayApply_AES.Decrypt(retinfo.rsp_aes_data, K, V);
                modelAesDe = JsonConvert.DeserializeObject<rsp_aes_model>(dataDecrypt);

                if (!string.IsNullOrEmpty(modelAesDe.code)) retinfo.code = modelAesDe.code;
                // The decrypted data must echo both random strings sent with this request, so a
                // reply made for another request is rejected.
                if (modelAesDe != null && modelAesDe.random_str_a != r)
                {
                    throw new Exception("随机字符串A不相等！");
                }

                if (modelAesDe != null && modelAesDe.random_str_b != rb)
                {
                    throw new Exception("随机字符串B不相等！");
                }


            }

            // Serialized again with the same settings so the completed handler sees the code taken
            // from the decrypted data.
            strRst = JsonConvert.SerializeObject(retinfo, jsetdef);

            return strRst;

        }

        //付款异常
        void PayExpProc()
        {
            // Used when the trade may have gone through despite an error; it moves the form into
            // polling, so from here the outcome comes only from QueryRstPorc or a cancel. bwQuery
            // must be idle, which holds on the trade paths that call this.
            lblMsg.Visible = true;
            lblMsg.Text = "创建交易时出现网络异常，请查看客户手机是否已付款。\r\n正在查询交易状态，请稍候";
            _TradeType = MyTradeType.payquery;
            bwQuery.RunWorkerAsync();
        }

        //查询交易
        private void bwQuery_DoWork(object sender, DoWorkEventArgs e)
        {
            // Each round counts itself and, unless QueryThenCloseWin is set, waits 5 seconds
            // before querying, so rounds are at least 5 seconds apart plus the request time;
            // exceptions are kept for the completed handler.
            this._exTradeQuery = null;
            try
            {
                queryCount = queryCount + 1;
                if (!this.QueryThenCloseWin)
                {
                    Thread.Sleep(5000); //微信SISS支付，可能顾客没有来得急点击确定，窗口就关了，对顾客体验有影响，故暂停5秒钟。重新查询一次
                }
                _queryretinfo = null;
                _queryretinfo = QueryCore();
            }
            catch (Exception exTrade)
            {
                _exTradeQuery = exTrade;
            }
        }

        //查询完成
        private void bwQuery_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A failed query is only logged; it leaves _queryretinfo null, which QueryRstPorc
            // reports as no result. When QueryRstPorc doesn't finish, the next step depends on the
            // flags: cancel confirmed, cancel pressed, single-query mode, or otherwise another
            // round.
            if (_exTradeQuery != null)
            {
                Exception ex = _exTradeQuery;
                GLog.WLog("查询交易状态时异常:" + MU.GED(ex));
            }
            EvmetorWxpayWCF.ZalreNoRetInfo retinfo = this._queryretinfo;
            if (QueryRstPorc(retinfo))
            {
                return;
            }

            if (_exit)
            {
                GLog.WLog("query 收到退出命令");
                // When the form is shown with ShowDialog, setting DialogResult closes it, and
                // Cancel tells the caller the cashier gave up.
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
            else
            {
                // After the first cancel press the loop just stops and leaves the form open for
                // the cashier's choice.
                if (this._stopQueryBw)
                {
                    GLog.WLog("_stopQueryBw:" + this._stopQueryBw.ToString());
                }
                else if (this.QueryThenCloseWin)
                {
                    GLog.WLog("QueryThenCloseWin:" + this.QueryThenCloseWin.ToString());
                    this.Close(); //这是后台调用时的情况，交易超时仍然未交易，强制关闭界面；原始强制关闭，是SISS交易前后关闭调用都是1次，导致关闭效果不显著
                }
                else
                {
                    GLog.WLog("已查询次数：" + queryCount.ToString());
                    // Restarting from RunWorkerCompleted works because the worker is no longer
                    // busy once its completed event is raised, so each round chains the next.
                    bwQuery.RunWorkerAsync();
                }
            }
        }

        private void FrmWaitWx_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Stops the countdown so no tick runs against a closing form; any exception is
                // only logged and never cancels the close.
                timer1.Enabled = false;
            }
            catch (Exception exClose)
            {
                GLog.WLog("FrmWaitWx_FormClosing ex:" + exClose.Message);
            }
        }

        /// <summary>
        /// Sends the encoded refund request without the auth code and goods detail, with a fixed
        /// timeout of 63 rather than the configured one; the raw reply goes to _strRefund and
        /// exceptions to _exTradeRefund.
        /// </summary>
        private void bwRefund_DoWork(object sender, DoWorkEventArgs e)
        {
            this._exTradeRefund = null;
            try
            {
                JsonSerializerSettings jsetdef = new JsonSerializerSettings();
                jsetdef.DefaultValueHandling = DefaultValueHandling.Ignore;

                string protocol = "https";
                string server = "apis.payservice.example";
                string URI = "/zalreno/v2traderefund";
                string url = protocol + "://" + server + URI;

                string r = "RA" + Guid.NewGuid().ToString("N").Substring(0, 16);
                string rb = "RB" + Guid.NewGuid().ToString("N").Substring(0, 16);
                string K = "K" + Guid.NewGuid().ToString("N").Substring(0, 15);
                string V = "V" + Guid.NewGuid().ToString("N").Substring(0, 15);

                f_req_rsp_model Secs = new f_req_rsp_model();
                Secs.k = K;
                Secs.v = V;
                Secs.r = r;
                Secs.random_str_b = rb;

                ZalreNoInfo _payinfo_enc = ZalreNoUtil.V2MakeModel(_payinfo, Secs);

                _payinfo_enc.auth_code = null;
                _payinfo_enc.goods_detail = null;
                string strJson = JsonConvert.SerializeObject(_payinfo_enc, jsetdef);

                GLog.WLog("退款开始");
                DateTime dti = DateTime.Now;
                this._strRefund = MU.HttpReq(url, strJson, 63);
                DateTime dto = DateTime.Now;
                double consumeSecond = (dto - dti).TotalSeconds;
                string consume = " 耗时：" + consumeSecond.ToString("N2") + "秒";
                GLog.WLog("退款结束：" + consume + " 。" + this._strRefund);
                if (consumeSecond >= 6) GLog.WLog("通讯耗时超过6秒" + consume);

            }
            catch (Exception exRf)
            {
                _exTradeRefund = exRf;
            }
        }

        /// <summary>
        /// A success closes with TRADE_SUCCESS and removes the order from today's history; a
        /// SYSTEMERROR reply on the SWIFTPASS channel leaves the refund open, so its status is
        /// queried instead of closing; everything else shows and records a failure and closes.
        /// </summary>
        private void bwRefund_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            if (_exTradeRefund != null)
            {
                Exception ex = _exTradeRefund;
                // Errors are shown to the cashier in a message box as well as returned through
                // LabelReturnMsg.
                MU.ShowOK_top(ex.Message);
                LabelReturnMsg = "退款失败:" + ex.Message;
                GLog.WLog(ex.Message);
                this.Close();
                return;
            }

            EvmetorWxpayWCF.ZalreNoRetInfo retinfo = null;
            try
            {
                retinfo = JsonConvert.DeserializeObject<EvmetorWxpayWCF.ZalreNoRetInfo>(_strRefund);
            }
            catch (Exception exDeal)
            {
                GLog.WLog(_strRefund);
                MU.ShowOK_top(exDeal.Message);
                this.Close();
                return;
            }

            if (retinfo != null)
            {
                //2019年11月5日添加
                if (!string.IsNullOrEmpty(retinfo.out_request_no))
                {
                    // The refund request number is passed back whenever the server sends one,
                    // whatever the code.
                    this.RT.out_request_no = retinfo.out_request_no;
                }

                if (!string.IsNullOrEmpty(retinfo.code) && retinfo.code.Trim().ToUpper() == ZalreNoReturnCode.SUCCESS.ToString())
                {
                    // TRADE_SUCCESS here means the refund succeeded; the caller reads the same
                    // field for both kinds of operation.
                    _trade_status = ZalreNoTradeStatus.TRADE_SUCCESS;
                    this._ZalreNoChannel = retinfo.evmetor_pay_channel;

                    if (!string.IsNullOrEmpty(this._payinfo.pay_way))
                    {
                        this.RT.mobile_pay_way = this._payinfo.pay_way;
                        FrmMain._EvmetorMobilePayWay = this._payinfo.pay_way;
                    }
                    this.DelHisOrder(this._payinfo.out_trade_no);
                    this.Close();
                    return;
                }
                else if (!string.IsNullOrEmpty(retinfo.msg) && retinfo.msg.Contains("SYSTEMERROR") && ZalreNoChannel.SWIFTPASS.ToString() == retinfo.evmetor_pay_channel)
                {
                    // This path returns without closing; bwRefundQuery's completed handler closes
                    // the form.
                    this.bwRefundQuery.RunWorkerAsync();
                    return;
                }
                else
                {
                    String msg = "退款失败:" + retinfo.code + " " + retinfo.msg;
                    // REFUND_FEE_INVALID gets a readable text saying the total refunded exceeds
                    // the paid amount or the amount is invalid, with the raw code kept at the end.
                    if (!string.IsNullOrEmpty(retinfo.msg) && retinfo.msg.Contains("REFUND_FEE_INVALID"))
                    {
                        msg = "退款失败:" + retinfo.code + " 累计退款金额大于支付金额（或退款金额无效）" + ",REFUND_FEE_INVALID";
                    }
                    LabelReturnMsg = msg;
                    GLog.WLog(msg);
                    MU.ShowOK_top(msg);
                }
            }
            else
            {
                LabelReturnMsg = "退款失败:未能连接到服务。";
            }
            Close();
        }

        /// <summary>
        /// Posts _copypay as plain JSON over HTTP to the server address and port from the request
        /// and settings, and keeps the reply text in _strPrecreate; there is no try block here, so
        /// an exception goes to the BackgroundWorker, which passes it in e.Error.
        /// </summary>
        private void bwPrecreate_DoWork(object sender, DoWorkEventArgs e)
        {
            GLog.WLog("创建二维码开始");
            string jsonQrCodeInfo = JsonConvert.SerializeObject(_copypay);
            string serverIP = _payinfo.server_ip;
            string url = "http://" + serverIP + ":" + GParam._zalreNoPort + "/zalreno/AlipayV2precreate";
            this._strPrecreate = MU.HttpReq(url, jsonQrCodeInfo);
            GLog.WLog("创建二维码结束：" + this._strPrecreate);
        }

        private void bwPrecreate_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        //20150825，待处理的查询ini文件
        public void WriteLastQueryOrderIni(String tradeStatus)
        {
            // Writes the order being paid to the pending-order ini, starting with the given
            // status, then appends it to today's history list. bwTrans_DoWork calls it with an
            // empty status before each trade, and DelLast deletes the ini when a final outcome is
            // handled, so the ini names the last order whose result was still open.
            SIIniFile.SetLocalSysParam(GParam.IniSectionName, "trade_status", tradeStatus, GParam.ZalreNoLastQueryOrderIniFname);
            SIIniFile.SetLocalSysParam(GParam.IniSectionName, "out_trade_no", _payinfo.out_trade_no, GParam.ZalreNoLastQueryOrderIniFname);
            SIIniFile.SetLocalSysParam(GParam.IniSectionName, "flow_no", _payinfo.flow_no, GParam.ZalreNoLastQueryOrderIniFname);
            SIIniFile.SetLocalSysParam(GParam.IniSectionName, "total_amount", _payinfo.total_amount, GParam.ZalreNoLastQueryOrderIniFname);
            SIIniFile.SetLocalSysParam(GParam.IniSectionName, "pay_way", _payinfo.pay_way, GParam.ZalreNoLastQueryOrderIniFname);
            SIIniFile.SetLocalSysParam(GParam.IniSectionName, "OrgTradeTime", _payinfo.OrgTradeTime, GParam.ZalreNoLastQueryOrderIniFname);

            WriteLastOrderTxt(_payinfo);
        }

        /// <summary>
        /// Appends one entry to today's history file, a JSON array; the file is read whole,
        /// extended and rewritten in full, and any error is logged, never thrown.
        /// </summary>
        public static void WriteLastOrderTxt(ZalreNoInfo payinfo)
        {
            try
            {
                // Pay way: interface_type 2 takes pay_way as given, even when empty; other types
                // use pay_way if set, else derive it from the auth code through MobilePayWay. The
                // initial WX value is replaced on every path.
                string strpayway = EvmetorMobilePayWay.WX.ToString();
                if (payinfo.interface_type == 2)
                {
                    strpayway = payinfo.pay_way;
                }
                else
                {
                    if (string.IsNullOrEmpty(payinfo.pay_way))
                    {
                        strpayway = ZalreNo.ZalreNoUtil.MobilePayWay(payinfo.auth_code);
                    }
                    else
                    {
                        strpayway = payinfo.pay_way;
                    }
                }
                history_order order = new history_order();
                order.order_time = DateTime.Now;
                order.out_trade_no = payinfo.out_trade_no;
                order.flow_no = payinfo.flow_no;
                order.total_amount = payinfo.total_amount;
                order.pay_way = strpayway;
                order.interface_type = payinfo.interface_type;

                List<ZalreNo.history_order> li = new List<history_order>();


                // The folder is taken from the executing assembly's location, not the working
                // directory, so the list lives in a subfolder of the program's own directory.
                string exe = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().ManifestModule.FullyQualifiedName);

                string path = Path.Combine(exe, GParam.HistoryOrderDirName);
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                // One file per day, named by the prefix, the current day in yyyy-MM-dd and .txt,
                // so DelHisOrder finds an order only on the day it was written.
                String filename = GParam.HistoryOrderTxtPrefix + DateTime.Now.ToString("yyyy-MM-dd") + ".txt";
                string fn = Path.Combine(path, filename);

                if (File.Exists(fn))
                {
                    String fileText = "";
                    using (FileStream fs = new FileStream(fn, FileMode.Open, FileAccess.Read))
                    {
                        using (StreamReader sr = new StreamReader(fs))
                        {
                            fileText = sr.ReadToEnd();
                        }
                    }

                    // An empty or blank file starts a new list; text that doesn't parse as a list
                    // is logged and replaced by a list holding only the new order.
                    if (string.IsNullOrEmpty(fileText) || string.IsNullOrEmpty(fileText.Trim()))
                    {
                        li.Add(order);
                    }
                    else
                    {
                        try
                        {
                            li = JsonConvert.DeserializeObject<List<ZalreNo.history_order>>(fileText);
                            li.Add(order);
                        }
                        catch (Exception exDes)
                        {
                            li.Add(order);
                            GLog.WLog("WriteLastQueryOrderIni exDes:" + exDes.Message);
                        }
                    }
                }
                else
                {
                    li.Add(order);
                }

                string str = JsonConvert.SerializeObject(li);
                // FileMode.Create truncates, so the whole list is written back each time.
                using (FileStream fs = new FileStream(fn, FileMode.Create, FileAccess.Write))
                {
                    using (StreamWriter sw = new StreamWriter(fs))
                    {
                        sw.Write(str);
                    }
                }

            }
            catch (Exception exWrt)
            {
                GLog.WLog("WriteLastQueryOrderIni:" + exWrt.Message);
            }
        }

        /// <summary>
        /// Two-step cancel. The first press stops the timer, hides the countdown, shows the OK
        /// button with instructions and sets _stopQueryBw so polling ends after the current round.
        /// A second press, recognised by btnOK being visible, runs one last quick query on
        /// bwAgainQuery before giving up.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            GLog.WLog("触发了取消事件");
            if (btnOK.Visible == true)
            {
                btnExit.Enabled = false; //等待最后一次查询的防重处理
                lblMsg.Text = "正在确认交易状态，请稍等……";
                bwAgainQuery.RunWorkerAsync();
            }
            else
            {
                btnOK.Visible = true;
                btnOK.Focus();
                lblMsg.Text = "顾客正在支付中，请按以下的场景选择：\r\n\r\n1、如果确认顾客交易支付成功，请选择确定键，将继续查询\r\n当前交易。\r\n\r\n2、如果确认顾客取消了当前支付交易，请选择取消键，将\r\n回到结算界面，请再次按思迅Pay付款或改用其它方式付款。\r\n";
                this.timer1.Enabled = false;
                lblTick.Visible = false;
                _stopQueryBw = true;
            }
        }

        /// <summary>
        /// Runs one query synchronously on the UI thread with the configured timeout, so the dialog
        /// doesn't respond until it returns; a decisive status closes the form through
        /// QueryRstPorc, otherwise the miss count rises. A failed request is logged and counted as
        /// a miss.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            EvmetorWxpayWCF.ZalreNoRetInfo retinfo = null;
            try
            {
                retinfo = QueryCore();
            }
            catch (Exception exOk)
            {
                GLog.WLog("btnOK_Click:" + MU.GED(exOk));
            }
            if (QueryRstPorc(retinfo))
            {
                return;
            }
            _btnClick = _btnClick + 1;
            lblLoading.Text = String.Format("没有查到支付成功交易{0}次，可继续按确定查询支付交易", _btnClick.ToString());
            lblLoading.ForeColor = Color.Red;
        }

        /// <summary>
        /// Removes the pending-order ini once an outcome is final; a missing file or a delete error
        /// is ignored.
        /// </summary>
        private void DelLast()
        {
            try
            {
                GLog.WLog("D Last");
                File.Delete(GParam.ZalreNoLastQueryOrderIniFname);
            }
            catch (Exception) { }
        }

        //交易结果处理
        private bool QueryRstPorc(EvmetorWxpayWCF.ZalreNoRetInfo retinfo)
        {
            // Turns a query reply into a decision. It returns true after closing the form with a
            // final outcome in LabelReturnMsg, and false when polling should go on: no reply,
            // WAIT_BUYER_PAY, or a message recognised by ContainsSpecMsg while the client runs in
            // cashier mode. A SUCCESS code only means the query worked; the payment state comes
            // from trade_status.
            String str_trade_status = "";
            if (retinfo != null)
            {
                if (!string.IsNullOrEmpty(retinfo.code) && retinfo.code.Trim().ToUpper() == ZalreNoReturnCode.SUCCESS.ToString())
                {
                    if (!string.IsNullOrEmpty(retinfo.trade_status) && !string.IsNullOrEmpty(retinfo.trade_status.Trim()))
                    {
                        str_trade_status = retinfo.trade_status.Trim().ToUpper();
                    }
                    // Paid: the pending record is removed, and the trade number, amount and pay
                    // way are returned and written back before closing.
                    if (str_trade_status == ZalreNoTradeStatus.TRADE_SUCCESS.ToString())
                    {
                        DelLast();
                        timer1.Enabled = false;
                        _trade_status = ZalreNoTradeStatus.TRADE_SUCCESS;
                        //在扫码支付的 情况下
                        RT.trade_no = retinfo.trade_no;
                        RT.total_amount = SIString.TryDec(retinfo.total_amount);
                        LabelReturnMsg = "支付成功！";
                        if (!string.IsNullOrEmpty(retinfo.pay_way))
                        {
                            RT.mobile_pay_way = retinfo.pay_way;
                            FrmMain._EvmetorMobilePayWay = retinfo.pay_way;
                        }
                        ZalreNoUtil.WriteBackTradeNo(retinfo.out_trade_no, retinfo.trade_no, retinfo.pay_way);
                        Close();
                        return true;
                    }
                    else if (str_trade_status == ZalreNoTradeStatus.WAIT_BUYER_PAY.ToString())
                    {
                        // Buyer still paying: only the message is set and false is returned, so
                        // the caller keeps polling or, on the cancel path, gives up with this
                        // text.
                        LabelReturnMsg = "支付失败,用户支付中(正在输入密码或绑定银行卡)";
                    }
                    else if (str_trade_status == ZalreNoTradeStatus.NOTPAY.ToString())
                    {
                        // NOTPAY, PAYERROR, TRADE_CLOSED and REVOKED are final failures; each
                        // stores its own status so the caller can tell them apart, and removes the
                        // pending record.
                        DelLast();
                        timer1.Enabled = false;
                        _trade_status = ZalreNoTradeStatus.NOTPAY;
                        LabelReturnMsg = "支付失败，客户在手机上关闭了付款界面(密码输入界面点击了关闭)。";
                        Close();
                        return true;
                    }
                    else if (str_trade_status == ZalreNoTradeStatus.PAYERROR.ToString())
                    {
                        DelLast();
                        timer1.Enabled = false;
                        _trade_status = ZalreNoTradeStatus.PAYERROR;
                        LabelReturnMsg = "支付失败，需要重新扫码。(输错密码或其他原因，如银行返回失败。)";
                        Close();
                        return true;
                    }
                    else if (str_trade_status == ZalreNoTradeStatus.TRADE_CLOSED.ToString())
                    {
                        DelLast();
                        timer1.Enabled = false;
                        _trade_status = ZalreNoTradeStatus.TRADE_CLOSED;
                        LabelReturnMsg = "交易已关闭，顾客未付款。若要收款，请重新扫码！";
                        Close();
                        return true;
                    }
                    else if (str_trade_status == ZalreNoTradeStatus.REVOKED.ToString())
                    {
                        DelLast();
                        timer1.Enabled = false;
                        _trade_status = ZalreNoTradeStatus.REVOKED;
                        LabelReturnMsg = "交易已被撤销，顾客未付款。若要收款，请重新扫码！";
                        Close();
                        return true;
                    }
                    else
                    {
                        // Any other status text, including an empty one, closes the form; the
                        // pending record and trade_status are left as they were.
                        LabelReturnMsg = "交易失败！" + str_trade_status ?? "";
                        Close();
                        return true;
                    }

                }
                else
                {
                    if (!string.IsNullOrEmpty(retinfo.code))
                    {
                        // In cashier mode a recognised special message keeps the trade open and
                        // polling continues; otherwise a failed code closes the form with code and
                        // message joined.
                        if (ZalreNoUtil.ContainsSpecMsg(retinfo.msg) && GParam._curPayCliOperType == PayCliOperType.cashier)
                        {
                            //并非所有交易只要code=fail就认为被取消了
                            return false;
                        }
                        else
                        {
                            String msg = retinfo.code;
                            if (!string.IsNullOrEmpty(retinfo.msg))
                            {
                                msg = msg + (retinfo.msg);
                            }
                            LabelReturnMsg = msg;
                            Close();
                            return true;
                        }
                    }
                    else
                    {
                        // A reply with no code at all is treated as final and closes with an
                        // unknown-result message.
                        LabelReturnMsg = "未知结果！";
                        Close();
                        return true;
                    }
                }
            }
            else
            {
                // No reply: the message is set for the caller, but the form stays open and false
                // lets polling continue.
                LabelReturnMsg = "没有拿返回结果！";
                GLog.WLog(LabelReturnMsg);
            }
            return false;
        }

        //从历史订单文件里删除
        public void DelHisOrder(String out_trade_no)
        {
            // Removes one order from today's history file. The list is scanned from the end and
            // only the last entry with the same trimmed order number is removed; when nothing
            // matches the file is left untouched, and any error is logged.
            try
            {
                List<ZalreNo.history_order> li = new List<history_order>();

                string exe = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().ManifestModule.FullyQualifiedName);
                string path = Path.Combine(exe, GParam.HistoryOrderDirName);

                String filename = GParam.HistoryOrderTxtPrefix + DateTime.Now.ToString("yyyy-MM-dd") + ".txt";

                string fn = Path.Combine(path, filename);

                if (File.Exists(fn))
                {
                    String fileText = "";
                    using (FileStream fs = new FileStream(fn, FileMode.Open, FileAccess.Read))
                    {
                        using (StreamReader sr = new StreamReader(fs))
                        {
                            fileText = sr.ReadToEnd();
                        }
                    }
                    if (!string.IsNullOrEmpty(fileText) && !string.IsNullOrEmpty(fileText.Trim()))
                    {
                        try
                        {
                            li = JsonConvert.DeserializeObject<List<ZalreNo.history_order>>(fileText);
                            if (li != null && li.Count > 0)
                            {
                                bool find = false;
                                for (int i = li.Count - 1; i >= 0; i--)
                                {
                                    if (li[i].out_trade_no.Trim() == out_trade_no.Trim())
                                    {
                                        find = true;
                                        li.RemoveAt(i);
                                        break;
                                    }
                                }
                                if (find)
                                {
                                    string str = "";
                                    // When the last entry is removed the file is rewritten empty
                                    // rather than as an empty JSON array; WriteLastOrderTxt treats
                                    // a blank file as a new list.
                                    if (li != null && li.Count > 0) str = JsonConvert.SerializeObject(li);

                                    using (FileStream fs = new FileStream(fn, FileMode.Create, FileAccess.Write))
                                    {
                                        using (StreamWriter sw = new StreamWriter(fs))
                                        {
                                            sw.Write(str);
                                        }
                                    }
                                    GLog.WLog("DelHisOrder 商户单号从历史列表中移除:" + out_trade_no);
                                }
                            }
                        }
                        catch (Exception exDes)
                        {
                            GLog.WLog("DelHisOrder exDes:" + exDes.Message);
                        }
                    }
                }
            }
            catch (Exception exWrt)
            {
                GLog.WLog("DelHisOrder:" + exWrt.Message);
            }
        }

        /// <summary>
        /// The last check of a cancel: one query with a 6 second timeout; a failure is logged and
        /// leaves e.Result null.
        /// </summary>
        private void bwAgainQuery_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                EvmetorWxpayWCF.ZalreNoRetInfo retinfo = QueryCore(6);
                e.Result = retinfo;
            }
            catch (Exception ex)
            {
                GLog.WLog("bwAgainQuery_DoWork ex:" + MU.GED(ex));
            }
        }

        /// <summary>
        /// Re-enables cancel, then either finishes through QueryRstPorc or, with no decisive
        /// result, sets _exit and returns Cancel so a polling round still in flight won't start
        /// another; if handling throws, the form is simply closed.
        /// </summary>
        private void bwAgainQuery_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                this.btnExit.Enabled = true;
                if (e.Result != null)
                {
                    EvmetorWxpayWCF.ZalreNoRetInfo retinfo = e.Result as EvmetorWxpayWCF.ZalreNoRetInfo;
                    if (QueryRstPorc(retinfo))
                    {
                        return;
                    }
                }
                _exit = true;
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
            catch (Exception ex)
            {
                GLog.WLog("bwAgainQuery_RunWorkerCompleted ex:" + MU.GED(ex));
                this.Close();
            }
        }

        //退款查询调用 EVMETOR
        private void bwRefundQuery_DoWork(object sender, DoWorkEventArgs e)
        {
            // Asks the server for the refund status over HTTP, sending _copypay as plain JSON with
            // a fixed timeout of 63; the raw text comes back in e.Result and an exception in
            // _exRefundQuery.
            this._exRefundQuery = null;
            try
            {
                JsonSerializerSettings jsetdef = new JsonSerializerSettings();
                jsetdef.DefaultValueHandling = DefaultValueHandling.Ignore;

                string strJson = JsonConvert.SerializeObject(_copypay, jsetdef);

                String serverIP = _payinfo.server_ip;
                string url = "http://" + serverIP + ":" + GParam._zalreNoPort + "/zalreno/traderefundQuery";

                GLog.WLog("退款查询开始");
                DateTime dti = DateTime.Now;
                String rst = MU.HttpReq(url, strJson, 63);
                e.Result = rst;

                DateTime dto = DateTime.Now;
                double consumeSecond = (dto - dti).TotalSeconds;
                string consume = " 耗时：" + consumeSecond.ToString("N2") + "秒";
                GLog.WLog("退款查询结束：" + consume + " 。" + rst);
                if (consumeSecond >= 6) GLog.WLog("通讯耗时超过6秒" + consume);

            }
            catch (Exception exRf)
            {
                _exRefundQuery = exRf;
            }
        }

        /// <summary>
        /// Decides a refund whose result was open: only a SUCCESS reply with org_xml whose newest
        /// refund shows SUCCESS or PROCESSING counts as refunded; every other case shows a message
        /// asking the cashier to confirm the refund state in the merchant back office, then closes.
        /// </summary>
        private void bwRefundQuery_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            if (_exRefundQuery != null)
            {
                Exception ex = _exRefundQuery;
                MU.ShowOK_top(ex.Message);
                LabelReturnMsg = "退款失败:请联系管理员，在商户后台确认退款状态！" + ex.Message;
                GLog.WLog(ex.Message);
                this.Close();
                return;
            }

            if (e.Result == null)
            {
                LabelReturnMsg = "退款失败:无法获取退款查询结果！请联系管理员，在商户后台确认退款状态！";
                GLog.WLog(LabelReturnMsg);
                MU.ShowOK_top(LabelReturnMsg);
                this.Close();
                return;
            }

            EvmetorWxpayWCF.ZalreNoRetInfo retinfo = null;
            try
            {
                retinfo = JsonConvert.DeserializeObject<EvmetorWxpayWCF.ZalreNoRetInfo>(e.Result.ToString());
            }
            catch (Exception exDeal)
            {
                GLog.WLog(e.Result.ToString());
                MU.ShowOK_top(exDeal.Message);
                this.Close();
                return;
            }

            if (retinfo != null)
            {
                if (!string.IsNullOrEmpty(retinfo.code) && retinfo.code.Trim().ToUpper() == ZalreNoReturnCode.SUCCESS.ToString()
                    && !string.IsNullOrEmpty(retinfo.org_xml))
                {

                    swiftpass.utils.ClientResponseHandler resHandler = new swiftpass.utils.ClientResponseHandler();
                    resHandler.setContent(retinfo.org_xml);
                    // org_xml is parsed into a table of its parameters, in which refunds are
                    // listed under numbered keys.
                    Hashtable htRst = resHandler.getAllParameters();

                    if (htRst.Contains("refund_count") && SIString.TryInt(htRst["refund_count"].ToString())>0)
                    {
                        String refund_status = EvmetorRefundStatus.NOTSURE.ToString();
                        // Keys are numbered from 0, so the newest refund's status is at
                        // refund_count minus 1: a refund_count of 3 reads refund_status_2.
                        String statusKey = "refund_status_" + (SIString.TryInt(htRst["refund_count"].ToString()) - 1);

                        if (htRst.Contains(statusKey)) {
                            refund_status = htRst[statusKey].ToString();
                            GLog.WLog("退款状态：" + refund_status);
                            // PROCESSING counts as refunded too, so the order leaves the history
                            // list before the refund has completed.
                            if (EvmetorRefundStatus.SUCCESS.ToString() == refund_status
                                || EvmetorRefundStatus.PROCESSING.ToString() == refund_status)
                            {
                                _trade_status = ZalreNoTradeStatus.TRADE_SUCCESS;
                                this._ZalreNoChannel = retinfo.evmetor_pay_channel;
                                if (!string.IsNullOrEmpty(retinfo.trade_no))
                                {
                                    this.RT.trade_no = retinfo.trade_no;
                                }
                                if (!string.IsNullOrEmpty(this._payinfo.pay_way))
                                {
                                    this.RT.mobile_pay_way = this._payinfo.pay_way;
                                    GalriNex.FrmMain._EvmetorMobilePayWay = this._payinfo.pay_way;
                                }
                                this.DelHisOrder(this._payinfo.out_trade_no);
                                this.Close();
                                return;
                            }
                            else
                            {
                                String msg = String.Format("退款状态为:{0},请联系管理员，在商户后台确认退款状态！", refund_status);
                                LabelReturnMsg = msg;
                                GLog.WLog(msg);
                                MU.ShowOK_top(msg);
                            }
                        }
                        else
                        {
                            String msg = "退款查询失败:请联系管理员，在商户后台确认退款状态！";
                            LabelReturnMsg = msg;
                            GLog.WLog(msg);
                            MU.ShowOK_top(msg);
                        }
                    }
                    else {
                        String msg = "退款查询失败:请联系管理员，在商户后台确认退款状态！";
                        LabelReturnMsg = msg;
                        GLog.WLog(msg);
                        MU.ShowOK_top(msg);
                    }
                }
                else
                {
                    String msg = "退款查询失败:请联系管理员，在商户后台确认退款状态！" + retinfo.code + " " + retinfo.msg;
                    LabelReturnMsg = msg;
                    GLog.WLog(msg);
                    MU.ShowOK_top(msg);
                }
            }
            else
            {
                // A null parse result, as from an empty reply text, closes with a message but no
                // message box, unlike the other failures here.
                LabelReturnMsg = "退款查询失败:未能连接到服务。请联系管理员，在商户后台确认退款状态！";
            }

            this.Close();
        }
    }
}
