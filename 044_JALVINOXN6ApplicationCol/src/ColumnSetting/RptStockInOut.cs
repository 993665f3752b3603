/*
 * Builds a fixed column layout for a stock in/out movement grid. Get creates twenty-seven
 * t_sys_grid_column_setting entries flagged "RptStockInOut", covering item, branch, document
 * number, batch and date fields. It also covers business type, in and out quantities, stock before
 * and after a change, and category, brand, supplier and customer fields. Entries appear in
 * non-decreasing orderIndex with gaps, and two entries share one index. Every entry has sortable
 * "0" and checkbox "0". The class keeps no state, so each call yields an identical, independent
 * list.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// The class implements IColumnSettings with no fields; the whole layout lives inside Get.
    /// </summary>
    public class RptStockInOut : IColumnSettings
    {
        /// <summary>
        /// Get builds the list and each entry on every call rather than keeping one copy. A caller
        /// may therefore reorder entries or change their width, hidden or print strings in its
        /// result without affecting later calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 to 5, then 9 to 19, 24 to 30, and 35 and 36, so 6 to 8, 20 to 23
            // and 31 to 34 are unused. pre_qnty and balance_qnty both carry 19, so orderIndex
            // alone does not separate them; in the list, pre_qnty comes first. Widths total 2570
            // over all entries. The three entries with hidden "1" (difference_qty 90, customer_no
            // 80, cus_name 130) account for 300 of that, leaving 2270 for the rest.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting
                {
                    // Hidden and print strings are set separately and are not paired one to one.
                    // difference_qty has hidden "1" but keeps isPrint "1", while customer_no and
                    // cus_name have hidden "1" with isPrint "0". All other entries have hidden "0"
                    // and isPrint "1". Changing one of the two strings leaves the other as it is.
                    // Alignment is center for produce_date, valid_date and oper_date, right for
                    // in_qty, out_qty, difference_qty, pre_qnty and balance_qnty, and left for the
                    // other nineteen.
                    flag = "RptStockInOut",
                    field = "item_no",
                    title = "货号",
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
                    orderIndex = 0,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptStockInOut",
                    field = "branch_no",
                    title = "分店编码",
                    width = 80,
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
                    flag = "RptStockInOut",
                    field = "branch_name",
                    title = "分店名称",
                    width = 80,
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
                    flag = "RptStockInOut",
                    field = "sheet_no",
                    title = "单号",
                    width = 150,
                    align = "left",
                    halign = "center",
                    formatter = "sheetNo",
                    editor = "",
                    sortable = "0",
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
                    flag = "RptStockInOut",
                    field = "item_name",
                    title = "品名",
                    width = 130,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "0",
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
                    flag = "RptStockInOut",
                    field = "item_subno",
                    title = "自编码",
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
                    orderIndex = 5,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptStockInOut",
                    field = "unit_no",
                    title = "单位",
                    width = 60,
                    align = "left",
                    halign = "center",
                    formatter = "",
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
                    flag = "RptStockInOut",
                    field = "item_size",
                    title = "规格",
                    width = 60,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 10,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptStockInOut",
                    field = "item_barcode",
                    title = "批次号",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 11,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptStockInOut",
                    field = "produce_date",
                    title = "生产日期",
                    width = 100,
                    align = "center",
                    halign = "center",
                    formatter = "dateNotBySetting",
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
                    flag = "RptStockInOut",
                    field = "valid_date",
                    title = "有效期",
                    width = 100,
                    align = "center",
                    halign = "center",
                    formatter = "dateNotBySetting",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 13,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptStockInOut",
                    field = "trans_name",
                    title = "业务类型",
                    width = 120,
                    align = "left",
                    halign = "center",
                    formatter = "",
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
                    flag = "RptStockInOut",
                    field = "oper_date",
                    title = "日期",
                    width = 120,
                    align = "center",
                    halign = "center",
                    formatter = "date",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 15,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptStockInOut",
                    field = "in_qty",
                    title = "进项数量",
                    width = 90,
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
                    flag = "RptStockInOut",
                    field = "out_qty",
                    title = "出项数量",
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 17,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptStockInOut",
                    field = "difference_qty",
                    title = "差异(数量)",
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    editor = "",
                    sortable = "0",
                    hidden = "1",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 18,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptStockInOut",
                    field = "pre_qnty",
                    title = "变更前库存",
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 19,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptStockInOut",
                    field = "balance_qnty",
                    title = "变更后库存",
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 19,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptStockInOut",
                    field = "item_clsno",
                    title = "类别编码",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter = "",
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
                    flag = "RptStockInOut",
                    field = "item_clsname",
                    title = "类别名称",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 25,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptStockInOut",
                    field = "item_brand",
                    title = "品牌编码",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter = "",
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
                    flag = "RptStockInOut",
                    field = "item_brandname",
                    title = "品牌名称",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 27,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptStockInOut",
                    field = "supcust_no",
                    title = "供应商编号",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 28,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptStockInOut",
                    field = "sup_name",
                    title = "供应商名称",
                    width = 130,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 29,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptStockInOut",
                    field = "memo",
                    title = "备注",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 30,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptStockInOut",
                    field = "customer_no",
                    title = "客户编号",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "0",
                    hidden = "1",
                    checkbox = "0",
                    isPrint = "0",
                    styler = "",
                    orderIndex = 35,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptStockInOut",
                    field = "cus_name",
                    title = "客户名称",
                    width = 130,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "0",
                    hidden = "1",
                    checkbox = "0",
                    isPrint = "0",
                    styler = "",
                    orderIndex = 36, 
                    editable = "",
                    operId = ""
                }
            };

            // Returns the list unsorted, in declaration order. The formatter names stored are
            // sheetNo on sheet_no, dateNotBySetting on produce_date and valid_date, date on
            // oper_date, and qty on the five quantity fields; the remaining eighteen entries have
            // formatter "". valid_date here carries dateNotBySetting, while the
            // RptStockAdjustQueryTop layout gives valid_date outOfDate, so the same field name
            // carries a different formatter name under each flag.
            return list;
        }
    }
}
