using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Ax.UI;

namespace PubConsole
{
    /// <summary>
    /// 促销方案业务：读方案（表转实体）、商品资料、库存和门店列表，语句由 PromSheetMasterDal 生成
    /// </summary>
    public class PromSheetMasterBll
    {
        /// <summary>门店按总部编码长度取前缀查库存的产品</summary>
        internal const string PrefixBranchProducts = "hbposepro/hbposev9/estore10/hbposv10/hbfsv10/issbakev10";

        private PromSheetMasterDal _dal;

        /// <summary>
        /// Created on first use and reused for every later call on this instance.
        /// </summary>
        private PromSheetMasterDal Dal
        {
            get
            {
                if (_dal == null)
                    _dal = new PromSheetMasterDal(InterfaceFlag.Prom);
                return _dal;
            }
        }

        /// <summary>方案主表，没有时返回 null</summary>
        public IEntity GetEntity(string planNo)
        {
            DataTable dt = Dal.GetMasterByPlanNo(planNo);
            // A null table or no rows both yield null; when several rows come back only the first
            // is used.
            if (dt == null || dt.Rows.Count == 0)
                return null;
            DataRow r = dt.Rows[0];
            // begin_date, end_date and oper_date use Convert.ToDateTime and throw on DBNull;
            // confirm_date and stop_date use TryDateTime and may stay null. The three bool fields
            // are true only for the trimmed text "1".
            return new t_pub_plan_master()
            {
                plan_no = Str(r["plan_no"]),
                plan_name = Str(r["plan_name"]),
                plan_memo = Str(r["plan_memo"]),
                begin_date = Convert.ToDateTime(r["begin_date"]),
                end_date = Convert.ToDateTime(r["end_date"]),
                week = Str(r["week"]),
                vip_type = Str(r["vip_type"]),
                oper_date = Convert.ToDateTime(r["oper_date"]),
                oper_man = Str(r["oper_man"]),
                confirm_date = SISString.TryDateTime(r["confirm_date"]),
                confirm_man = Str(r["confirm_man"]),
                stop_date = SISString.TryDateTime(r["stop_date"]),
                stop_man = Str(r["stop_man"]),
                approve_flag = Str(r["approve_flag"]),
                rule_no = Str(r["rule_no"]),
                range_flag = Str(r["range_flag"]),
                oper_branch = Str(r["oper_branch"]),
                Multiple_Flag = Str(r["multiple_flag"]),
                amt = SISString.TryDec(r["amt"]),
                ex_amt = SISString.TryDec(r["ex_amt"]),
                is_time = Str(r["is_time"]),
                time_begin = Str(r["time_begin"]),
                time_end = Str(r["time_end"]),
                card_limit = Str(r["card_limit"]),
                cross_flag = Str(r["cross_flag"]),
                sale_price = SISString.TryDec(r["sale_price"]),
                ex_amt1 = SISString.TryDec(r["ex_amt1"]),
                notacc_flag = Str(r["notacc_flag"]),
                gift_type = Str(r["gift_type"]),
                sect_dis = Str(r["sect_dis"]),
                over_nodis = Str(r["over_nodis"]),
                et_give_qty = SISString.TryDec(r["et_give_qty"]),
                orgi_cond = Str(r["orgi_cond"]) == "1",
                orgi_compute = Str(r["orgi_compute"]) == "1",
                pub_flag = Str(r["pub_flag"]) == "1",
                VipNew_Flag = Str(r["vipnew_flag"]),
                VipnewInqty = SISString.TryDec(r["vipnew_inqty"]),
                mutex_plan = Str(r["mutex_plan"]),
                no_paywaylist = Str(r["no_paywaylist"])
            };
        }

        public List<t_pub_plan_detail> GetDetailData(string planNo)
        {
            List<t_pub_plan_detail> list = new List<t_pub_plan_detail>();
            foreach (DataRow r in Dal.GetDetaiByPlanNo(planNo).Rows)
            {
                list.Add(new t_pub_plan_detail()
                {
                    plan_no = Str(r["plan_no"]),
                    row_id = SISString.TryInt(r["row_id"]),
                    rule_para = Str(r["rule_para"]),
                    rule_val = Str(r["rule_val"])
                });
            }
            return list;
        }

