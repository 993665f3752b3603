/*
 * Exposes a set of invoice functions to a host that sends a method name and a percent-encoded JSON
 * argument, and answers every call with a JSON string whose ErrorCode is "1" on success and "0" on
 * failure. Init must run first: it deserialises the connection and branch data, builds the
 * database helper, creates or upgrades the invoice tables, and loads the invoice API settings into
 * the shared SpContext.SInvoiceParm object. Every other entry point reads that shared object and
 * refuses to work while it is null. Scan requests send the encrypted order to the configured API,
 * turn the returned link into a QR code image, and hand it back Base64-encoded. Settings and
 * report calls open forms instead, or bring an already open window with the same caption to the
 * front.
 */
using PubConsole.BLL;
using PubConsole.WebApi;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using ThoughtWorks.QRCode.Codec;

namespace PubConsole.Invoice {
    /// <summary>
    /// Holds no fields of its own; all state between calls lives in the SpContext instance returned
    /// by SpContext.GetMcContext, which Init fills and the later calls read.
    /// </summary>
    public class InvoiceManager {
        /// <summary>
        /// Single dispatch point for the host: the name picks the entry point, and the decoded text
        /// is passed on unchanged, except to GetItemUnit, which takes no argument.
        /// </summary>
        public string CallProm(string methodName, string utf8) {
            string strReturn = string.Empty;
            // The host sends the JSON percent-encoded, so it is decoded here before any entry
            // point deserialises it; for example "%7B%7D" becomes "{}".
            string aMsg = System.Uri.UnescapeDataString(utf8).ToString();
            switch (methodName) {
                case "Init":
                    strReturn = this.Init(aMsg);
                    break;
                case "InvoiceSetting":
                    strReturn = this.InvoiceSetting(aMsg);
                    break;
                case "InvoiceScanCode":
                    strReturn = this.InvoiceScanCode(aMsg);
                    break;
                case "InvoiceAnewScanCode":
                    strReturn = this.InvoiceAnewScanCode(aMsg);
                    break;
                case "InvoiceQuery":
                    strReturn = this.InvoiceQuery(aMsg);
                    break;
                case "GetInvoiceQuery":
                    strReturn = this.GetInvoiceQuery(aMsg);
                    break;
                case "GetItemUnit":
                    strReturn = this.GetItemUnit();
                    break;
                default:
                    // An unknown method name is not an exception: the caller gets the same failure
                    // shape as every other entry point, with ErrorCode "0".
                    strReturn = "{\"ErrorCode\":\"0\",\"ErrorMessage\":\"无效的函数名称！\"}";
                    break;
            }
            return strReturn;
        }

        #region Func接口函数
        /// <summary>
        /// 初始化接口
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        public string Init(string json) {
            // Builds the shared invoice parameters, connects to the database, makes sure the
            // invoice tables exist, and loads API settings; the reply carries only the four
            // display flags that InitRelaParam reads.
            InitResJson res = new InitResJson();
            InitInvoiceJson param = new InitInvoiceJson();
            InvoiceResult result = new InvoiceResult();
            string Oper_Pass = string.Empty;
            try {
                param = Newtonsoft.Json.JsonConvert.DeserializeObject<InitInvoiceJson>(json);
                InvoiceParm spInvoiceParm = new InvoiceParm();
                #region 初始化SInvoiceParm
                // AppId comes from GFunc rather than the caller, so it is the same for every Init.
                spInvoiceParm.AppId = GFunc.AppId;
                // ProductId is lower-cased here, so later comparisons against it must use lower
                // case.
                spInvoiceParm.ProductId = SISString.Str2Str(param.ProductId).ToLower();
                spInvoiceParm.ProductName = SISString.Str2Str(param.ProductName);
                spInvoiceParm.OperId = param.OperId;
                spInvoiceParm.zbBranchNo = SISString.Str2Str(param.zbBranchNo);
                spInvoiceParm.BranchNo = SISString.Str2Str(param.BranchNo);
                spInvoiceParm.StockNo = SISString.Str2Str(param.StockNo);
                spInvoiceParm.AppDir = param.AppDir;
                spInvoiceParm.DataBase = param.Database;
                // The log directory is only switched when the caller supplies one; an empty AppDir
                // leaves LogWriter writing where it did before.
                if (spInvoiceParm.AppDir.Length > 0) {
                    LogWriter.appDir = spInvoiceParm.AppDir;
                }
                // A non-empty LogPass arrives encrypted and is decrypted with GFunc.StrDecrypt; a
                // null or empty one is passed through as it is.
                if (!string.IsNullOrEmpty(param.LogPass)) {
                    Oper_Pass = GFunc.StrDecrypt(param.LogPass);
                }
                else {
                    Oper_Pass = param.LogPass;
                }
                spInvoiceParm.Oper_GrantBranch = SISString.Str2Str(param.Oper_GrantBranch);
                spInvoiceParm.dbHelper = new DBHelper();
                // A null webApiUrl becomes "", and that empty value is what selects the direct
                // database connection below.
                spInvoiceParm.dbHelper.webApiHelper.WebApiUrl = SISString.TryStr(param.webApiUrl, "");
                //后管数据服务
                SpContext ctx = SpContext.GetMcContext();
                // The context gets this object before the connection is opened, so InitRelaParam
                // and every later entry point work on this same instance.
                ctx.SInvoiceParm = spInvoiceParm;
                // With a web API address the connection string is left unset and data goes through
                // webApiHelper; without one a SQL connection string is built from the server,
                // database, login and decrypted password.
                if (spInvoiceParm.dbHelper.webApiHelper.WebApiUrl == "") {
                    spInvoiceParm.ServerConnStr = spInvoiceParm.dbHelper.GetConnectString(param.ServerName, "", param.Database, param.LogId, Oper_Pass, spInvoiceParm.AppId);
                    spInvoiceParm.dbHelper.ConnectString = spInvoiceParm.ServerConnStr;
                }
                // Runs in both modes; InitDbsql and InitRelaParam below both need the helper
                // ready, so this order must be kept.
                spInvoiceParm.dbHelper.SetSqlConn();
                // Table creation has to come before InitRelaParam, which reads the invoice
                // settings table.
                InitDbsql(spInvoiceParm.dbHelper);
                InitRelaParam(ctx);

                #endregion
                // Set after the settings load, so code that runs during InitRelaParam cannot rely
                // on SGConn.
                ctx.SInvoiceParm.SGConn = new GConn();
                //增加002客户001代理商权限
                string Oper_GrantBranch = spInvoiceParm.Oper_GrantBranch;
                // Only when the grant list contains the quoted branch '000' and the product name
                // contains the fixed name does the operator also get the branches from
                // GetBranchInfo("5").
                if (Oper_GrantBranch.Length > 0 &&
                    Oper_GrantBranch.IndexOf("'000'") != -1 &&
                    ctx.SInvoiceParm.ProductName.IndexOf("秤心管家") != -1) {
                    string strBranch = string.Empty;
                    RptQueryBll aRptQueryBll = new RptQueryBll(spInvoiceParm.dbHelper);
                    System.Data.DataTable fsqData = aRptQueryBll.GetBranchInfo("5");
                    for (int _i = 0; _i < fsqData.Rows.Count; _i++) {
                        strBranch = strBranch + "'" + fsqData.Rows[_i]["branch_no"].ToString() + "',";
                    }
                    // The fetched branches go in right after the first character; for example
                    // "('000')" with branches 001 and 002 becomes "('001','002','000')", because
                    // each branch is added with a trailing comma.
                    Oper_GrantBranch = Oper_GrantBranch.Substring(0, 1) + strBranch + Oper_GrantBranch.Substring(1);
                    ctx.SInvoiceParm.Oper_GrantBranch = Oper_GrantBranch;
                }
                // Only these four flags go back to the host; the API credentials stay inside the
                // shared parameters.
                res.Invoice_Detail = ctx.SInvoiceParm.Invoice_Detail;
                res.Invoice_Pos_Print = ctx.SInvoiceParm.Invoice_Pos_Print;
                res.Invoice_Pos_Msg_Send = ctx.SInvoiceParm.Invoice_Pos_Msg_Send;
                res.Invoice_Tip_Msg = ctx.SInvoiceParm.Invoice_Tip_Msg;

                // Success is marked before the version logging below, but an exception there still
                // replaces it with ErrorCode "0".
                result.ErrorCode = "1";
                result.ErrorMessage = "";
                result.ResData = res;
                //初始化成功
                LogWriter.WriteLog("apppath:" + Environment.CurrentDirectory, false);

                LogWriter.WriteLog("初始化参数: ProductId:" + spInvoiceParm.ProductId +
                       " ProductName:" + spInvoiceParm.ProductName +
                       " zbBranchNo:" + spInvoiceParm.zbBranchNo +
                       " BranchNo:" + spInvoiceParm.BranchNo +
                       " StockNo:" + spInvoiceParm.StockNo +
                        " AppDir:" + spInvoiceParm.AppDir, false);
                // Logs the file version of the executing assembly, so the log shows which build
                // handled the session.
                System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
                System.Diagnostics.FileVersionInfo fileVersion = System.Diagnostics.FileVersionInfo.GetVersionInfo(assembly.Location);
                LogWriter.WriteLog("[程序:" + fileVersion.FileVersion + "]", false);
            }
            catch (Exception ex) {
                // Any failure, from bad JSON to a failed connection or table script, is reported
                // as ErrorCode "0" with the exception message.
                result.ErrorCode = "0";
                result.ErrorMessage = ex.Message;
                LogWriter.WriteErrLog(ex);
            }
            return Newtonsoft.Json.JsonConvert.SerializeObject(result);
        }

