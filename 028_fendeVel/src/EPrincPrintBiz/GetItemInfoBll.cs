using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using fendeVel.Infrastructure;

namespace fendeVel.EPrincPrintBiz
{
    /// <summary>
    /// 商品信息查询（SQL Server）。返回表的查询出错时记日志并返回 null。
    /// </summary>
    public class GetItemInfoBll
    {
        private const string ClothingVersion = "思迅eShop服装管理系统5";

        /// <summary>
        /// 门店是否显示供应商（"1" 显示）；未设置时为 "1"，查询出错时为空串
        /// </summary>
        public string GetIsSupVisible(string branchNo)
        {
            try
            {
                // DESC puts the branch's own row ahead of the blank-branch default row, because ''
                // and NULL sort lower.
                object obj = DbHelperSQL.GetSingle("SELECT TOP 1 sys_var_value FROM t_sys_system WHERE sys_var_id = 'sup_visible' AND (branch_no = @branch_no OR isnull(branch_no,'') = '') ORDER BY branch_no DESC",
                    DbHelperSQL.P("@branch_no", branchNo ?? ""));
                return obj == null ? "1" : obj.ToString().Trim();
            }
            catch (Exception ex) when (ex is SqlException || ex is InvalidOperationException || ex is System.ComponentModel.Win32Exception)
            {
                Gfunc.WriteErrorLog(ex.ToString());
                return "";
            }
        }

        public DataTable GetItemInfo(string itemNo, string branchNo, DateTime operDate, bool showEliminate, string barcode = "")
        {
            bool byBarcode = !string.IsNullOrEmpty(barcode);
            // The bc barcode condition is only added together with Select(true).
            string sql = ItemSql.Select(byBarcode) + " WHERE i.item_no = @item_no" + ItemSql.Status(showEliminate)
                + (byBarcode ? " AND bc.item_barcode = @item_barcode" : "");
            return DbHelperSQL.TryQuery(sql, DbHelperSQL.P("@item_no", itemNo), DbHelperSQL.P("@item_barcode", barcode ?? ""),
                DbHelperSQL.P("@branch_no", branchNo ?? ""), DbHelperSQL.P("@oper_date", operDate));
        }

        /// <summary>按条码取商品（每条码一行，含花色尺码）</summary>
        public DataTable GetItemInfoByBarCode(string barcode, string branchNo, DateTime operDate, bool showEliminate)
        {
            string sql = ItemSql.Select(true) + " WHERE bc.item_barcode = @item_barcode" + ItemSql.Status(showEliminate);
            return DbHelperSQL.TryQuery(sql, DbHelperSQL.P("@item_barcode", barcode),
                DbHelperSQL.P("@branch_no", branchNo ?? ""), DbHelperSQL.P("@oper_date", operDate));
        }

        /// <summary>按条码或货号取商品（条码所属的商品）</summary>
        public DataTable GetItemInfoByBarCode2(string barcode, string branchNo, DateTime operDate)
        {
            // If the input is a known barcode, its item is used; otherwise isnull treats the input
            // itself as an item number.
            string sql = ItemSql.Select(false) + " WHERE i.item_no = isnull((SELECT TOP 1 b.item_no FROM t_bd_item_barcode b WHERE b.item_barcode = @item_barcode), @item_barcode)";
            return DbHelperSQL.TryQuery(sql, DbHelperSQL.P("@item_barcode", barcode),
                DbHelperSQL.P("@branch_no", branchNo ?? ""), DbHelperSQL.P("@oper_date", operDate));
        }

        /// <summary>
        /// 输入值匹配的条码/货号个数（列 count、item_barcode、item_no）
        /// </summary>
        public DataTable isExistsBarcode(string code)
        {
            // The item-number branch runs only when no barcode matches, so count is above 1 only
            // when one barcode belongs to several items. max then returns just one of them.
            return DbHelperSQL.TryQuery(@"SELECT count(1) [count], max(item_barcode) item_barcode, max(item_no) item_no FROM (
    SELECT b.item_no, b.item_barcode FROM t_bd_item_barcode b WHERE b.item_barcode = @code
    UNION SELECT i.item_no, '' FROM t_bd_item_info i WHERE i.item_no = @code
       AND NOT EXISTS (SELECT 1 FROM t_bd_item_barcode b WHERE b.item_barcode = @code)) t", DbHelperSQL.P("@code", code));
        }