        public List<t_pub_plan_flow> GetDetailFlowData(string planNo)
        {
            List<t_pub_plan_flow> list = new List<t_pub_plan_flow>();
            foreach (DataRow r in Dal.GetDetailFlowByPlanNo(planNo).Rows)
            {
                list.Add(new t_pub_plan_flow()
                {
                    plan_no = Str(r["plan_no"]),
                    plan_name = Str(r["plan_name"]),
                    plan_desc = Str(r["plan_desc"]),
                    rule_no = Str(r["rule_no"]),
                    vip_type = Str(r["vip_type"]),
                    begin_date = SISString.TryDateTime(r["begin_date"]),
                    end_date = SISString.TryDateTime(r["end_date"]),
                    week = Str(r["week"]),
                    begin_time = Str(r["begin_time"]),
                    end_time = Str(r["end_time"]),
                    group_no = SISString.TryInt(r["group_no"]),
                    item_clsno = Str(r["item_clsno"]),
                    item_brandno = Str(r["item_brandno"]),
                    item_no = Str(r["item_no"]),
                    branch_no = Str(r["branch_no"]),
                    amt = SISString.TryDec(r["amt"]),
                    ex_amt = SISString.TryDec(r["ex_amt"]),
                    rate = SISString.TryDec(r["rate"]),
                    sale_price = SISString.TryDec(r["sale_price"]),
                    price = SISString.TryDec(r["price"]),
                    limit = SISString.TryDec(r["limit"]),
                    limit_vip = SISString.TryDec(r["limit_vip"]),
                    ex_amt1 = SISString.TryDec(r["ex_amt1"]),
                    gift_type = Str(r["gift_type"])
                });
            }
            return list;
        }

        /// <summary>方案商品/类别/品牌明细（商品取 branchNo 的价格）</summary>
        public List<t_pub_plan_detail_b> GetDetail_bData(string planNo, string branchNo)
        {
            List<t_pub_plan_detail_b> list = new List<t_pub_plan_detail_b>();
            DataTable dt = Dal.GetDetail_bByPlanNo(planNo, branchNo);
            // A null table gives an empty list, so callers never receive null.
            if (dt == null)
                return list;
            foreach (DataRow r in dt.Rows)
            {
                t_pub_plan_detail_b d = new t_pub_plan_detail_b()
                {
                    plan_no = Str(r["plan_no"]),
                    row_id = SISString.TryInt(r["row_id"]),
                    range_flag = Str(r["range_flag"]),
                    item_no = Str(r["item_no"]),
                    value = SISString.TryDec(r["value"]),
                    extvalue = SISString.TryDec(r["extvalue"]),
                    limit_qty = SISString.TryDec(r["limit_qty"]),
                    group_id = Str(r["group_id"]),
                    begin_time = Str(r["begin_time"]),
                    end_time = Str(r["end_time"]),
                    num1 = SISString.TryDec(r["num1"]),
                    num2 = SISString.TryDec(r["num2"]),
                    num3 = SISString.TryDec(r["num3"]),
                    other1 = Str(r["other1"]),
                    other2 = Str(r["other2"]),
                    other3 = Str(r["other3"]),
                    item_subno = Str(r["item_subno"]),
                    item_name = Str(r["item_name"]),
                    unit_no = Str(r["unit_no"]),
                    item_size = Str(r["item_size"]),
                    sale_price = SISString.TryDec(r["sale_price"]),
                    in_price = SISString.TryDec(r["in_price"])
                };
                // sup_ly_rate is optional: when the column is absent or the value is DBNull,
                // base_rate stays null, keeping "no rate on file" apart from a rate of 0.
                if (dt.Columns.Contains("sup_ly_rate") && r["sup_ly_rate"] != DBNull.Value)
                    d.base_rate = SISString.TryDec(r["sup_ly_rate"]);
                list.Add(d);
            }
            return list;
        }

        /// <summary>方案赠送商品、礼券、例外商品</summary>
        public List<t_pub_plan_sendext> GetDetailSendExtData(string planNo, string branchNo)
        {
            List<t_pub_plan_sendext> list = new List<t_pub_plan_sendext>();
            DataTable dt = Dal.GetSendExtByPlanNo(planNo, branchNo);
            // Same as GetDetail_bData: a null table gives an empty list.
            if (dt == null)
                return list;
            foreach (DataRow r in dt.Rows)
            {
                list.Add(new t_pub_plan_sendext()
                {
                    plan_no = Str(r["plan_no"]),
                    row_id = SISString.TryInt(r["row_id"]),
                    item_flag = Str(r["item_flag"]),
                    item_no = Str(r["item_no"]),
                    qty = SISString.TryDec(r["qty"]),
                    amt = SISString.TryDec(r["amt"]),
                    valid_day_mode = Str(r["valid_day_mode"]),
                    valid_day = SISString.TryInt(r["valid_day"]),
                    valid_begin_date = SISString.TryDateTime(r["valid_begin_date"]),
                    valid_end_date = SISString.TryDateTime(r["valid_end_date"]),
                    start_day = SISString.TryDec(r["start_day"]),
                    item_subno = Str(r["item_subno"]),
                    item_name = Str(r["item_name"]),
                    unit_no = Str(r["unit_no"]),
                    item_size = Str(r["item_size"]),
                    sale_price = SISString.TryDec(r["sale_price"])
                });
            }
            return list;
        }

        public DataTable GetPromBranch(string planNo)
        {
            return Dal.GetPromBranch(planNo);
        }

