using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Text;
using EVMETOR.MODEL;
using PubPromotionFunc.Commen;
using PubPromotionFunc.V2;

namespace PubPromotionFunc.DAL
{
    /// <summary>
    /// Function:收银界面提供服务dal（POS本地资料库 item.db，SQLite）
    /// </summary>
    public class PosDal
    {
        private static string _dbFile;

        /// <summary>
        /// POS本地资料库文件，默认为程序目录下的 item.db
        /// </summary>
        public static string DbFile
        {
            get { return string.IsNullOrEmpty(_dbFile) ? Path.Combine(System.Windows.Forms.Application.StartupPath, "item.db") : _dbFile; }
            set { _dbFile = value; }
        }

        /// <summary>
        /// 票面（TOT）活动类型
        /// </summary>
        private const string TotRules = "'DA','FA','FB','FC','FG','FI','FJ','FK','FL','FN','FR','FS','FT','FW','MA','MI','MP'";

        private const string MasterSelect = @"select m.*, r.rule_condition, r.rule_result, r.plu_flag, d.row_id
            from t_rm_plan_master m
            inner join t_rm_plan_rule r on r.rule_no = m.rule_no and r.range_flag = m.range_flag
            inner join (select distinct plan_no, row_id from t_rm_plan_detail where row_id <> 0) d on d.plan_no = m.plan_no
            where m.approve_flag = '1' ";

        private const string MasterValid = @" and datetime('now','localtime') >= datetime(m.begin_date)
            and date('now','localtime') <= date(m.end_date)
            and (ifnull(m.week, '') = '' or instr(m.week, cast(strftime('%w', 'now','localtime') + 1 as text)) > 0)
            and (ifnull(trim(m.vip_type), '') = '' or trim(m.vip_type) = @vip_type)
            and (@plu_flag is null or r.plu_flag = @plu_flag) ";

        #region 数据库访问

        private static SQLiteConnection Open()
        {
            var conn = new SQLiteConnection("Data Source=" + DbFile + ";FailIfMissing=True");
            conn.Open();
            return conn;
        }

        private static DataTable GetData(string sql, params SQLiteParameter[] parms)
        {
            using (var conn = Open())
            using (var cmd = new SQLiteCommand(sql, conn))
            {
                cmd.Parameters.AddRange(parms);
                var dt = new DataTable();
                using (var da = new SQLiteDataAdapter(cmd))
                {
                    da.Fill(dt);
                }
                return dt;
            }
        }

        private static object GetSingle(string sql, params SQLiteParameter[] parms)
        {
            using (var conn = Open())
            using (var cmd = new SQLiteCommand(sql, conn))
            {
                cmd.Parameters.AddRange(parms);
                return cmd.ExecuteScalar();
            }
        }

        private static string Quote(string value)
        {
            return "'" + (value ?? string.Empty).Replace("'", "''") + "'";
        }

        /// <summary>
        /// 生成 IN 列表的参数
        /// </summary>
        private static string InList(string prefix, List<string> values, List<SQLiteParameter> parms)
        {
            var names = new List<string>();
            for (int i = 0; i < values.Count; i++)
            {
                names.Add("@" + prefix + i);
                parms.Add(new SQLiteParameter("@" + prefix + i, values[i] ?? string.Empty));
            }
            return string.Join(",", names);
        }

        /// <summary>
        /// 活动范围条件：商品、供应商按编码相等，类别、品牌按前缀匹配
        /// </summary>
        private static string RangeWhere(List<string> listCls, List<string> listBrand, List<string> listSupcust, List<string> listItem, List<SQLiteParameter> parms)
        {
            var ors = new List<string>();
            if (listItem != null && listItem.Count > 0)
                ors.Add("(x.rule_para like 'ITEM%' and x.rule_val in (" + InList("item", listItem, parms) + "))");
            if (listSupcust != null && listSupcust.Count > 0)
                ors.Add("(x.rule_para like 'SUPCUST%' and x.rule_val in (" + InList("sup", listSupcust, parms) + "))");
            if (listCls != null && listCls.Count > 0)
                ors.Add("(x.rule_para like 'CLS%' and (" + string.Join(" or ", InList("cls", listCls, parms).Split(',').Select(p => p + " like x.rule_val || '%'")) + "))");
            if (listBrand != null && listBrand.Count > 0)
                ors.Add("(x.rule_para like 'BRAND%' and (" + string.Join(" or ", InList("brand", listBrand, parms).Split(',').Select(p => p + " like x.rule_val || '%'")) + "))");
            if (ors.Count == 0)
                return " and m.range_flag = 'A' ";
            return " and (m.range_flag = 'A' or exists (select 1 from t_rm_plan_detail x where x.plan_no = m.plan_no and (" + string.Join(" or ", ors) + "))) ";
        }