        /// <summary>
        /// 接口方法
        /// </summary>
        /// <param name="helper"></param>
        /// <returns></returns>
        private bool InitDbsql(DBHelper helper) {
            // Runs the invoice table scripts when a table is missing or when the build is newer
            // than the last recorded run, and records the run time in the system parameter
            // pub_Invoice_lastExec; errors are logged and rethrown to Init.
            try {
                GCommonBll CommonBll = new GCommonBll(helper);
                //发票;建表sql
                if (InitSql_Invoice.CreateTbSql.Length > 0) {
                    string dateTime = "";
                    bool runSql = false;
                    string nowTime = "";
                    #region 校验重新建表sql
                    // The build stamp is the assembly file's last write time in "yyyy-MM-dd HH:mm"
                    // form (16 characters), so replacing the DLL counts as a new build.
                    InitSql_Invoice.builDate = System.IO.File.GetLastWriteTime(GetType().Assembly.Location).ToString("yyyy-MM-dd HH:mm");
                    nowTime = InitSql_Invoice.builDate;
                    // When NeedReExec is false, runSql stays false and only missing tables are
                    // created; the shared upgrade script further down then never runs.
                    if (InitSql_Invoice.NeedReExec) {
                        dateTime = SISString.Str2Str(CommonBll.GetSysParm("pub_Invoice_lastExec"));
                        DateTime lastDateTime;
                        // A stored stamp in the 16-character form is parsed with ":00" added and
                        // compared to the build time; an older stamp forces a rerun, an equal or
                        // newer one does not.
                        if (dateTime.Length > 0 && dateTime != "0" && dateTime.Length != 19) {
                            DateTime buildDateTime = Convert.ToDateTime(InitSql_Invoice.builDate + ":00");
                            if (DateTime.TryParse(dateTime + ":00", out lastDateTime)) {
                                if (lastDateTime < buildDateTime) {
                                    runSql = true;
                                }
                            }
                            else {      //当日期为空或者格式不对时,执行,防止因为脏数据,导致不执行
                                runSql = true;
                            }
                        }
                        else {
                            // An empty value, "0", or a 19-character value forces a rerun, as does
                            // a stamp that cannot be parsed in the branch above.
                            runSql = true;
                        }
                    }
                    #endregion
                    // Each table is checked on its own, so a missing table is created even when
                    // the recorded stamp is current; each script run records the build stamp
                    // again.
                    if (runSql || !helper.TabExists("t_rm_invoice_flow")) {
                        helper.ExecuteSql(InitSql_Invoice.CreateTbSql);
                        CommonBll.SetSysParm("pub_Invoice_lastExec", nowTime);
                    }
                    if (runSql || !helper.TabExists("t_rm_invoice_item_unit")) {
                        helper.ExecuteSql(InitSql_Invoice.CreateNewTbSql);
                        CommonBll.SetSysParm("pub_Invoice_lastExec", nowTime);
                    }
                    if (runSql || !helper.TabExists("t_rm_invoice_setting")) {
                        helper.ExecuteSql(InitSql_Invoice.CreateSettingTbSql);
                        CommonBll.SetSysParm("pub_Invoice_lastExec", nowTime);
                    }
                    // The shared upgrade statements from PubInitSQL run only on a forced rerun,
                    // never just because a table was missing; they are executed one at a time in
                    // list order.
                    if (runSql) {
                        //更新数据库结构 发票相关修改公共部分
                        List<string> lstSql = new List<string>();
                        PubInitSQL.InitDBSql(lstSql);
                        foreach (string dbsql in lstSql) {
                            helper.ExecuteSql(dbsql);
                        }
                    }
                }
                return true;
            }
            catch (Exception ex) {
                LogWriter.WriteErrLog(ex);
                // Rethrowing makes Init report the failure instead of continuing without tables.
                throw ex;
            }
        }

