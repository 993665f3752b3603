using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using fendeVel.Infrastructure;

namespace fendeVel.EPrincPrintBiz
{
    /// <summary>
    /// 单据查询：单据头在 t_pm_sheet_master（trans_no 为单据类型），明细在 t_pm_sheet_detail。
    /// 明细的打印份数取单据数量，箱数为数量除以进货规格。
    /// </summary>
    internal static class SheetQuery
    {
        /// <summary>
        /// 单据列表（sheet_no、branch_no、oper_date、oper_id、memo）。includeUnapproved 为 false 时只取已审核单据；
        /// exactBranch 为 true 时只取本门店，否则取本门店及其下级（编号前缀）。
        /// </summary>
        public static DataTable GetSheets(string transNo, string sheetNo, string branchNo, DateTime begin, DateTime end, bool includeUnapproved, bool exactBranch = false)
        {
            // Dates are reduced to whole days, and @end plus one day is an exclusive bound, so the
            // entire end day is included. An empty sheetNo disables the sheet filter. The prefix
            // match means branch "01" also matches "012", and an empty branchNo matches every
            // branch.
            string sql = @"SELECT m.sheet_no, m.branch_no, m.oper_date, m.oper_id, isnull(m.memo,'') memo
  FROM t_pm_sheet_master m
 WHERE m.trans_no = @trans_no AND m.oper_date >= @begin AND m.oper_date < dateadd(day, 1, @end)
   AND (@sheet_no = '' OR m.sheet_no LIKE '%' + @sheet_no + '%')"
                + (exactBranch ? " AND m.branch_no = @branch_no" : " AND m.branch_no LIKE @branch_no + '%'")
                + (includeUnapproved ? "" : " AND m.approve_flag = '1'")
                + " ORDER BY m.oper_date DESC, m.sheet_no";
            return DbHelperSQL.TryQuery(sql, DbHelperSQL.P("@trans_no", transNo), DbHelperSQL.P("@sheet_no", sheetNo ?? ""),
                DbHelperSQL.P("@branch_no", branchNo ?? ""), DbHelperSQL.P("@begin", begin.Date), DbHelperSQL.P("@end", end.Date));
        }

        /// <summary>单号取单据列表（不限日期、门店、审核）</summary>
        public static DataTable GetSheetsByNo(string transNo, string sheetNo, string extraWhere = "")
        {
            // extraWhere is appended as raw SQL. It must begin with " AND" and be fixed text, not
            // user input.
            return DbHelperSQL.TryQuery(@"SELECT m.sheet_no, m.branch_no, m.oper_date, m.oper_id, isnull(m.memo,'') memo
  FROM t_pm_sheet_master m WHERE m.trans_no = @trans_no AND (@sheet_no = '' OR m.sheet_no LIKE '%' + @sheet_no + '%')" + extraWhere
                + " ORDER BY m.oper_date DESC, m.sheet_no", DbHelperSQL.P("@trans_no", transNo), DbHelperSQL.P("@sheet_no", sheetNo ?? ""));
        }

        /// <summary>单据明细的商品</summary>
        public static DataTable GetSheetItems(string sheetNo, bool containColor, string branchNo, bool showEliminate)
        {
            // Copies equal real_qty converted to int, which drops the fraction, so 2.7 gives 2; a
            // NULL quantity gives 1 copy. Boxes equal quantity divided by purchase_spec, so 24 /
            // 12 gives 2. nullif turns a zero spec into NULL instead of a divide-by-zero error,
            // and Fill then leaves large_qty at 0.
            string sql = ItemSql.Select(containColor, "convert(int, isnull(d.real_qty,1))", "isnull(d.real_qty,0) / nullif(isnull(i.purchase_spec,1),0)")
                + " JOIN t_pm_sheet_detail d ON d.item_no = i.item_no"
                + (containColor ? " AND (isnull(d.item_barcode,'') = '' OR d.item_barcode = bc.item_barcode)" : "")
                + " WHERE d.sheet_no = @sheet_no" + ItemSql.Status(showEliminate) + " ORDER BY d.flow_id";
            // Special prices are taken as of the current moment.
            return DbHelperSQL.TryQuery(sql, DbHelperSQL.P("@sheet_no", sheetNo ?? ""), DbHelperSQL.P("@branch_no", branchNo ?? ""),
                DbHelperSQL.P("@oper_date", DateTime.Now));
        }
    }

