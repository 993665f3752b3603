using System;
using System.Collections.Generic;
using System.Data;

namespace fendeVel.EPrincPrintBiz
{
    public class ItemClsInfo
    {
        public string item_clsno { get; set; }
        public string item_clsname { get; set; }
        public string cls_parent { get; set; }
    }

    /// <summary>商品分类列表</summary>
    public class ItemClsInfos : List<ItemClsInfo>
    {
    }

    /// <summary>
    /// 选择商品窗口的查询
    /// </summary>
    public static class ItemInfoQuery
    {
        public static ItemClsInfos GetItemClsInfos()
        {
            ItemClsInfos list = new ItemClsInfos();
            // Top-level categories get "" as parent, which the tree places under the root.
            DataTable dt = DbHelperSQL.TryQuery("SELECT item_clsno, item_clsname, isnull(cls_parent,'') cls_parent FROM t_bd_item_cls ORDER BY item_clsno");
            // A failed query gives an empty list, so the tree shows only the root.
            if (dt == null) return list;
            foreach (DataRow r in dt.Rows)
            {
                // Codes are trimmed so they match as parent keys and in the prefix filter.
                list.Add(new ItemClsInfo { item_clsno = r["item_clsno"].ToString().Trim(), item_clsname = r["item_clsname"].ToString().Trim(), cls_parent = r["cls_parent"].ToString().Trim() });
            }
            return list;
        }

        /// <summary>分类下（编号前缀）的商品；空分类为全部</summary>
        public static DataTable GetItemInfosByItemClsNo(string itemClsNo, bool containColor, string branchNo, bool showEliminate)
        {
            // Prefix match: "01" matches 01, 0101 and 012. An empty code also matches items with
            // no category, through isnull.
            string sql = ItemSql.Select(containColor) + " WHERE isnull(i.item_clsno,'') LIKE @cls + '%'" + ItemSql.Status(showEliminate) + " ORDER BY i.item_no";
            return DbHelperSQL.TryQuery(sql, DbHelperSQL.P("@cls", itemClsNo ?? ""), DbHelperSQL.P("@branch_no", branchNo ?? ""), DbHelperSQL.P("@oper_date", DateTime.Now));
        }

        /// <summary>分类下按关键字（货号、自编码、名称、条码）找商品，特价按 specDate 取</summary>
        public static DataTable GetItemInfoQueryByKeyWord(string itemClsNo, bool containColor, string keyWord, bool showEliminate, string branchNo, DateTime specDate)
        {
            // The parentheses keep the OR keyword clauses inside the category and status filters.
            string sql = ItemSql.Select(containColor) + " WHERE isnull(i.item_clsno,'') LIKE @cls + '%' AND (i.item_no LIKE @kw OR i.item_subno LIKE @kw OR i.item_name LIKE @kw"
                + (containColor ? " OR bc.item_barcode LIKE @kw" : "") + ")" + ItemSql.Status(showEliminate) + " ORDER BY i.item_no";
            return DbHelperSQL.TryQuery(sql, DbHelperSQL.P("@cls", itemClsNo ?? ""), DbHelperSQL.P("@kw", "%" + keyWord + "%"),
                DbHelperSQL.P("@branch_no", branchNo ?? ""), DbHelperSQL.P("@oper_date", specDate));
        }
    }
}