        private static List<string> One(string value)
        {
            return string.IsNullOrEmpty(value) ? null : new List<string> { value };
        }

        private static DataTable GetMaster(string where, string vipType, string pluFlag, List<SQLiteParameter> parms)
        {
            parms.Add(new SQLiteParameter("@vip_type", (vipType ?? string.Empty).Trim()));
            parms.Add(new SQLiteParameter("@plu_flag", (object)pluFlag ?? DBNull.Value));
            string sql = (MasterSelect + MasterValid + where + " order by m.plan_no, d.row_id").ReplacePlanTable().ReplaceNow();
            return GetData(sql, parms.ToArray());
        }

        #endregion

        #region 活动主档

        public DataTable GetPromoteMaster()
        {
            return GetMaster(string.Empty, string.Empty, null, new List<SQLiteParameter>());
        }

        public DataTable GetPromoteMaster(string branchNo, string vipType, string pluFlag, string clsNo, string brandNo, string itemSupcustNo, string itemNo)
        {
            var parms = new List<SQLiteParameter>();
            return GetMaster(RangeWhere(One(clsNo), One(brandNo), One(itemSupcustNo), One(itemNo), parms), vipType, pluFlag, parms);
        }

        public DataTable GetPromoteMaster(string branchNo, string vipType, string pluFlag, string itemNo)
        {
            return GetPromoteMasterOfITEM(branchNo, vipType, pluFlag, itemNo, null);
        }

        public DataTable GetPromoteMaster(string branchNo, string vipType, string pluFlag, string clsNo, string brandNo, string itemSupcustNo, string itemNo, List<string> listCls, List<string> listBrand, List<string> listSupcust, List<string> listItem)
        {
            var parms = new List<SQLiteParameter>();
            var cls = (listCls ?? new List<string>()).Concat(One(clsNo) ?? new List<string>()).ToList();
            var brand = (listBrand ?? new List<string>()).Concat(One(brandNo) ?? new List<string>()).ToList();
            var sup = (listSupcust ?? new List<string>()).Concat(One(itemSupcustNo) ?? new List<string>()).ToList();
            var item = (listItem ?? new List<string>()).Concat(One(itemNo) ?? new List<string>()).ToList();
            return GetMaster(RangeWhere(cls, brand, sup, item, parms), vipType, pluFlag, parms);
        }

        public DataTable GetPromoteMasterMS(string branchNo, string vipType, string pluFlag, List<string> listCls, List<string> listBrand, List<string> listSupcust, List<string> listItem)
        {
            var parms = new List<SQLiteParameter>();
            return GetMaster(" and m.rule_no = 'MS' " + RangeWhere(listCls, listBrand, listSupcust, listItem, parms), vipType, pluFlag, parms);
        }

        public DataTable GetPromoteMasterTOT(string branchNo, string vipType, string pluFlag, List<string> listCls, List<string> listBrand, List<string> listSupcust, List<string> listItem)
        {
            var parms = new List<SQLiteParameter>();
            return GetMaster(" and m.rule_no in (" + TotRules + ") " + RangeWhere(listCls, listBrand, listSupcust, listItem, parms), vipType, pluFlag, parms);
        }

        /// <summary>
        /// 单品范围的活动（ruleNo 为空时不限类型）
        /// </summary>
        public DataTable GetPromoteMasterOfITEM(string branchNo, string vipType, string pluFlag, string itemNo, string ruleNo)
        {
            var parms = new List<SQLiteParameter> { new SQLiteParameter("@item_no", itemNo ?? string.Empty) };
            string where = " and m.range_flag = 'I' and exists (select 1 from t_rm_plan_detail x where x.plan_no = m.plan_no and x.row_id = d.row_id and x.rule_para like 'ITEM%' and x.rule_val = @item_no) ";
            if (!string.IsNullOrEmpty(ruleNo))
            {
                where += " and m.rule_no = @rule_no ";
                parms.Add(new SQLiteParameter("@rule_no", ruleNo));
            }
            return GetMaster(where, vipType, pluFlag, parms);
        }