    /// <summary>
    /// noApproved is passed as includeUnapproved, so true also lists unapproved sheets. Only PI and
    /// PO pass exactBranch; all the others include sub-branches.
    /// </summary>
    public static class PCQuery { public static DataTable GetItemInfos(string sheetNo, string branchNo, DateTime begin, DateTime end, bool noApproved) { return SheetQuery.GetSheets("PC", sheetNo, branchNo, begin, end, noApproved); } }
    public static class PIQuery { public static DataTable GetItemInfos(string sheetNo, string branchNo, DateTime begin, DateTime end, bool noApproved, bool localArea) { return SheetQuery.GetSheets("PI", sheetNo, branchNo, begin, end, noApproved, localArea); } }
    public static class MIQuery { public static DataTable GetItemInfos(string sheetNo, string branchNo, DateTime begin, DateTime end, bool noApproved) { return SheetQuery.GetSheets("MI", sheetNo, branchNo, begin, end, noApproved); } }
    public static class MOQuery { public static DataTable GetItemInfos(string sheetNo, string branchNo, DateTime begin, DateTime end, bool noApproved) { return SheetQuery.GetSheets("MO", sheetNo, branchNo, begin, end, noApproved); } }
    public static class DIQuery { public static DataTable GetItemInfos(string sheetNo, string branchNo, DateTime begin, DateTime end, bool noApproved) { return SheetQuery.GetSheets("DI", sheetNo, branchNo, begin, end, noApproved); } }
    public static class DOQuery { public static DataTable GetItemInfos(string sheetNo, string branchNo, DateTime begin, DateTime end, bool noApproved) { return SheetQuery.GetSheets("DO", sheetNo, branchNo, begin, end, noApproved); } }
    public static class CRQuery { public static DataTable GetItemInfos(string sheetNo, string branchNo, DateTime begin, DateTime end, bool noApproved) { return SheetQuery.GetSheets("CR", sheetNo, branchNo, begin, end, noApproved); } }
    public static class SOQuery { public static DataTable GetItemInfos(string sheetNo, string branchNo, DateTime begin, DateTime end, bool noApproved) { return SheetQuery.GetSheets("SO", sheetNo, branchNo, begin, end, noApproved); } }
    public static class PSQuery { public static DataTable GetItemInfos(string sheetNo, string branchNo, DateTime begin, DateTime end, bool noApproved) { return SheetQuery.GetSheets("PS", sheetNo, branchNo, begin, end, noApproved); } }
    public static class POQuery { public static DataTable GetItemInfos(string sheetNo, string branchNo, DateTime begin, DateTime end, bool noApproved, bool localArea) { return SheetQuery.GetSheets("PO", sheetNo, branchNo, begin, end, noApproved, localArea); } }
    public static class DMQuery { public static DataTable GetItemInfos(string sheetNo, string branchNo, DateTime begin, DateTime end, bool noApproved) { return SheetQuery.GetSheets("DM", sheetNo, branchNo, begin, end, noApproved); } }
    public static class VSQuery { public static DataTable GetItemInfos(string sheetNo, string branchNo, DateTime begin, DateTime end, bool noApproved) { return SheetQuery.GetSheets("VS", sheetNo, branchNo, begin, end, noApproved); } }
    /// <summary>3700 盘点机上传的盘点单（trans_no PD）</summary>
    public static class PdjQuery { public static DataTable GetItemInfos(string sheetNo) { return SheetQuery.GetSheetsByNo("PD", sheetNo); } }

    /// <summary>
    /// Details are selected by sheet_no alone; trans_no is not checked here.
    /// </summary>
    public static class PCItemInfoQuery { public static DataTable GetItemInfos(string sheetNo, bool containColor, string branchNo, bool showeliminate) { return SheetQuery.GetSheetItems(sheetNo, containColor, branchNo, showeliminate); } }
    public static class PIItemInfoQuery { public static DataTable GetItemInfos(string sheetNo, bool containColor, string branchNo, bool showeliminate) { return SheetQuery.GetSheetItems(sheetNo, containColor, branchNo, showeliminate); } }
    public static class MIItemInfoQuery { public static DataTable GetItemInfos(string sheetNo, bool containColor, string branchNo, bool showeliminate) { return SheetQuery.GetSheetItems(sheetNo, containColor, branchNo, showeliminate); } }
    public static class MOItemInfoQuery { public static DataTable GetItemInfos(string sheetNo, bool containColor, string branchNo, bool showeliminate) { return SheetQuery.GetSheetItems(sheetNo, containColor, branchNo, showeliminate); } }
    public static class DIItemInfoQuery { public static DataTable GetItemInfos(string sheetNo, bool containColor, string branchNo, bool showeliminate) { return SheetQuery.GetSheetItems(sheetNo, containColor, branchNo, showeliminate); } }
    public static class DOItemInfoQuery { public static DataTable GetItemInfos(string sheetNo, bool containColor, string branchNo, bool showeliminate) { return SheetQuery.GetSheetItems(sheetNo, containColor, branchNo, showeliminate); } }
    public static class CRItemInfoQuery { public static DataTable GetItemInfos(string sheetNo, bool containColor, string branchNo, bool showeliminate) { return SheetQuery.GetSheetItems(sheetNo, containColor, branchNo, showeliminate); } }
    public static class SOItemInfoQuery { public static DataTable GetItemInfos(string sheetNo, bool containColor, string branchNo, bool showeliminate) { return SheetQuery.GetSheetItems(sheetNo, containColor, branchNo, showeliminate); } }
    public static class PSItemInfoQuery { public static DataTable GetItemInfos(string sheetNo, bool containColor, string branchNo, bool showeliminate) { return SheetQuery.GetSheetItems(sheetNo, containColor, branchNo, showeliminate); } }
    public static class POItemInfoQuery { public static DataTable GetItemInfos(string sheetNo, bool containColor, string branchNo, bool showeliminate) { return SheetQuery.GetSheetItems(sheetNo, containColor, branchNo, showeliminate); } }
    public static class DMItemInfoQuery { public static DataTable GetItemInfos(string sheetNo, bool containColor, string branchNo, bool showeliminate) { return SheetQuery.GetSheetItems(sheetNo, containColor, branchNo, showeliminate); } }
    public static class VSItemInfoQuery { public static DataTable GetItemInfos(string sheetNo, bool containColor, string branchNo, bool showeliminate) { return SheetQuery.GetSheetItems(sheetNo, containColor, branchNo, showeliminate); } }
    /// <summary>
    /// Uses the global branch for stock and special prices, and always shows eliminated items.
    /// </summary>
    public static class PdjItemInfoQuery { public static DataTable GetItemInfos(string sheetNo) { return SheetQuery.GetSheetItems(sheetNo, false, RetailGlobal.BranchNo, true); } }

