/*
 * Supplies the fixed grid column layout for the historical stock report. The columns run from
 * branch and item category identity, through item code and name, to per-movement quantity columns
 * from init_qty through pi_qty, so_qty, pos_qty, mi_qty, mo_qty and oo_qty. These are followed by
 * oo_amt, settle_qty, and the branch area and brand columns. RptHistoricalStock implements
 * IColumnSettings, and its Get builds a fresh twenty-entry list on every call, with flag set to
 * "RptHistoricalStock" on each entry. It holds no state.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// In the brand pair, brand_name (orderIndex 30) is listed before its code item_brand (31).
    /// This is the reverse of the branch, category and area pairs, where the code column comes
    /// first.
    /// </summary>
    public class RptHistoricalStock : IColumnSettings
    {
        /// <summary>
        /// orderIndex values here are not consecutive: after 6 they run 9, 11, 13, 16, 18, 20, 21,
        /// 22, 27, 28, 29, 30, 31. Each value is still larger than the one before it, so sorting by
        /// orderIndex reproduces list order.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Every quantity column uses the qty formatter at width 110 with right alignment.
            // oo_amt sits among them with the same width but uses the amount formatter. Every
            // column in this layout is sortable, visible and printed, unlike the GZ layouts, where
            // cust_tel has isPrint="0".
            var columns = new List<t_sys_grid_column_setting>
            {
            new t_sys_grid_column_setting{flag="RptHistoricalStock", field="branch_no", title="分店编码", width=90, align="left", halign="center", formatter="", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=0, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptHistoricalStock", field="branch_name", title="分店名称", width=110, align="left", halign="center", formatter="", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=1, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptHistoricalStock", field="item_clsno", title="类别编码", width=90, align="left", halign="center", formatter="", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=2, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptHistoricalStock", field="item_clsname", title="类别名称", width=110, align="left", halign="center", formatter="", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=3, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptHistoricalStock", field="item_no", title="货号", width=120, align="left", halign="center", formatter="", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=4, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptHistoricalStock", field="item_name", title="品名", width=150, align="left", halign="center", formatter="", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=5, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptHistoricalStock", field="init_qty", title="期初数量", width=110, align="right", halign="center", formatter="qty", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=6, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptHistoricalStock", field="pi_qty", title="采购数量", width=110, align="right", halign="center", formatter="qty", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=9, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptHistoricalStock", field="so_qty", title="批发数量", width=110, align="right", halign="center", formatter="qty", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=11, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptHistoricalStock", field="pos_qty", title="pos数量", width=110, align="right", halign="center", formatter="qty", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=13, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptHistoricalStock", field="mi_qty", title="调入数量", width=110, align="right", halign="center", formatter="qty", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=16, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptHistoricalStock", field="mo_qty", title="调出数量", width=110, align="right", halign="center", formatter="qty", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=18, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptHistoricalStock", field="oo_qty", title="其它数量", width=110, align="right", halign="center", formatter="qty", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=20, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptHistoricalStock", field="oo_amt", title="其它金额", width=110, align="right", halign="center", formatter="amount", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=21, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptHistoricalStock", field="settle_qty", title="结存数量", width=110, align="right", halign="center", formatter="qty", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=22, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptHistoricalStock", field="item_sup_flag", title="经营方式", width=90, align="left", halign="center", formatter="", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=27, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptHistoricalStock", field="branch_clsno", title="区域编码", width=90, align="left", halign="center", formatter="", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=28, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptHistoricalStock", field="branch_clsname", title="区域名称", width=90, align="left", halign="center", formatter="", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=29, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptHistoricalStock", field="brand_name", title="品牌", width=90, align="left", halign="center", formatter="", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=30, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptHistoricalStock", field="item_brand", title="品牌编码", width=80, align="left", halign="center", formatter="", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=31, editable="", operId=""},
           
            };
            // The trailing comma after the item_brand entry is legal in a C# collection
            // initializer and adds no entry, so the returned list holds exactly twenty columns.
            return columns;
        }
    }
}
