/*
 * Defines the default grid columns for the member coupon-bag sales report as fourteen
 * column-setting records flagged "RptVipCertBagSale". Get builds and returns a fresh list on each
 * call, and orderIndex runs from 0 to 13 in list order. Importing JALVINO.XN6.Entity lets the
 * records be written as t_sys_grid_column_setting without the Entity prefix, although the list
 * type still uses the full name.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Carries no summary of its own. Its report is identified only by the flag value written into
    /// every record below.
    /// </summary>
    public class RptVipCertBagSale : IColumnSettings
    {
        /// <summary>
        /// Takes no input and keeps no state, so each call allocates new records that the caller
        /// may edit freely.
        /// </summary>
        public List<JALVINO.XN6.Entity.t_sys_grid_column_setting> Get()
        {
            // Two columns, certbags_id and branch_no, are still defined but start hidden and have
            // isPrint "0". Only the coupon-bag name and the store name are shown and printed.
            // Sorting is off for type_name, certbags_id, flow_no and oper_date and on for the
            // rest. flow_no uses the "sheetNo" formatter and oper_date uses "datetime", and these
            // two are wider than most columns at 170 and 140.
            List<JALVINO.XN6.Entity.t_sys_grid_column_setting> columnSetting = new List<Entity.t_sys_grid_column_setting>()
            {
                 new t_sys_grid_column_setting() { flag="RptVipCertBagSale", field="card_id", title="会员ID", width=100, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", styler="",orderIndex=0,isPrint="1", operId="", editable=""},
                 new t_sys_grid_column_setting() { flag="RptVipCertBagSale", field="card_no", title="会员卡号", width=100, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", styler="" ,orderIndex=1 ,isPrint="1",operId="", editable=""},
                 new t_sys_grid_column_setting() { flag="RptVipCertBagSale", field="type_name", title="会员等级", width=100, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0",styler="",orderIndex=2,isPrint="1",  operId="", editable=""},
                 new t_sys_grid_column_setting() { flag="RptVipCertBagSale", field="certbags_id", title="券包编号", width=80, align="left", halign="center", formatter="", editor="", sortable="0", hidden="1", checkbox="0",styler="" ,orderIndex=3 ,isPrint="0", operId="", editable=""},
                 new t_sys_grid_column_setting() { flag="RptVipCertBagSale", field="certbags_name", title="券包名称", width=120, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0",styler="" ,orderIndex=4 ,isPrint="1",operId="", editable=""},

                 new t_sys_grid_column_setting() { flag="RptVipCertBagSale", field="certbags_price", title="售价", width=100, align="right", halign="center", formatter="price", editor="", sortable="1", hidden="0", checkbox="0",styler="" ,orderIndex=5 ,isPrint="1",operId="", editable=""},
                 new t_sys_grid_column_setting() { flag="RptVipCertBagSale", field="sale_num", title="购买数量", width=100, align="right", halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", styler="" ,orderIndex=6 ,isPrint="1",operId="", editable=""},                 
                 new t_sys_grid_column_setting() { flag="RptVipCertBagSale", field="sale_amount", title="购买金额", width=100, align="right", halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0",styler="" ,orderIndex=7 ,isPrint="1",operId="", editable=""},

                 new t_sys_grid_column_setting() { flag="RptVipCertBagSale", field="branch_no", title="销售门店编号", width=100, align="left", halign="center", formatter="", editor="", sortable="1", hidden="1", checkbox="0",styler="" ,orderIndex=8  ,isPrint="0",operId="", editable=""},
                 new t_sys_grid_column_setting() { flag="RptVipCertBagSale", field="branch_name", title="销售门店名称", width=100, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0",styler="" ,orderIndex=9  ,isPrint="1",operId="", editable=""},

                 new t_sys_grid_column_setting() { flag="RptVipCertBagSale", field="flow_no", title="单号", width=170, align="left", halign="center", formatter="sheetNo", editor="", sortable="0", hidden="0", checkbox="0",styler="" ,orderIndex=10,isPrint="1",operId="", editable=""},
                 new t_sys_grid_column_setting() { flag="RptVipCertBagSale", field="oper_date", title="操作日期", width=140, align="left", halign="center", formatter="datetime", editor="", sortable="0", hidden="0", checkbox="0",styler="" ,orderIndex=11,isPrint="1",operId="", editable=""},
                 new t_sys_grid_column_setting() { flag="RptVipCertBagSale", field="oper_name", title="操作员", width=100, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0",styler="" ,orderIndex=12,isPrint="1",operId="", editable=""},

                 new t_sys_grid_column_setting() { flag="RptVipCertBagSale", field="sale_name", title="营业员", width=100, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0",styler="" ,orderIndex=13,isPrint="1",operId="", editable=""}


            };

            // Returned in declaration order. Because orderIndex mirrors that order, inserting a
            // row means renumbering every row after it.
            return columnSetting;
        }
    }
}