        protected void InitRelaParam(SpContext spCont) {
            // Loads the invoice API credentials and option flags into spCont.SInvoiceParm from two
            // sources: rows in the invoice settings table, and the invoice variables in
            // t_sys_system.
            string sqlstr = string.Empty;
            GCommonBll commonBll = new GCommonBll(spCont.SInvoiceParm.dbHelper);
            sqlstr = "";
            PubBll pubBll = new PubBll(spCont.SInvoiceParm.dbHelper);
            PubConsole.BLL.InvoiceBll bll = new PubConsole.BLL.InvoiceBll(spCont.SInvoiceParm.dbHelper);
            // If t_sys_system has a branch_no column, only rows for the head-office branch
            // zbBranchNo are read (single quotes doubled for the SQL literal); otherwise all rows
            // are read and branch_no comes back empty.
            if (pubBll.ExistsColumns("t_sys_system", "branch_no")) {
                sqlstr = "select distinct sys_var_id,sys_var_name,sys_var_value,branch_no from t_sys_system " +
                  " where branch_no='" + SISString.Str2Str(spCont.SInvoiceParm.zbBranchNo).Replace("'", "''") + "' and sys_var_id in('use_Pub_InvoiceIF'," +
                  "'invoice_detail','invoice_api_url','invoice_api_identity','invoice_api_appsecret','invoice_api_taxno','invoice_api_phone','invoice_api_address','invoice_api_account','invoice_detail','invoice_pos_msg_send','invoice_pos_print','invoice_type','send_type','invoice_tip_msg')";
            }
            else {
                sqlstr = "select distinct sys_var_id,sys_var_name,sys_var_value,'' as branch_no from t_sys_system " +
                  " where  sys_var_id in('use_Pub_InvoiceIF','invoice_detail','invoice_api_url','invoice_api_identity','invoice_api_appsecret','invoice_api_taxno','invoice_api_phone','invoice_api_address','invoice_api_account','invoice_detail','invoice_pos_msg_send','invoice_pos_print','invoice_type','send_type','invoice_tip_msg')";
            }
            System.Data.DataTable _sysData = pubBll.GetSystemData(sqlstr);
            // Settings rows are loaded once before any insert, so the lookups below work on a
            // fresh list.
            var _data = bll.ConvertToSettingList(bll.GetInvoiceSetting());
            #region  开票接口 如有地址信息则自动更新设置
            // When the system variables hold a URL, identity and secret, the head-office branch
            // gets a settings row copied from them, but only if it has none yet; an existing row
            // is never overwritten here.
            if (GetParmValue(_sysData, "invoice_api_url", "") != "" && GetParmValue(_sysData, "invoice_api_identity", "") != ""
                    && GetParmValue(_sysData, "invoice_api_appsecret", "") != "") {
                var tempdata = (from t in _data
                                where t.invoice_branch_no == spCont.SInvoiceParm.zbBranchNo
                                select t).FirstOrDefault();
                // After a successful insert the list is reloaded so the branch lookup below sees
                // the new row; if the insert reports false the old list is kept.
                if (tempdata == null) {
                    if (bll.InsertInvoiceSetting(spCont.SInvoiceParm.zbBranchNo, GetParmValue(_sysData, "invoice_api_url", "")
                                   , GetParmValue(_sysData, "invoice_api_identity", "")
                                   , GetParmValue(_sysData, "invoice_api_appsecret", "")
                                   , GetParmValue(_sysData, "invoice_api_taxno", "")
                                   , GetParmValue(_sysData, "invoice_api_phone", "")
                                   , GetParmValue(_sysData, "invoice_api_address", "")
                                   , GetParmValue(_sysData, "invoice_api_account", ""))) {
                        _data = bll.ConvertToSettingList(bll.GetInvoiceSetting());
                    }
                }
            }
            #endregion
            // With settings rows present, the table wins over t_sys_system; the system variables
            // are used only when the table is empty.
            if (_data != null && _data.Count > 0) {
                //操作员门店
                t_rm_invoice_setting branchInfo = null;

                // The operator's own branch is tried first, then the head-office branch; for
                // example with rows for 001 and 000 and BranchNo 001, the 001 row is used.
                var thisbranch = (from t in _data
                                  where t.invoice_branch_no == spCont.SInvoiceParm.BranchNo
                                  select t).FirstOrDefault();
                if (thisbranch != null) {
                    branchInfo = thisbranch;
                }
                else {
                    // Head-office fallback for branches that have no row of their own.
                    var zbbranch = (from t in _data
                                    where t.invoice_branch_no == spCont.SInvoiceParm.zbBranchNo
                                    select t).FirstOrDefault();
                    if (zbbranch != null) {
                        branchInfo = zbbranch;
                    }
                }

                // If rows exist but match neither branch, the seven API fields are left as they
                // were, so CheckParm later rejects a scan.
                if (branchInfo != null) {

                    spCont.SInvoiceParm.Invoice_Api_Url = branchInfo.invoice_api_url;
                    spCont.SInvoiceParm.Invoice_Api_Identity = branchInfo.invoice_api_identity;
                    spCont.SInvoiceParm.Invoice_Api_Appsecret = branchInfo.invoice_api_appsecret;
                    spCont.SInvoiceParm.Invoice_Api_Taxno = branchInfo.invoice_api_taxno;
                    spCont.SInvoiceParm.Invoice_Api_Phone = branchInfo.invoice_api_phone;
                    spCont.SInvoiceParm.Invoice_Api_Address = branchInfo.invoice_api_address;
                    spCont.SInvoiceParm.Invoice_Api_Account = branchInfo.invoice_api_account;
                }
            }
            else {
                // Fallback when the settings table has no rows at all: every API field comes
                // straight from t_sys_system, defaulting to "".
                spCont.SInvoiceParm.Invoice_Api_Url = GetParmValue(_sysData, "invoice_api_url", "");
                spCont.SInvoiceParm.Invoice_Api_Identity = GetParmValue(_sysData, "invoice_api_identity", "");
                spCont.SInvoiceParm.Invoice_Api_Appsecret = GetParmValue(_sysData, "invoice_api_appsecret", "");
                spCont.SInvoiceParm.Invoice_Api_Taxno = GetParmValue(_sysData, "invoice_api_taxno", "");
                spCont.SInvoiceParm.Invoice_Api_Phone = GetParmValue(_sysData, "invoice_api_phone", "");
                spCont.SInvoiceParm.Invoice_Api_Address = GetParmValue(_sysData, "invoice_api_address", "");
                spCont.SInvoiceParm.Invoice_Api_Account = GetParmValue(_sysData, "invoice_api_account", "");
            }

            // These option flags always come from t_sys_system, whichever source supplied the
            // credentials above.
            spCont.SInvoiceParm.Invoice_Tip_Msg = GetParmValue(_sysData, "invoice_tip_msg", "0");
            spCont.SInvoiceParm.Invoice_Pos_Print = GetParmValue(_sysData, "invoice_pos_print", "");
            spCont.SInvoiceParm.Invoice_Detail = GetParmValue(_sysData, "invoice_detail", "0");
            //消费机执行关注公众号动作，开启发票消息通知 0：关闭 1：开启
            spCont.SInvoiceParm.Invoice_Pos_Msg_Send = GetParmValue(_sysData, "invoice_pos_msg_send", "0");
            // Only "NN" is handled by InvoiceType, and it is also the default when the variable is
            // missing.
            spCont.SInvoiceParm.InvoiceType = GetParmValue(_sysData, "invoice_type", "NN");
            spCont.SInvoiceParm.SendType = GetParmValue(_sysData, "send_type", "0");
        }

