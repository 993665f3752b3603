/*
 * Builds the column layout for the brand credit detail grid that is queried by grant date. Get
 * returns eight t_sys_grid_column_setting rows. The first three are left-aligned text columns:
 * branch code, branch name and grant type. Next come three right-aligned amount columns for the
 * granted, consumed and remaining amounts. The last two are centered start and end date columns.
 * The field list matches RptVipBrandCreditQuery, and only the flag string differs.
 */
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 会员品牌授信扣率信息明细表（按授权日期查询）
    /// </summary>
    public class RptVipBrandCreditGrantDateQuery : IColumnSettings
    {
        /// <summary>
        /// Creates new row objects and a new list on every call. Because RptVipBrandCreditQuery
        /// builds its own separate copy of the same columns, a change made here is not carried over
        /// there.
        /// </summary>
        public List<Entity.t_sys_grid_column_setting> Get()
        {
            // orderIndex runs from 0 to 7 in list order. The three amount rows (grant_amt,
            // consum_amt and remain_amt) are the only sortable ones, with value "1". They use the
            // "amount" formatter and are 90 wide, and they leave checkbox empty where the other
            // rows use "0". begin_date and end_date use the "datetime" formatter and are 110 wide.
            List<Entity.t_sys_grid_column_setting> dataList = new List<Entity.t_sys_grid_column_setting>()
            {
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBrandCreditGrantDateQuery", field = "branch_no", title = "分店编码", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox =  "0", isPrint = "1",styler="", orderIndex = 0 ,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBrandCreditGrantDateQuery", field = "branch_name", title = "分店名称", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox =  "0", isPrint = "1",styler="", orderIndex = 1 ,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBrandCreditGrantDateQuery", field = "grant_type", title = "授权方式", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox =  "0", isPrint = "1",styler="", orderIndex = 2 ,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBrandCreditGrantDateQuery", field = "grant_amt", title = "授权额度", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox =  "", isPrint = "1",styler="", orderIndex = 3 ,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBrandCreditGrantDateQuery", field = "consum_amt", title = "已充值额度", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox =  "", isPrint = "1",styler="", orderIndex = 4 ,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBrandCreditGrantDateQuery", field = "remain_amt", title = "剩余额度", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox =  "", isPrint = "1",styler="", orderIndex = 5 ,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBrandCreditGrantDateQuery", field = "begin_date", title = "授权开始日期", width = 110, align = "center", halign = "center", formatter = "datetime", editor = "", sortable = "0", hidden = "0", checkbox =  "0", isPrint = "1",styler="", orderIndex = 6 ,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBrandCreditGrantDateQuery", field = "end_date", title = "授权结束日期", width = 110, align = "center", halign = "center", formatter = "datetime", editor = "", sortable = "0", hidden = "0", checkbox =  "0", isPrint = "1",styler="", orderIndex = 7 ,editable="",operId=""},
            };
            // Returns the eight rows with the text columns first, then the amounts, then the two
            // dates.
            return dataList;
        }
    }
}
