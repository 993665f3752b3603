/*
 * Supplies a fixed set of grid column definitions under the flag "RptPromotionSumQuery". The
 * columns cover branch, item, quantity, promotion type, range, mode and number, category, brand
 * and supplier. One IColumnSettings implementation builds every t_sys_grid_column_setting row
 * inside Get and returns the list, and no state or call order is involved. Each row carries its
 * field key, header title, width, alignment, formatter name and string flags such as sortable,
 * hidden and isPrint. In every row editable and operId are empty.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with no fields, so any instance returns the same columns as any
    /// other.
    /// </summary>
    public class RptPromotionSumQuery : IColumnSettings
    {
        /// <summary>
        /// Builds the list from scratch on each call, so a caller that edits or reorders the
        /// returned rows does not change what the next call gets. It takes no input and always
        /// yields the same 16 rows.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Rows are listed in ascending orderIndex, but the numbers run 0 to 5 and then 12 to
            // 21. From spec_name onward, orderIndex is six more than the list position: spec_name
            // is at position 6 with orderIndex 12. sale_qnty is the only right-aligned column with
            // the "qty" formatter, and all others are left aligned. plan_no is the one row with
            // isPrint="0", and every other row has "1".
            var result = new List<t_sys_grid_column_setting>()
            {
            new t_sys_grid_column_setting(){ flag="RptPromotionSumQuery",field="branch_no",title="分店编码",  width=90, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=0,editable="",operId=""},
            new t_sys_grid_column_setting(){ flag="RptPromotionSumQuery",field="branch_name",title="分店名称",  width=110, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=1,editable="",operId=""},

            new t_sys_grid_column_setting(){ flag="RptPromotionSumQuery",field="item_no",title="货号",  width=140, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=2,editable="",operId=""},
            new t_sys_grid_column_setting(){ flag="RptPromotionSumQuery",field="item_subno",title="自编码",  width=110, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=3,editable="",operId=""},
            new t_sys_grid_column_setting(){ flag="RptPromotionSumQuery",field="item_name",title="品名",  width=150, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=4,editable="",operId=""},

            new t_sys_grid_column_setting(){ flag="RptPromotionSumQuery",field="sale_qnty",title="数量",  width=90, align="right",halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=5,editable="",operId=""},
            new t_sys_grid_column_setting(){ flag="RptPromotionSumQuery",field="spec_name",title="特价类型",  width=90, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=12,editable="",operId=""},
            new t_sys_grid_column_setting(){ flag="RptPromotionSumQuery",field="range_name",title="促销范围",  width=90, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=13,editable="",operId=""},
            new t_sys_grid_column_setting(){ flag="RptPromotionSumQuery",field="rule_describe",title="促销模式",  width=150, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=14,editable="",operId=""},
            new t_sys_grid_column_setting(){ flag="RptPromotionSumQuery",field="plan_no",title="促销编号",  width=150, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="0", styler="", orderIndex=15,editable="",operId=""},
            new t_sys_grid_column_setting(){ flag="RptPromotionSumQuery",field="item_clsno",title="类别编码",  width=90, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=16,editable="",operId=""},
            new t_sys_grid_column_setting(){ flag="RptPromotionSumQuery",field="item_clsname",title="类别",  width=100, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=17,editable="",operId=""},
            new t_sys_grid_column_setting(){ flag="RptPromotionSumQuery",field="item_brand",title="品牌编码",  width=90, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=18,editable="",operId=""},
            new t_sys_grid_column_setting(){ flag="RptPromotionSumQuery",field="item_brandname",title="品牌",  width=100, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=19,editable="",operId=""},
            new t_sys_grid_column_setting(){ flag="RptPromotionSumQuery",field="sup_no",title="供应商编码",  width=100, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=20,editable="",operId=""},
            new t_sys_grid_column_setting(){ flag="RptPromotionSumQuery",field="sup_name",title="供应商名称",  width=100, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=21,editable="",operId=""},
          };
            // Hands the newly built list to the caller. Every row's flag is
            // "RptPromotionSumQuery", which separates these rows from those of the other column
            // setting classes here.
            return result;

        }
    }
}
