using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace EVMETOR.ISHOP4.WEBSERVICE
{
    /// <summary>
    /// 计价秤与盘点: prices of the weighed items (t_bd_item_info, t_pc_branch_price, t_rm_spec_price), the scale's
    /// PLU settings (t_rm_balance) and the stock-taking sheets (t_im_check_master / t_im_check_detail).
    /// </summary>
    public partial class PosServiceBll
    {
        #region 价格

        /// <summary>
        /// The price a scale prints: the lowest special price (t_rm_spec_price spe_price &gt; 0) running today at the
        /// branch (branch_no the branch or "ALL"), else the branch's sale price, else the item's.
        /// </summary>
        internal static decimal FinalPrice(decimal itemSalePrice, decimal? branchSalePrice, IEnumerable<DataRow> specRows, DateTime now)
        {
            decimal price = branchSalePrice.HasValue && branchSalePrice.Value > 0 ? branchSalePrice.Value : itemSalePrice;
            foreach (var r in specRows)
            {
                var start = Date(r, "start_date");
                var end = Date(r, "end_date");
                decimal spec = PosDb.Dec(r["spe_price"]);
                if (spec > 0 && (start == null || start.Value.Date <= now.Date) && (end == null || end.Value.Date >= now.Date) && spec < price)
                {
                    price = spec;
                }
            }
            return price;
        }

        private static Dictionary<string, decimal> FinalPrices(string branchNo, IEnumerable<string> itemNos)
        {
            var items = itemNos.Where(i => !string.IsNullOrEmpty(i)).Distinct().ToList();
            var result = new Dictionary<string, decimal>();
            if (items.Count == 0)
            {
                return result;
            }
            var args = new List<object> { "@branch_no", branchNo };
            string inList = PosDb.InList(items, args);
            var prices = PosDb.Query(@"select i.item_no, i.sale_price, p.sale_price as branch_price from t_bd_item_info i
 left join t_pc_branch_price p on p.item_no=i.item_no and p.branch_no=@branch_no where i.item_no in (" + inList + ")", args.ToArray());
            var specs = PosDb.Query("select item_no, spe_price, start_date, end_date from t_rm_spec_price where (branch_no=@branch_no or branch_no='ALL') and item_no in (" + inList + ")", args.ToArray());
            foreach (DataRow r in prices.Rows)
            {
                string itemNo = PosDb.Str(r["item_no"]);
                result[itemNo] = FinalPrice(PosDb.Dec(r["sale_price"]), r["branch_price"] == DBNull.Value ? (decimal?)null : PosDb.Dec(r["branch_price"]),
                    specs.AsEnumerable().Where(s => PosDb.Str(s["item_no"]) == itemNo), DateTime.Now);
            }
            return result;
        }

        /// <summary>The item's scale price (see FinalPrice); empty when the item is unknown.</summary>
        public Dictionary<string, decimal> GetFinalPriceForScaleItem(string branchNo, string itemNo)
        {
            return FinalPrices(branchNo, new[] { itemNo });
        }

        /// <summary>The items' scale prices: item_no, price.</summary>
        public DataTable GetFinalPriceForScaleItem(string branchNo, List<string> itemNos)
        {
            var dt = new DataTable("PSPrice");
            dt.Columns.Add("item_no", typeof(string));
            dt.Columns.Add("price", typeof(decimal));
            foreach (var p in FinalPrices(branchNo, itemNos ?? new List<string>()))
            {
                dt.Rows.Add(p.Key, p.Value);
            }
            return dt;
        }

        /// <summary>
        /// Items with their branch price and batch stock price (库存单价): the one item for IsSelectSingle, else
        /// those the scale's filter (where, on the item fields i.*, as sent) picks.
        /// </summary>
        public DataTable GetItemInfoByBas(string where, bool IsSelectSingle, string branch_no, string itemNo)
        {
            string sql = @"select i.item_no, i.item_subno, i.item_name, i.item_clsno, i.item_brand, i.unit_no, i.item_size, i.measure_flag,
 coalesce(p.price, i.price) as in_price, coalesce(p.sale_price, i.sale_price) as sale_price, coalesce(p.vip_price, i.vip_price) as vip_price,
 (select max(s.price) from t_im_barcode_stock s where s.branch_no=@branch_no and s.item_no=i.item_no) as stock_price
 from t_bd_item_info i left join t_pc_branch_price p on p.item_no=i.item_no and p.branch_no=@branch_no where 1=1";
            if (IsSelectSingle)
            {
                sql += " and i.item_no=@item_no";
            }
            else if (!string.IsNullOrWhiteSpace(where))
            {
                sql += " and (" + where + ")";
            }
            return PosDb.Query(sql + " order by i.item_no", "@branch_no", branch_no, "@item_no", itemNo);
        }

        /// <summary>All weighed items (measure_flag "1") the branch sells, with their branch prices and scale settings.</summary>
        public DataTable GetItemInfoByAllWeight(string branchNo)
        {
            return PosDb.Query(@"select i.item_no, i.item_subno, i.item_name, i.item_clsno, i.unit_no, i.measure_flag,
 coalesce(p.sale_price, i.sale_price) as sale_price, coalesce(p.vip_price, i.vip_price) as vip_price, b.tare, b.usedate, b.bartype
 from t_bd_item_info i left join t_pc_branch_price p on p.item_no=i.item_no and p.branch_no=@branch_no
 left join t_rm_balance b on b.item_no=i.item_no
 where i.measure_flag='1' and coalesce(p.branch_sale, i.branch_sale, '1')<>'0' order by i.item_no", "@branch_no", branchNo);
        }

        /// <summary>The scale settings (t_rm_balance) of the items sold at the branch.</summary>
        public DataTable GetBalanceBranchListNoItem(string branchNo)
        {
            var dt = PosDb.Query(@"select b.* from t_rm_balance b where exists(select 1 from t_pc_branch_price p where p.item_no=b.item_no and p.branch_no=@branch_no)
 order by b.item_no", "@branch_no", branchNo);
            dt.TableName = "t_rm_balance";
            return dt;
        }

        /// <summary>The scale settings (t_rm_balance) saved for the listed items, for a scale of the branch.</summary>
        public DataTable GetSavedScaleBasicItemInfo(string branch_no, string pos_id, List<string> itemNos)
        {
            var args = new List<object>();
            string inList = PosDb.InList(itemNos ?? new List<string>(), args);
            var dt = PosDb.Query("select b.* from t_rm_balance b where b.item_no in (" + inList + ") order by b.item_no", args.ToArray());
            dt.TableName = "t_rm_balance";
            return dt;
        }

        #endregion

        #region 盘点单

        private const string CheckMasterColumns = "m.sheet_no, m.check_no, m.branch_no, m.oper_range, m.oper_id, m.oper_date, m.confirm_man, m.work_date, m.approve_flag, m.check_cls, m.sheet_amt, m.memo";

        private static DataTable CheckSheets(DateTime t1, DateTime t2, string branchNo, string sheetNo, bool isSelectTop, bool weighedOnly)
        {
            var dt = PosDb.Query("select " + CheckMasterColumns + @" from t_im_check_master m where m.branch_no=@branch_no and m.oper_date>=@t1 and m.oper_date<@t2
 and (@sheet_no='' or m.sheet_no=@sheet_no)" + (weighedOnly ? @" and exists(select 1 from t_im_check_detail d inner join t_bd_item_info i on i.item_no=d.item_no
 where d.sheet_no=m.sheet_no and i.measure_flag='1')" : string.Empty) + " order by m.oper_date desc, m.sheet_no desc",
                "@branch_no", branchNo, "@t1", t1.Date, "@t2", t2.Date.AddDays(1), "@sheet_no", sheetNo ?? string.Empty);
            if (isSelectTop)
            {
                while (dt.Rows.Count > 1) dt.Rows.RemoveAt(dt.Rows.Count - 1);
                dt.AcceptChanges();
            }
            return dt;
        }

        /// <summary>The branch's stock-taking sheets made on the days t1..t2 (one sheet when given; the latest only for isSelectTop).</summary>
        public DataTable GetPXSheet(DateTime t1, DateTime t2, string branchNo, string sheet_no, bool isSelectTop)
        {
            return CheckSheets(t1, t2, branchNo, sheet_no, isSelectTop, false);
        }

        /// <summary>The same, the sheets holding weighed items only.</summary>
        public DataTable GetSheetForScale(DateTime t1, DateTime t2, string branchNo, string sheet_no, bool isSelectTop)
        {
            return CheckSheets(t1, t2, branchNo, sheet_no, isSelectTop, true);
        }

        /// <summary>The items of the branch's stock-taking sheets made on the days t1..t2 with their names and counts.</summary>
        public DataTable GetPXItemInfo(DateTime t1, DateTime t2, string branchNo)
        {
            return PosDb.Query(@"select d.item_no, i.item_name, i.item_subno, i.unit_no, i.measure_flag, sum(coalesce(d.real_qty,0)) as real_qty
 from t_im_check_detail d inner join t_im_check_master m on m.sheet_no=d.sheet_no inner join t_bd_item_info i on i.item_no=d.item_no
 where m.branch_no=@branch_no and m.oper_date>=@t1 and m.oper_date<@t2 group by d.item_no, i.item_name, i.item_subno, i.unit_no, i.measure_flag order by d.item_no",
                "@branch_no", branchNo, "@t1", t1.Date, "@t2", t2.Date.AddDays(1));
        }

        private static DataTable CheckItems(IEnumerable<string> sheetNos, string branchNo, bool weighedOnly)
        {
            var args = new List<object> { "@branch_no", branchNo };
            string inList = PosDb.InList(sheetNos, args);
            return PosDb.Query(@"select d.sheet_no, d.row_id, d.item_no, i.item_name, i.item_subno, i.unit_no, i.measure_flag, d.item_barcode,
 d.produce_date, d.valid_date, d.in_price, coalesce(p.sale_price, d.sale_price) as sale_price, d.real_qty, d.stock_qty, d.memo
 from t_im_check_detail d inner join t_im_check_master m on m.sheet_no=d.sheet_no inner join t_bd_item_info i on i.item_no=d.item_no
 left join t_pc_branch_price p on p.item_no=d.item_no and p.branch_no=m.branch_no
 where d.sheet_no in (" + inList + ") and (@branch_no='' or m.branch_no=@branch_no)" + (weighedOnly ? " and i.measure_flag='1'" : string.Empty)
                + " order by d.sheet_no, d.row_id", args.ToArray());
        }

        /// <summary>The lines of the listed stock-taking sheets (comma list).</summary>
        public DataTable GetPXSheetItem(string sheet_nos, string branch_no)
        {
            return CheckItems(PosDb.SplitList(sheet_nos), branch_no ?? string.Empty, false);
        }

        /// <summary>The weighed items of the chosen stock-taking sheets.</summary>
        public DataTable GetItemFromSelectedScaleSheet(List<string> sheet_nos, string branch_no)
        {
            return CheckItems(sheet_nos ?? new List<string>(), branch_no ?? string.Empty, true);
        }

        #endregion
    }
}