        public DataTable GetPromoteByPlanNo(string planNo)
        {
            var parms = new List<SQLiteParameter> { new SQLiteParameter("@plan_no", planNo ?? string.Empty) };
            string sql = (MasterSelect + " and m.plan_no = @plan_no order by d.row_id").ReplacePlanTable();
            return GetData(sql, parms.ToArray());
        }

        #endregion

        #region 活动明细

        public string GetPlanDetailSQL(string planNo, int rowId)
        {
            return "select plan_no, row_id, rule_para, rule_val from t_rm_plan_detail where plan_no = " + Quote(planNo) + " and row_id = " + rowId + " ";
        }

        /// <summary>
        /// FU/FK/FM：取整个计划的明细（赠送行在其它行号上）
        /// </summary>
        public string GetPlanDetailFuSql(string planNo, int rowId)
        {
            return "select plan_no, row_id, rule_para, rule_val from t_rm_plan_detail where plan_no = " + Quote(planNo) + " ";
        }

        public DataTable GetPlanDetail(string strSql)
        {
            return GetData(strSql.ReplacePlanTable());
        }

        public DataTable GetPlanDetailAll(string planNo)
        {
            string sql = @"select d.plan_no, m.rule_no, d.row_id, d.rule_para, d.rule_val
                from t_rm_plan_detail d inner join t_rm_plan_master m on m.plan_no = d.plan_no
                where d.plan_no = @plan_no order by d.row_id".ReplacePlanTable();
            return GetData(sql, new SQLiteParameter("@plan_no", planNo ?? string.Empty));
        }

        public DataTable GetPlanDetailYearSeason(string planNo)
        {
            string sql = @"select d.plan_no, m.rule_no, m.year_no, m.season_id, d.row_id, d.rule_para, d.rule_val
                from t_rm_plan_detail d inner join t_rm_plan_master m on m.plan_no = d.plan_no
                where d.plan_no = @plan_no order by d.row_id".ReplacePlanTable();
            return GetData(sql, new SQLiteParameter("@plan_no", planNo ?? string.Empty));
        }

        /// <summary>
        /// 计划商品的条码
        /// </summary>
        public DataTable GetPlanBarCode(string planNo)
        {
            string sql = @"select b.item_no, b.item_barcode as Bar_code from t_bd_item_barcode b
                where b.item_no in (select rule_val from t_rm_plan_detail where plan_no = @plan_no and rule_para like 'ITEM%')".ReplacePlanTable();
            return GetData(sql, new SQLiteParameter("@plan_no", planNo ?? string.Empty));
        }

        /// <summary>
        /// 组合定价（PG）计划
        /// </summary>
        /// <param name="itemList">已加引号的商品编码列表 'a','b'</param>
        public DataTable GetPlanOfPG(string vipType, string itemList)
        {
            var parms = new List<SQLiteParameter>();
            return GetMaster(" and m.rule_no = 'PG' and exists (select 1 from t_rm_plan_detail x where x.plan_no = m.plan_no and x.rule_para like 'ITEM%' and x.rule_val in (" + itemList + ")) ", vipType, null, parms);
        }

        /// <summary>
        /// 是否需要发送条码（计划行上有赠送商品 BARCODEn）
        /// </summary>
        public bool CheckSendBarcode(string planNo, decimal rowId)
        {
            string sql = "select count(1) from t_rm_plan_detail where plan_no = @plan_no and row_id = @row_id and rule_para like 'BARCODE%'".ReplacePlanTable();
            return SIString.TryInt(GetSingle(sql, new SQLiteParameter("@plan_no", planNo ?? string.Empty), new SQLiteParameter("@row_id", rowId))) > 0;
        }

        #endregion

        #region 除外商品

        public List<t_rm_plan_exceptgoods> GetExceptGoodsitem(string planNo)
        {
            string sql = "select plan_no, item_no, flag from t_rm_plan_exceptgoods where plan_no = @plan_no".ReplaceExceptGoodsTable();
            return ToExceptGoods(GetData(sql, new SQLiteParameter("@plan_no", planNo ?? string.Empty)));
        }

        public List<t_rm_plan_exceptgoods> GetExceptGooods(string planNo, List<string> itemNos)
        {
            if (itemNos == null || itemNos.Count == 0)
                return new List<t_rm_plan_exceptgoods>();
            var parms = new List<SQLiteParameter> { new SQLiteParameter("@plan_no", planNo ?? string.Empty) };
            string sql = ("select plan_no, item_no, flag from t_rm_plan_exceptgoods where plan_no = @plan_no and item_no in (" + InList("item", itemNos, parms) + ")").ReplaceExceptGoodsTable();
            return ToExceptGoods(GetData(sql, parms.ToArray()));
        }

