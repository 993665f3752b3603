/*
 * Supplies the column layout for the grid tagged with the flag RptSaleDailyWeixin, as an
 * implementation of IColumnSettings. Get builds seven column records: the branch code and name,
 * the sale method, the payment method, and three amount columns (金额, 折合人民币, 销售额). The three amount
 * columns are right-aligned and use the amount formatter.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 销售日收银日结 
    /// </summary>
    public class RptSaleDailyWeixin : IColumnSettings
    {
        /// <summary>
        /// Each call returns a newly built list, so a caller can change it without affecting later
        /// calls. Every entry carries the same flag. The yes/no settings sortable, hidden, checkbox
        /// and isPrint are the strings "1" or "0". Here every column is sortable, visible,
        /// printable and not a checkbox.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The entries are listed in orderIndex order, which runs 2, 3, 6, 7, 8, 9, 10 with
            // gaps at 1, 4 and 5. Text columns are left-aligned and all headers are centred. The
            // branch columns are 80 wide, sell_way and pay_name are 150, and each amount column is
            // 90.
            return new List<t_sys_grid_column_setting> { 
                new t_sys_grid_column_setting {flag = "RptSaleDailyWeixin",   field = "branch_no",       title = "分店编码",               width = 80,   align = "left",   halign = "center",  formatter = "",     editor = "",    sortable = "1",  hidden = "0",  checkbox = "0", isPrint = "1",  styler = "",    orderIndex = 2,   editable="",  operId = "" },
                new t_sys_grid_column_setting {flag = "RptSaleDailyWeixin",   field = "branch_name",     title = "分店名称",               width = 80,   align = "left",   halign = "center",  formatter = "",     editor = "",    sortable = "1",  hidden = "0",  checkbox = "0", isPrint = "1",  styler = "",    orderIndex = 3,   editable="",  operId = "" },
                new t_sys_grid_column_setting {flag = "RptSaleDailyWeixin",   field = "sell_way",        title = "销售方式",             width = 150,  align = "left",   halign = "center",  formatter = "",     editor = "",    sortable = "1",  hidden = "0",  checkbox = "0", isPrint = "1",  styler = "",    orderIndex = 6,   editable="",  operId = "" },
                new t_sys_grid_column_setting {flag = "RptSaleDailyWeixin",   field = "pay_name",        title = "收款方式",               width = 150,  align = "left",   halign = "center",  formatter = "",     editor = "",    sortable = "1",  hidden = "0",  checkbox = "0", isPrint = "1",  styler = "",    orderIndex = 7,   editable="",  operId = "" },
                new t_sys_grid_column_setting {flag = "RptSaleDailyWeixin",   field = "real_amt",        title = "金额",                   width = 90,   align = "right",  halign = "center",  formatter = "amount",     editor = "",    sortable = "1",  hidden = "0",  checkbox = "0", isPrint = "1",  styler = "",    orderIndex = 8,   editable="",  operId = "" },
                new t_sys_grid_column_setting {flag = "RptSaleDailyWeixin",   field = "rmb_amt",        title = "折合人民币",                 width = 90,   align = "right",  halign = "center",  formatter = "amount",     editor = "",    sortable = "1",  hidden = "0",  checkbox = "0", isPrint = "1",  styler = "",    orderIndex = 9,   editable="",  operId = "" },
                new t_sys_grid_column_setting {flag = "RptSaleDailyWeixin",   field = "sale_amt",        title = "销售额",                   width = 90,   align = "right",  halign = "center",  formatter = "amount",     editor = "",    sortable = "1",  hidden = "0",  checkbox = "0", isPrint = "1",  styler = "",    orderIndex = 10,   editable="",  operId = "" }
            };
        }
    }
}
