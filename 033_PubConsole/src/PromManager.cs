using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Newtonsoft.Json;

namespace PubConsole
{
    /// <summary>
    /// 促销计算接口（前台 POS 调用）：参数和结果都是 JSON，计算交给 OperBll
    /// </summary>
    public class PromManager
    {
        /// <summary>
        /// Null JSON values are skipped, so property initializers such as PromSaleClass.result keep
        /// their non-null default when the caller sends null.
        /// </summary>
        private static readonly JsonSerializerSettings _jsonIn = new JsonSerializerSettings() { NullValueHandling = NullValueHandling.Ignore };
        /// <summary>
        /// This OperState is handed to OperBll in Init. ApplyRelateParm rewrites it before every
        /// calculation, so all calls on this instance share one state.
        /// </summary>
        private readonly OperState _optState = new OperState();
        private OperBll _operBll;

        /// <summary>
        /// 初始化：连接数据库、安装促销表和过程、读取系统参数。返回 ResultClass（ErrorCode 1 成功，0 失败）
        /// </summary>
        public string Init(string json)
        {
            ResultClass resultCls = new ResultClass();
            try
            {
                InitParamClass initPara = JsonConvert.DeserializeObject<InitParamClass>(json, _jsonIn);
                GParm appParm = new GParm();
                appParm.AppId = GFunc.AppId;
                appParm.ProductId = SISString.Str2Str(initPara.ProductId).ToLower();
                appParm.ProductName = SISString.Str2Str(initPara.ProductName);
                appParm.OperId = SISString.Str2Str(initPara.OperId);
                appParm.zbBranchNo = SISString.Str2Str(initPara.zbBranchNo);
                appParm.BranchNo = SISString.Str2Str(initPara.BranchNo);
                appParm.StockNo = SISString.Str2Str(initPara.StockNo);
                // 密码是加密后传入的
                string logPass = string.IsNullOrEmpty(initPara.LogPass) ? initPara.LogPass : GFunc.StrDecrypt(initPara.LogPass);
                appParm.dbHelper = new DBHelper();
                appParm.ServerConnStr = appParm.dbHelper.GetConnectString(initPara.ServerName, "", initPara.Database, initPara.LogId, logPass, appParm.AppId);
                appParm.dbHelper.ConnectString = appParm.ServerConnStr;
                appParm.SGConn = new GConn();
                appParm.SGConn.IsConnectServer = initPara.IsConnectServer == "1";
                // Both DALs wrap the same DBHelper, so server and local reads go to the one
                // database in ServerConnStr.
                appParm.SGConn.ServerDal = new PromoteDal(appParm.dbHelper);
                appParm.SGConn.LocalDal = new PromoteDal(appParm.dbHelper);
                appParm.IsItemQLocal = initPara.NeedLocalDb == "1";
                // This is a static copy, so every PromotionHelper user sees the value from the
                // latest Init.
                PromotionHelper.IsItemQLocal = appParm.IsItemQLocal;

                // Without a server connection, no SQL connection is opened, no schema is
                // installed, and the calculation parameters keep their GParm defaults.
                if (appParm.SGConn.IsConnectServer)
                {
                    appParm.dbHelper.SetSqlConn();
                    InitDbsql(appParm.dbHelper);
                    InitCalculateParam(appParm);
                }

                // SParam and _operBll are assigned only after every earlier step succeeds. If a
                // first Init throws, CheckInit keeps rejecting calls.
                SpContext.GetMcContext().SParam = appParm;
                _operBll = new OperBll(_optState);

                resultCls.ErrorCode = "1";
                resultCls.ErrorMessage = "";
                LogWriter.WriteLog("促销初始化: ProductId:" + appParm.ProductId + " BranchNo:" + appParm.BranchNo + " StockNo:" + appParm.StockNo, false);
            }
            catch (Exception ex)
            {
                resultCls.ErrorCode = "0";
                resultCls.ErrorMessage = ex.Message;
                LogWriter.WriteErrLog(ex);
            }
            // Exceptions never escape; failures are reported as ErrorCode "0" in the returned
            // JSON.
            return JsonConvert.SerializeObject(resultCls);
        }

