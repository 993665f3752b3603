/*
 * Defines the default grid columns for the report flagged "RptPurAnalysis". They cover item
 * category and identity, delivery cycle, purchase spec, current stock, period and weekly sales,
 * in-transit and safety stock, sellable days, suggested order quantity, brand, size, unit and
 * supplier. One IColumnSettings implementation assembles 25 t_sys_grid_column_setting rows in a
 * single collection initializer inside Get and returns them, with nothing cached or shared between
 * calls. Every row keeps sortable and isPrint at "1", checkbox at "0" and leaves editor, styler,
 * editable and operId empty. Only field, title, width, alignment, formatter, hidden and orderIndex
 * vary from row to row.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless implementation of IColumnSettings. Creating more than one instance has no effect
    /// on the columns returned.
    /// </summary>
    public class RptPurAnalysis : IColumnSettings
    {
        /// <summary>
        /// Returns a new list on each call with the same 25 rows in the same order. Rows are
        /// written inline, so changing a column means editing its initializer here. No argument or
        /// outside state can alter the result.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The first four rows, category code and name at two levels, are the only ones with
            // hidden="1", and all others start visible. orderIndex runs 0 to 9, then 14 to 28, so
            // every row from pur_qty onward has an orderIndex 4 above its list position:
            // recomm_qty sits at position 18 with orderIndex 22. Numeric columns are right
            // aligned, and most use "qty". saleDays uses "int", and po_cycle is right aligned with
            // no formatter at all. The text columns, including those from item_brand to sup_name,
            // are left aligned.
            var result = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){ flag="RptPurAnalysis",field="item_clsno0",title="大类编码",width=65, align="left",halign="center", formatter="", editor="", sortable="1", hidden="1", checkbox="0", isPrint="1", styler="", orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptPurAnalysis",field="item_kbname",title="大类名称", width=70, align="left",halign="center", formatter="", editor="", sortable="1", hidden="1", checkbox="0", isPrint="1", styler="", orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptPurAnalysis",field="item_clsno",title="类别编码",  width=65, align="left",halign="center", formatter="", editor="", sortable="1", hidden="1", checkbox="0", isPrint="1", styler="", orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptPurAnalysis",field="item_clsname",title="类别名称",  width=70, align="left",halign="center", formatter="", editor="", sortable="1", hidden="1", checkbox="0", isPrint="1", styler="", orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptPurAnalysis",field="item_no",title="货号",  width=70, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptPurAnalysis",field="item_subno",title="自编码",  width=70, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptPurAnalysis",field="item_name",title="品名",  width=120, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptPurAnalysis",field="po_cycle",title="送货周期",  width=60, align="right",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptPurAnalysis",field="purchase_spec",title="进货规格",  width=60, align="right",halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptPurAnalysis",field="stock_qty",title="当前存量",  width=80, align="right",halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptPurAnalysis",field="pur_qty",title="期间采购数量",  width=80, align="right",halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=14,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptPurAnalysis",field="cur_in_saleqty",title="期间销量",  width=80, align="right",halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=15,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptPurAnalysis",field="prev_week_saleqty",title="上周销量",  width=80, align="right",halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=16,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptPurAnalysis",field="avg_4week_saleqty",title="四周日均",  width=60, align="right",halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=17,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptPurAnalysis",field="cur_week_saleqty",title="本周销量",  width=60, align="right",halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=18,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptPurAnalysis",field="route_qty",title="在途量",  width=70, align="right",halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=19,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptPurAnalysis",field="safe_qty",title="安全库存",  width=70, align="right",halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=20,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptPurAnalysis",field="saleDays",title="可售天数",  width=60, align="right",halign="center", formatter="int", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=21,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptPurAnalysis",field="recomm_qty",title="建议订量",  width=70, align="right",halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=22,editable="",operId=""},

                new t_sys_grid_column_setting(){ flag="RptPurAnalysis",field="item_brand",title="品牌",  width=60, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=23,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptPurAnalysis",field="item_brandname",title="品牌名称",  width=70, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=24,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptPurAnalysis",field="item_size",title="规格",  width=60, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=25,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptPurAnalysis",field="unit_no",title="单位",  width=60, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=26,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptPurAnalysis",field="main_supcust",title="主供应商",  width=70, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=27,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptPurAnalysis",field="sup_name",title="供应商名称",  width=120, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=28,editable="",operId=""},
            };

            // Returns the fresh list, which nothing else references. The caller may change widths
            // or flags on these rows without affecting the rows a later call produces.
            return result;
        }
    }
}
