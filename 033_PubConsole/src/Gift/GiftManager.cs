/*
 * Gives a host program string-in, string-out entry points for gift certificates. Most of them take
 * JSON, do their work through GiftBll or GCommonBll and WinForms forms, and answer with JSON whose
 * ErrorCode is "1" for success or "0" with a message. Init must run first: it builds the GGiftParm
 * settings, connects to the database, upgrades the schema, loads switches from system parameters,
 * and stores everything on the context returned by SpContext.GetMcContext. Most later calls read
 * that context and refuse the request while SGiftParam is null. GiftPay and UserCertForSelf chain
 * GiftCertUse into UpdateGiftCertState. The IsCertUse switch decides whether redemption and status
 * updates consult the database at all.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Newtonsoft.Json;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;
using JalviNo.QrLogin.Client.Login_Header;

namespace PubConsole.Gift
{
    /// <summary>
    /// Declares no fields. All state lives on the shared context, and each method builds its own
    /// GiftBll or GCommonBll from the stored dbHelper, so separate instances of this class behave
    /// the same way.
    /// </summary>
    public class GiftManager
    {
        /// <summary>
        /// 总接口
        /// </summary>
        /// <param name="methodName"></param>
        /// <param name="utf8"></param>
        /// <returns></returns>
        public string CallProm(string methodName, string utf8)
        {
            // Routes a method name and a percent-encoded payload to one of the four setup
            // handlers. The other public methods of this class are not reached through this
            // switch.
            string result = string.Empty;
            // Uri.UnescapeDataString turns escapes back into characters, so "%7B%22a%22%3A1%7D"
            // becomes {"a":1}. A null payload throws here, outside any try block, so the caller
            // receives the exception instead of an error JSON.
            string json = Uri.UnescapeDataString(utf8).ToString();
            switch (methodName)
            {
                case "Init":
                    result = Init(json);
                    break;
                case "GiftSetting":
                    result = GiftSetting(json);
                    break;
                case "GiftTypeMan":
                    result = GiftTypeMan(json);
                    break;
                case "GiftCertMan":
                    result = GiftCertMan(json);
                    break;
                // An unknown name gets the same failure shape the handlers return: ErrorCode "0"
                // plus a message.
                default:
                    result = "{\"ErrorCode\":\"0\",\"ErrorMessage\":\"无效的函数名称！\"}";
                    break;
            }
            return result;
        }

        #region "普通方法原型20150720"


        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        public string Init(string json)
        {
            // Reads connection, branch and product settings from the payload, connects, and
            // publishes the result on the shared context. Every other entry point that checks
            // SGiftParam reports an error until this method succeeds.
            InitGiftJson initPara = new InitGiftJson();
            ResultClass resultCls = new ResultClass();
            string logPass = string.Empty;

            try
            {
                // Any exception from here on, including a malformed payload, is caught below and
                // returned as ErrorCode "0".
                initPara = JsonConvert.DeserializeObject<InitGiftJson>(json);

                GGiftParm appParm = new GGiftParm();
                appParm.AppId = GFunc.AppId;
                // ProductId is lowercased, so the lowercase product id comparison in GiftCertAdd
                // matches whatever case the caller sent.
                appParm.ProductId = SISString.Str2Str(initPara.ProductId).ToLower();
                appParm.ProductName = SISString.Str2Str(initPara.ProductName);
                appParm.OperId = initPara.OperId;
                appParm.zbBranchNo = SISString.Str2Str(initPara.zbBranchNo);
                appParm.BranchNo = SISString.Str2Str(initPara.BranchNo);
                appParm.StockNo = SISString.Str2Str(initPara.StockNo);
                appParm.AppDir = initPara.AppDir;

                // The log directory changes only when AppDir is non-empty. An empty value leaves
                // LogWriter writing where it did before.
                if (appParm.AppDir.Length > 0)
                {
                    LogWriter.appDir = appParm.AppDir;
                }
                // These defaults are fixed and never come from the payload: price rights, an empty
                // data-grant type, two-decimal rates, and "yyyy-MM-dd" style date formats.
                appParm.PriceRight = "011111";
                appParm.DataGrantType = "";
                appParm.RateFormat = "N2";
                appParm.DateFormat = "yyyy-MM-dd";
                appParm.DateTimeFormat = "yyyy-MM-dd HH:mm:ss";
                appParm.is_SelfPos = initPara.is_SelfPos;
                // A non-empty password is decrypted with GFunc.StrDecrypt. A null or empty one
                // goes unchanged into the connection string.
                if (!string.IsNullOrEmpty(initPara.LogPass))
                {
                    logPass = GFunc.StrDecrypt(initPara.LogPass);
                }
                else
                {
                    logPass = initPara.LogPass;
                }
                appParm.Oper_GrantBranch = SISString.Str2Str(initPara.Oper_GrantBranch);
                appParm.dbHelper = new DBHelper();
                appParm.dbHelper.webApiHelper.WebApiUrl = initPara.webApiUrl;
                // The connection string combines server, database, login and the decrypted
                // password. It is stored both on the settings and on the helper, and SetSqlConn
                // runs before any of the schema or parameter work below.
                appParm.ServerConnStr = appParm.dbHelper.GetConnectString(initPara.ServerName, "", initPara.Database, initPara.LogId, logPass, appParm.AppId);
                appParm.dbHelper.ConnectString = appParm.ServerConnStr;
                SpContext spCont = SpContext.GetMcContext();
                appParm.dbHelper.SetSqlConn();
                // SGiftParam is published before the schema and parameter steps run, because
                // InitCalculateParam and InitRelaParam read the helper and branch numbers back
                // through the context rather than from appParm.
                spCont.SGiftParam = appParm;

                // The schema scripts run before the system-parameter reads, so those reads see the
                // upgraded database. InitDbsql rethrows its errors, which turns them into an Init
                // failure here.
                InitDbsql(appParm.dbHelper);
                InitCalculateParam(spCont);
                InitRelaParam(spCont);
                // A fresh GConn is attached after the parameters load, replacing any one left by
                // an earlier Init call.
                spCont.SGiftParam.SGConn = new GConn();

                string oper_grantBranch = appParm.Oper_GrantBranch;
                // The grant list is widened only when it contains the head-office code '000' and
                // the product name contains one specific marker. In that case every branch that
                // GetBranchInfo("5") returns is spliced in. For example, "('000')" with branches
                // 01 and 02 becomes "(" + "'01','02'," + "'000')", which is "('01','02','000')".
                if (oper_grantBranch.Length > 0 && oper_grantBranch.IndexOf("'000'") != -1 && spCont.SGiftParam.ProductName.IndexOf("秤心管家") != -1)
                {
                    string branchString = string.Empty;
                    RptQueryBll filler = new RptQueryBll(appParm.dbHelper);
                    DataTable dt = filler.GetBranchInfo("5");
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Each branch is quoted and followed by a comma. The trailing comma is
                        // needed because the rest of the original list follows directly after it.
                        branchString += "'" + dt.Rows[i]["branch_no"].ToString() + "',";
                    }

                    // Substring(0, 1) keeps only the first character, so this splice expects the
                    // list to open with a one-character delimiter such as "(". The original
                    // remainder, '000' included, comes after the inserted branches.
                    oper_grantBranch = oper_grantBranch.Substring(0, 1) + branchString + oper_grantBranch.Substring(1);
                    spCont.SGiftParam.Oper_GrantBranch = oper_grantBranch;
                }

                // Success is set only after every step above has run without throwing. An
                // exception in the logging lines that follow still turns the answer into ErrorCode
                // "0".
                resultCls.ErrorCode = "1";
                resultCls.ErrorMessage = "";
                LogWriter.WriteLog("apppath:" + System.Environment.CurrentDirectory,false);

                LogWriter.WriteLog("初始化参数: ProductId:" + appParm.ProductId + " "
                                             + "ProductName:" + appParm.ProductName + " "
                                             + "zbBranchNo:" + appParm.zbBranchNo + " "
                                             + "BranchNo:" + appParm.BranchNo + " "
                                             + "StockNo:" + appParm.StockNo + " "
                                             + "AppDir:" + appParm.AppDir,
                                             false);

                // The executing assembly's file version is logged, so the log shows which build
                // performed this initialization.
                System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
                System.Diagnostics.FileVersionInfo fversion = System.Diagnostics.FileVersionInfo.GetVersionInfo(assembly.Location);
                LogWriter.WriteLog("[程序:" + fversion.FileVersion
                    + "]", false);

            }
            catch (Exception ex)
            {
                resultCls.ErrorCode = "0";
                resultCls.ErrorMessage = ex.Message;
                LogWriter.WriteErrLog(ex);
            }
            // The result is serialized on both paths, so failures inside the try block never reach
            // the caller as exceptions.
            return JsonConvert.SerializeObject(resultCls);
        }

        /// <summary>
        /// 打开设置页
        /// </summary>
        /// <returns></returns>
        public string GiftSetting(string json)
        {
            // An empty payload, or a GrantString that normalizes to blank, both fall back to the
            // grant value "1" before the settings form is created.
            GiftSetJson setStr = new GiftSetJson();
            ResultClass resultCls = new ResultClass();
            try
            {
                if (json.Length > 0)
                {
                    setStr = JsonConvert.DeserializeObject<GiftSetJson>(json);
                }
                else
                {
                    setStr.GrantString = "1";
                }
                // The Str2Str result is compared with "" here. A blank result after deserializing
                // gets the same default as an empty payload.
                if (SISString.Str2Str(setStr.GrantString) == "")
                {
                    setStr.GrantString = "1";
                }

                SpContext spCont = SpContext.GetMcContext();
                // Without a prior successful Init, no form opens and the message tells the caller
                // to run Init first.
                if (spCont.SGiftParam == null)
                {
                    resultCls.ErrorCode = "0";
                    resultCls.ErrorMessage = "请先调用类库函数Init初始化！";
                }
                else
                {
                    resultCls.ErrorCode = "1";
                    resultCls.ErrorMessage = "";
                    // Show is modeless, so success is returned as soon as the form appears, not
                    // when the user closes it. The window title is the product name given to Init.
                    FrmGiftSetting f = new FrmGiftSetting(setStr.GrantString);
                    f.Text = spCont.SGiftParam.ProductName;
                    f.Show();
                }
            }
            catch (Exception ex)
            {
                resultCls.ErrorCode = "0";
                resultCls.ErrorMessage = ex.Message;
                LogWriter.WriteErrLog(ex);
            }
            return JsonConvert.SerializeObject(resultCls);
        }

        /// <summary>
        /// 礼券类型维护界面
        /// </summary>
        /// <returns></returns>
        public string GiftTypeMan(string json)
        {
            ResultClass resultCls = new ResultClass();
            // The default object is replaced by the deserialized one. A malformed payload throws
            // and is reported as ErrorCode "0".
            GiftTypeJson giftparam = new GiftTypeJson();
            try
            {
                giftparam = JsonConvert.DeserializeObject<GiftTypeJson>(json);
                giftparam.GrantString = SISString.Str2Str(giftparam.GrantString);
                // ItemStatusSQL becomes an empty string when blank, and its Str2Str form
                // otherwise. It is then written onto the shared settings, replacing whatever an
                // earlier call stored there.
                if (string.IsNullOrEmpty(SISString.Str2Str(giftparam.ItemStatusSQL)))
                {
                    giftparam.ItemStatusSQL = "";
                }
                else
                {
                    giftparam.ItemStatusSQL = SISString.Str2Str(giftparam.ItemStatusSQL);
                }
                giftparam.yPos = SISString.Str2Str(giftparam.yPos);

                SpContext spCont = SpContext.GetMcContext();
                // Unlike GiftSetting, this returns right away, so neither the shared settings nor
                // any form is touched.
                if (spCont.SGiftParam == null)
                {
                    resultCls.ErrorCode = "0";
                    resultCls.ErrorMessage = "请先调用类库函数Init初始化！";
                    return JsonConvert.SerializeObject(resultCls);
                }
                spCont.SGiftParam.ItemStatusSQL = SISString.Str2Str(giftparam.ItemStatusSQL);
                // yPos is applied only when supplied, converted with SISString.TryInt. An empty
                // value keeps the position stored by an earlier call.
                if (giftparam.yPos.Length > 0)
                {
                    spCont.SGiftParam.yPos = SISString.TryInt(giftparam.yPos);
                }

                resultCls.ErrorCode = "1";
                resultCls.ErrorMessage = "";
                // The type-maintenance form is modeless and receives the normalized grant string.
                // Success means only that it was shown.
                FrmGiftTypeMan man = new FrmGiftTypeMan(giftparam.GrantString);
                man.Show();
            }
            catch (Exception ex)
            {
                resultCls.ErrorCode = "0";
                resultCls.ErrorMessage = ex.Message;
                LogWriter.WriteErrLog(ex);
            }
            return JsonConvert.SerializeObject(resultCls);
        }

        /// <summary>
        /// 礼券管理界面
        /// </summary>
        /// <returns></returns>
        public string GiftCertMan(string json)
        {
            ResultClass resultCls = new ResultClass();
            GiftCertJson giftparam = new GiftCertJson();
            try
            {
                giftparam = JsonConvert.DeserializeObject<GiftCertJson>(json);
                giftparam.GrantString = SISString.Str2Str(giftparam.GrantString);
                // This handler mirrors GiftTypeMan but leaves ItemStatusSQL alone. Only yPos
                // reaches the shared settings.
                giftparam.yPos = SISString.Str2Str(giftparam.yPos);

                SpContext spCont = SpContext.GetMcContext();
                if (spCont.SGiftParam == null)
                {
                    resultCls.ErrorCode = "0";
                    resultCls.ErrorMessage = "请先调用类库函数Init初始化！";
                    return JsonConvert.SerializeObject(resultCls);
                }

                if (giftparam.yPos.Length > 0)
                {
                    spCont.SGiftParam.yPos = SISString.TryInt(giftparam.yPos);
                }

                resultCls.ErrorCode = "1";
                resultCls.ErrorMessage = "";
                // The certificate-maintenance form is opened modeless with the normalized grant
                // string.
                FrmGiftCertMan man = new FrmGiftCertMan(giftparam.GrantString);
                man.Show();
            }
            catch (Exception ex)
            {
                resultCls.ErrorCode = "0";
                resultCls.ErrorMessage = ex.Message;
                LogWriter.WriteErrLog(ex);
            }

            return JsonConvert.SerializeObject(resultCls);
        }

        /// <summary>
        /// 礼券使用
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        public string GiftCertUse(string json)
        {

            // Checks or redeems the certificate described by a G_giftuse payload. It returns that
            // same object as JSON with its result fields filled in, so the caller gets back its
            // own request plus the outcome.
            G_giftuse letv_gift = new G_giftuse();
            try
            {
                letv_gift = JsonConvert.DeserializeObject<G_giftuse>(json);
                LogWriter.WriteLog("礼券核销开始", false);
                LogWriter.WriteLog(json, true);

                // The request is logged before the Init check, so even rejected calls leave their
                // payload in the log.
                SpContext spCont = SpContext.GetMcContext();
                if (spCont.SGiftParam == null)
                {
                    letv_gift.result.ErrorCode = "0";
                    letv_gift.result.ErrorMessage = "请先调用类库函数Init初始化！";
                    return JsonConvert.SerializeObject(letv_gift);
                }

                // When certificate checking is off (pos_check_gwj is not "1"), an ordinary till
                // gets success without any database work. Self-checkout mode is refused instead,
                // because it requires that check.
                if (!spCont.SGiftParam.IsCertUse)
                {
                    if (spCont.SGiftParam.is_SelfPos == true)
                    {
                        letv_gift.result.ErrorCode = "0";
                        letv_gift.result.ErrorMessage = "自助收银模式需开启检测礼券有效性选项！";
                    }
                    else
                    {
                        letv_gift.result.ErrorCode = "1";
                        letv_gift.result.ErrorMessage = "";
                        LogWriter.WriteLog("礼券核销--不校验礼券状态，直接返回成功！", false);
                    }
                    return JsonConvert.SerializeObject(letv_gift);
                }

                // GiftBll.StartUseCert receives both the payload and the context. A message
                // already present in the payload after a failed call is kept, and only an empty
                // one is replaced with a generic failure text.
                GiftBll bll = new GiftBll(spCont.SGiftParam.dbHelper);
                string errmsg = string.Empty;

                if (bll.StartUseCert(letv_gift, spCont))
                {
                    letv_gift.result.ErrorCode = "1";
                    letv_gift.result.ErrorMessage = "";                    
                }
                else
                {
                    letv_gift.result.ErrorCode = "0";
                    if (string.IsNullOrEmpty(letv_gift.result.ErrorMessage))
                    {
                        letv_gift.result.ErrorMessage = "核销失败！";
                    }                    
                }
                LogWriter.WriteLog("礼券核销结束", false);
            }
            catch (Exception ex)
            {
                // If deserializing failed, letv_gift is still the fresh default object. Otherwise
                // the returned JSON echoes the request fields along with the exception message.
                letv_gift.result.ErrorCode = "0";
                letv_gift.result.ErrorMessage = ex.Message;
                LogWriter.WriteErrLog(ex);
            }
            return JsonConvert.SerializeObject(letv_gift);
        }

        /// <summary>
        /// 礼券查询
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        public string GiftQuery(string json)
        {
            ResultClass resultCls = new ResultClass();
            try
            {
                // GiftQuery opens the shared report form for gift certificates, using query
                // settings taken from the payload.
                RptQueryClass queryCls = JsonConvert.DeserializeObject<RptQueryClass>(json);

                SpContext spCont = SpContext.GetMcContext();
                if (spCont.SGiftParam == null)
                {
                    resultCls.ErrorCode = "0";
                    resultCls.ErrorMessage = "请先调用类库函数Init初始化！";
                }
                else
                {
                    resultCls.ErrorCode = "1";
                    resultCls.ErrorMessage = "";

                    queryCls.GrantString = SISString.Str2Str(queryCls.GrantString);
                    // GrantString is forced to at least three characters. An empty value becomes
                    // "111", and shorter ones are padded with "1": "0" becomes
                    // ("0"+"111").Substring(0,3) = "011", and "10" becomes "101". Longer values
                    // are kept as they are.
                    if (queryCls.GrantString == "") { queryCls.GrantString = "111"; }
                    if (queryCls.GrantString.Length < 3)
                    {
                        queryCls.GrantString = (queryCls.GrantString + "111").Substring(0, 3);
                    }

                    // A non-empty yPos overrides the stored form position. An empty one leaves the
                    // previous value.
                    if (queryCls.yPos.Length > 0)
                    {
                        spCont.SGiftParam.yPos = SISString.TryInt(queryCls.yPos);
                    }

                    // InitRelaParam reloads the head-office display masks before the report opens,
                    // so format changes made after Init are picked up.
                    InitRelaParam(spCont);
                    FrmRpts frm = new FrmRpts(queryCls, InterfaceFlag.GIft);
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                resultCls.ErrorCode = "0";
                resultCls.ErrorMessage = ex.Message;
                LogWriter.WriteErrLog(ex);
            }
            return JsonConvert.SerializeObject(resultCls);
        }


        #endregion

        #region 内部处理函数定义

        /// <summary>
        /// 初始化数据库脚本
        /// </summary>
        /// <returns></returns>
        private bool InitDbsql(DBHelper helper)
        {
            // Brings the database up to the scripts bundled with this build. It compares a stamp
            // stored in the system parameter pub_Gfit_lastExec with this assembly's file write
            // time. The table, procedure and upgrade scripts rerun only when the stored stamp is
            // missing, unusable or older.
            try
            {
                GCommonBll filler = new GCommonBll(helper);
                InitSQL_Gift.InitProcList();
                // Nothing runs at all when the table script, the procedure dictionary and the
                // upgrade script are all empty.
                if (InitSQL_Gift.CreateTbSql.Length > 0 || InitSQL_Gift.procDic.Count > 0 || InitSQL_Gift.upgradeSQL.Length > 0)
                {
                    string lastExecString = "";
                    bool needExec = false;
                    string sqlText = "";
                    string lastExecNow = "";
                    // The build stamp is the assembly file's last write time in "yyyy-MM-dd HH:mm"
                    // form, which is 16 characters. The same string is written back as the stored
                    // stamp after scripts run.
                    InitSQL_Gift.builDate = System.IO.File.GetLastWriteTime(this.GetType().Assembly.Location).ToString("yyyy-MM-dd HH:mm");
                    lastExecNow = InitSQL_Gift.builDate;
                    // needExec is set only inside this block. When NeedReExec is false, the
                    // procedure, shared and upgrade scripts are skipped, and only the
                    // missing-table check below can trigger the table script.
                    if (InitSQL_Gift.NeedReExec)
                    {
                        lastExecString = SISString.Str2Str(filler.GetSysParm("pub_Gfit_lastExec"));
                        // An empty stamp, "0", or a 19-character value (the length of a
                        // "yyyy-MM-dd HH:mm:ss" timestamp) forces execution directly. Any other
                        // value gets ":00" appended and is parsed; a value that fails to parse
                        // also forces execution. A parsed value forces it only when earlier than
                        // the build stamp, so a stamp written by this same build compares equal
                        // and nothing reruns.
                        if (lastExecString.Length > 0 && lastExecString != "0" && lastExecString.Length != 19)
                        {
                            // Appending ":00" lets both 16-character stamps parse as full
                            // timestamps with zero seconds, so they compare at minute precision.
                            DateTime upgradeDateTime = System.Convert.ToDateTime(InitSQL_Gift.builDate + ":00");
                            DateTime lastExecDateTime;
                            if (DateTime.TryParse(lastExecString + ":00", out lastExecDateTime))
                            {
                                if (lastExecDateTime < upgradeDateTime)
                                {
                                    needExec = true;
                                }
                            }
                            else
                            {
                                needExec = true;
                            }
                        }
                        else
                        {
                            needExec = true;
                        }
                    }

                    // The table script also runs when t_pub_gift_class does not exist, which
                    // covers a fresh database even if no re-execution is due. The build stamp is
                    // recorded right after.
                    if (needExec || !(helper.TabExists("t_pub_gift_class")))
                    {
                        helper.ExecuteSql(InitSQL_Gift.CreateTbSql);
                        filler.SetSysParm("pub_Gfit_lastExec", lastExecNow);
                    }
                    if (needExec)
                    {
                        List<string> dblist = new List<string>();
                        // PubInitSQL fills the list with shared scripts, which run one by one in
                        // list order, and only when re-execution is due.
                        PubInitSQL.InitDBSql(dblist);
                        foreach (string dbs in dblist)
                        {
                            helper.ExecuteSql(dbs);
                        }
                    }
                    if (needExec && InitSQL_Gift.procDic.Count > 0)
                    {
                        // Each bundled procedure is dropped if it exists. It is then created only
                        // when the existence check finds it absent, so the definition from the
                        // dictionary replaces the old one.
                        foreach (var item in InitSQL_Gift.procDic)
                        {
                            string proc_name = item.Key;
                            string proc_definition = item.Value;
                            sqlText = "drop proc " + proc_name;
                            if (helper.DbObjectExists(proc_name, "P"))
                            {
                                helper.ExecuteSql(sqlText);
                            }
                            if (!helper.DbObjectExists(proc_name, "P"))
                            {
                                helper.ExecuteSql(proc_definition);
                            }
                        }
                        // The stamp written here is the same build stamp recorded after the table
                        // stage.
                        filler.SetSysParm("pub_Gfit_lastExec", lastExecNow);
                    }

                    if (needExec && InitSQL_Gift.upgradeSQL.Length > 0)
                    {
                        // The upgrade script runs last, after the tables and procedures it may
                        // rely on have been created.
                        helper.ExecuteSql(InitSQL_Gift.upgradeSQL);
                        filler.SetSysParm("pub_Gfit_lastExec", lastExecNow);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                LogWriter.WriteErrLog(ex);
                // The error is logged and rethrown, so Init's catch turns it into ErrorCode "0".
                // The method has no path that returns false.
                throw ex;
            }
        }

        /// <summary>
        /// 系统计算维护参数
        /// </summary>
        /// <param name="spCont"></param>
        protected void InitCalculateParam(SpContext spCont)
        {
            // Each switch is true only when its parameter reads "1", and any other value turns it
            // off. IsCertUse gates GiftCertUse and UpdateGiftCertState. Sale_Use_OneCoupons stops
            // AutoUseGiftCert after its first eligible certificate. PosVipGiftInvisible blocks
            // GiftCerfList. PubGiftAutoUse enables AutoUseGiftCert. ShowPosPayGiftList chooses
            // GiftPay's list mode.
            spCont.SGiftParam.IsCertUse = (GetCalculateParam(spCont, "pos_check_gwj", "0") == "1");
            spCont.SGiftParam.PosUseOneTypeGiftPerSale = (GetCalculateParam(spCont, "pos_one_type_gift", "0") == "1");
            // Two of these switches use an empty default, so a missing parameter leaves them off
            // just as a "0" would.
            spCont.SGiftParam.ShowPosPayGiftList = (GetCalculateParam(spCont, "gift_certificate_select", string.Empty) == "1");
            spCont.SGiftParam.Sale_Use_OneCoupons = (GetCalculateParam(spCont, "sale_use_onecoupons", "0") == "1");
            spCont.SGiftParam.PosVipGiftInvisible = (GetCalculateParam(spCont, "pos_notvis_couponslist", string.Empty) == "1");
            spCont.SGiftParam.PubGiftAutoUse = (GetCalculateParam(spCont, "pub_gift_autoUse", "0") == "1");


        }

        /// <summary>
        /// 获取系统计算参数
        /// </summary>
        /// <param name="spCont"></param>
        /// <param name="sys_var_id"></param>
        /// <param name="defaultVal"></param>
        /// <returns></returns>
        protected string GetCalculateParam(SpContext spCont, string sys_var_id, string defaultVal)
        {
            // Reads the branch value first and asks the head office only when the branch result
            // equals the default and the two branch numbers differ. For example, if pos_check_gwj
            // gives the default "0" at branch 0101 but "1" at head office, the result is "1". A
            // branch explicitly set to "0" also falls through, because it cannot be told apart
            // from the default.
            GCommonBll filler = new GCommonBll(spCont.SGiftParam.dbHelper);
            string Result = string.Empty;
            Result = filler.GetSysParm(spCont.SGiftParam.BranchNo, sys_var_id, defaultVal);
            if (Result == defaultVal && spCont.SGiftParam.BranchNo != spCont.SGiftParam.zbBranchNo)
            {
                Result = filler.GetSysParm(spCont.SGiftParam.zbBranchNo, sys_var_id, defaultVal);
            }
            return Result;
        }

        /// <summary>
        /// 相关参数
        /// </summary>
        /// <param name="spCont"></param>
        protected void InitRelaParam(SpContext spCont)
        {
            GCommonBll filler = new GCommonBll(spCont.SGiftParam.dbHelper);
            // Display masks and the wcf switch come only from the head office, each falling back
            // to "N2" or "0". AmountFormat and PriceFormat are both read from MoneyMask.
            spCont.SGiftParam.AmountFormat = filler.GetSysParm(spCont.SGiftParam.zbBranchNo, "MoneyMask", "N2");
            spCont.SGiftParam.NumberFormat = filler.GetSysParm(spCont.SGiftParam.zbBranchNo, "NumberMask", "N2");
            spCont.SGiftParam.PriceFormat = filler.GetSysParm(spCont.SGiftParam.zbBranchNo, "MoneyMask", "N2");
            spCont.SGiftParam.enabled_wcf = filler.GetSysParm(spCont.SGiftParam.zbBranchNo, "enabled_wcf", "0");

            // EnterToNextCell is a member of SpContext itself, not of SGiftParam. It is on unless
            // ProcessEnterKey holds something other than "1".
            SpContext.EnterToNextCell = (filler.GetSysParm(spCont.SGiftParam.zbBranchNo, "ProcessEnterKey", "1") == "1");
        }

        #endregion

        /// <summary>
        /// 空方法，验证是否已经调用初始化方法
        /// </summary>
        public void NullMethod()
        {
            // Only writes log lines, noting whether Init has run. It changes no state and reports
            // nothing to the caller.
            LogWriter.WriteLog("空方法调用开始", false);
            try
            {
                SpContext spCont = SpContext.GetMcContext();
                if (spCont.SGiftParam == null)
                {
                    LogWriter.WriteLog("请先调用类库函数Init初始化！", false);
                }
            }
            catch (Exception ex)
            {
                LogWriter.WriteErrLog(ex);
            }
            LogWriter.WriteLog("空方法调用结束", false);
        }

        #region pos调用

        /// <summary>
        /// 前台自动核销方法
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        public string AutoUseGiftCert(string json)
        {
            // Walks the member's valid certificates for the current branch and applies them one
            // after another against the amount still owed. Payment lines and gift entries
            // accumulate on the request, which is returned as JSON.
            G_giftuse letv_gift = new G_giftuse();
            try
            {
                letv_gift = JsonConvert.DeserializeObject<G_giftuse>(json);
                LogWriter.WriteLog("礼券自动核销开始", false);
                LogWriter.WriteLog(json, true);

                // The request is parsed and logged before the Init and auto-use checks, so both
                // refusals return the caller's own fields with ErrorCode "0".
                SpContext spCont = SpContext.GetMcContext();
                if (spCont.SGiftParam == null)
                {
                    letv_gift.result.ErrorCode = "0";
                    letv_gift.result.ErrorMessage = "请先调用类库函数Init初始化！";
                }
                else if (spCont.SGiftParam.PubGiftAutoUse == false)
                {
                    letv_gift.result.ErrorCode = "0";
                    letv_gift.result.ErrorMessage = "未勾选“前台礼券自动核销”选择项!";
                }
                else
                {
                    // GetVipValidGiftData supplies the candidate rows for this card at this
                    // branch. The rows are tried in the order the table returns them.
                    GiftBll bll = new GiftBll(spCont.SGiftParam.dbHelper);
                    DataTable dt = bll.GetVipValidGiftData(letv_gift.card_id, spCont.SGiftParam.BranchNo);
                    // needPayAmt holds the running amount owed. It drops by use_amt for each
                    // certificate that InputGift accepts.
                    decimal needPayAmt = letv_gift.needPayAmt;
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Only rows whose gift_type_flag is "0" are tried. Other rows are skipped
                        // and do not affect the stop conditions.
                        if (SISString.TryStr(dr["gift_type_flag"]) == "0")//非会员储值卡
                        {
                            G_giftuse letv_gift_temp = new G_giftuse();
                            letv_gift_temp.giftcert_no = SISString.TryStr(dr["giftcert_no"]);
                            letv_gift_temp.card_id = letv_gift.card_id;
                            letv_gift_temp.VipSaleState = letv_gift.VipSaleState;
                            letv_gift_temp.UsedGiftList = letv_gift.UsedGiftList;
                            letv_gift_temp.use_amt = letv_gift.use_amt;
                            letv_gift_temp.needPayAmt = needPayAmt;
                            // The temporary request shares the outer request's listPay and
                            // listSaleFlow objects. Entries that InputGift adds, and the SHP line
                            // added below, therefore end up in the lists the caller gets back.
                            letv_gift_temp.listPay = letv_gift.listPay;
                            letv_gift_temp.listSaleFlow = letv_gift.listSaleFlow;

                            // InputGift decides whether the certificate applies and how much. On
                            // success, its use_amt is subtracted from the amount owed and an SHP
                            // payment line carrying the certificate number is appended.
                            if (bll.InputGift(spCont, letv_gift_temp))
                            {
                                needPayAmt = needPayAmt - letv_gift_temp.use_amt;
                                G_payflow payflow = new G_payflow();
                                payflow.card_no = letv_gift_temp.giftcert_no;
                                payflow.pay_way = "SHP";
                                letv_gift.listPay.Add(payflow);
                                if (letv_gift.listGift == null)
                                {
                                    letv_gift.listGift = new List<G_giftInfo>();
                                }
                                // When bsFlag is "1", the certificate still pays but is left out
                                // of listGift. listGift is created on first use, so it exists
                                // after any success.
                                if (letv_gift.bsFlag != "1")
                                {
                                    G_giftInfo giftInfo = new G_giftInfo();
                                    giftInfo.giftcert_no = letv_gift_temp.giftcert_no;
                                    giftInfo.giftcert_amt = letv_gift_temp.use_amt;
                                    letv_gift.listGift.Add(giftInfo);
                                }
                                
                            }

                            // The temporary request's state is copied back whether or not
                            // InputGift succeeded, so the returned object describes the last
                            // certificate tried.
                            letv_gift.listSaleFlow = letv_gift_temp.listSaleFlow;
                            letv_gift.giftcert_no = letv_gift_temp.giftcert_no;
                            letv_gift.use_amt = letv_gift_temp.use_amt;
                            letv_gift.update_flag = letv_gift_temp.update_flag;
                            letv_gift.needPayAmt = letv_gift_temp.needPayAmt;
                            letv_gift.VipSaleState = letv_gift_temp.VipSaleState;
                            letv_gift.UsedGiftList = letv_gift_temp.UsedGiftList;
                            // The loop stops when the amount in the temporary request differs from
                            // the locally reduced amount, when one-coupon mode is on, or when
                            // nothing is left to pay. For example, owing 100 and applying 30
                            // leaves 70 locally: if the request also reports 70, the next
                            // certificate is tried, but if it still reports 100, the loop stops.
                            if (letv_gift.needPayAmt != needPayAmt || spCont.SGiftParam.Sale_Use_OneCoupons || needPayAmt <= 0)
                            {
                                break;
                            }
                        }
                    }
                    // Success is reported even when no certificate applied, for instance when the
                    // member has no eligible rows.
                    letv_gift.result.ErrorCode = "1";
                    letv_gift.result.ErrorMessage = "";
                }
                LogWriter.WriteLog("礼券自动核销结束", false);
            }
            catch (Exception ex)
            {
                letv_gift.result.ErrorCode = "0";
                letv_gift.result.ErrorMessage = ex.Message;
                LogWriter.WriteErrLog(ex);
            }
            return JsonConvert.SerializeObject(letv_gift);
        }

        /// <summary>
        /// 更新券状态
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        public string UpdateGiftCertState(string json)
        {
            // Changes the status of the certificates listed in GiftCertNo, separated by '|'. Every
            // number is validated first, and database updates run only when all of them pass, so
            // one bad number stops the batch before GiftBll.GiftCertUse is called for any of them.
            ResultClass rs = new ResultClass();
            GiftUseJson par = new GiftUseJson();

            try
            {
                par = JsonConvert.DeserializeObject<GiftUseJson>(json);
                LogWriter.WriteLog("开始更新礼券状态", false);
                LogWriter.WriteLog(json, true);

                SpContext spCont = SpContext.GetMcContext();
                if (spCont.SGiftParam == null)
                {
                    rs.ErrorCode = "0";
                    rs.ErrorMessage = "请先调用类库函数Init初始化！";
                    return JsonConvert.SerializeObject(rs);
                }
                GiftBll bll = new GiftBll(spCont.SGiftParam.dbHelper);
                string errMsg = string.Empty;
                bool exec = true;
                string[] arr = par.GiftCertNo.Split('|');
                // Empty pieces are dropped, so "A||B|" yields A and B. Every remaining number has
                // at least one character for the Substring(0, 1) checks below.
                List<String> giftCertNoList = arr.Where(t => t.Length > 0).ToList();
                foreach (string giftcertno in giftCertNoList)
                {
                    // With certificate checking off, the first number that is not an online
                    // reversal ends the call with success. No validation or update happens for
                    // that number or any that follow it.
                    if (spCont.SGiftParam.IsCertUse == false)
                    {
                        if (!(par.OptType == "2" && giftcertno.Substring(0, 1) == "="))
                        {
                            rs.ErrorCode = "1";
                            rs.ErrorMessage = "";
                            LogWriter.WriteLog("更新礼券状态--不校验礼券状态，直接返回成功！", false);
                            return JsonConvert.SerializeObject(rs);
                        }
                    }
                    // OptType "2" on a number that starts with "=" marks an online coupon. The "="
                    // is stripped and FrmScanCode.ReturnVoucher reverses it immediately, during
                    // this validation pass, so it has already been reversed if a later number
                    // fails. A failed reversal returns at once with its error text.
                    if (par.OptType == "2" && giftcertno.Substring(0, 1) == "=")
                    {
                        LogWriter.WriteLog("线上优惠券取消开始 单号：" + par.FlowNo + " 优惠券标识：" + giftcertno, false);
                        string error = string.Empty;
                        FrmScanCode frm_code = new FrmScanCode();
                        if (!FrmScanCode.ReturnVoucher(par.FlowNo, par.CardNo, giftcertno.Substring(1, giftcertno.Length - 1), par.Memo, ref error))
                        {
                            LogWriter.WriteLog("更新线上券出错，错误信息：" + error, false);
                            rs.ErrorCode = "0";
                            rs.ErrorMessage = error;
                            return JsonConvert.SerializeObject(rs);
                        }
                        else
                        {
                            rs.ErrorCode = "1";
                            rs.ErrorMessage = "";
                            LogWriter.WriteLog("线上礼券状态更新，券号[" + giftcertno + "],成功!", false);
                            // After an online reversal, this number is skipped in the database
                            // pass below.
                        }
                    }
                    else
                    {
                        t_rm_gift_certificate gc = null;
                        // OptType "2" looks the certificate up with GetCertificateStatus, and any
                        // other type with GetCertificate. A null result is reported as missing or
                        // outside its valid dates.
                        if (par.OptType == "2")
                        {
                            gc = bll.GetCertificateStatus(giftcertno);
                        }
                        else
                        {
                            gc = bll.GetCertificate(giftcertno);
                        }
                       
                        if (gc == null)
                        {
                            exec = false;
                            rs.ErrorCode = "0";
                            rs.ErrorMessage = string.Format("支付列表中的礼券[{0}]不存在,或者不在有效日期范围内！", giftcertno);
                            break;
                        }
                        // A certificate without a face value stops validation, since the batch
                        // cannot proceed without it.
                        if (gc.gift_money == null)
                        {
                            exec = false;
                            rs.ErrorCode = "0";
                            rs.ErrorMessage = string.Format("礼券[{0}]的面值为空!", gc.giftcert_no);
                            break;
                        }
                        // For OptType "2", the certificate must currently be in status "2" to be
                        // set back to usable. For any other type it must be in status "1". The
                        // first violation stops validation with exec false.
                        if (gc.status != "1" && par.OptType != "2")
                        {
                            exec = false;
                            rs.ErrorCode = "0";
                            rs.ErrorMessage = string.Format("礼券[{0}]状态不是可用的!", gc.giftcert_no);
                            break;
                        }
                        if (gc.status != "2" && par.OptType == "2")
                        {
                            exec = false;
                            rs.ErrorCode = "0";
                            rs.ErrorMessage = string.Format("礼券[{0}]状态异常不能更新为可用!", gc.giftcert_no);
                            break;
                        }
                        LogWriter.WriteLog("礼券状态更新，券号[" + gc.giftcert_no + "]，更新前状态：[" + gc.status + "]!", false);
                    }
                }
                // The update pass runs only if every number passed validation. An empty list
                // leaves rs at whatever it was constructed with.
                if (exec)
                {
                    foreach (string giftCertNo in giftCertNoList)
                    {
                        // Online coupons were already handled during validation, so they are
                        // skipped here.
                        if (par.OptType == "2" && giftCertNo.Substring(0, 1) == "=") continue;
                        // Each remaining number goes to GiftBll.GiftCertUse with the flow,
                        // operator, branch and memo. The first failure stops the loop and returns
                        // that error. Numbers processed before it are not revisited here.
                        if (bll.GiftCertUse(par.OptType, giftCertNo, par.FlowNo, par.PayOper, par.PayBranch, par.Memo, out errMsg))
                        {
                            rs.ErrorCode = "1";
                            rs.ErrorMessage = "";
                        }
                        else
                        {
                            rs.ErrorCode = "0";
                            rs.ErrorMessage = errMsg;
                            break;
                        }
                    }
                }
                LogWriter.WriteLog("更新结束", false);
            }
            catch (Exception ex)
            {
                rs.ErrorCode = "0";
                rs.ErrorMessage = ex.Message;
                LogWriter.WriteErrLog(ex);
            }

            return JsonConvert.SerializeObject(rs);

        }

        /// <summary>
        /// 礼券列表界面
        /// </summary>
        /// <returns></returns>
        public string GiftCerfList(string json)
        {
            // Shows the member's valid certificates in a modal list after a chain of guards: Init
            // has run, the list is not hidden by pos_notvis_couponslist, the connection flag is
            // "1", and a card id was given.
            ResultClass rs = new ResultClass();
            try
            {
                SpContext spCont = SpContext.GetMcContext();
                G_CerfList par = JsonConvert.DeserializeObject<G_CerfList>(json);
                if (spCont.SGiftParam == null)
                {
                    rs.ErrorCode = "0";
                    rs.ErrorMessage = "请先调用类库函数Init初始化！";
                }
                else
                {
                    if (spCont.SGiftParam.PosVipGiftInvisible == true)
                    {
                        rs.ErrorCode = "0";
                        rs.ErrorMessage = "前台不显示会员礼券列表!";
                        return JsonConvert.SerializeObject(rs);
                    }
                    if (par.IsConnectServer != "1")
                    {
                        rs.ErrorCode = "0";
                        rs.ErrorMessage = "断网不支持!";
                        return JsonConvert.SerializeObject(rs);
                    }
                    if (string.IsNullOrEmpty(par.card_id))
                    {
                        rs.ErrorCode = "0";
                        rs.ErrorMessage = "会员ID不能为空!";
                        return JsonConvert.SerializeObject(rs);
                    }
                    GiftBll bll = new GiftBll(spCont.SGiftParam.dbHelper);
                    // The table is fetched with the same branch filter that AutoUseGiftCert uses,
                    // so both show the same candidates.
                    using (DataTable dt = bll.GetVipValidGiftData(par.card_id, spCont.SGiftParam.BranchNo))
                    {
                        if (dt == null || dt.Rows.Count == 0)
                        {
                            rs.ErrorCode = "0";
                            rs.ErrorMessage = "无当前会员可用礼券!";
                            return JsonConvert.SerializeObject(rs);
                        }
                        // ShowDialog blocks until the user closes the list. The form and the table
                        // are both disposed when it returns.
                        using (FrmGiftCerfList frm = new FrmGiftCerfList(dt, 1))
                        {
                            frm.ShowDialog();
                        }
                        
                    }
                }
            }
            catch (Exception ex)
            {
                rs.ErrorCode = "0";
                rs.ErrorMessage = ex.Message;
                LogWriter.WriteErrLog(ex);
            }

            return JsonConvert.SerializeObject(rs);
        }

        /// <summary>
        /// 礼券新增功能（组合功能）
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        public string GiftCertAdd(string json)
        {
            // Adds a batch of certificates described by a JSON array of G_CertAdd entries.
            ResultClass rs = new ResultClass();
            try
            {
                SpContext spCont = SpContext.GetMcContext();
                List<G_CertAdd> list = JsonConvert.DeserializeObject<List<G_CertAdd>>(json);
                if (spCont.SGiftParam == null)
                {
                    rs.ErrorCode = "0";
                    rs.ErrorMessage = "请先调用类库函数Init初始化！";
                }
                else
                {
                    GiftBll bll = new GiftBll(spCont.SGiftParam.dbHelper);
                    string errMsg = string.Empty;
                    bool exec = true;
                    // Every entry is checked before anything is inserted. An already existing
                    // number or an unknown type stops the check at the first offender, and nothing
                    // is added.
                    foreach (G_CertAdd gca in list)
                    {
                        if (bll.ExistsGiftCertNo(gca.giftcert_no))
                        {
                            rs.ErrorCode = "0";
                            rs.ErrorMessage = string.Format("礼券号码[{0}]已经存在，添加失败！", gca.giftcert_no);
                            exec = false;
                            break;
                        }
                        if (!bll.ExistsGiftTypeId(gca.gift_type))
                        {
                            rs.ErrorCode = "0";
                            rs.ErrorMessage = string.Format("礼券类型[{0}]不存在，添加失败！", gca.gift_type);
                            exec = false;
                            break;
                        }
                    }

                    if (exec)
                    {
                        bool success = false;
                        // For one specific product id, certificates are added one call at a time,
                        // and the loop stops at the first failure with a message naming that
                        // number. For every other product, the whole list goes to a single
                        // GiftCertAdd call, which supplies its own error text.
                        if (spCont.SGiftParam.ProductId == "sxposflag10")
                        {
                            foreach (G_CertAdd gca in list)
                            {
                                // With an empty list this loop never sets success, so the
                                // product-specific path reports ErrorCode "0" with an empty
                                // message.
                                success = bll.GiftCertAdd(gca);

                                if (!success)
                                {
                                    errMsg = "新增券[" + gca.giftcert_no + "]时，出现异常！";
                                    break;
                                }
                            }
                        }
                        else
                        {
                            success = bll.GiftCertAdd(list, out errMsg);
                        }

                        if (success)
                        {
                            rs.ErrorCode = "1";
                            rs.ErrorMessage = "";                            
                        }
                        else
                        {
                            rs.ErrorCode = "0";
                            rs.ErrorMessage = errMsg;
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                rs.ErrorCode = "0";
                rs.ErrorMessage = ex.Message;
                LogWriter.WriteErrLog(ex);
            }
            return JsonConvert.SerializeObject(rs);
        }

        /// <summary>
        /// 礼券支付（查看、使用、退货）
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        public string GiftPay(string json)
        {
            // Handles certificate payment at the till, either through a list mode that redeems
            // directly or through the FrmGiftPay dialog. The caller gets back the G_giftPay shape
            // it sent, with the outcome filled in.
            G_giftPay free_gift = new G_giftPay();
            G_giftuse letv_gift = new G_giftuse();

            try
            {
                LogWriter.WriteLog("PAY_JSON：" + json, false);
                // The payload is copied field by field into a G_giftuse that the pay form and
                // GiftCertUse understand. letv_gift.result is the same object as free_gift.result
                // until the form's result replaces it.
                free_gift = JsonConvert.DeserializeObject<G_giftPay>(json);
                letv_gift.bsFlag = free_gift.bsFlag;
                letv_gift.card_id = free_gift.card_id;
                letv_gift.IsConnectServer = free_gift.IsConnectServer;
                letv_gift.giftcert_no = free_gift.giftcert_no;
                letv_gift.VipSaleState = free_gift.VipSaleState;
                letv_gift.UsedGiftList = free_gift.UsedGiftList;
                letv_gift.needPayAmt = free_gift.needPayAmt;
                letv_gift.ClearGift = free_gift.ClearGift;
                letv_gift.use_amt = free_gift.use_amt;
                letv_gift.update_flag = free_gift.update_flag;
                letv_gift.listPay = free_gift.listPay;
                letv_gift.listSaleFlow = free_gift.listSaleFlow;
                letv_gift.result = free_gift.result;
                letv_gift.listGift = free_gift.listGift;


                LogWriter.WriteLog("礼券付款开始", false);
                LogWriter.WriteLog(json, true);

                SpContext spCont = SpContext.GetMcContext();
                // The connection check comes before the Init check, so an offline till gets the
                // offline message even without Init.
                if (free_gift.IsConnectServer != "1")
                {
                    letv_gift.result.ErrorCode = "0";
                    letv_gift.result.ErrorMessage = "断网下无法使用礼券支付！";
                }
                else if (spCont.SGiftParam == null)
                {
                    letv_gift.result.ErrorCode = "0";
                    letv_gift.result.ErrorMessage = "请先调用类库函数Init初始化！";
                }
                else
                {
                    // List mode applies when the pay-list option is on, no certificate number was
                    // given, a card id is present and certificate checking is on. No form opens;
                    // the member's certificates are redeemed through GiftCertUse using the
                    // original JSON, and their statuses are updated here.
                    if (spCont.SGiftParam.ShowPosPayGiftList && string.IsNullOrEmpty(letv_gift.giftcert_no) &&
                        !string.IsNullOrEmpty(letv_gift.card_id) && spCont.SGiftParam.IsCertUse)
                    {
                        SpContext spCont1 = SpContext.GetMcContext();
                        string Result = this.GiftCertUse(json);
                        G_giftuse letv_gift1 = JsonConvert.DeserializeObject<G_giftuse>(Result);
                        if (letv_gift1.result.ErrorCode == "1")
                        {
                            GiftUseJson giftCertJson = new GiftUseJson();
                            // OptType "0" is the redemption update. GiftCertNo starts as the
                            // UsedGiftList that GiftCertUse returned, which UpdateGiftCertState
                            // splits on '|'.
                            giftCertJson.OptType = "0";
                            giftCertJson.GiftCertNo = letv_gift1.UsedGiftList;
                            giftCertJson.FlowNo = free_gift.flowNo;
                            giftCertJson.PayOper = spCont1.SGiftParam.OperId;
                            giftCertJson.PayBranch = spCont1.SGiftParam.BranchNo;
                            giftCertJson.CardNo = free_gift.card_id;
                            giftCertJson.Memo = "列表核销券更新券状态";
                            ResultClass rs = new ResultClass();
                            // When any returned number starts with "=", GiftCertNo is rebuilt from
                            // listGift. Entries whose memo marks them as online coupons are
                            // redeemed through FrmScanCode with the "=" stripped, and every other
                            // number is appended with a trailing '|'. For example, "A" and "B"
                            // alongside an online "=X" give "A|B|", trimmed to "A|B".
                            List<G_giftInfo> giftInfoList = letv_gift1.listGift.FindAll(new Predicate<G_giftInfo>(a => a.giftcert_no.Substring(0, 1) == "="));
                            if (giftInfoList.Count > 0)
                            {
                                string mes = string.Empty;
                                giftCertJson.GiftCertNo = "";
                                foreach (G_giftInfo gcf in letv_gift1.listGift)
                                {
                                    if (!string.IsNullOrEmpty(gcf.memo) && gcf.memo.IndexOf("线上券") > 0)
                                    {
                                        string error = string.Empty;
                                        bool flag = true;
                                        LogWriter.WriteLog("列表模式开始修改线上券状态！", false);
                                        // The online redemption repeats while the user answers Yes
                                        // to the retry prompt. No shows the error, marks the whole
                                        // payment as failed and ends this retry loop, but the
                                        // remaining listGift entries are still walked.
                                        while (flag)
                                        {
                                            FrmScanCode frm_code = new FrmScanCode();
                                            if (!frm_code.UseDiscountVoucherInfoCardId(giftCertJson.CardNo, giftCertJson.FlowNo, gcf.giftcert_no.Substring(1, gcf.giftcert_no.Length - 1), spCont1.SGiftParam.BranchNo, ref error))
                                            {
                                                LogWriter.WriteLog(error, false);
                                                if (MsgBox.ShowYesNo(error + "是否重试？") == DialogResult.No)
                                                {
                                                    flag = false;
                                                    MsgBox.Show(error);
                                                    letv_gift1.result.ErrorCode = "0";
                                                    letv_gift1.result.ErrorMessage = "礼券付款取消或失败！";
                                                    LogWriter.WriteLog(string.Format("券号[{0}]，更新状态失败！失败原因：" + rs.ErrorMessage, letv_gift1.giftcert_no), false);
                                                }
                                            }
                                            else
                                            {
                                                flag = false;
                                                LogWriter.WriteLog("线上优惠券状态修改完成", false);
                                            }
                                        }
                                        LogWriter.WriteLog("列表模式结束修改线上券状态!", false);
                                    }
                                    else
                                    {
                                        giftCertJson.GiftCertNo = giftCertJson.GiftCertNo + gcf.giftcert_no + "|";
                                    }
                                }
                                if (!string.IsNullOrEmpty(giftCertJson.GiftCertNo))
                                {
                                    giftCertJson.GiftCertNo = giftCertJson.GiftCertNo.TrimEnd('|');
                                }
                            }
                            // The local status update runs only if nothing has failed so far and
                            // at least one non-online number remains. Its failure also turns the
                            // payment into a failure.
                            if (letv_gift1.result.ErrorCode == "1" && !string.IsNullOrEmpty(giftCertJson.GiftCertNo))
                            {
                                string str = JsonConvert.SerializeObject(giftCertJson);
                                string result = this.UpdateGiftCertState(str);
                                rs = JsonConvert.DeserializeObject<ResultClass>(result);
                                if (rs.ErrorCode != "1")
                                {
                                    letv_gift1.result.ErrorCode = "0";
                                    letv_gift1.result.ErrorMessage = "礼券付款取消或失败！";
                                    LogWriter.WriteLog(string.Format("券号[{0}]，更新状态失败！失败原因：" + rs.ErrorMessage, letv_gift1.giftcert_no), false);
                                }
                            }
                        }

                        // The list-mode outcome is copied back onto the G_giftPay shape and
                        // returned directly, skipping the pay form and the copy-back at the end of
                        // the method.
                        free_gift.bsFlag = letv_gift1.bsFlag;
                        free_gift.card_id = letv_gift1.card_id;
                        free_gift.IsConnectServer = letv_gift1.IsConnectServer;
                        free_gift.giftcert_no = letv_gift1.giftcert_no;
                        free_gift.VipSaleState = letv_gift1.VipSaleState;
                        free_gift.UsedGiftList = letv_gift1.UsedGiftList;
                        free_gift.needPayAmt = letv_gift1.needPayAmt;
                        free_gift.ClearGift = letv_gift1.ClearGift;
                        free_gift.use_amt = letv_gift1.use_amt;
                        free_gift.update_flag = letv_gift1.update_flag;
                        free_gift.listPay = letv_gift1.listPay;
                        free_gift.listSaleFlow = letv_gift1.listSaleFlow;
                        free_gift.listGift = letv_gift1.listGift;
                        free_gift.result = letv_gift1.result;
                        LogWriter.WriteLog(JsonConvert.SerializeObject(free_gift), false);
                        return JsonConvert.SerializeObject(free_gift);
                    }

                    // In form mode, FrmGiftPay is shown modally with the request, plus Project25
                    // and flowNo from the payload. Only an OK result makes the form's gift object
                    // the answer; any other result reports the payment as cancelled or failed.
                    FrmGiftPay frm = new FrmGiftPay(letv_gift);
                    frm.Project25 = free_gift.Project25;
                    frm.flowNo = free_gift.flowNo;
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        letv_gift = frm.gift;
                        letv_gift.result.ErrorCode = "1";
                        letv_gift.result.ErrorMessage = "";
                    }
                    else
                    {
                        letv_gift.result.ErrorCode = "0";
                        letv_gift.result.ErrorMessage = "礼券付款取消或失败！";
                    }

                    
                }
                LogWriter.WriteLog("礼券付款结束", false);
                LogWriter.WriteLog(JsonConvert.SerializeObject(letv_gift), false);
                // Results are copied back so the caller receives the same JSON shape it sent.
                // giftmemo is copied only on this path.
                free_gift.bsFlag = letv_gift.bsFlag;
                free_gift.card_id = letv_gift.card_id;
                free_gift.IsConnectServer = letv_gift.IsConnectServer;
                free_gift.giftcert_no = letv_gift.giftcert_no;
                free_gift.VipSaleState = letv_gift.VipSaleState;
                free_gift.UsedGiftList = letv_gift.UsedGiftList;
                free_gift.needPayAmt = letv_gift.needPayAmt;
                free_gift.ClearGift = letv_gift.ClearGift;
                free_gift.use_amt = letv_gift.use_amt;
                free_gift.update_flag = letv_gift.update_flag;
                free_gift.listPay = letv_gift.listPay;
                free_gift.listSaleFlow = letv_gift.listSaleFlow;
                free_gift.result = letv_gift.result;
                free_gift.listGift = letv_gift.listGift;
                free_gift.giftmemo = letv_gift.giftmemo;
                LogWriter.WriteLog(JsonConvert.SerializeObject(free_gift), false);
            }
            catch (Exception ex)
            {
                free_gift.result.ErrorCode = "0";
                free_gift.result.ErrorMessage = ex.Message;
                LogWriter.WriteErrLog(ex);
            }
            return JsonConvert.SerializeObject(free_gift);

        }

        /// <summary>
        /// 会员礼券查询
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        public string VipGiftCertQuery(string json)
        {
            // Returns the member's valid certificates as data instead of a form. On success the
            // list is serialized into ErrorMessage, so callers must deserialize that field a
            // second time.
            ResultClass rs = new ResultClass();
            try
            {
                SpContext spCont = SpContext.GetMcContext();
                // The guards match GiftCerfList's, except that the hide-list switch is not
                // consulted here.
                G_CerfList par = JsonConvert.DeserializeObject<G_CerfList>(json);
                if (spCont.SGiftParam == null)
                {
                    rs.ErrorCode = "0";
                    rs.ErrorMessage = "请先调用类库函数Init初始化！";
                }
                else
                {
                    if (par.IsConnectServer != "1")
                    {
                        rs.ErrorCode = "0";
                        rs.ErrorMessage = "断网不支持!";
                        return JsonConvert.SerializeObject(rs);
                    }
                    if (string.IsNullOrEmpty(par.card_id))
                    {
                        rs.ErrorCode = "0";
                        rs.ErrorMessage = "会员ID不能为空!";
                        return JsonConvert.SerializeObject(rs);
                    }
                    GiftBll bll = new GiftBll(spCont.SGiftParam.dbHelper);
                    using (DataTable dt = bll.GetVipValidGiftData(par.card_id, spCont.SGiftParam.BranchNo))
                    {
                        if (dt == null || dt.Rows.Count == 0)
                        {
                            rs.ErrorCode = "0";
                            rs.ErrorMessage = "无当前会员可用礼券!";
                            return JsonConvert.SerializeObject(rs);
                        }
                        G_VipGiftList vgl = new G_VipGiftList();
                        foreach (DataRow dr in dt.Rows)
                        {
                            G_CertVipGift cert = new G_CertVipGift();
                            string GiftCertNo = SISString.TryStr(dr["giftcert_no"]);
                            // gift_type is taken from the type record found by each row's
                            // gift_type, which means one lookup per certificate.
                            t_rm_gift_type gift_info = bll.GetGiftType(SISString.TryStr(dr["gift_type"]));

                            cert.giftcert_no = GiftCertNo;
                            cert.gift_type = gift_info.gift_type;
                            cert.gift_money = SISString.TryDec(dr["gift_money"]);
                            cert.begin_date = SISString.TryDateTime(dr["begin_date"]);
                            cert.end_date = SISString.TryDateTime(dr["end_date"]);
                            vgl.data.Add(cert);
                        }
                        rs.ErrorCode = "1";
                        // ErrorMessage carries the G_VipGiftList JSON rather than text; it is
                        // returned inside the using block, so the table is disposed afterwards.
                        rs.ErrorMessage = JsonConvert.SerializeObject(vgl);
                        return JsonConvert.SerializeObject(rs);
                    }
                }
            }
            catch (Exception ex)
            {
                rs.ErrorCode = "0";
                rs.ErrorMessage = ex.Message;
                LogWriter.WriteErrLog(ex);
            }

            return JsonConvert.SerializeObject(rs);
        }

        #endregion

        #region 其他功能

        /// <summary>
        /// 打开礼券转换界面
        /// </summary>
        /// <returns></returns>
        public string GiftCertConvertToNew(string json)
        {
            // Opens the certificate conversion form with a grant string that defaults to "1" on an
            // empty payload or a blank value, as in GiftSetting.
            GiftCertConvetClass setStr = new GiftCertConvetClass();
            ResultClass resultCls = new ResultClass();
            try
            {
                if (json.Length > 0)
                {
                    setStr = JsonConvert.DeserializeObject<GiftCertConvetClass>(json);
                }
                else
                {
                    setStr.grantString = "1";
                }
                if (SISString.Str2Str(setStr.grantString) == "")
                {
                    setStr.grantString = "1";
                }

                SpContext spCont = SpContext.GetMcContext();
                if (spCont.SGiftParam == null)
                {
                    resultCls.ErrorCode = "0";
                    resultCls.ErrorMessage = "请先调用类库函数Init初始化！";
                }
                else
                {
                    resultCls.ErrorCode = "1";
                    resultCls.ErrorMessage = "";
                    // If a window with the conversion form's title already exists, it is shown and
                    // repositioned through GFunc calls instead of a second copy being opened.
                    // Otherwise a new modeless form is created with the grant string.
                    IntPtr handle = GFunc.FindWindow(null, "礼券转换");
                    if (handle != IntPtr.Zero)
                    {
                        GFunc.ShowWindow(handle, 0x01);
                        GFunc.SetWindowPos(handle, 0, 0, 0, 0, 0, 0x0001 | 0x0002);
                    }
                    else
                    {
                        FrmGiftCertConvet f_ch = new FrmGiftCertConvet(setStr.grantString);
                        f_ch.Show();
                    }

                }
            }
            catch (Exception ex)
            {
                resultCls.ErrorCode = "0";
                resultCls.ErrorMessage = ex.Message;
                LogWriter.WriteErrLog(ex);
            }
            return JsonConvert.SerializeObject(resultCls);
        }

        /// <summary>
        /// 获取礼券分洲门店数据
        /// </summary>
        /// <param name="result"></param>
        /// <param name="typeIds"></param>
        /// <returns></returns>
        public DataTable GetGiftTypeBranch(ResultClass result, params string[] typeIds)
        {
            // These DataTable helpers report problems through the caller's ResultClass, which must
            // not be null. They return null when Init has not run or an exception occurs, and
            // leave result untouched on success.
            DataTable dt = null;
            try
            {
                SpContext spCont = SpContext.GetMcContext();
                if (spCont.SGiftParam == null)
                {
                    result.ErrorCode = "0";
                    result.ErrorMessage = "请先调用类库函数Init初始化！";
                }
                else
                {
                    GiftBll bll = new GiftBll(spCont.SGiftParam.dbHelper);
                    dt = bll.GetGiftTypeBranch(typeIds);
                }
            }
            catch (Exception ex)
            {
                result.ErrorCode = "0";
                result.ErrorMessage = ex.Message;
                LogWriter.WriteErrLog(ex);
            }
            return dt;
        }

        /// <summary>
        /// 获取礼券拓展属性
        /// </summary>
        /// <param name="result"></param>
        /// <param name="typeIds"></param>
        /// <returns></returns>
        public DataTable GetGiftTypeExtItem(ResultClass result, params string[] typeIds)
        {
            // Same contract as GetGiftTypeBranch: a null table together with ErrorCode "0" in
            // result on failure, and the extension items for the given type ids otherwise.
            DataTable dt = null;
            try
            {
                SpContext spCont = SpContext.GetMcContext();
                if (spCont.SGiftParam == null)
                {
                    result.ErrorCode = "0";
                    result.ErrorMessage = "请先调用类库函数Init初始化！";
                }
                else
                {
                    GiftBll bll = new GiftBll(spCont.SGiftParam.dbHelper);
                    dt = bll.GetGiftTypeExtItem(typeIds);
                }
            }
            catch (Exception ex)
            {
                result.ErrorCode = "0";
                result.ErrorMessage = ex.Message;
                LogWriter.WriteErrLog(ex);
            }

            return dt;
        }

        /// <summary>
        /// 获取礼券信息
        /// </summary>
        /// <param name="result"></param>
        /// <param name="giftNo"></param>
        /// <returns></returns>
        public DataTable GetGiftinfo(ResultClass result, string giftNo)
        {
            // Same contract, for the single certificate number giftNo.
            DataTable dt = null;
            try
            {
                SpContext spCont = SpContext.GetMcContext();
                if (spCont.SGiftParam == null)
                {
                    result.ErrorCode = "0";
                    result.ErrorMessage = "请先调用类库函数Init初始化！";
                }
                else
                {
                    GiftBll bll = new GiftBll(spCont.SGiftParam.dbHelper);
                    dt = bll.GetGiftinfo(giftNo);
                }
            }
            catch (Exception ex)
            {
                result.ErrorCode = "0";
                result.ErrorMessage = ex.Message;
                LogWriter.WriteErrLog(ex);
            }

            return dt;
        }

        /// <summary>
        /// Same contract again, returning the type record for typeId, or null when Init has not run
        /// or the lookup throws.
        /// </summary>
        public t_rm_gift_type GetGiftType(ResultClass result, string typeId)
        {
            t_rm_gift_type grantclass = null;
            try
            {
                SpContext spCont = SpContext.GetMcContext();
                if (spCont.SGiftParam == null)
                {
                    result.ErrorCode = "0";
                    result.ErrorMessage = "请先调用类库函数Init初始化！";
                }
                else
                {
                    GiftBll bll = new GiftBll(spCont.SGiftParam.dbHelper);
                    grantclass = bll.GetGiftType(typeId);
                }
            }
            catch (Exception ex)
            {
                result.ErrorCode = "0";
                result.ErrorMessage = ex.Message;
                LogWriter.WriteErrLog(ex);
            }

            return grantclass;
        }

        /// <summary>
        /// 根据小票号查找客户赠送优惠券列表
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        public string GetFlowNoGiftQuery(string json)
        {
            // The argument is a plain ticket number, not JSON. Whatever GetFlowNoGift finds is
            // returned in ErrorMessage with ErrorCode "1", and an empty answer is reported as a
            // failure.
            ResultClass rs = new ResultClass();
            try
            {
                SpContext spCont = SpContext.GetMcContext();
                if (spCont.SGiftParam == null)
                {
                    rs.ErrorCode = "0";
                    rs.ErrorMessage = "请先调用类库函数Init初始化！";
                }
                else
                {
                    if (string.IsNullOrEmpty(json))
                    {
                        rs.ErrorCode = "0";
                        rs.ErrorMessage = "请给正确的小票号!";
                        return JsonConvert.SerializeObject(rs);
                    }
                    GiftBll bll = new GiftBll(spCont.SGiftParam.dbHelper);
                    // A null or empty argument is rejected before the database lookup runs.
                    string giftcert_no = bll.GetFlowNoGift(json);
                    if (string.IsNullOrEmpty(giftcert_no))
                    {
                        rs.ErrorCode = "0";
                        rs.ErrorMessage = "当前小票无赠送券!";
                        return JsonConvert.SerializeObject(rs);
                    }
                    rs.ErrorCode = "1";
                    rs.ErrorMessage = giftcert_no;
                    return JsonConvert.SerializeObject(rs);
                }
            }
            catch (Exception ex)
            {
                rs.ErrorCode = "0";
                rs.ErrorMessage = ex.Message;
                LogWriter.WriteErrLog(ex);
            }

            return JsonConvert.SerializeObject(rs);
        }


        /// <summary>
        /// Has no Init check, so SGiftParam must already be set or this call fails on the null
        /// context value.
        /// </summary>
        public DataTable GetGiftType()
        {
            SpContext spCont = SpContext.GetMcContext();
            GCommonBll bll = new GCommonBll(spCont.SGiftParam.dbHelper);
            ListParams listPars = new ListParams();
            listPars.Add("gift_type", ComparOperators.Like, ParamDataType.String, "%");
            // A Like filter with the pattern "%" is passed on gift_type, which under SQL LIKE
            // matches any non-null value, so every type is returned.
            return bll.GetGiftType(listPars);
        }
        #endregion

        #region 自助收银接口
        /// <summary>
        /// 礼券校验
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        public string CheckCertForSelf(string json)
        {
            // Behaves exactly like GiftCertUse, including the refusal in self-checkout mode when
            // certificate checking is off.
            return this.GiftCertUse(json);
        }
        /// <summary>
        /// 礼券核销
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        public string UserCertForSelf(string json)
        {
            // Checks a certificate for self-checkout and then marks it redeemed against the
            // ticket's flow number.
            G_giftuse letv_gift = new G_giftuse();
            try
            {
                LogWriter.WriteLog("自助-礼券核销开始", false);
                string result = this.GiftCertUse(json);
                letv_gift = JsonConvert.DeserializeObject<G_giftuse>(result);
                // A failed check is returned exactly as GiftCertUse produced it.
                if (letv_gift.result.ErrorCode != "1") return result;
                // The flow number is required because the status update records it.
                if (string.IsNullOrEmpty(letv_gift.flowNo))
                {
                    letv_gift.result.ErrorCode = "0";
                    letv_gift.result.ErrorMessage = "小票流水号不能为空!";
                    return JsonConvert.SerializeObject(letv_gift);
                }
                SpContext spCont = SpContext.GetMcContext();
                GiftUseJson giftCertJson = new GiftUseJson();
                // Unlike GiftPay's list mode, GiftCertNo here is the single giftcert_no of the
                // checked request, not UsedGiftList.
                giftCertJson.OptType = "0";
                giftCertJson.GiftCertNo = letv_gift.giftcert_no;
                giftCertJson.FlowNo = letv_gift.flowNo;
                giftCertJson.PayOper = spCont.SGiftParam.OperId;
                giftCertJson.PayBranch = spCont.SGiftParam.BranchNo;
                giftCertJson.CardNo = letv_gift.card_id;
                giftCertJson.Memo = "核销券更新券状态";
                ResultClass rs = new ResultClass();
                string gift = JsonConvert.SerializeObject(giftCertJson);
                string certresult = this.UpdateGiftCertState(gift);
                rs = JsonConvert.DeserializeObject<ResultClass>(certresult);
                // On success, the original check result string is returned unchanged. On failure,
                // the message combines the certificate number with the update error.
                if (rs.ErrorCode != "1")
                {
                    string msg = string.Format("券号[{0}]，更新状态失败！失败原因：" + rs.ErrorMessage, letv_gift.giftcert_no);
                    letv_gift.result.ErrorCode = "0";
                    letv_gift.result.ErrorMessage = msg;
                    LogWriter.WriteLog(msg, false);
                }
                else return result;
                LogWriter.WriteLog("自助-礼券核销结束" + letv_gift.flowNo, false);
            }
            catch (Exception ex)
            {
                letv_gift.result.ErrorCode = "0";
                letv_gift.result.ErrorMessage = ex.Message;
                LogWriter.WriteErrLog(ex);
            }
            return JsonConvert.SerializeObject(letv_gift);
        }
        #endregion
    }
}
