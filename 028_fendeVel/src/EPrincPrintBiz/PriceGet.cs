using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace fendeVel.EPrincPrintBiz
{
    /// <summary>
    /// 特价取价
    /// </summary>
    public static class PriceGet
    {
        /// <summary>
        /// 商品在门店某日有效的特价（列 item_no、price、begin_date、end_date）；无商品时返回空表
        /// </summary>
        public static DataTable GetItemPriceAndDate(string branchNo, List<string> itemNos, DateTime operDate)
        {
            // With no items this returns a table with no columns at all.
            if (itemNos == null || itemNos.Count == 0) return new DataTable();
            List<SqlParameter> ps = new List<SqlParameter> { DbHelperSQL.P("@branch_no", branchNo ?? ""), DbHelperSQL.P("@oper_date", operDate) };
            // ps goes to InList before ToArray, so any item parameters it adds are sent with the
            // query.
            string inList = GetItemInfoBll.InList(itemNos, ps);
            // An item can return several rows; the first row for each item_no has the latest start
            // date.
            return DbHelperSQL.TryQuery(@"SELECT r.item_no, r.spec_price price, r.start_date begin_date, r.end_date end_date
  FROM t_rm_spec_price r
 WHERE r.item_no IN (" + inList + @") AND (r.branch_no = @branch_no OR r.branch_no = 'ALL')
   AND @oper_date BETWEEN r.start_date AND r.end_date
 ORDER BY r.item_no, r.start_date DESC", ps.ToArray());
        }
    }
}
