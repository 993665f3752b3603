/*
 * Builds the column layout for the brand credit detail grid. Get returns eight rows: branch code
 * and name, grant type, the granted, consumed and remaining amounts, and the start and end dates.
 * The fields and attributes match RptVipBrandCreditGrantDateQuery column for column, and the flag
 * here is this class name.
 */
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 会员品牌授信扣率信息明细表
    /// </summary>
    public class RptVipBrandCreditQuery : IColumnSettings
    {
        /// <summary>
        /// Creates a new list on each call. It shares no rows with the grant-date variant, so any
        /// edit to these columns has to be made in both classes to keep them matching.
        /// </summary>
        public List<Entity.t_sys_grid_column_setting> Get()
        {
            // orderIndex runs from 0 to 7 in list order. Only grant_amt, consum_amt and remain_amt
            // have sortable set to "1". Those three use the "amount" formatter, are 90 wide,
            // right-aligned and leave checkbox empty. The two date rows are centered and use
            // "datetime".
            List<Entity.t_sys_grid_column_setting> dataList = new List<Entity.t_sys_grid_column_setting>()
            {
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBrandCreditQuery", field = "branch_no", title = "分店编码", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox =  "0", isPrint = "1",styler="", orderIndex = 0 ,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBrandCreditQuery", field = "branch_name", title = "分店名称", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox =  "0", isPrint = "1",styler="", orderIndex = 1 ,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBrandCreditQuery", field = "grant_type", title = "授权方式", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox =  "0", isPrint = "1",styler="", orderIndex = 2 ,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBrandCreditQuery", field = "grant_amt", title = "授权额度", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox =  "", isPrint = "1",styler="", orderIndex = 3 ,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBrandCreditQuery", field = "consum_amt", title = "已充值额度", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox =  "", isPrint = "1",styler="", orderIndex = 4 ,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBrandCreditQuery", field = "remain_amt", title = "剩余额度", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox =  "", isPrint = "1",styler="", orderIndex = 5 ,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBrandCreditQuery", field = "begin_date", title = "授权开始日期", width = 110, align = "center", halign = "center", formatter = "datetime", editor = "", sortable = "0", hidden = "0", checkbox =  "0", isPrint = "1",styler="", orderIndex = 6 ,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBrandCreditQuery", field = "end_date", title = "授权结束日期", width = 110, align = "center", halign = "center", formatter = "datetime", editor = "", sortable = "0", hidden = "0", checkbox =  "0", isPrint = "1",styler="", orderIndex = 7 ,editable="",operId=""},
            };
            // Returns the eight rows in orderIndex order.
            return dataList;
        }
    }
}