        /// <summary>
        /// 录入（扫描、改数量）时的单品促销：PromSaleClass 进，PromSaleClass 出（saleflow.update_flag 为 1 表示价格有变化）
        /// </summary>
        public string PromCalculateSale(string json)
        {
            PromSaleClass resp = new PromSaleClass();
            try
            {
                PromSaleClass req = JsonConvert.DeserializeObject<PromSaleClass>(json, _jsonIn);
                // The request is echoed back before the init check, so the caller gets its own
                // data even on failure.
                resp.relateParm = req.relateParm;
                resp.saleflow = req.saleflow;
                if (!CheckInit(resp.result))
                    return JsonConvert.SerializeObject(resp);

                // A null list becomes empty. A null saleflow throws at flow_id below and is
                // reported as ErrorCode "0".
                List<t_rm_saleflow> list = req.listSaleFlow ?? new List<t_rm_saleflow>();
                // Item numbers arrive encrypted and are decrypted in place, so the returned lines
                // carry plain item numbers.
                list.ForEach(DecryptItemNo);
                t_rm_saleflow saleflow = req.saleflow;
                DecryptItemNo(saleflow);
                // A flow_id of 0 marks a line not yet in the list, so it is always appended.
                // Otherwise it replaces the line with the same id, or is appended if none matches.
                int index = saleflow.flow_id == 0 ? -1 : list.FindIndex(a => a.flow_id == saleflow.flow_id);
                if (index >= 0)
                    list[index] = saleflow;
                else
                    list.Add(saleflow);
                // Snapshot taken before calculation. update_flag becomes "1" if any of price,
                // quantity, money, spec_flag, plan_no or pref_amt changed, e.g. "10|2|20||..."
                // becoming "8|2|16|da|P01|...".
                string before = PriceState(saleflow);

                RelateParm relate = req.relateParm ?? new RelateParm();
                // Must run first: ResetSaleFlowByVip takes no list and works on
                // _optState.ListSaleFlow, which is set here.
                ApplyRelateParm(relate, list);
                if (relate.is_vip_new)
                    _operBll.ResetSaleFlowByVip(_optState.VipSaleState, relate.sale_way);
                else
                    _operBll.SaleQtyInPLU(list, saleflow, relate.flag != "2", true);

                saleflow.update_flag = PriceState(saleflow) == before ? "0" : "1";
                resp.listSaleFlow = list;
                // "1" only means the calculation finished; per-line changes are in
                // saleflow.update_flag.
                resp.update_flag = "1";
                resp.result.ErrorCode = "1";
            }
            catch (Exception ex)
            {
                resp.result.ErrorCode = "0";
                resp.result.ErrorMessage = ex.Message;
                LogWriter.WriteErrLog(ex);
            }
            return JsonConvert.SerializeObject(resp);
        }