        protected string GetParmValue(System.Data.DataTable _sysData, object objVarId, string defaultVal) {
            // Returns the trimmed sys_var_value of the first row whose sys_var_id matches, or
            // defaultVal when the id is blank or no row matches.
            string varId = SISString.TryStr(objVarId).Trim();
            if (SISString.TryStr(varId).Trim() == string.Empty) {
                return defaultVal;
            }
            // DataTable.Select applies the id as a filter expression on the in-memory rows; no
            // database call happens here.
            System.Data.DataRow[] rows = _sysData.Select(" sys_var_id = '" + SISString.TryStr(varId) + "'");
            if (rows.Length > 0) {
                // A row that exists with a blank value returns "" rather than defaultVal; for
                // example a blank invoice_type yields "", which InvoiceType reports as an
                // undefined type instead of using "NN".
                return SISString.TryStr(rows[0]["sys_var_value"]).Trim();
            }
            return defaultVal;
        }

        /// <summary>
        /// 2.打开发票设置框
        /// </summary>
        /// <param name="json">GrantString－前台操作员的权限字符串</param>
        /// <returns></returns>
        public string InvoiceSetting(string json) {
            // Opens the invoice settings form with the caller's permission string, or brings the
            // already open settings window forward; the reply only says whether that worked.
            InvoiceResult result = new InvoiceResult();
            try {
                InvoiceSetingJson param = Newtonsoft.Json.JsonConvert.DeserializeObject<InvoiceSetingJson>(json);
                SpContext ctx = SpContext.GetMcContext();

                if (ctx.SInvoiceParm == null) {
                    result.ErrorCode = "0";
                    result.ErrorMessage = "请先调用类库函数Init初始化！";
                    return Newtonsoft.Json.JsonConvert.SerializeObject(result);
                }
                result.ErrorCode = "1";
                result.ErrorMessage = "";
                param.GrantString = SISString.Str2Str(param.GrantString);
                // A missing or blank permission string becomes "1".
                if (string.IsNullOrWhiteSpace(param.GrantString)) {
                    param.GrantString = "1";
                }
                //查找窗口是否已经打开
                IntPtr findHandle = GFunc.FindWindow(null, "电子发票设置");
                if (findHandle != IntPtr.Zero) {
                    GFunc.ShowWindow(findHandle, 1/*SW_SHOWNORMAL*/);
                    // hWndInsertAfter 0 with the no-size and no-move flags raises the window to
                    // the top of the Z order without changing its position or size.
                    GFunc.SetWindowPos(findHandle, 0, 0, 0, 0, 0, 0x0001/*SWP_NOSIZE*/ | 0x0002/*SWP_NOMOVE*/);
                }
                else {
                    // Show is modeless, so this call returns at once while the form stays open.
                    FrmInvoiceSetting frm = new FrmInvoiceSetting(param.GrantString);
                    frm.Show();
                }
            }
            catch (Exception ex) {
                result.ErrorCode = "0";
                result.ErrorMessage = ex.Message;
                LogWriter.WriteErrLog(ex);
            }
            return Newtonsoft.Json.JsonConvert.SerializeObject(result);
        }

        /// <summary>
        /// 3.打开发票扫码界面
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        public string InvoiceScanCode(string json) {
            // The raw argument is logged before parsing, so even malformed input is kept in the
            // log.
            LogWriter.WriteLog("InvoiceScanCode 参数：" + json, false);
            InvoiceResult result = new InvoiceResult();
            InvoiceModelJosn param = new InvoiceModelJosn();
            try {
                param = Newtonsoft.Json.JsonConvert.DeserializeObject<InvoiceModelJosn>(json);
                SpContext ctx = SpContext.GetMcContext();

                // JSON text "null" deserialises to null, so it is checked before the order number;
                // the input is logged again for that case.
                if (param == null) {
                    result.ErrorCode = "0";
                    result.ErrorMessage = "参数为空，请检查！";
                    LogWriter.WriteLog(json, false);
                    return Newtonsoft.Json.JsonConvert.SerializeObject(result);
                }
                if (string.IsNullOrWhiteSpace(param.orderno)) {
                    result.ErrorCode = "0";
                    result.ErrorMessage = "开票订单号为空，请确认！";
                    return Newtonsoft.Json.JsonConvert.SerializeObject(result);
                }
                if (ctx.SInvoiceParm == null) {
                    result.ErrorCode = "0";
                    result.ErrorMessage = "请先调用类库函数Init初始化！";
                    return Newtonsoft.Json.JsonConvert.SerializeObject(result);
                }
                // The invoice result is what the caller gets back; the message-flow step below
                // neither changes it nor depends on whether it succeeded.
                result = InvoiceType(param, ctx.SInvoiceParm);
                // A message-log row is written only when POS message sending is "1", SendType is
                // "1" or "2", and both cardid and openid are present.
                if (ctx.SInvoiceParm.Invoice_Pos_Msg_Send == "1") {
                    if (ctx.SInvoiceParm.SendType == "1" || ctx.SInvoiceParm.SendType == "2") {
                        if (!string.IsNullOrWhiteSpace(param.cardid) && !string.IsNullOrWhiteSpace(param.openid)) {
                            SetWxMessageFlow(param, ctx.SInvoiceParm);
                        }
                    }
                }
            }
            catch (Exception ex) {
                result.ErrorCode = "0";
                result.ErrorMessage = ex.Message;
                LogWriter.WriteErrLog(ex);
            }
            return Newtonsoft.Json.JsonConvert.SerializeObject(result);
        }

