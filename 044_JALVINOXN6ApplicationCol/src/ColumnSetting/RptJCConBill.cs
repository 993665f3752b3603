/*
 * Returns a fixed six-column layout flagged "RptJCConBill", rebuilt on every Get call from
 * literals alone. It uses the same field names, widths, formatters and order as RptJCComsum; only
 * the flag and some titles differ.
 */
using JALVINO.XN6.Application.Col.ColumnSetting;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptJCConBill : IColumnSettings
    {
        /// <summary>
        /// branch_no and branch_name have sortable "0". The other four columns leave sortable and
        /// checkbox empty.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex takes each value from 0 to 5 once, in entry order. Every column is
            // visible and printable. real_money and tc are both formatted as "amount" and are
            // right-aligned, while the rest are left-aligned.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){  flag= "RptJCConBill",field= "branch_no",title= "消费分店",width= 80,align= "left",halign= "center",formatter= "",editor= "",sortable= "0",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 0,editable= "",operId= ""},
                new t_sys_grid_column_setting(){  flag= "RptJCConBill",field= "branch_name",title= "消费分店名称",width= 110,align= "left",halign= "center",formatter= "",editor= "",sortable= "0",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 1,editable= "",operId= ""},
                new t_sys_grid_column_setting(){  flag= "RptJCConBill",field= "sale_man",title= "营业员",width= 120,align= "left",halign= "center",formatter= "",editor= "",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 2,editable= "",operId= ""},
                new t_sys_grid_column_setting(){  flag= "RptJCConBill",field= "sale_man_name",title= "营业员名称",width= 120,align= "left",halign= "center",formatter= "",editor= "",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 3,editable= "",operId= ""},
                new t_sys_grid_column_setting(){  flag= "RptJCConBill",field= "real_money",title= "消费金额",width= 120,align= "right",halign= "center",formatter= "amount",editor= "",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 4,editable= "",operId= ""},
                new t_sys_grid_column_setting(){  flag= "RptJCConBill",field= "tc",title= "提成金额",width= 120,align= "right",halign= "center",formatter= "amount",editor= "",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 5,editable= "",operId= ""}
            };
            // The newly built list goes straight back to the caller, so changes the caller makes
            // to it do not reach later calls.
            return list;
        }

    }
}
