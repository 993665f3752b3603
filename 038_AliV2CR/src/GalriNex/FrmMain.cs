/*
 * Runs one barcode payment or refund for a caller and reports the outcome through the
 * PayReturnToProduct object. The constructor resolves file paths next to the executing assembly
 * and shrinks and positions the window. On Load, interface_type 0 means payment: the form either
 * submits the caller's auth_code at once, offers to resume a pending query saved in an ini file,
 * or waits for a scanned code and Enter. interface_type 1 means refund and submits at once without
 * a barcode. btnOk_Click validates, numbers the order and opens FrmWaitEvmetor modally; its
 * trade_status and ManualCancel decide whether EnvExit fills RT and closes the form. A one-second
 * timer keeps pulling this window to the foreground, and it is stopped while child dialogs are
 * open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

using System.Reflection;//获取当前应用程序的盘符路径

using Newtonsoft.Json;

using AliV2CR;
using ZalreNo;

namespace GalriNex {
    public partial class FrmMain : Form {
        /// <summary>
        /// Stores the caller's input and result objects before anything else, so every later
        /// handler can reach them; a failure in path or position setup is only logged and the form
        /// still opens.
        /// </summary>
        public FrmMain(ZalreNoInfo payin, PayReturnToProduct rtin) {
            InitializeComponent();
            payinfo = payin;
            RT = rtin;
            try {
                GLog.WLog("开始 -----------------------------");
                string strRootPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().ManifestModule.FullyQualifiedName);

                // Every working file is anchored to the assembly's directory, not the current
                // working directory.
                GParam.InputIniFullName = Path.Combine(strRootPath, GParam.InputIniName);

                GParam.ResultIniFullName = Path.Combine(strRootPath, GParam.ResultIniName);
                GParam.InputTXTFullName = Path.Combine(strRootPath, GParam.InputTXTName);
                GParam.ZalreNoLastQueryOrderIniFname = Path.Combine(strRootPath, GParam.ZalreNoLastQueryOrderIni);
                GParam.InputXmlFullName = Path.Combine(strRootPath, GParam.InputXmlName);

                // _cachedTotAmt is only set for manual-amount orders; otherwise it stays 0.
                if ("1" == payinfo.IsManualAmt) {
                    _cachedTotAmt = SIString.TryDec(payinfo.total_amount);
                }

                // 127 pixels shows only the top strip (barcode box and buttons); picKB_Click later
                // expands the form to the full 401-pixel height with the keypad.
                this.Height = 127;
                this.StartPosition = FormStartPosition.Manual;
                // Centers on the primary screen's working area. For example, a working width of
                // 1923 and form width 403 give (1923 - 403) / 2 = 760, and the shift below makes
                // Left 910.
                this.Left = int.Parse(((Decimal)(Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2).ToString("F0"));
                this.Top = int.Parse(((Decimal)(Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2).ToString("F0"));
                this.Left = this.Left + 150;
            } catch (Exception ex) {
                GLog.WLog("FrmMain  " + ex.Message);
            }
        }
        /// <summary>
        /// True while a payment or refund is being submitted, so Enter, Esc and the cancel picture
        /// are ignored during that time.
        /// </summary>
        private bool isBusy;
        private ZalreNoInfo payinfo;
        /// <summary>
        /// Result object owned by the caller; EnvExit writes the outcome into it, and it is also
        /// passed to the child forms.
        /// </summary>
        private PayReturnToProduct RT;
        //退固定金额能输入的原金额
        private decimal _cachedTotAmt; //退固定金额订单能输入的原金额
        public decimal ReturnMoney { get { return _returnMoney; } }
        private decimal _returnMoney;
        /// <summary>
        /// Starts true, so any exit that is not explicitly marked successful reports tradeflag 0.
        /// </summary>
        public bool _isCancel = true;
        /// <summary>
        /// Copy of payinfo handed to the wait form together with the original.
        /// </summary>
        ZalreNoInfo _copyPay = new ZalreNoInfo();

        /// <summary>
        /// The title gains the app version and a random number from 1111 to 9998. FindWindow later
        /// searches by this exact title, so the suffix makes a match with another instance's window
        /// less likely.
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e) {

            try {
                var ran = new Random();
                this.Text = this.Text + " [程序：" + PayMain.GetAppVer() + "]" + ran.Next(1111, 9999);
                GLog.WLog("FrmMain_Load   this.Text:" + this.Text);
                txtBarCode.Focus();

                lblVer.Text = PayMain.GetAppVer();

                GParam.interface_type = payinfo.interface_type;

                // The query-order button, and the F1/F2 keys below, are only available when the
                // caller enables them.
                if (payinfo.EnableQueryOrderBtn == 1) {
                    btnGoQueryOrder.Visible = true;
                } else {
                    btnGoQueryOrder.Visible = false;
                }

                if (0 == GParam.interface_type) {
                    // Auto-enter mode takes the barcode from the caller's auth_code and submits it
                    // immediately, with no user input.
                    if ("1" == payinfo.BarcodeAutoEnter) {
                        txtBarCode.Text = payinfo.auth_code;
                        btnOk_Click(null, null);
                        isBusy = false;
                    } else {
                        // A saved last-query file means an earlier order may have been left
                        // unfinished. Missing pay_way falls back to "ALI", and a missing trade
                        // time falls back to now.
                        if (File.Exists(GParam.ZalreNoLastQueryOrderIniFname)) {
                            string out_trade_no = SIIniFile.GetLocalSysParam(GParam.IniSectionName, "out_trade_no", "", GParam.ZalreNoLastQueryOrderIniFname);
                            string flow_no = SIIniFile.GetLocalSysParam(GParam.IniSectionName, "flow_no", "", GParam.ZalreNoLastQueryOrderIniFname);
                            string total_amount = SIIniFile.GetLocalSysParam(GParam.IniSectionName, "total_amount", "", GParam.ZalreNoLastQueryOrderIniFname);
                            _EvmetorMobilePayWay = SIIniFile.GetLocalSysParam(GParam.IniSectionName, "pay_way", "", GParam.ZalreNoLastQueryOrderIniFname);
                            if (string.IsNullOrEmpty(_EvmetorMobilePayWay)) {
                                _EvmetorMobilePayWay = "ALI";
                            }
                            payinfo.OrgTradeTime = SIIniFile.GetLocalSysParam(GParam.IniSectionName, "OrgTradeTime", "", GParam.ZalreNoLastQueryOrderIniFname);
                            if (string.IsNullOrEmpty(payinfo.OrgTradeTime)) {
                                payinfo.OrgTradeTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            }
                            GLog.WLog("有未完成的查询单据:flow_no:" + flow_no + " 金额：" + total_amount);

                            // Both must match: flow numbers compared trimmed and
                            // case-insensitively, amounts compared as decimals, so "10.0" matches
                            // "10".
                            if ((flow_no.Trim().ToLower() == payinfo.flow_no.Trim().ToLower()) && (SIString.TryDec(total_amount) == SIString.TryDec(payinfo.total_amount))) {
                                GLog.WLog("当前传入的flow_no和金额与最后的查询单据匹配");
                                var ffstr = string.Format("有一笔未完成的{0}交易，商户单号{1},流水号{2},金额{3},是否继续查询交易状态来完成此单？\r\n是：继续查询交易状态，完成此单（建议）。\r\n否：进行新的{0}交易。", GParam._payWayName, out_trade_no, flow_no, total_amount);
                                var dlgRet = MU.ShowYNtop(ffstr);
                                GLog.WLog(string.Format("当前对话内容是：\r\n{0} \r\n收银员的选择是：{1}", ffstr, dlgRet.ToString()));
                                // Yes resumes as a query on the saved out_trade_no. Success exits
                                // with tradeflag 1 and manual cancel exits with 0. Any other
                                // result leaves the form open with the message for a new scan.
                                // Choosing No keeps the file.
                                if (dlgRet == System.Windows.Forms.DialogResult.Yes) {
                                    GLog.WLog("转入查询逻辑");
                                    GParam.isLastOrderQuery = true;
                                    payinfo.out_trade_no = out_trade_no;
                                    payinfo.pay_way = _EvmetorMobilePayWay;
                                    _copyPay = ZalreNoUtil.MakeModel(payinfo);
                                    this.TopMost = false;
                                    FrmWaitEvmetor frmwait = new FrmWaitEvmetor(payinfo, _copyPay, MyTradeType.payquery, RT);
                                    frmwait.TopMost = true;
                                    frmwait.ShowDialog();
                                    this.TopMost = true;
                                    if (frmwait.trade_status == ZalreNoTradeStatus.TRADE_SUCCESS) {
                                        _isCancel = false;
                                        EnvExit();
                                        return;
                                    }
                                    if (!string.IsNullOrEmpty(frmwait.LabelReturnMsg)) {
                                        lblMessage.Visible = true;
                                        lblMessage.Text = frmwait.LabelReturnMsg;
                                    }
                                    if (frmwait.ManualCancel) {
                                        _isCancel = true;
                                        EnvExit();
                                        return;
                                    }
                                }

                            } else {
                                // A mismatched record belongs to another order, so the file is
                                // deleted and the prompt will not come back for it.
                                var tststr = string.Format("传入的flow_no {0}和金额{1}与最后的查询单据对不上，准备删除：", payinfo.flow_no ?? "", payinfo.total_amount ?? "");
                                GLog.WLog(tststr + GParam.ZalreNoLastQueryOrderIniFname);
                                File.Delete(GParam.ZalreNoLastQueryOrderIniFname);
                            }
                        }


                    }

                } else if (1 == GParam.interface_type) {
                    // Refunds need no barcode: the box is locked and btnOk_Click goes straight to
                    // the refund path.
                    txtBarCode.Enabled = false;

                    btnOk_Click(null, null);

                }



            } catch (Exception ex) {

                // Load failures close the form without EnvExit, so RT receives none of the values
                // EnvExit would write.
                MessageBox.Show(ex.Message);
                this.Close();
            }


        }
        /// <summary>
        /// Brings the window to the front by its title and starts the timer that keeps it there.
        /// </summary>
        private void FrmMain_Shown(object sender, EventArgs e) {
            try {
                this.TopMost = true;
                IntPtr ptr1 = SINativeMethods.FindWindow(null, this.Text);
                SINativeMethods.SetForegroundWindow(ptr1);
                txtBarCode.Focus();
                tmrForeWindow.Start();
            } catch (Exception ex) {

                GLog.WLog("FrmMain_Shown:" + ex.Message);
            }
        }
        private string lblChkRstInitMsg = "上下键选择，回车或点击核销键(F3)。按F4后输入单号，按F5检索订单（可模糊查询）。F1返回支付。";



        private void picClose_Click(object sender, EventArgs e) {

            EnvExit();
        }
        /// <summary>
        /// Maps _isCancel to tradeflag (true gives 0, false gives 1). Other fields are copied only
        /// when non-empty, so values already in RT survive. The finally block closes the form even
        /// if copying throws, after the error has been shown.
        /// </summary>
        public void EnvExit() {
            try {
                GLog.WLog("tradeflag：" + (_isCancel ? "0" : "1"));
                RT.tradeflag = _isCancel ? 0 : 1;

                if (!String.IsNullOrEmpty(payinfo.out_trade_no)) {
                    RT.out_trade_no = payinfo.out_trade_no;
                }

                RT.PayClientOperType = GParam._curPayCliOperType;


                if (!String.IsNullOrEmpty(_EvmetorMobilePayWay)) {
                    RT.mobile_pay_way = _EvmetorMobilePayWay;

                }
                if (!String.IsNullOrEmpty(payinfo.OrgTradeTime)) {
                    RT.OrgTradeTime = payinfo.OrgTradeTime;
                }
            } catch (Exception ex) {
                string ffstr = "EnvExit时异常：" + ex.Message + "请手动删除文件：" + GParam.ResultIniFullName;
                GLog.WLog(ffstr);
                MU.ShowOK_top(ffstr);
            } finally {
                GLog.WLog("程序退出");
                this.Close();
            }
        }
        /// <summary>
        /// KeyPreview is on, so these keys reach the form before the focused control.
        /// </summary>
        private void FrmMain_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.Return:
                    // Enter submits only while the barcode panel is visible and no submission is
                    // in progress.
                    if (this.pnlBarcode.Visible) {
                        if (isBusy) {
                            return;
                        }
                        this.btnOk_Click(sender, e);
                        isBusy = false;
                    }
                    break;
                case Keys.Escape:
                    GLog.WLog("主窗口ESC被按下");

                    if (isBusy) {
                        return;
                    }
                    // With confirmation enabled, the dialog defaults to the second button (No), so
                    // a stray Enter does not exit.
                    if (GParam._MainEscCfm == "1") {
                        DialogResult dr = System.Windows.Forms.MessageBox.Show("是否退出？", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                        if (dr == DialogResult.No) {
                            return;
                        }
                    }


                    btnEsc_Click(sender, e);
                    break;


                // F2 opens order verification and F1 restores the pay view, both only when the
                // query button is enabled.
                case Keys.F2:
                    if (payinfo.EnableQueryOrderBtn == 1) {
                        btnGoQueryOrder_Click(null, null);
                    }
                    break;

                case Keys.F1:
                    if (payinfo.EnableQueryOrderBtn == 1) {
                        btnGoPay_Click(null, null);
                    }
                    break;
            }
        }
        /// <summary>
        /// Marks the run as cancelled and sets DialogResult.Cancel for a caller showing this form
        /// modally, then EnvExit fills RT and closes.
        /// </summary>
        protected virtual void btnEsc_Click(object sender, EventArgs e) {
            _isCancel = true;
            this.DialogResult = DialogResult.Cancel;
            EnvExit();
        }
        /// <summary>
        /// blIsOk is true for payment and false for refund (interface_type 1). It decides which
        /// checks apply and which trade number field is filled.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e) {
            lblMessage.Visible = false;
            GParam._curPayCliOperType = PayClientOperType.Common;
            GParam.isLastOrderQuery = false;
            Boolean blIsOk = true;
            if (GParam.interface_type == 1) {
                blIsOk = false;
            }

            string barCode = txtBarCode.Text.Trim();
            // An empty barcode is rejected only for payment.
            if (blIsOk && string.IsNullOrEmpty(barCode)) {
                lblMessage.Text = "手机条码不能为空！";
                lblMessage.Visible = true;
                txtBarCode.Focus();
                txtBarCode.SelectAll();
                return;
            }
            //判断是否有全角字符
            Boolean blIsHasDblChar = MU.HadQj(barCode);
            // Full-width characters are converted before the pay way is detected and before the
            // code is logged.
            if (blIsHasDblChar) {
                GLog.WLog("有全角");
                barCode = MU.ToBj(barCode);
            }
            //手机条码超过10位时，取前10位写入日志
            if (barCode.Length > 10) {
                string Labelstr = barCode.Substring(0, 10);
                GLog.WLog("手机条码：" + Labelstr);
            }

            // The pay way is derived from the barcode when there is one. _EvmetorMobilePayWay is
            // static, so with no barcode an earlier value from this process is kept.
            if (!string.IsNullOrEmpty(barCode)) {
                _EvmetorMobilePayWay = ZalreNo.ZalreNoUtil.MobilePayWay(barCode);
                payinfo.pay_way = _EvmetorMobilePayWay;
            }

            if (string.IsNullOrEmpty(payinfo.OrgTradeTime)) {
                payinfo.OrgTradeTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            }

            // Payment requires an amount above 0; refund only rejects exactly 0. For example, "-5"
            // fails the payment check but passes the refund check.
            decimal payMoney = SIString.TryDec(payinfo.total_amount);
            if (blIsOk && payMoney <= 0) {
                lblMessage.Text = "付款金额不能小于等于0";
                lblMessage.Visible = true;
                return;
            }

            if (!blIsOk && payMoney == 0) {
                lblMessage.Text = "退货金额不能等于0";
                lblMessage.Visible = true;
                return;
            }

            string strNo = "";

            try {

                // One generated number becomes out_trade_no for payment or out_request_no for
                // refund. A refund therefore keeps the caller's original out_trade_no.
                strNo = ZalreNoUtil.MakeOutTradeNo(payinfo);

                payinfo.auth_code = barCode;

                if (blIsOk) {
                    payinfo.out_trade_no = strNo;
                } else {
                    payinfo.out_request_no = strNo;
                }
                // The wait forms are constructed with this _copyPay field, not the copyPay
                // parameter; when called from here both refer to the same object.
                _copyPay = payinfo.ShallowCopy();

                isBusy = true;

                if (blIsOk) {
                    this.BarCodePay(payinfo, _copyPay);
                } else {
                    this.BarCodeReturn(payinfo, _copyPay);
                }
                isBusy = false;

            } catch (Exception ex) {
                GLog.WLog("btnok:" + ex.Message);
                MU.ShowOK_top(ex.Message);
                return;
            }
        }
        /// <summary>
        /// Builds softdog_id + branch_no + flow_no + RandomNoLen random digits, each digit from 0
        /// to 8. softdog_id defaults to "00000000" and is cut to 8 characters. For example,
        /// "ABCDEFGHIJ", branch "01", flow "123" and three digits "407" give "ABCDEFGH01123407".
        /// </summary>
        public string MakeOutTradeNo() {
            Random ra = new Random();

            string softdog_id = payinfo.softdog_id;
            if (String.IsNullOrEmpty(softdog_id) || String.IsNullOrEmpty(softdog_id.Trim())) {
                softdog_id = "00000000";
            }
            if (softdog_id.Length > 8) {
                softdog_id = softdog_id.Substring(0, 8);
            }
            string flow_no_ = payinfo.flow_no;
            string ra_str = string.Empty;
            for (int i = 1; i <= GParam.RandomNoLen; i++) {
                ra_str = ra_str + ra.Next(9);

            }
            string busi_id = softdog_id + payinfo.branch_no + flow_no_ + ra_str;

            return busi_id;
        }
        /// <summary>
        /// 执行付款
        /// </summary>
        /// <param name="payinfo"></param>
        /// <param name="copyPay"></param>
        public void BarCodePay(ZalreNoInfo payinfo, ZalreNoInfo copyPay) {
            try {


                if (!string.IsNullOrEmpty(payinfo.out_trade_no)) {
                    GLog.WLog(" 商户单号：" + payinfo.out_trade_no);
                }
                // The timer is stopped first so it cannot pull this window over the modal wait
                // dialog; it is restarted once the dialog returns.
                this.TopMost = false;
                tmrForeWindow.Stop();
                FrmWaitEvmetor frmwait = new FrmWaitEvmetor(payinfo, _copyPay, MyTradeType.pay, RT);
                frmwait.TopMost = true;
                frmwait.ShowDialog();
                txtBarCode.Clear();
                this.TopMost = true;
                txtBarCode.Clear();
                txtBarCode.Focus();
                GLog.WLog("重新顶置本窗口");

                IntPtr ptr1 = SINativeMethods.FindWindow(null, this.Text);
                SINativeMethods.SetForegroundWindow(ptr1);
                tmrForeWindow.Start();

                // Success exits with tradeflag 1. A message from the wait form is shown, and the
                // height is raised to at least 160 so lblMessage (top 109, height 48) is visible.
                // Manual cancel exits with tradeflag 0. Any other result leaves the form open for
                // another scan.
                if (frmwait.trade_status == ZalreNoTradeStatus.TRADE_SUCCESS) {
                    _isCancel = false;
                    EnvExit();
                    return;
                }
                if (!string.IsNullOrEmpty(frmwait.LabelReturnMsg)) {
                    lblMessage.Visible = true;
                    lblMessage.Text = frmwait.LabelReturnMsg;
                    if (this.Height < 160) {
                        this.Height = 160;
                    }

                }
                if (frmwait.ManualCancel) {
                    _isCancel = true;
                    EnvExit();
                    return;
                }
            } catch (Exception ex) {
                GLog.WLog("barcodepay:" + ex.Message);
            }
        }
        /// <summary>
        /// 执行退款
        /// </summary>
        /// <param name="payinfo"></param>
        /// <param name="copyPay"></param>
        public void BarCodeReturn(ZalreNoInfo payinfo, ZalreNoInfo copyPay) {
            // Unlike payment, every outcome of a refund ends in EnvExit, and only TRADE_SUCCESS
            // reports tradeflag 1.
            try {
                if (!string.IsNullOrEmpty(payinfo.out_request_no)) {
                    GLog.WLog("商户退款单号：" + payinfo.out_request_no);
                }
                if (!string.IsNullOrEmpty(payinfo.out_trade_no)) {
                    GLog.WLog(" out_trade_no：" + payinfo.out_trade_no);
                }
                this.TopMost = false;
                tmrForeWindow.Stop();
                FrmWaitEvmetor frmwait = new FrmWaitEvmetor(payinfo, _copyPay, MyTradeType.refund, RT);
                frmwait.TopMost = true;
                frmwait.ShowDialog();
                this.TopMost = true;
                tmrForeWindow.Start();

                if (frmwait.trade_status == ZalreNoTradeStatus.TRADE_SUCCESS) {
                    _isCancel = false;
                    EnvExit();
                    return;
                }

                if (!string.IsNullOrEmpty(frmwait.LabelReturnMsg)) {
                    lblMessage.Visible = true;
                    lblMessage.Text = frmwait.LabelReturnMsg;
                }
                if (frmwait.ManualCancel) {
                    _isCancel = true;
                    EnvExit();
                    return;
                }
                _isCancel = true;
                EnvExit();
            } catch (Exception ex) {
                GLog.WLog("barcodereturn:" + ex.Message);
            }
        }

        /// <summary>
        /// An OK result from the verification form closes this form without EnvExit, so RT is not
        /// filled here. Any other result brings this window back to the front.
        /// </summary>
        private void btnGoQueryOrder_Click(object sender, EventArgs e) {
            tmrForeWindow.Stop();
            FrmVerification ff = new FrmVerification(payinfo, RT);
            ff.ShowDialog();
            tmrForeWindow.Start();
            if (ff.DialogResult == DialogResult.OK) {
                Close();
            } else {
                IntPtr ptr1 = SINativeMethods.FindWindow(null, this.Text);
                SINativeMethods.SetForegroundWindow(ptr1);
                txtBarCode.Focus();
            }
        }

        /// <summary>
        /// Restores the pay view: shows the main panel and clears the message.
        /// </summary>
        private void btnGoPay_Click(object sender, EventArgs e) {
            if (payinfo.EnableQueryOrderBtn == 1) {
                btnGoQueryOrder.Visible = true;
            } else {
                btnGoQueryOrder.Visible = false;
            }

            this.pnlMain.Visible = true;
            txtBarCode.Focus();
            lblMessage.Text = "";
        }
        private void btnCheckOrder_Click(object sender, EventArgs e) {
            CheckOder();
        }
        /// <summary>
        /// Only records the operation type, which EnvExit later copies into RT.
        /// </summary>
        private void CheckOder() {
            GParam._curPayCliOperType = PayClientOperType.QueryOrder;
        }

        private void btnQueryHisOrder_Click(object sender, EventArgs e) {
        }

        private void FrmMain_Paint(object sender, PaintEventArgs e) {
        }

        /// <summary>
        /// Combines today's and yesterday's history entries; a missing file or bad content yields
        /// fewer entries instead of an error.
        /// </summary>
        private void LoadHistoryOrder() {
            try {
                var dt = LoadHistoryOrder3(DateTime.Now);
                var dt2 = LoadHistoryOrder3(DateTime.Now.AddDays(-1));
                if (dt2 != null && dt2.Count > 0) {
                    dt.AddRange(dt2);
                }
            } catch (Exception ex) {
                GLog.WLog("LoadHistoryOrder ex:" + ex.Message);
            }
        }
        /// <summary>
        /// Static, so the detected pay way is shared by every FrmMain instance in the process and
        /// outlives this form.
        /// </summary>
        public static string _EvmetorMobilePayWay = "";

        /// <summary>
        /// Reads HistoryOrderTxtPrefix + date in yyyy-MM-dd format + ".txt" from the history
        /// directory beside the assembly, creating that directory if needed. It returns an empty
        /// list when the file is missing, blank or not valid JSON.
        /// </summary>
        private List<ZalreNo.history_order> LoadHistoryOrder3(DateTime dtiDate) {
            var lst = new List<ZalreNo.history_order>();
            try {
                //读历史订单内容          
                string excrouteDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().ManifestModule.FullyQualifiedName); //获取当前应用程序路径              
                string historyPath = Path.Combine(excrouteDir, GParam.HistoryOrderDirName);
                if (!Directory.Exists(historyPath)) {
                    Directory.CreateDirectory(historyPath);
                }
                var filename = GParam.HistoryOrderTxtPrefix + dtiDate.ToString("yyyy-MM-dd") + ".txt";
                var ffname = Path.Combine(historyPath, filename);
                //判断历史文件是否存在
                if (File.Exists(ffname)) {
                    string ffstr = "";
                    using (FileStream fs = new FileStream(ffname, FileMode.Open, FileAccess.Read)) {
                        using (StreamReader sr = new StreamReader(fs)) {
                            ffstr = sr.ReadToEnd();
                        }
                    }

                    if (!string.IsNullOrEmpty(ffstr) && !string.IsNullOrEmpty(ffstr.Trim())) {
                        try {
                            lst = JsonConvert.DeserializeObject<List<ZalreNo.history_order>>(ffstr);
                        } catch (Exception ex) {
                            GLog.WLog("LoadHistoryOrder3 exDes:" + ex.Message);
                        }
                    }
                }
            } catch (Exception ex) {
                GLog.WLog("LoadHistoryOrder3 ex:" + ex.Message);
            }
            return lst;
        }

        /// <summary>
        /// Same as Esc but without the optional confirmation, and likewise ignored while busy.
        /// </summary>
        private void pbxCancel_Click(object sender, EventArgs e) {
            GLog.WLog("主窗口'取消'被按下");
            if (isBusy) {
                return;
            }
            GLog.WLog("主窗口isBusy pass");
            btnEsc_Click(sender, e);
        }

        /// <summary>
        /// Runs every 1000 ms to re-activate the window found by its title; any failure is
        /// swallowed so the timer keeps going.
        /// </summary>
        private void tmrForeWindow_Tick(object sender, EventArgs e) {
            try {
                IntPtr ptr1 = SINativeMethods.FindWindow(null, this.Text);
                SINativeMethods.SetForegroundWindow(ptr1);
            } catch {

            }


        }

        /// <summary>
        /// Stops the timer so it does not keep trying to activate a closing window.
        /// </summary>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e) {
            tmrForeWindow.Stop();
        }

        /// <summary>
        /// Expands the form to 401 pixels to reveal the keypad (top 171, height 218) and moves it
        /// up 60 pixels. The button is then disabled, so the move cannot be repeated.
        /// </summary>
        private void picKB_Click(object sender, EventArgs e) {

            this.Height = 401;
            this.Top -= 60;
            this.picKB.Enabled = false;
            return;

        }
    }
}
