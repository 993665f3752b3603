/*
 * Provides the default column layout for the report flagged "RptPurchaseDetailQuery". It covers
 * document number, warehouse, item, batch number, production date, size, unit, purchase, return
 * and gift quantities and case counts, category, brand, buyer, three dates and two memo fields. A
 * single IColumnSettings implementation builds all 24 t_sys_grid_column_setting rows inside Get
 * and returns them without caching. Four date columns take their width from
 * GridColumnCollection.time11 instead of a literal, so their widths follow that shared value.
 * Every other width is a fixed number written in this file.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Holds no state, so the column set depends only on the initializers in Get.
    /// </summary>
    public class RptPurchaseDetailQuery : IColumnSettings
    {
        /// <summary>
        /// Each call allocates a new list holding the same 24 rows, so two callers never share row
        /// objects and edits by one do not reach the other. There are no parameters, so the result
        /// cannot vary with input.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // sheet_no is the only column using the "sheetNo" formatter. produce_date uses
            // "dateNotBySetting", while pur_date, oper_date and work_date use "date", so renaming
            // one formatter leaves the others untouched. The quantity columns take orderIndex 12,
            // 13, 18, 19 and 24 with gaps between, and the rows after them continue at 25 through
            // 33. For example, memo is at list position 22 with orderIndex 32. Date columns are
            // centered, quantity columns are right aligned with "qty", and text columns are left
            // aligned.
            var result = new List<t_sys_grid_column_setting>()
            {
                 new t_sys_grid_column_setting(){ flag="RptPurchaseDetailQuery",field="sheet_no",title="单号", width=150, align="left",halign="center", formatter="sheetNo", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=0,editable="",operId=""},
                 new t_sys_grid_column_setting(){ flag="RptPurchaseDetailQuery",field="branch_no",title="仓库编码", width=70, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=1,editable="",operId=""},
                 new t_sys_grid_column_setting(){ flag="RptPurchaseDetailQuery",field="branch_name",title="仓库名称", width=100, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=2,editable="",operId=""},
                 new t_sys_grid_column_setting(){ flag="RptPurchaseDetailQuery",field="item_no",title="货号", width=70, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=3,editable="",operId=""},
                 new t_sys_grid_column_setting(){ flag="RptPurchaseDetailQuery",field="item_name",title="品名", width=100, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=4,editable="",operId=""},
                 new t_sys_grid_column_setting(){ flag="RptPurchaseDetailQuery",field="item_subno",title="自编码", width=70, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=5,editable="",operId=""},
                 new t_sys_grid_column_setting(){ flag="RptPurchaseDetailQuery",field="item_barcode",title="批次号", width=70, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=6,editable="",operId=""},

                new t_sys_grid_column_setting(){ flag="RptPurchaseDetailQuery",field="produce_date",title="生产日期",width=GridColumnCollection.time11, align="center",halign="center", formatter="dateNotBySetting", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=7,editable="",operId=""},
                 new t_sys_grid_column_setting(){ flag="RptPurchaseDetailQuery",field="item_size",title="规格", width=60, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=8,editable="",operId=""},
                 new t_sys_grid_column_setting(){ flag="RptPurchaseDetailQuery",field="unit_no",title="单位", width=60, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=9,editable="",operId=""},

                 new t_sys_grid_column_setting(){ flag="RptPurchaseDetailQuery",field="in_qty",title="采购数量", width=70, align="right",halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=12,editable="",operId=""},
                 new t_sys_grid_column_setting(){ flag="RptPurchaseDetailQuery",field="in_large_qty",title="采购箱数", width=70, align="right",halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=13,editable="",operId=""},
                 new t_sys_grid_column_setting(){ flag="RptPurchaseDetailQuery",field="ret_qty",title="退货数量", width=70, align="right",halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=18,editable="",operId=""},
                 new t_sys_grid_column_setting(){ flag="RptPurchaseDetailQuery",field="ret_large_qty",title="退货箱数", width=70, align="right",halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=19,editable="",operId=""},
                 new t_sys_grid_column_setting(){ flag="RptPurchaseDetailQuery",field="give_qty",title="赠送数量", width=70, align="right",halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=24,editable="",operId=""},



                 new t_sys_grid_column_setting(){ flag="RptPurchaseDetailQuery",field="item_clsno",title="类别编码", width=80, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=25,editable="",operId=""},
                 new t_sys_grid_column_setting(){ flag="RptPurchaseDetailQuery",field="item_clsname",title="类别名称", width=100, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=26,editable="",operId=""},
                 new t_sys_grid_column_setting(){ flag="RptPurchaseDetailQuery",field="brand_name",title="品牌", width=60, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=27,editable="",operId=""},
                 new t_sys_grid_column_setting(){ flag="RptPurchaseDetailQuery",field="sale_name",title="采购员", width=60, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=28,editable="",operId=""},
                 new t_sys_grid_column_setting(){ flag="RptPurchaseDetailQuery",field="pur_date",title="采购时间", width=GridColumnCollection.time11, align="center",halign="center", formatter="date", editor="", sortable="1", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=29,editable="",operId=""},
                 new t_sys_grid_column_setting(){ flag="RptPurchaseDetailQuery",field="oper_date",title="最近进货日期", width=GridColumnCollection.time11, align="center",halign="center", formatter="date", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=30,editable="",operId=""},
                 new t_sys_grid_column_setting(){ flag="RptPurchaseDetailQuery",field="work_date",title="审核日期", width=GridColumnCollection.time11, align="center",halign="center", formatter="date", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=31,editable="",operId=""},
                 new t_sys_grid_column_setting(){ flag="RptPurchaseDetailQuery",field="memo",title="商品备注", width=100, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=32,editable="",operId=""},
                 new t_sys_grid_column_setting(){ flag="RptPurchaseDetailQuery",field="sheetMemo",title="单据备注", width=100, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=33,editable="",operId=""},

            };

            // Returns the list as built. Every row has hidden="0" and isPrint="1", so all 24
            // columns start visible and printable.
            return result;
        }
    }
}