        /// <summary>
        /// 结算时的整单促销：每行 update_flag 1 为更新、2 为新增行（赠品、拆出的行）；整单的礼券、储值赠送在 listGift、listSave
        /// </summary>
        public string PromCalculateTot(string json)
        {
            PromSaleClass resp = new PromSaleClass();
            try
            {
                PromSaleClass req = JsonConvert.DeserializeObject<PromSaleClass>(json, _jsonIn);
                resp.relateParm = req.relateParm;
                resp.listSaleFlow = req.listSaleFlow;
                if (!CheckInit(resp.result))
                    return JsonConvert.SerializeObject(resp);

                List<t_rm_saleflow> list = req.listSaleFlow ?? new List<t_rm_saleflow>();
                list.ForEach(DecryptItemNo);
                // Ids are captured before FullAmtTOT, which may add gift or split lines that must
                // later be marked as new.
                List<decimal> inFlowIds = list.Select(a => a.flow_id).ToList();
                RelateParm relate = req.relateParm ?? new RelateParm();
                ApplyRelateParm(relate, list);

                _operBll.FullAmtTOT(list, relate.flag);
                // 会员累计返券（弹窗选择时）领取的赠品加在本单上，礼券并入 listGift
                _operBll.DisposalFQ();
                _operBll.SetGiftVaildDay();
                _operBll.SetSaveVaildDay();

                foreach (t_rm_saleflow flow in list)
                {
                    // Lines with flow_id 0, including input lines, or with ids absent from the
                    // input are reported as new ("2").
                    flow.update_flag = flow.flow_id != 0 && inFlowIds.Contains(flow.flow_id) ? "1" : "2";
                }
                resp.listSaleFlow = list;
                resp.listGift = _operBll.listGift;
                resp.listSave = _operBll.listSave;
                resp.update_flag = "1";
                resp.result.ErrorCode = "1";
            }
            catch (Exception ex)
            {
                resp.result.ErrorCode = "0";
                resp.result.ErrorMessage = ex.Message;
                LogWriter.WriteErrLog(ex);
            }
            return JsonConvert.SerializeObject(resp);
        }

        /// <summary>
        /// 商品当前的直接特价：{plan_no, spec_price, spec_flag}，没有特价时返回空串
        /// </summary>
        /// <param name="itemNo">货号（明文）</param>
        /// <param name="flag">1:按门店当前时间取</param>
        public string PromGetPSPrice(string itemNo, string flag)
        {
            try
            {
                SpContext spCont = SpContext.GetMcContext();
                // Not initialized returns the same empty string as "no special price".
                if (spCont.SParam == null || _operBll == null)
                    return string.Empty;
                // The lookup uses the store's StockNo and the current local time of day; flag is
                // not consulted.
                DataTable dt = _operBll.GetPSPrice(spCont.SParam.StockNo, itemNo, DateTime.Now.ToString("HH:mm:ss"));
                if (dt == null || dt.Rows.Count == 0)
                    return string.Empty;
                // Only the first matching row is returned.
                return JsonConvert.SerializeObject(new
                {
                    plan_no = SISString.TryStr(dt.Rows[0]["plan_no"]).Trim(),
                    spec_price = SISString.TryDec(dt.Rows[0]["spec_price"]),
                    spec_flag = SISString.TryStr(dt.Rows[0]["spec_flag"]).Trim()
                });
            }
            catch (Exception ex)
            {
                LogWriter.WriteErrLog(ex);
                return string.Empty;
            }
        }

        private bool CheckInit(ResultClass result)
        {
            if (SpContext.GetMcContext().SParam == null || _operBll == null)
            {
                result.ErrorCode = "0";
                result.ErrorMessage = "请先调用类库函数Init初始化！";
                return false;
            }
            return true;
        }

        /// <summary>
        /// 前台状态：销售方式、会员、弹窗、连线
        /// </summary>
        private void ApplyRelateParm(RelateParm relate, List<t_rm_saleflow> list)
        {
            SpContext spCont = SpContext.GetMcContext();
            // Any value other than "B", including null, counts as a sale.
            _optState.CurSaleWay = relate.CurSaleWay == "B" ? PosSaleWay.Return : PosSaleWay.Sale;
            _optState.VipSaleState = !string.IsNullOrEmpty(relate.card_id);
            _optState.VipInfo = _optState.VipSaleState
                ? new t_rm_vip_info() { card_id = relate.card_id, card_type = SISString.Str2Str(relate.card_type), sale_way = SISString.Str2Str(relate.sale_way) }
                : null;
            _optState.ListSaleFlow = list;
            // These overwrite the Init values on every call. An omitted relateParm gives
            // IsConnectServer false.
            spCont.SParam.is_PopSel = relate.is_PopSel;
            spCont.SParam.SGConn.IsConnectServer = relate.IsConnectServer;
        }