        /// <summary>
        /// （纳税纳金）发票处理
        /// </summary>
        /// <param name="param"></param>
        /// <param name="spParm"></param>
        /// <returns></returns>
        private InvoiceResult NNInvoice(InvoiceModelJosn param, InvoiceParm spParm) {
            // Produces a QR code for one order: it reuses the link stored for the order number if
            // there is one, otherwise it submits the encrypted order to the API, stores the
            // returned link, and returns the QR image plus the link.
            InvoiceResult result = new InvoiceResult();
            if (!CheckParm(spParm)) {
                result.ErrorCode = "0";
                result.ErrorMessage = "发票设置参数为空，请先配置！";
                return result;
            }
            // Seller tax number, address, phone and account always come from the loaded settings,
            // overwriting whatever the caller sent; the buyer name is always cleared.
            param.saletaxnum = spParm.Invoice_Api_Taxno;
            param.saleaddress = spParm.Invoice_Api_Address;
            param.salephone = spParm.Invoice_Api_Phone;
            param.saleaccount = spParm.Invoice_Api_Account;
            param.buyername = "";
            // With Invoice_Detail "1" the order is sent as a total only, so any lines the caller
            // sent are dropped; otherwise at least one detail line is required.
            if (spParm.Invoice_Detail == "1") {
                param.detail = null;
                // TryDec falls back to 0, so a missing or unparsable total is rejected the same
                // way as an explicit zero.
                if (SISString.TryDec(param.ordertotal, 0) == 0) {
                    result.ErrorCode = "0";
                    result.ErrorMessage = "电子发票总金额不能为0！";
                    return result;
                }
            }
            else {
                // A null detail list and an empty one are rejected alike.
                if (param.detail == null || param.detail.Count <= 0) {
                    result.ErrorCode = "0";
                    result.ErrorMessage = "电子发票订单明细为空！";
                    return result;
                }
            }
            PubConsole.BLL.InvoiceBll bll = new PubConsole.BLL.InvoiceBll(spParm.dbHelper);

            // A stored flow for this order number short-circuits the API call, so repeating a scan
            // for the same order returns the same link.
            t_rm_invoice_flow info = bll.ConvertToInoviceList(bll.GetInvoiceFlow(param.orderno)).FirstOrDefault();
            if (info != null) {
                // A stored flow without a link is a failure, not a reason to call the API again.
                if (string.IsNullOrWhiteSpace(info.qrcode_url)) {
                    result.ErrorCode = "0";
                    result.ErrorMessage = "找不到订单号为：" + param.orderno + " 的发票票信息！";
                    return result;
                }
                // Scale 2 keeps the image small; BitmBase64 disposes the bitmap once it is
                // encoded.
                Bitmap bitmap = Create_QrCode(info.qrcode_url, 2);
                result.ResData = BitmBase64(bitmap);
                result.StrResData = info.qrcode_url;
                result.ErrorCode = "1";
                result.ErrorMessage = "";
            }
            else {
                // The caller's order number is kept, and the one sent to the API is replaced by
                // the current Unix time in milliseconds, so each submission carries a new number.
                string OldOrder = param.orderno;
                // This changes the caller's param object; the original number survives only in
                // OldOrder and in the stored flow.
                param.orderno = SISString.TryStr(DateTimeToLongTimeStamp());
                LogWriter.WriteLog("InvoiceScanCode 未加密参数：" + Newtonsoft.Json.JsonConvert.SerializeObject(param), false);
                // The first eight characters of the app secret are the DES key and the next eight
                // the IV, so the secret must be at least 16 characters or Substring throws.
                string dataResult = DESEncrypt(Newtonsoft.Json.JsonConvert.SerializeObject(param), spParm.Invoice_Api_Appsecret.Substring(0, 8), spParm.Invoice_Api_Appsecret.Substring(8, 8));
                // The form post carries two fields: the plain identity and the encrypted order as
                // lowercase hex.
                Dictionary<object, object> strPost = new Dictionary<object, object>();
                strPost.Add("identity", spParm.Invoice_Api_Identity);
                strPost.Add("order", dataResult);
                LogWriter.WriteLog("InvoiceScanCode 加密参数：" + dataResult, false);
                // PostHttp returns success plus body on Item1 true, and on failure Item2 holds the
                // error text.
                Tuple<bool, string> response = WebApiHelper.PostHttp(spParm.Invoice_Api_Url, strPost, true, "UTF-8");
                // Exactly one retry is made, and only when the failure text contains "connection
                // was closed"; any other failure is returned at once.
                if (!response.Item1 && !string.IsNullOrWhiteSpace(response.Item2) && response.Item2.ToLower().Contains("connection was closed")) {
                    response = WebApiHelper.PostHttp(spParm.Invoice_Api_Url, strPost, true, "UTF-8");
                }
                if (response.Item1) {
                    NNResult info2 = Newtonsoft.Json.JsonConvert.DeserializeObject<NNResult>(response.Item2);
                    if (info2 == null) {
                        result.ErrorCode = "0";
                        result.ErrorMessage = "接口返回数据为空！";
                        return result;
                    }
                    // Success needs both the fixed status value and a non-blank link; any other
                    // reply passes the API's msg to the caller.
                    if (info2.status == "0000" && !string.IsNullOrWhiteSpace(info2.qrcodeUrl)) {
                        Bitmap bitmap = Create_QrCode(info2.qrcodeUrl, 2);
                        result.ResData = BitmBase64(bitmap);
                        result.StrResData = info2.qrcodeUrl;
                        result.ErrorCode = "1";
                        result.ErrorMessage = "";
                        // The flow is stored after the image is built, with the generated number,
                        // the original order number, the operator's branch and the parsed total,
                        // so a later scan of the original order finds it.
                        bll.InsertInvoiceFlow(param.orderno, OldOrder, param.clerk, param.kptype, info2.qrcodeUrl, spParm.BranchNo,
                            SISString.TryDec(param.ordertotal));
                    }
                    else {
                        result.ErrorCode = "0";
                        result.ErrorMessage = info2.msg;
                        return result;
                    }
                }
                else {
                    result.ErrorCode = "0";
                    result.ErrorMessage = response.Item2;
                    return result;
                }

            }
            return result;
        }

