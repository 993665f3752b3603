/*
 * Supplies the fixed column layout for the weekly stock-movement summary grid as a list of
 * t_sys_grid_column_setting records, one per column. The class implements IColumnSettings, and its
 * single Get method is the whole contract. Get takes no input, reads no shared state and builds a
 * fresh list from constants on each call, so callers can reorder, hide or edit the returned
 * objects without affecting later calls. Every record carries the same flag string, which lets the
 * report's 23 columns be picked out together. Switches such as sortable, hidden, checkbox and
 * isPrint are held as "0"/"1" strings rather than booleans.
 */
using System.Collections.Generic;
using System.Web;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 每周进销存汇总表 列定义
    /// </summary>
    public class RptWeeksumAnalysis : IColumnSettings
    {
        /// <summary>
        /// Get lists the columns in this order: branch code and name, period, item code and name,
        /// category, and brand. After those come the ten quantity columns, purchase tax, region
        /// code and name, and the sales deduction amount. Text columns are left-aligned and numeric
        /// ones right-aligned, while every header is centred. All 23 columns have hidden "0",
        /// isPrint "1" and checkbox "0". Only the branch code and the item, category and brand
        /// code/name columns are marked sortable; the branch name, the period and every numeric
        /// column are not. Adding a column means adding one more initializer with the same flag and
        /// an unused orderIndex.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The orderIndex values rise with list position but skip numbers after 9. For example,
            // pi_qty is 12, so_qty 14, settle_qty 26, oo_qty 31, purchase_tax 37 and kb_sale_amt
            // 41. Because list order and orderIndex order agree, sorting the result by orderIndex
            // gives the same sequence as iterating it. A new column can be placed between existing
            // ones by picking an unused value, such as 13 between pi_qty and so_qty, without
            // renumbering the rest. Widths are plain numbers ranging from 90 for the code columns
            // up to 150 for the item name.
            List<t_sys_grid_column_setting> tmp = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting
            {
                // Each record pairs a field key with a header title; this first one is the branch
                // code (分店编码). The formatter is empty for text columns. The ten quantity columns,
                // init_qty through oo_qty, use "qty", and the two money columns, purchase_tax and
                // kb_sale_amt, use "amount". Editor, styler, editable and operId are set to empty
                // strings rather than left unassigned, so every record has the same populated
                // shape.
                flag = "RptWeeksumAnalysis",
                field = "branch_no",
                title = "分店编码",
                width = 90,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                   styler = "",
                orderIndex = 0,
                editable = "",
                operId = ""           
            },
                                   new t_sys_grid_column_setting
            {
                flag = "RptWeeksumAnalysis",
                field = "branch_name",
                title = "分店名称",
                width = 110,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                   styler = "",
                orderIndex = 1,
                editable = "",
                operId = ""           
            },
               new t_sys_grid_column_setting
            {
                flag = "RptWeeksumAnalysis",
                field = "oper_date",
                title = "期间",
                width = 90,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                   styler = "",
                orderIndex = 2,
                editable = "",
                operId = ""           
            },
            new t_sys_grid_column_setting
            {
                flag = "RptWeeksumAnalysis",
                field = "item_no",
                title = "货号",
                width = 120,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                   styler = "",
                orderIndex = 3,
                editable = "",
                operId = ""           
            },
            new t_sys_grid_column_setting
            {
                flag = "RptWeeksumAnalysis",
                field = "item_name",
                title = "品名",
                width = 150,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                   styler = "",
                orderIndex = 4,
                editable = "",
                operId = ""           
            },
            new t_sys_grid_column_setting
            {
                flag = "RptWeeksumAnalysis",
                field = "item_clsno",
                title = "类别编码",
                width = 90,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                   styler = "",
                orderIndex = 5,
                editable = "",
                operId = ""           
            },
            new t_sys_grid_column_setting
            {
                flag = "RptWeeksumAnalysis",
                field = "item_clsname",
                title = "类别名称",
                width = 110,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                   styler = "",
                orderIndex = 6,
                editable = "",
                operId = ""           
            },
            new t_sys_grid_column_setting
            {
                flag = "RptWeeksumAnalysis",
                field = "item_brand",
                title = "品牌编码",
                width = 90,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                   styler = "",
                orderIndex = 7,
                editable = "",
                operId = ""           
            },
            new t_sys_grid_column_setting
            {
                flag = "RptWeeksumAnalysis",
                field = "brand_name",
                title = "品牌名称",
                width = 110,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                   styler = "",
                orderIndex = 8,
                editable = "",
                operId = ""           
            },
            new t_sys_grid_column_setting
            {
                flag = "RptWeeksumAnalysis",
                field = "init_qty",
                title = "期初数量",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "qty",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                   styler = "",
                orderIndex = 9,
                editable = "",
                operId = ""           
            },
            new t_sys_grid_column_setting
            {
                flag = "RptWeeksumAnalysis",
                field = "pi_qty",
                title = "采购数量",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "qty",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                   styler = "",
                orderIndex = 12,
                editable = "",
                operId = ""           
            },
            new t_sys_grid_column_setting
            {
                flag = "RptWeeksumAnalysis",
                field = "so_qty",
                title = "批发数量",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "qty",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                   styler = "",
                orderIndex = 14,
                editable = "",
                operId = ""           
            },
            new t_sys_grid_column_setting
            {
                flag = "RptWeeksumAnalysis",
                field = "mi_qty",
                title = "调入数量",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "qty",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                   styler = "",
                orderIndex = 16,
                editable = "",
                operId = ""           
            },
            new t_sys_grid_column_setting
            {
                flag = "RptWeeksumAnalysis",
                field = "mo_qty",
                title = "调出数量",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "qty",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                   styler = "",
                orderIndex = 18,
                editable = "",
                operId = ""           
            },
            new t_sys_grid_column_setting
            {
                flag = "RptWeeksumAnalysis",
                field = "pos_qty",
                title = "pos数量",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "qty",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                   styler = "",
                orderIndex = 20,
                editable = "",
                operId = ""           
            },
            new t_sys_grid_column_setting
            {
                flag = "RptWeeksumAnalysis",
                field = "pos_ret_qty",
                title = "pos退货数量",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "qty",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                   styler = "",
                orderIndex = 22,
                editable = "",
                operId = ""           
            },
            new t_sys_grid_column_setting
            {
                flag = "RptWeeksumAnalysis",
                field = "pos_send_qty",
                title = "pos赠送数量",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "qty",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                   styler = "",
                orderIndex = 24,
                editable = "",
                operId = ""           
            },
            new t_sys_grid_column_setting
            {
                flag = "RptWeeksumAnalysis",
                field = "settle_qty",
                title = "结存数量",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "qty",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                   styler = "",
                orderIndex = 26,
                editable = "",
                operId = ""           
            },
                        new t_sys_grid_column_setting
            {
                flag = "RptWeeksumAnalysis",
                field = "oo_qty",
                title = "其它数量",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "qty",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                   styler = "",
                orderIndex = 31,
                editable = "",
                operId = ""           
            },
            new t_sys_grid_column_setting
            {
                flag = "RptWeeksumAnalysis",
                field = "purchase_tax",
                title = "进项税",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                   styler = "",
                orderIndex = 37,
                editable = "",
                operId = ""           
            },
            new t_sys_grid_column_setting
            {
                flag = "RptWeeksumAnalysis",
                field = "branch_clsno",
                title = "区域编码",
                width = 90,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                   styler = "",
                orderIndex = 39,
                editable = "",
                operId = ""           
            },
            new t_sys_grid_column_setting
            {
                flag = "RptWeeksumAnalysis",
                field = "branch_clsname",
                title = "区域名称",
                width = 90,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                   styler = "",
                orderIndex = 40,
                editable = "",
                operId = ""           
            },
            new t_sys_grid_column_setting
            {
                flag = "RptWeeksumAnalysis",
                field = "kb_sale_amt",
                title = "销售扣补金额",
                width = 120,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                   styler = "",
                orderIndex = 41,
                editable = "",
                operId = ""           
            },
            };
            // Returns the newly built list, which is never null and always holds the same 23
            // entries because nothing in Get depends on input or state. The trailing comma after
            // the last initializer is allowed by C# collection initializer syntax and adds no
            // entry.
            return tmp;
        }
    }
}