        private static void DecryptItemNo(t_rm_saleflow flow)
        {
            if (flow != null && !string.IsNullOrEmpty(flow.item_no))
                flow.item_no = GFunc.StrDecrypt(flow.item_no);
        }

        /// <summary>
        /// Fields joined with "|", e.g. "12.50|2|25.00|da|P01|5.00"; only equality of this string
        /// is used.
        /// </summary>
        private static string PriceState(t_rm_saleflow flow)
        {
            return string.Join("|", flow.sale_price, flow.sale_qnty, flow.sale_money, flow.spec_flag, flow.plan_no, flow.pref_amt);
        }

        /// <summary>
        /// 读取促销计算参数（门店参数为默认值时取总部参数）。参数名与前台促销引擎（PubPromotionFunc 的 RetailGlobal）相同的取同名，
        /// 其余为本模块的参数
        /// </summary>
        private void InitCalculateParam(GParm parm)
        {
            GCommonBll filler = new GCommonBll(parm.dbHelper);
            Func<string, string, string> get = (varId, def) =>
            {
                string value = filler.GetSysParm(parm.BranchNo, varId, def);
                // A store value equal to the default falls back to head office. For example, a
                // store set to "0" for pos_sum_item with head office set to "1" yields "1".
                if (value == def && parm.BranchNo != parm.zbBranchNo)
                    value = filler.GetSysParm(parm.zbBranchNo, varId, def);
                return value;
            };
            parm.IsSumItem = get("pos_sum_item", "0") == "1";
            parm.PosReturnTj = get("pos_return_tj", "0") == "1";
            parm.PosNoChangeitem = get("pos_nochange_item", "0") == "1";
            // This is the only parameter whose default is on.
            parm.IsSpePriceJoinFull = get("pos_amt_join_full", "1") == "1";
            parm.IsPromotionBySource = get("pos_amt_on_source", "0") == "1";
            parm.IsPromotionSourceCx = get("pos_settle_on_source", "0") == "1";
            parm.IsUnenDisNodis = get("pos_unendis_nodis", "0") == "1";
            parm.IsPos_Js_Overstep = get("pos_js_overstep", "0") == "1";
            parm.IsPos_Js_NsNz = get("pos_js_nsnz", "0") == "1";
            parm.Pos_cx_num_modify = get("pos_cx_num_modify", "0") == "1";
            parm.IsNotPosCxMaMultiple = get("pos_cx_ma_multiple", "0") == "1";
            parm.IsNotPosCxMaMultiplePlan = get("pos_cx_ma_multiple_plan", "0") == "1";
            parm.IsNonStockSale = get("pos_nonstock_sale", "0") == "1";
            parm.IsPsNoPu = get("pos_ps_no_pu", "0") == "1";
            parm.ExtGiftPromotionCon = get("ext_gift_promotion_con", "0") == "1";
            parm.ExtGiftPromotionDis = get("ext_gift_promotion_dis", "0") == "1";
            parm.gift_num = SISString.TryDec(get("pos_gift_num", "0"));
            // Read from head office only, with no store lookup, and kept as a string.
            parm.enabled_wcf = filler.GetSysParm(parm.zbBranchNo, "enabled_wcf", "0");
        }