        /// <summary>
        /// 微信消息通知处理
        /// </summary>
        /// <param name="param"></param>
        /// <param name="spParm"></param>
        /// <returns></returns>
        private void SetWxMessageFlow(InvoiceModelJosn param, InvoiceParm spParm) {
            // Writes the card and open id with the operator into the message log; failures are
            // logged with the values and swallowed, so they never reach the scan result.
            PubConsole.BLL.InvoiceBll bll = new PubConsole.BLL.InvoiceBll(spParm.dbHelper);
            try {
                bll.InsertNewMessageLog(param.cardid, param.openid, spParm.OperId);
            }
            catch (Exception ex) {
                LogWriter.WriteErrLog(ex);
                LogWriter.WriteLog("插入微信信息流水 参数：" + param.cardid + "," + param.openid + "," + spParm.OperId, false);
            }
        }

        /// <summary>
        /// 发票类型处理方式
        /// </summary>
        /// <param name="invoice"></param>
        /// <param name="SInvoiceParm"></param>
        /// <returns></returns>
        private InvoiceResult InvoiceType(InvoiceModelJosn invoice, InvoiceParm SInvoiceParm) {
            // Picks the invoice handler from the configured InvoiceType; only "NN" has one, and
            // every other value, including "", returns ErrorCode "0".
            InvoiceResult result = new InvoiceResult();
            switch (SInvoiceParm.InvoiceType) {
                case "NN":
                    result = NNInvoice(invoice, SInvoiceParm);
                    break;
                default:
                    result.ErrorCode = "0";
                    result.ErrorMessage = "未定义的发票类型";
                    break;
            }
            return result;
        }

        /// <summary>
        /// 4.重新打开发票
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        public string InvoiceAnewScanCode(string json) {
            // Rebuilds the QR code for an order only from the stored flow, with no API call, so it
            // works only for orders that an earlier scan has already stored.
            InvoiceResult result = new InvoiceResult();
            InvoiceAnewJson param = new InvoiceAnewJson();
            try {
                param = Newtonsoft.Json.JsonConvert.DeserializeObject<InvoiceAnewJson>(json);
                SpContext ctx = SpContext.GetMcContext();

                if (param == null) {
                    result.ErrorCode = "0";
                    result.ErrorMessage = "参数为空，请检查！";
                    LogWriter.WriteLog(json, false);
                    return Newtonsoft.Json.JsonConvert.SerializeObject(result);
                }
                if (string.IsNullOrWhiteSpace(param.orderno)) {
                    result.ErrorCode = "0";
                    result.ErrorMessage = "开票订单号为空，请确认！";
                    return Newtonsoft.Json.JsonConvert.SerializeObject(result);
                }
                if (ctx.SInvoiceParm == null) {
                    result.ErrorCode = "0";
                    result.ErrorMessage = "请先调用类库函数Init初始化！";
                }
                else {
                    PubConsole.BLL.InvoiceBll bll = new PubConsole.BLL.InvoiceBll(ctx.SInvoiceParm.dbHelper);
                    t_rm_invoice_flow info = bll.ConvertToInoviceList(bll.GetInvoiceFlow(param.orderno)).FirstOrDefault();
                    // Unlike a first scan, only the image is returned here; StrResData is left
                    // unset.
                    if (info != null && !string.IsNullOrWhiteSpace(info.qrcode_url)) {
                        Bitmap bitmap = Create_QrCode(info.qrcode_url, 2);
                        result.ResData = BitmBase64(bitmap);
                        result.ErrorCode = "1";
                        result.ErrorMessage = "";
                    }
                    else {
                        result.ErrorCode = "0";
                        result.ErrorMessage = "找不到订单号为：" + param.orderno + " 的发票票信息！";
                    }
                }
            }
            catch (Exception ex) {
                result.ErrorCode = "0";
                result.ErrorMessage = ex.Message;
                LogWriter.WriteErrLog(ex);
            }
            return Newtonsoft.Json.JsonConvert.SerializeObject(result);
        }

        /// <summary>
        /// 5.打开发票相关查询
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        public string InvoiceQuery(string json) {
            // Opens the invoice report form for the caller's report, or brings an open window with
            // the report's name as caption to the front.
            ResultClass result = new ResultClass();
            try {
                RptQueryClass param = Newtonsoft.Json.JsonConvert.DeserializeObject<RptQueryClass>(json);
                SpContext ctx = SpContext.GetMcContext();
                if (ctx.SInvoiceParm == null) {
                    result.ErrorCode = "0";
                    result.ErrorMessage = "请先调用类库函数Init初始化！";
                    return Newtonsoft.Json.JsonConvert.SerializeObject(result);
                }
                result.ErrorCode = "1";
                result.ErrorMessage = "";
                string rptchname = param.RptChName;
                IntPtr findHandle = IntPtr.Zero;
                // Without a report name no window lookup is made, so a new form is always opened.
                if (!string.IsNullOrEmpty(rptchname)) {
                    findHandle = GFunc.FindWindow(null, param.RptChName);
                }
                if (findHandle != IntPtr.Zero) {
                    GFunc.ShowWindow(findHandle, 1/*SW_SHOWNORMAL*/);
                    GFunc.SetWindowPos(findHandle, 0, 0, 0, 0, 0, 0x0001/*SWP_NOSIZE*/ | 0x0002/*SWP_NOMOVE*/);
                }
                else {
                    // The permission string is filled to at least three characters with "1": empty
                    // becomes "111", "0" becomes "0111" cut to "011", and strings of three or more
                    // characters stay as they are.
                    param.GrantString = SISString.Str2Str(param.GrantString);
                    if (param.GrantString == "") {
                        param.GrantString = "111";
                    }
                    if (param.GrantString.Length < 3) {
                        param.GrantString = (param.GrantString + "111").Substring(0, 3);
                    }
                    // A supplied yPos is stored in the shared parameters rather than passed to the
                    // form, so it also holds for later forms in the same session.
                    if (param.yPos.Length > 0) {
                        ctx.SInvoiceParm.yPos = SISString.TryInt(param.yPos);
                    }
                    // The report form is opened in invoice mode and shown modeless, so the call
                    // returns at once.
                    FrmRpts newForm = new FrmRpts(param, InterfaceFlag.Invoice);
                    newForm.Show();
                }
            }
            catch (Exception ex) {
                result.ErrorCode = "0";
                result.ErrorMessage = ex.Message;
                LogWriter.WriteErrLog(ex);
            }
            return Newtonsoft.Json.JsonConvert.SerializeObject(result);
        }

