/*
 * Builds a fixed column layout for a grid of branch, item, batch, expiry-date, stock and day-count
 * fields. Get creates fifteen t_sys_grid_column_setting entries flagged "RptStockCare", with
 * orderIndex running 0 through 14 without gaps and in list order. Only branch_clsno, item_brand
 * and item_brandname have hidden "1" and isPrint "0"; the other twelve have hidden "0" and isPrint
 * "1". The class holds no state and reads no input, so every call yields the same values.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// The class has no fields or constructor logic, so any instance can be created and queried at
    /// any time.
    /// </summary>
    public class RptStockCare : IColumnSettings
    {
        /// <summary>
        /// Each call creates the list and all fifteen entries anew, so changes a caller makes to
        /// one result stay local to that result.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // For example, the twelve entries with hidden "0" take 8×80 + 130 + 3×103 = 1079 in
            // width, and the three hidden ones add 3×80 = 240, for 1319 across all entries. The
            // trailing comma after the last entry is allowed in a C# collection initializer and
            // adds no element.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting
                {
                    // Entry values differ in ways that matter to a caller comparing strings.
                    // sortable is "1" for branch_name, branch_clsno, item_name, item_brand and
                    // item_brandname, "" for item_barcode, produce_date and valid_date, and "0"
                    // elsewhere. checkbox is "" on those same three batch and date fields and "0"
                    // on the rest. stock_qty and tips_level are the only right-aligned columns.
                    flag = "RptStockCare",
                    field ="branch_no",
                    title ="分店编码",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter ="",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 0,
                    editable ="",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    
                    flag = "RptStockCare",
                    field ="branch_name",
                    title ="分店名称",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter ="",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 1,
                    editable ="",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    
                    flag = "RptStockCare",
                    field ="branch_clsno",
                    title ="分店区域",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter ="",
                    editor = "",
                    sortable = "1",
                    hidden = "1",
                    checkbox = "0",
                    isPrint = "0",
                    styler = "",
                    orderIndex = 2,
                    editable ="",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    
                    flag = "RptStockCare",
                    field ="item_no",
                    title ="货号",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter ="",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 3,
                    editable ="",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    
                    flag = "RptStockCare",
                    field ="item_name",
                    title ="品名",
                    width = 130,
                    align = "left",
                    halign = "center",
                    formatter ="",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 4,
                    editable ="",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    
                    flag = "RptStockCare",
                    field ="item_brand",
                    title ="品牌编码",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter ="",
                    editor = "",
                    sortable = "1",
                    hidden = "1",
                    checkbox = "0",
                    isPrint = "0",
                    styler = "",
                    orderIndex = 5,
                    editable ="",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    
                    flag = "RptStockCare",
                    field ="item_brandname",
                    title ="品牌名称",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter ="",
                    editor = "",
                    sortable = "1",
                    hidden = "1",
                    checkbox = "0",
                    isPrint = "0",
                    styler = "",
                    orderIndex = 6,
                    editable ="",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    
                    flag = "RptStockCare",
                    field ="item_barcode",
                    title ="商品批次",
                    width = 103,
                    align = "left",
                    halign = "center",
                    formatter ="",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 7,
                    editable ="",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    
                    flag = "RptStockCare",
                    field ="produce_date",
                    title ="生产日期",
                    width = 103,
                    align = "left",
                    halign = "center",
                    formatter ="dateNotBySetting",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 8,
                    editable ="",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    
                    flag = "RptStockCare",
                    field ="valid_date",
                    title ="有效日期",
                    width = 103,
                    align = "left",
                    halign = "center",
                    formatter ="outOfDate",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 9,
                    editable ="",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    
                    flag = "RptStockCare",
                    field ="stock_qty",
                    title ="结存库存",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter ="qty",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 10,
                    editable ="",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    
                    flag = "RptStockCare",
                    field ="tips_level",
                    title ="提醒级别",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter ="",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 11,
                    editable ="",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    
                    flag = "RptStockCare",
                    field ="is_expired",
                    title ="是否到期",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter ="",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 12,
                    editable ="",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    
                    flag = "RptStockCare",
                    field ="valid_days",
                    title ="有效天数",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter ="",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 13,
                    editable ="",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    
                    flag = "RptStockCare",
                    field ="rest_days",
                    title ="剩余天数",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter ="",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 14,
                    editable ="",
                    operId = ""
                },
            };

            // Hands back the list in declaration order without sorting. Since each entry's
            // orderIndex equals its position (0 to 14), list order and orderIndex order agree.
            // Formatter names are qty on stock_qty, dateNotBySetting on produce_date and outOfDate
            // on valid_date, and the other twelve entries leave formatter as "".
            return list;
        }
    }
}