        /// <summary>
        /// 输入值匹配的条码个数（服装版只认条码）
        /// </summary>
        public DataTable itemBarcode(string code)
        {
            return DbHelperSQL.TryQuery("SELECT count(1) [count], max(item_barcode) item_barcode, max(item_no) item_no FROM t_bd_item_barcode WHERE item_barcode = @code",
                DbHelperSQL.P("@code", code));
        }

        /// <summary>
        /// 按关键字（货号、自编码、名称、助记码）找商品：无则 ""，唯一则其货号，多个则 "EXISTSMORE"；
        /// 服装版中关键字是条码时为 "ISBARCODE"
        /// </summary>
        public string GetItemNoByKeyWord(string keyWord)
        {
            if (Gfunc.GetConfigValue("version", "") == ClothingVersion)
            {
                DataTable bc = itemBarcode(keyWord);
                // In the clothing version, any barcode match returns before the keyword search
                // runs.
                if (bc != null && bc.Rows.Count > 0 && Convert.ToInt32(bc.Rows[0]["count"]) > 0) return "ISBARCODE";
            }
            // Two rows are enough to tell none, one and several apart. %, _ and [ in the keyword
            // act as LIKE patterns.
            DataTable dt = DbHelperSQL.TryQuery(@"SELECT TOP 2 item_no FROM t_bd_item_info
 WHERE item_no LIKE @kw OR item_subno LIKE @kw OR item_name LIKE @kw OR item_rem LIKE @kw",
                DbHelperSQL.P("@kw", "%" + keyWord + "%"));
            // A failed query returns "" just like no match.
            if (dt == null || dt.Rows.Count == 0) return "";
            if (dt.Rows.Count > 1) return "EXISTSMORE";
            return dt.Rows[0]["item_no"].ToString().Trim();
        }

        /// <summary>按关键字列出商品（供选择）</summary>
        public DataTable GetItemsByKeyWord(string keyWord, bool containColor, string branchNo)
        {
            string sql = ItemSql.Select(containColor) + @" WHERE i.item_no LIKE @kw OR i.item_subno LIKE @kw OR i.item_name LIKE @kw OR i.item_rem LIKE @kw"
                + (containColor ? " OR bc.item_barcode LIKE @kw" : "") + " ORDER BY i.item_no";
            return DbHelperSQL.TryQuery(sql, DbHelperSQL.P("@kw", "%" + keyWord + "%"),
                DbHelperSQL.P("@branch_no", branchNo ?? ""), DbHelperSQL.P("@oper_date", DateTime.Now));
        }

        /// <summary>某日后建档的商品</summary>
        public DataTable GetNewItem(bool containColor, string branchNo, string buildDate)
        {
            DateTime date;
            // An unparseable date means today.
            if (!DateTime.TryParse(buildDate, out date)) date = DateTime.Today;
            string sql = ItemSql.Select(containColor) + " WHERE i.build_date >= @build_date ORDER BY i.item_no";
            // The time part is dropped, so items created at any hour of that day are included.
            return DbHelperSQL.TryQuery(sql, DbHelperSQL.P("@build_date", date.Date),
                DbHelperSQL.P("@branch_no", branchNo ?? ""), DbHelperSQL.P("@oper_date", DateTime.Now));
        }

        /// <summary>
        /// 商品当日有效的特价（列 item_no、price、begin_date、end_date）
        /// </summary>
        public DataTable GetItemSpecPrice(List<string> itemNos, string branchNo, DateTime operDate)
        {
            return PriceGet.GetItemPriceAndDate(branchNo, itemNos, operDate);
        }

        /// <summary>
        /// 商品的促销起止日期（列 item_no、sales_begin_date、sales_end_date）
        /// </summary>
        public DataTable GetItemPromotionTime(List<string> itemNos, string branchNo, DateTime operDate)
        {
            DataTable dt = PriceGet.GetItemPriceAndDate(branchNo, itemNos, operDate);
            if (dt == null) return null;
            // PriceGet's table must have begin_date and end_date columns; the columns are renamed
            // in place.
            dt.Columns["begin_date"].ColumnName = "sales_begin_date";
            dt.Columns["end_date"].ColumnName = "sales_end_date";
            return dt;
        }