        private static List<t_rm_plan_exceptgoods> ToExceptGoods(DataTable dt)
        {
            var list = new List<t_rm_plan_exceptgoods>();
            foreach (DataRow dr in dt.Rows)
            {
                list.Add(new t_rm_plan_exceptgoods
                {
                    plan_no = SIString.TryStr(dr["plan_no"]).Trim(),
                    item_no = SIString.TryStr(dr["item_no"]).Trim(),
                    flag = SIString.TryStr(dr["flag"]).Trim()
                });
            }
            return list;
        }

        #endregion

        #region 参数、会员、商品

        public string GetSysParameter(string sysVarId)
        {
            return SIString.TryStr(GetSingle("select sys_var_value from t_sys_system where sys_var_id = @sys_var_id", new SQLiteParameter("@sys_var_id", sysVarId ?? string.Empty))).Trim();
        }

        public DataTable GetVipInfoDis(string cardNo)
        {
            return GetData(@"select t.discount from t_rm_vip_info v inner join t_rm_vip_type t on t.type_id = v.card_type
                where v.card_no = @card_no", new SQLiteParameter("@card_no", cardNo ?? string.Empty));
        }

        /// <summary>
        /// 取商品资料（门店价优先）生成一条销售流水
        /// </summary>
        public t_rm_saleflow GetItemInfo(string branchNo, string itemNo, decimal saleQnty, bool bFullName, string vipPriceType)
        {
            var dt = GetData(@"select i.*, p.sale_price as b_sale_price, p.vip_price as b_vip_price, p.vip_price2 as b_vip_price2,
                    p.vip_price3 as b_vip_price3, p.vip_price4 as b_vip_price4, p.vip_price5 as b_vip_price5
                from t_bd_item_info i left join t_pc_branch_price p on p.item_no = i.item_no and p.branch_no = @branch_no
                where i.item_no = @item_no", new SQLiteParameter("@branch_no", branchNo ?? string.Empty), new SQLiteParameter("@item_no", itemNo ?? string.Empty));
            if (dt.Rows.Count == 0)
                return null;
            DataRow dr = dt.Rows[0];
            Func<string, decimal> price = col => dr[("b_" + col)] != DBNull.Value ? SIString.TryDec(dr["b_" + col]) : SIString.TryDec(dr[col]);
            var sf = new t_rm_saleflow();
            sf.branch_no = branchNo;
            sf.item_no = SIString.TryStr(dr["item_no"]).Trim();
            sf.item_subno = SIString.TryStr(dr["item_subno"]).Trim();
            sf.item_subname = SIString.TryStr(dr["item_subname"]).Trim();
            sf.item_name = (bFullName || sf.item_subname == string.Empty) ? SIString.TryStr(dr["item_name"]).Trim() : sf.item_subname;
            sf.item_clsno = SIString.TryStr(dr["item_clsno"]).Trim();
            sf.item_brand = SIString.TryStr(dr["item_brand"]).Trim();
            sf.item_supcust = SIString.TryStr(dr["item_supcust"]).Trim();
            sf.main_supcust = SIString.TryStr(dr["main_supcust"]).Trim();
            sf.unit_no = SIString.TryStr(dr["unit_no"]).Trim();
            sf.item_size = SIString.TryStr(dr["item_size"]).Trim();
            sf.source_price = price("sale_price");
            sf.sale_price = sf.source_price;
            sf.vip_price = price("vip_price");
            sf.vip_price2 = price("vip_price2");
            sf.vip_price3 = price("vip_price3");
            sf.vip_price4 = price("vip_price4");
            sf.vip_price5 = price("vip_price5");
            switch (vipPriceType)
            {
                case "2": sf.vip_price = sf.vip_price2; break;
                case "3": sf.vip_price = sf.vip_price3; break;
                case "4": sf.vip_price = sf.vip_price4; break;
                case "5": sf.vip_price = sf.vip_price5; break;
            }
            sf.sale_qnty = saleQnty;
            sf.sale_money = Math.Round(sf.sale_price * saleQnty, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
            sf.source_money = sf.sale_money;
            return sf;
        }

        /// <summary>
        /// 最佳售价：门店售价（无则商品售价）与生效中单品特价（PS R1）的最低者
        /// </summary>
        public decimal GetBestPrice(string branchNo, string itemNo)
        {
            string sql = (@"select min(price) from (
                    select ifnull(p.sale_price, i.sale_price) as price from t_bd_item_info i
                        left join t_pc_branch_price p on p.item_no = i.item_no and p.branch_no = @branch_no
                        where i.item_no = @item_no
                    union all
                    select cast(rv.rule_val as real) from t_rm_plan_master m
                        inner join t_rm_plan_rule r on r.rule_no = m.rule_no and r.range_flag = m.range_flag
                        inner join t_rm_plan_detail d on d.plan_no = m.plan_no and d.rule_para like 'ITEM%' and d.rule_val = @item_no
                        inner join t_rm_plan_detail rv on rv.plan_no = d.plan_no and rv.row_id = d.row_id and rv.rule_para = 'R1'
                        where m.approve_flag = '1' and m.rule_no = 'PS' and m.range_flag = 'I' and cast(rv.rule_val as real) > 0 " + MasterValid + ")").ReplacePlanTable().ReplaceNow();
            return SIString.TryDec(GetSingle(sql, new SQLiteParameter("@branch_no", branchNo ?? string.Empty), new SQLiteParameter("@item_no", itemNo ?? string.Empty),
                new SQLiteParameter("@vip_type", string.Empty), new SQLiteParameter("@plu_flag", DBNull.Value)));
        }

        public Dictionary<string, decimal> GetBestPrice(string branchNo, List<string> itemNos)
        {
            var dic = new Dictionary<string, decimal>();
            foreach (var itemNo in (itemNos ?? new List<string>()).Distinct())
            {
                dic[itemNo] = GetBestPrice(branchNo, itemNo);
            }
            return dic;
        }

        #endregion

        #region 会员特价(VS)、调价单(DM)

        public DataTable GetVSSheetData(string vipType, List<string> lstItem)
        {
            var parms = new List<SQLiteParameter> { new SQLiteParameter("@vip_type", (vipType ?? string.Empty).Trim()) };
            var sql = new StringBuilder(@"select m.sheet_no, m.total_limit_qty, m.vip_limit_qty, m.day_limit_qty, m.vip_day_qty, m.vip_day_times,
                    m.confirm_date, m.begin_date, m.end_date, d.item_no, d.sale_price, d.vip_sheet_qty, d.item_limit_qty, d.item_spec_flag
                from t_rm_vip_speprice_master m inner join t_rm_vip_speprice_detail d on d.sheet_no = m.sheet_no
                where m.approve_flag = '1' and date('now','localtime') >= date(m.begin_date) and date('now','localtime') <= date(m.end_date)
                    and (ifnull(trim(m.vip_type), '') = '' or trim(m.vip_type) = @vip_type) ");
            if (lstItem != null && lstItem.Count > 0)
            {
                sql.Append(" and d.item_no in (" + InList("item", lstItem, parms) + ") ");
            }
            sql.Append(" order by m.sheet_no, d.item_no");
            return GetData(sql.ToString().ReplaceNow(), parms.ToArray());
        }

        /// <summary>
        /// 取商品生效中的调价单（最低价者）
        /// </summary>
        /// <returns>调价单号，无则为空</returns>
        public string GetDMSheetData(string item_no, string vip_type, ref decimal spec_saleprice, ref decimal limit_qty, ref string jf_flag)
        {
            string sql = @"select m.sheet_no, d.spec_price, d.limit_qty, m.jf_flag
                from t_dm_sheet_master m inner join t_dm_sheet_detail d on d.sheet_no = m.sheet_no
                where m.approve_flag = '1' and d.item_no = @item_no
                    and date('now','localtime') >= date(m.begin_date) and date('now','localtime') <= date(m.end_date)
                    and (ifnull(trim(m.vip_type), '') = '' or trim(m.vip_type) = @vip_type)
                order by d.spec_price limit 1".ReplaceDMTable().ReplaceNow();
            var dt = GetData(sql, new SQLiteParameter("@item_no", item_no ?? string.Empty), new SQLiteParameter("@vip_type", (vip_type ?? string.Empty).Trim()));
            if (dt.Rows.Count == 0)
                return string.Empty;
            spec_saleprice = SIString.TryDec(dt.Rows[0]["spec_price"]);
            limit_qty = SIString.TryDec(dt.Rows[0]["limit_qty"]);
            jf_flag = SIString.TryStr(dt.Rows[0]["jf_flag"]).Trim();
            return SIString.TryStr(dt.Rows[0]["sheet_no"]).Trim();
        }

        #endregion
    }
}