    /// <summary>
    /// 店E宝价签单（trans_no JQ）；use_flag 为 1 表示已打印
    /// </summary>
    public static class DebPriceQuery
    {
        public static DataTable GetItemInfos(string sheetNo, bool isFilterUse)
        {
            // A NULL use_flag counts as not yet printed. The SQL refers to m.use_flag, whose
            // presence IsExitUseFlag checks.
            return SheetQuery.GetSheetsByNo("JQ", sheetNo, isFilterUse ? " AND isnull(m.use_flag,'0') <> '1'" : "");
        }

        /// <summary>价格生效日在 dtPrice 当日及以后的价签单</summary>
        public static DataTable GetItemInfosByDt(string sheetNo, bool isFilterUse, DateTime dtPrice)
        {
            // Sheets with no valid_date are compared by oper_date instead.
            return DbHelperSQL.TryQuery(@"SELECT m.sheet_no, m.branch_no, m.oper_date, m.oper_id, isnull(m.memo,'') memo
  FROM t_pm_sheet_master m WHERE m.trans_no = 'JQ' AND (@sheet_no = '' OR m.sheet_no LIKE '%' + @sheet_no + '%')
   AND isnull(m.valid_date, m.oper_date) >= @price_date" + (isFilterUse ? " AND isnull(m.use_flag,'0') <> '1'" : "")
                + " ORDER BY m.oper_date DESC", DbHelperSQL.P("@sheet_no", sheetNo ?? ""), DbHelperSQL.P("@price_date", dtPrice.Date));
        }

        /// <summary>把单据的某个状态列（如 use_flag）改为 status</summary>
        public static bool UpdateSheetStatus(string sheetNo, string statusName, string status)
        {
            // A column name cannot be a parameter. It is therefore limited to a plain identifier
            // and bracket-quoted; a null or invalid name returns false without touching the
            // database.
            if (!Regex.IsMatch(statusName ?? "", "^[A-Za-z_][A-Za-z0-9_]*$")) return false;
            try
            {
                // Returns true only if at least one row changed, so an unknown sheetNo gives
                // false. Exceptions other than the two caught ones propagate.
                return DbHelperSQL.ExecuteSql("UPDATE t_pm_sheet_master SET [" + statusName + "] = @status WHERE sheet_no = @sheet_no",
                    DbHelperSQL.P("@status", status), DbHelperSQL.P("@sheet_no", sheetNo)) > 0;
            }
            catch (Exception ex) when (ex is System.Data.SqlClient.SqlException || ex is InvalidOperationException)
            {
                Gfunc.WriteErrorLog(ex.ToString());
                return false;
            }
        }

        /// <summary>单据表是否有 use_flag 列</summary>
        public static bool IsExitUseFlag()
        {
            // Matches the exact column name in this database's syscolumns view.
            DataTable dt = DbHelperSQL.TryQuery("SELECT name FROM syscolumns WHERE id = object_id('t_pm_sheet_master') AND name = 'use_flag'");
            return dt != null && dt.Rows.Count > 0;
        }
    }

    public static class DebPriceItemInfoQuery
    {
        public static DataTable GetItemInfos(string sheetNo)
        {
            // Same rules as PdjItemInfoQuery: the global branch is used and eliminated items are
            // shown.
            return SheetQuery.GetSheetItems(sheetNo, false, RetailGlobal.BranchNo, true);
        }
    }

    /// <summary>近 7 日新建档的商品</summary>
    public static class NewItemInfoQuery
    {
        public static DataTable GetItemInfos(string branchNo)
        {
            // The cutoff is passed as yyyy-MM-dd text for today minus 7 days.
            return new GetItemInfoBll().GetNewItem(false, branchNo, DateTime.Today.AddDays(-7).ToString("yyyy-MM-dd"));
        }
    }
}
