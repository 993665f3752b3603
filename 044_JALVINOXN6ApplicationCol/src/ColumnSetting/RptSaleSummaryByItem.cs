/*
 * Supplies the fixed column layout for a per-item sales summary grid. Get builds a fresh list of
 * seven column-setting records, all stamped with the flag "RptSaleSummaryByItem", and returns it.
 * Because each call makes its own list, a caller can change one result without affecting later
 * calls.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptSaleSummaryByItem : IColumnSettings
    {
        /// <summary>
        /// Takes no input and reads no shared state. Every call yields the same seven columns in
        /// the same order, and orderIndex runs 0 through 6 in step with list position.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The five descriptive columns, item_no through item_subno, are left-aligned with no
            // formatter. The two figure columns, so_qty and sale_tax, are right-aligned and use
            // the qty and amount formatters. The widths add up to 109+196+60+45+65+80+80 = 635, so
            // adding or widening a column changes that total.
            List<t_sys_grid_column_setting> colSettings = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){flag="RptSaleSummaryByItem",field = "item_no" ,title = "货号" ,width = 109,align = "left" ,halign = "center", formatter = "",
                editor = "" ,sortable = "1",hidden = "0" ,checkbox = "0" ,isPrint = "1" ,styler = "" ,orderIndex = 0 ,editable = "",operId = ""},
                new t_sys_grid_column_setting(){flag="RptSaleSummaryByItem",field = "item_name" ,title = "品名" ,width = 196,align = "left" ,halign = "center", formatter = "",
                editor = "" ,sortable = "1",hidden = "0" ,checkbox = "0" ,isPrint = "1" ,styler = "" ,orderIndex = 1 ,editable = "",operId = ""},
                new t_sys_grid_column_setting(){flag="RptSaleSummaryByItem",field = "item_size" ,title = "规格" ,width = 60,align = "left" ,halign = "center", formatter = "",
                editor = "" ,sortable = "1",hidden = "0" ,checkbox = "0" ,isPrint = "1" ,styler = "" ,orderIndex = 2 ,editable = "",operId = ""},
                new t_sys_grid_column_setting(){flag="RptSaleSummaryByItem",field = "unit_no" ,title = "单位" ,width = 45,align = "left" ,halign = "center", formatter = "",
                editor = "" ,sortable = "1",hidden = "0" ,checkbox = "0" ,isPrint = "1" ,styler = "" ,orderIndex = 3 ,editable = "",operId = ""},
                new t_sys_grid_column_setting(){flag="RptSaleSummaryByItem",field = "item_subno" ,title = "自编码" ,width = 65,align = "left" ,halign = "center", formatter = "",
                editor = "" ,sortable = "1",hidden = "0" ,checkbox = "0" ,isPrint = "1" ,styler = "" ,orderIndex = 4 ,editable = "",operId = ""},
                new t_sys_grid_column_setting(){flag="RptSaleSummaryByItem",field = "so_qty" ,title = "销售数量" ,width = 80,align = "right" ,halign = "center", formatter = "qty",
                editor = "" ,sortable = "1",hidden = "0" ,checkbox = "0" ,isPrint = "1" ,styler = "" ,orderIndex = 5 ,editable = "",operId = ""},
                new t_sys_grid_column_setting(){flag="RptSaleSummaryByItem",field = "sale_tax" ,title = "商品销项税" ,width = 80,align = "right" ,halign = "center", formatter = "amount",
                editor = "" ,sortable = "11",hidden = "0" ,checkbox = "0" ,isPrint = "1" ,styler = "" ,orderIndex = 6 ,editable = "",operId = ""}

            };
            // The list is returned as built. operId is empty on every entry, and each entry has
            // hidden "0" and isPrint "1".
            return colSettings;
        }
    }
}