        /// <summary>
        /// 5.打开发票相关查询接口
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        public string GetInvoiceQuery(string json) {
            // Returns one page of invoice flows as a list in ResData; the date range, branch, flow
            // number, ordering and paging go to GetRtmInvoiceQuery unchanged.
            InvoiceResult result = new InvoiceResult();
            InvoiceQueryJson param = new InvoiceQueryJson();
            try {
                param = Newtonsoft.Json.JsonConvert.DeserializeObject<InvoiceQueryJson>(json);
                SpContext ctx = SpContext.GetMcContext();

                if (param == null) {
                    result.ErrorCode = "0";
                    result.ErrorMessage = "参数为空，请检查！";
                    LogWriter.WriteLog(json, false);
                    return Newtonsoft.Json.JsonConvert.SerializeObject(result);
                }
                if (ctx.SInvoiceParm == null) {
                    result.ErrorCode = "0";
                    result.ErrorMessage = "请先调用类库函数Init初始化！";
                }
                else {
                    PubConsole.BLL.InvoiceBll bll = new PubConsole.BLL.InvoiceBll(ctx.SInvoiceParm.dbHelper);
                    // getAllData is passed through with the page settings; how it combines with
                    // paging is decided in InvoiceBll.
                    List<ResInvoiceQueryJson> querylist = bll.ConvertToInoviceList2(bll.GetRtmInvoiceQuery(param.beginDate, param.endDate, param.branchNo, param.flowNo,
                       param.orderStr, param.pageIndex, param.pageSize, param.getAllData));
                    result.ResData = querylist;
                    result.ErrorCode = "1";
                    result.ErrorMessage = "";
                }
            }
            catch (Exception ex) {
                result.ErrorCode = "0";
                result.ErrorMessage = ex.Message;
                LogWriter.WriteErrLog(ex);
            }
            return Newtonsoft.Json.JsonConvert.SerializeObject(result);
        }

        /// <summary>
        /// 税务计量单位
        /// </summary>
        /// <returns></returns>
        public string GetItemUnit() {
            // Returns the tax unit list from the database; the unused query object plays no part.
            InvoiceResult2 result = new InvoiceResult2();
            InvoiceQueryJson param = new InvoiceQueryJson();
            try {
                SpContext ctx = SpContext.GetMcContext();
                if (ctx.SInvoiceParm == null) {
                    result.ErrorCode = "0";
                    result.ErrorMessage = "请先调用类库函数Init初始化！";
                }
                else {
                    PubConsole.BLL.InvoiceBll bll = new PubConsole.BLL.InvoiceBll(ctx.SInvoiceParm.dbHelper);
                    List<ResItemUnitJson> querylist = bll.ConvertToItemUnitList(bll.GetItem_Unit());
                    result.ResData = querylist;
                    result.ErrorCode = "1";
                    result.ErrorMessage = "";
                }
            }
            catch (Exception ex) {
                result.ErrorCode = "0";
                result.ErrorMessage = ex.Message;
                LogWriter.WriteErrLog(ex);
            }
            return Newtonsoft.Json.JsonConvert.SerializeObject(result);
        }
        #endregion