        /// <summary>
        /// 安装或升级促销表、规则和过程（程序文件比上次执行新，或表、过程不存在时）
        /// </summary>
        private void InitDbsql(DBHelper helper)
        {
            GCommonBll filler = new GCommonBll(helper);
            // Minute precision from the assembly file's write time, matching what is stored in
            // pub_Prom_lastExec.
            InitSQL.builDate = File.GetLastWriteTime(GetType().Assembly.Location).ToString("yyyy-MM-dd HH:mm");
            bool needExec = false;
            if (InitSQL.NeedReExec)
            {
                DateTime lastExec;
                // The stored value has no seconds, so ":00" is appended. A missing or unparsable
                // value forces re-execution, as does a last run older than the build time.
                needExec = !(DateTime.TryParse(filler.GetSysParm("pub_Prom_lastExec") + ":00", out lastExec)
                             && lastExec >= Convert.ToDateTime(InitSQL.builDate + ":00"));
            }
            if (needExec || !helper.TabExists("t_pub_plan_master"))
            {
                // Run as a sequence: create, then upgrade, then alter, then the rate change.
                helper.ExecuteSql(InitSQL.CreateDbSql);
                helper.ExecuteSql(InitSQL.upgradeSQL);
                helper.ExecuteSql(InitSQL.AlterDbSql);
                helper.ExecuteSql(InitSQL.ModDecRate);
            }
            if (needExec || !helper.DbObjectExists("pr_pub_get_promote", "P"))
            {
                // The procedure is dropped first, because creating it again under the same name
                // fails while it exists.
                if (helper.DbObjectExists("pr_pub_get_promote", "P"))
                    helper.ExecuteSql("drop procedure pr_pub_get_promote");
                helper.ExecuteSql(InitSQL.CreatePromProcSql);
            }
            // These two objects are created only when missing; needExec never refreshes them.
            if (!helper.DbObjectExists("fn_getplanbranch", "FN"))
                helper.ExecuteSql(InitSQL.CreateFnplanbranch);
            if (!helper.DbObjectExists("pr_get_promote_rec", "P"))
            {
                // Any version string containing "2000" selects the SQL Server 2000 script.
                bool isSql2000 = SISString.TryStr(helper.GetSingle("select @@version")).Contains("2000");
                helper.ExecuteSql(isSql2000 ? InitSQL.CreatePromRecProcSql2000 : InitSQL.CreatePromRecProcSql);
            }
            // Recorded only after every script succeeded. If one throws, this stays unset and the
            // next Init retries.
            if (needExec)
                filler.SetSysParm("pub_Prom_lastExec", InitSQL.builDate);
        }
    }

    /// <summary>
    /// Init 参数
    /// </summary>
    public class InitParamClass
    {
        public string ProductId { get; set; }
        public string ProductName { get; set; }
        public string ServerName { get; set; }
        public string Database { get; set; }
        public string LogId { get; set; }
        /// <summary>密码（GFunc.StrEncrypt 加密）</summary>
        public string LogPass { get; set; }
        public string OperId { get; set; }
        public string zbBranchNo { get; set; }
        public string BranchNo { get; set; }
        public string StockNo { get; set; }
        /// <summary>1:连接本地库</summary>
        public string NeedLocalDb { get; set; }
        /// <summary>1:连接服务器</summary>
        public string IsConnectServer { get; set; }
    }

    /// <summary>
    /// 前台销售状态参数
    /// </summary>
    public class RelateParm
    {
        /// <summary>录入：1 新录入商品，2 改数量/退货（金额小于 0 时只能传 2）；结算：空或 U</summary>
        public string flag { get; set; }
        /// <summary>A:销售 B:退货</summary>
        public string CurSaleWay { get; set; }
        public string card_id { get; set; }
        public string card_type { get; set; }
        /// <summary>会员折扣方式 1:权益折扣</summary>
        public string sale_way { get; set; }
        public bool IsConnectServer { get; set; }
        public bool is_PopSel { get; set; }
        /// <summary>会员新销售方式：整单按会员重算</summary>
        public bool is_vip_new { get; set; }
    }

    /// <summary>
    /// 促销计算的请求和结果
    /// </summary>
    public class PromSaleClass
    {
        public List<t_rm_saleflow> listSaleFlow { get; set; }
        public t_rm_saleflow saleflow { get; set; }
        public RelateParm relateParm { get; set; }
        /// <summary>1:计算完成</summary>
        public string update_flag { get; set; }
        public List<t_rm_plan_gift> listGift { get; set; }
        public List<t_rm_plan_save> listSave { get; set; }
        public ResultClass result { get; set; } = new ResultClass();
    }

    /// <summary>
    /// 接口返回结果：ErrorCode 1 成功，0 失败
    /// </summary>
    public class ResultClass
    {
        public string ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
    }
}