        public bool ExistsPlan(string planNo)
        {
            return Dal.ExistsPlan(planNo);
        }

        public string GetApproveFlag(string planNo)
        {
            return Dal.GetApproveFlag(planNo);
        }

        public string GetMaxPlanNo(string branchNo, string today)
        {
            return Dal.GetMaxPlanNo(branchNo, today);
        }

        public string GetInsertSql(IEntity entity, int index)
        {
            return Dal.GetInsertSql(entity, index);
        }

        public SqlParameter[] GetInsertParamete(IEntity entity, int index)
        {
            return Dal.GetInsertParamete(entity, index);
        }

        public DataTable GetGiftType()
        {
            return Dal.GetGiftType();
        }

        public DataTable GetItemInfo(string itemNo, string branchNo, string statusSql)
        {
            return Dal.GetItemInfo(itemNo, branchNo, statusSql);
        }

        public DataTable GetItemInfoBySubNo(string itemSubno, string branchNo, string statusSql)
        {
            return Dal.GetItemInfoBySubNo(itemSubno, branchNo, statusSql);
        }

        public DataTable GetItemInfoByBarcode(string barcode, string branchNo, string statusSql)
        {
            return Dal.GetItemInfoByBarcode(barcode, branchNo, statusSql);
        }

        public decimal GetItemSupLyRate(string itemNo, string branchNo)
        {
            return Dal.GetItemSupLyRate(itemNo, branchNo);
        }

        public DataTable GetItemClsInfo(string clsNo)
        {
            return Dal.GetItemClsInfo(clsNo);
        }

        public DataTable GetItemBrandInfo(string brandNo)
        {
            return Dal.GetItemBrandInfo(brandNo);
        }

        public void GetPromInPriceRemind(string branchList, string itemNo, DateTime beginDate, DateTime endDate, ref string returnInfo, ref int result, ref decimal specPrice)
        {
            Dal.GetPromInPriceRemind(branchList, itemNo, beginDate, endDate, ref returnInfo, ref result, ref specPrice);
        }

        public void GetCurSpecPrice(string branchList, string itemNo, DateTime beginDate, out string specInfo)
        {
            Dal.GetCurSpecPrice(branchList, itemNo, beginDate, out specInfo);
        }

        public DataTable GetStockQty(string branchList, string itemList, int branchLen, string productId)
        {
            return Dal.GetStockQty(branchList, itemList, branchLen, productId);
        }

        /// <summary>商品所属的组合商品货号，没有时为空串</summary>
        public string GetCombItemNo(string itemNo)
        {
            return Dal.AdjustPriceShow(itemNo);
        }

        public DataTable GetItemRelaSaleData(ItemRelaSaleQueryCond queryCond)
        {
            return Dal.GetItemRelaSaleData(queryCond);
        }

        /// <summary>
        /// 把 "|" 分隔的门店列表变成 SQL in 列表，如 "('0101','0102')"；
        /// 按前缀查库存的产品取门店编码的前 branchLen 位并去重。没有门店时返回空串
        /// </summary>
        public string GenBranchList(string branchList, int branchLen, string productId)
        {
            // Prefix mode applies only when productId is non-empty and IndexOf finds it in
            // PrefixBranchProducts; otherwise codes are used whole.
            bool byPrefix = !string.IsNullOrEmpty(productId) && PrefixBranchProducts.IndexOf(productId) >= 0;
            List<string> codes = new List<string>();
            // A null list is treated as empty; each entry is trimmed first, so blank or all-space
            // entries between separators are skipped.
            foreach (string s in (branchList ?? string.Empty).Split('|'))
            {
                string code = s.Trim();
                if (code.Length == 0)
                    continue;
                // Codes no longer than branchLen are kept whole. In prefix mode branchLen must not
                // be negative, or Substring throws.
                if (byPrefix && code.Length > branchLen)
                    code = code.Substring(0, branchLen);
                // Duplicates are dropped case-sensitively after truncation, keeping first-seen
                // order: in prefix mode with branchLen 2, "0101|0102|0201" becomes ('01','02').
                if (!codes.Contains(code))
                    codes.Add(code);
            }
            // No usable codes returns an empty string rather than "()", which is not a valid SQL
            // in list.
            if (codes.Count == 0)
                return string.Empty;
            StringBuilder sb = new StringBuilder("(");
            for (int i = 0; i < codes.Count; i++)
            {
                if (i > 0)
                    sb.Append(",");
                // Single quotes are doubled so a code such as O'1 becomes 'O''1' inside the
                // literal.
                sb.Append("'").Append(codes[i].Replace("'", "''")).Append("'");
            }
            return sb.Append(")").ToString();
        }

        private static string Str(object value)
        {
            // Every string field loaded here is trimmed, so checks like == "1" ignore surrounding
            // spaces in the stored value.
            return SISString.TryStr(value).Trim();
        }
    }
}
