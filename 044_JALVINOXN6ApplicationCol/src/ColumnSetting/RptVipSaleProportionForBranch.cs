/*
 * Builds a five-column layout flagged "RptVipSaleProportionForBranch". It shows branch code and
 * name, member sales, total sales and the member share, in that order. Get keeps no state and
 * returns a fresh list each call, with every column shown, not sortable and printed.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// The class has no fields; only Get and its literal values shape the result.
    /// </summary>
    public class RptVipSaleProportionForBranch : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs from 0 to 4 in list order, and the widths total 560. The two money
            // columns use "amount". The share column uses its own formatter key "vip_percent"
            // rather than the "percent" key used by the sales plan layouts, so it is formatted by
            // whatever that key maps to.
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>
            {                
                new t_sys_grid_column_setting{flag = "RptVipSaleProportionForBranch",field = "branch_no",title = "分店编码",width = 100,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 0,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipSaleProportionForBranch",field = "branch_name",title = "分店名称",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 1,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipSaleProportionForBranch",field = "vip_salemoney",title = "会员销售金额",width = 120,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 2,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipSaleProportionForBranch",field = "sale_money",title = "总销售金额",width = 120,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 3,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipSaleProportionForBranch",field = "vip_percent",title = "会员销售占比",width = 100,align = "right",halign = "center",formatter = "vip_percent",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 4,editable = "",operId = ""}
            };
            // Always returns five entries. editor, editable, styler and operId are empty on every
            // entry.
            return columns;
        }

        
    }
}