        /// <summary>
        /// 吊牌价与吊牌信息。itemNos 为已加引号、以逗号分隔的货号串，如 'A''1','B'
        /// </summary>
        public DataTable GetItemInfoTagsPrice(string itemNos)
        {
            // 'A''1','B' gives A'1 and B. An empty list returns null without querying.
            List<string> list = SplitQuoted(itemNos);
            if (list.Count == 0) return null;
            List<SqlParameter> ps = new List<SqlParameter>();
            string inList = InList(list, ps);
            return DbHelperSQL.TryQuery(@"SELECT item_no, tags_price, item_level, safe_standard, exec_standard, model, inside_metrial, metrial_no, year_no, season_name
  FROM t_bd_item_info WHERE item_no IN (" + inList + ")", ps.ToArray());
        }

        public DataTable GetItemFabric(string itemNo)
        {
            return DbHelperSQL.TryQuery("SELECT content_percent, fabric_name FROM t_bd_item_fabric WHERE item_no = @item_no ORDER BY content_percent DESC",
                DbHelperSQL.P("@item_no", itemNo));
        }

        public DataTable GetItemLining(string itemNo)
        {
            return DbHelperSQL.TryQuery("SELECT content_percent, lining_name FROM t_bd_item_lining WHERE item_no = @item_no ORDER BY content_percent DESC",
                DbHelperSQL.P("@item_no", itemNo));
        }

        /// <summary>条码属性名（type_no S1–S9、type_name）</summary>
        public DataTable QueryItemBarcodeTypes()
        {
            // Only type numbers starting with S are returned.
            return DbHelperSQL.TryQuery("SELECT type_no, type_name FROM t_bd_barcode_type WHERE type_no LIKE 'S%'");
        }

        /// <summary>
        /// 读本工具的授权/计数记录；读不到数据库时抛出
        /// </summary>
        public string GetLockKeyFromDB(string key)
        {
            object obj = DbHelperSQL.GetSingle("SELECT sys_var_value FROM t_sys_system WHERE sys_var_id = @key", DbHelperSQL.P("@key", key));
            return obj == null ? "" : obj.ToString().Trim();
        }

        public void SetLockKeyToDB(string key, string value)
        {
            // The row is updated if the key exists and inserted otherwise, with the key also
            // stored as its name.
            DbHelperSQL.ExecuteSql(@"IF EXISTS (SELECT 1 FROM t_sys_system WHERE sys_var_id = @key)
    UPDATE t_sys_system SET sys_var_value = @value WHERE sys_var_id = @key
ELSE
    INSERT INTO t_sys_system (sys_var_id, sys_var_name, sys_var_value) VALUES (@key, @key, @value)",
                DbHelperSQL.P("@key", key), DbHelperSQL.P("@value", value));
        }

        internal static string InList(IList<string> values, List<SqlParameter> ps)
        {
            List<string> names = new List<string>();
            for (int i = 0; i < values.Count; i++)
            {
                // Names count from ps.Count rather than i, so lists sharing one ps get distinct
                // names: @p0, @p1, then @p2.
                string name = "@p" + (ps.Count);
                ps.Add(DbHelperSQL.P(name, values[i]));
                names.Add(name);
            }
            return string.Join(",", names);
        }

        /// <summary>拆开 'A''1','B' 这样的引号串</summary>
        internal static List<string> SplitQuoted(string quoted)
        {
            List<string> list = new List<string>();
            if (string.IsNullOrEmpty(quoted)) return list;
            int i = 0;
            while (i < quoted.Length)
            {
                // Commas, spaces and anything else outside quotes are skipped. An unterminated
                // last value is still added, so 'A gives A.
                if (quoted[i] != '\'') { i++; continue; }
                i++;
                var sb = new System.Text.StringBuilder();
                while (i < quoted.Length)
                {
                    if (quoted[i] == '\'' && i + 1 < quoted.Length && quoted[i + 1] == '\'') { sb.Append('\''); i += 2; }
                    else if (quoted[i] == '\'') { i++; break; }
                    else sb.Append(quoted[i++]);
                }
                list.Add(sb.ToString());
            }
            return list;
        }
    }
}