        #region 方法
        /// <summary>
        /// 校验发票必需参数
        /// </summary>
        /// <param name="pam"></param>
        /// <returns></returns>
        private bool CheckParm(InvoiceParm pam) {
            // All seven API fields must be non-blank before an order is sent; the secret's length
            // is not checked here, and NNInvoice still needs at least 16 characters.
            if (string.IsNullOrWhiteSpace(pam.Invoice_Api_Url)) {
                return false;
            }
            if (string.IsNullOrWhiteSpace(pam.Invoice_Api_Taxno)) {
                return false;
            }
            if (string.IsNullOrWhiteSpace(pam.Invoice_Api_Phone)) {
                return false;
            }
            if (string.IsNullOrWhiteSpace(pam.Invoice_Api_Identity)) {
                return false;
            }
            if (string.IsNullOrWhiteSpace(pam.Invoice_Api_Appsecret)) {
                return false;
            }
            if (string.IsNullOrWhiteSpace(pam.Invoice_Api_Address)) {
                return false;
            }
            if (string.IsNullOrWhiteSpace(pam.Invoice_Api_Account)) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 生成二维码
        /// </summary>
        /// <param name="codeNumber"></param>
        /// <param name="size"></param>
        /// <returns></returns>
        protected Bitmap Create_QrCode(string codeNumber, int size) {
            Bitmap image = null;
            try {
                // Encodes the text as a QR code image; size is the pixel scale per module, so the
                // image grows with both scale and text length.
                QRCodeEncoder encoder = new QRCodeEncoder();

                // Byte mode encodes any text, such as a full URL, not only digits or upper-case
                // letters.
                encoder.QRCodeEncodeMode = QRCodeEncoder.ENCODE_MODE.BYTE;

                encoder.QRCodeScale = size;

                encoder.QRCodeVersion = 0;

                // Level M is the standard QR error-correction level that can recover about 15% of
                // damaged codewords.
                encoder.QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.M;

                image = encoder.Encode(codeNumber);
                return image;
            }
            catch (Exception error) {
                // Only the message is kept, so the original exception type and stack trace are
                // lost here.
                throw new Exception(error.Message);
            }

        }

        /// <summary>
        /// Turns a bitmap into a Base64 JPEG string, or "" for null, and always disposes the
        /// bitmap, so the caller must not use it afterwards.
        /// </summary>
        protected string BitmBase64(Bitmap bitmap) {
            string strBmp = "";
            MemoryStream ms = null;
            try {
                if (bitmap != null) {
                    // The using block and the finally block both dispose the bitmap; Dispose on a
                    // disposed Bitmap does nothing, so the repeat is harmless.
                    using (bitmap) {     // 释放图片
                        ms = new MemoryStream();
                        // The stream is rewound before reading, because Save leaves the position
                        // at the end; ms.Length bytes are then copied and encoded.
                        bitmap.Save(ms, ImageFormat.Jpeg);
                        byte[] arr = new byte[ms.Length];
                        ms.Position = 0;
                        ms.Read(arr, 0, (int)ms.Length);
                        strBmp = Convert.ToBase64String(arr);
                    }
                }
                return strBmp;
            }
            catch (Exception error) {
                throw new Exception(error.Message);
            }
            finally {
                // Runs on success and on failure, so the bitmap passed in is always released, even
                // when Save throws.
                if (bitmap != null) {
                    bitmap.Dispose();
                    bitmap = null;
                }
                if (ms != null) {
                    ms.Dispose();
                }
            }
        }

        /// <summary>
        /// 保存二维码bitmap
        /// </summary>
        /// <param name="path"></param>
        /// <param name="bitmap"></param>
        /// <returns></returns>
        protected bool SaveBitm(string path, Bitmap bitmap) {
            // Writes the bitmap into a QRBtm folder under path, or under the application base
            // directory when path is blank, and always disposes the bitmap; it returns false only
            // for a null bitmap.
            try {
                if (bitmap != null) {
                    if (string.IsNullOrWhiteSpace(path)) {
                        path = AppDomain.CurrentDomain.BaseDirectory;
                    }
                    // No separator is added, so path must end with one;
                    // AppDomain.CurrentDomain.BaseDirectory does.
                    path = path + "QRBtm";
                    if (!System.IO.Directory.Exists(path)) {
                        System.IO.Directory.CreateDirectory(path);
                    }
                    using (bitmap) {     // 释放图片
                        // The name has the date only, so all saves on the same day go to one file
                        // name.
                        bitmap.Save(path + "\\QR" + DateTime.Now.ToString("yyyyMMdd") + ".bmp", ImageFormat.Jpeg);
                    }
                    return true;
                }
                return false;
            }
            catch (Exception error) {
                throw new Exception(error.Message);
            }
            finally {
                // Releases the caller's bitmap on every path, so it cannot be used after this
                // call.
                if (bitmap != null) {
                    bitmap.Dispose();
                    bitmap = null;
                }
            }
        }

        protected byte[] HexToDecimal(string msg) {
            // Turns a hex string into bytes, two characters per byte; for example "af" gives 10 *
            // 16 + 15 = 175, and with an odd length the last character is ignored.
            byte[] result = new byte[msg.Length / 2];
            char[] chs = msg.ToCharArray();
            // Only even positions start a byte, and stopping one short keeps msg[i + 1] in range.
            for (int i = 0; i < chs.Length - 1; i++) {
                if (i % 2 == 0) {
                    result[i / 2] = (byte)(this.HexToNum(msg[i]) * 16 + this.HexToNum(msg[i + 1]));
                }
            }
            return result;
        }

        protected int HexToNum(char c) {
            // Maps one lowercase hex digit to its value; any other character, upper-case digits
            // included, gives 0.
            int i = 0;
            char[] chs = new char[] {  '0', '1', '2', '3', '4', '5', '6', '7','8', '9' , 'a','b','c','d','e','f'};
            // The loop does not stop at a match, but each character matches at most one entry, so
            // the result is the same.
            for (int j = 0; j < chs.Length; j++) {
                if (c == chs[j]) {
                    i = j;
                }
            }
            return i;
        }

        protected string ToHex(byte[] result) {
            // Writes each byte as two lowercase hex digits, high nibble first; for example 175
            // gives 175 / 16 = 10 -> 'a' and 175 % 16 = 15 -> 'f', so "af".
            char[] str = new char[] {  '0', '1', '2', '3', '4', '5', '6', '7','8', '9' , 'a','b','c','d','e','f'};
            int length = result.Length;
            StringBuilder builder = new StringBuilder();
            for (int i = 0; i < length; i++) {
                byte b = result[i];
                // Because lowercase is used here, HexToDecimal reads this output back exactly.
                builder.Append(str[b / 0x10]);
                builder.Append(str[b % 0x10]);
            }
            return builder.ToString();
        }

        /// <summary>
        /// DES解密
        /// </summary>
        /// <param name="data">需要解密的数据</param>
        /// <param name="key">密钥</param>
        /// <param name="iv">初始化向量8位</param>
        /// <returns></returns>
        protected string DESDecrypt(string data, string key, string iv) {

            // Key and IV are the UTF-8 bytes of the strings, and DES needs exactly 8 bytes for
            // each, so both strings must be eight single-byte characters.
            DESCryptoServiceProvider provider = new DESCryptoServiceProvider { Key = Encoding.UTF8.GetBytes(key), IV = Encoding.UTF8.GetBytes(iv) };
            // The input must be lowercase hex as produced by ToHex; the default CBC mode and PKCS7
            // padding must match those used for encryption.
            byte[] buffer = HexToDecimal(data);
            byte[] buffer2 = provider.CreateDecryptor().TransformFinalBlock(buffer, 0, buffer.Length);
            return Encoding.UTF8.GetString(buffer2);
        }

        /// <summary>
        /// DES加密
        /// </summary>
        /// <param name="data">需要加密的数据</param>
        /// <param name="key">密钥</param>
        /// <param name="iv">初始化向量</param>
        /// <returns></returns>
        protected string DESEncrypt(string data, string key, string iv) {
            // Encrypts the UTF-8 text with DES using the provider's default CBC mode and PKCS7
            // padding, so the output is padded up to a multiple of 8 bytes.
            DESCryptoServiceProvider provider = new DESCryptoServiceProvider { Key = Encoding.UTF8.GetBytes(key), IV = Encoding.UTF8.GetBytes(iv) };
            byte[] buffer = Encoding.UTF8.GetBytes(data);
            buffer = provider.CreateEncryptor().TransformFinalBlock(buffer, 0, buffer.Length);
            // Hex output doubles the length, for example 8 encrypted bytes give 16 characters, and
            // keeps the value safe to send as a form field.
            return ToHex(buffer);
        }

        /// <summary>
        /// 将当前时间转换为Unix时间戳格式
        /// </summary>
        /// <returns>Unix时间戳格式</returns>
        public static long DateTimeToLongTimeStamp() {
            // Milliseconds since the Unix epoch in UTC; for example one second after the epoch
            // returns 1000.
            DateTime Jan1st1970 = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            // Local time is converted to UTC before subtracting, so the result does not depend on
            // the machine's time zone; the cast drops the fraction of a millisecond.
            return (long)(DateTime.Now.ToUniversalTime() - Jan1st1970).TotalMilliseconds;
        }

        #endregion
    }
}
