/*
 * Supplies the fifteen-column layout for the per-branch item sales summary grid, tagged
 * "RptTrySaleQueryItemSummaryIncludeBranch". Columns start with branch and item identity. Then
 * come the discount rate and the sale, return, gift and total quantities. Last are item
 * attributes: sub-code, short name, unit, category, size and brand. Get keeps no state and returns
 * a new list on each call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Has no fields; every column setting is built inside Get.
    /// </summary>
    public class RptTrySaleQueryItemSummaryIncludeBranch : IColumnSettings
    {

        #region DynamicGetColSettings
        /// <summary>
        /// Five columns are numeric and right-aligned: sale_rate with the percent formatter, and
        /// sale_qty, ret_qty, giv_qty and sum_qty with qty. The other ten are left-aligned text
        /// with no formatter. Every column has sortable "0", hidden "0" and isPrint "1".
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
          // orderIndex is sparse but rises with list order: 0 to 3, then 6, 7, 9, 17, 20, 22, 23,
          // 24, 26, 27 and 29. Sorting by orderIndex therefore gives the same sequence as the list
          // itself, with gaps only in the numbers.
          List<t_sys_grid_column_setting> g_col = new List<t_sys_grid_column_setting>()
{
new t_sys_grid_column_setting(){flag= "RptTrySaleQueryItemSummaryIncludeBranch", field="branch_no", title="分店编码", width=90, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=0, editable="", operId="" }
 ,new t_sys_grid_column_setting(){flag= "RptTrySaleQueryItemSummaryIncludeBranch", field="branch_name", title="分店", width=120, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=1, editable="", operId="" }
 ,new t_sys_grid_column_setting(){flag= "RptTrySaleQueryItemSummaryIncludeBranch", field="item_no", title="货号", width=100, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=2, editable="", operId="" }
 ,new t_sys_grid_column_setting(){flag= "RptTrySaleQueryItemSummaryIncludeBranch", field="item_name", title="品名", width=120, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=3, editable="", operId="" }
 ,new t_sys_grid_column_setting(){flag= "RptTrySaleQueryItemSummaryIncludeBranch", field="sale_rate", title="折扣率", width=120, align="right", halign="center", formatter="percent", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=6, editable="", operId="" }
 ,new t_sys_grid_column_setting(){flag= "RptTrySaleQueryItemSummaryIncludeBranch", field="sale_qty", title="销售数量", width=90, align="right", halign="center", formatter="qty", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=7, editable="", operId="" }
 ,new t_sys_grid_column_setting(){flag= "RptTrySaleQueryItemSummaryIncludeBranch", field="ret_qty", title="退货数量", width=90, align="right", halign="center", formatter="qty", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=9, editable="", operId="" }
 ,new t_sys_grid_column_setting(){flag= "RptTrySaleQueryItemSummaryIncludeBranch", field="giv_qty", title="赠送数量", width=110, align="right", halign="center", formatter="qty", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=17, editable="", operId="" }
 ,new t_sys_grid_column_setting(){flag= "RptTrySaleQueryItemSummaryIncludeBranch", field="sum_qty", title="数量小计", width=90, align="right", halign="center", formatter="qty", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=20, editable="", operId="" }
 ,new t_sys_grid_column_setting(){flag= "RptTrySaleQueryItemSummaryIncludeBranch", field="item_subno", title="自编码", width=110, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=22, editable="", operId="" }
 ,new t_sys_grid_column_setting(){flag= "RptTrySaleQueryItemSummaryIncludeBranch", field="item_subname", title="简称", width=110, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=23, editable="", operId="" }
 ,new t_sys_grid_column_setting(){flag= "RptTrySaleQueryItemSummaryIncludeBranch", field="unit_no", title="单位", width=110, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=24, editable="", operId="" }
 ,new t_sys_grid_column_setting(){flag= "RptTrySaleQueryItemSummaryIncludeBranch", field="item_clsname", title="类别", width=110, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=26, editable="", operId="" }
 ,new t_sys_grid_column_setting(){flag= "RptTrySaleQueryItemSummaryIncludeBranch", field="item_size", title="规格", width=110, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=27, editable="", operId="" }
 ,new t_sys_grid_column_setting(){flag= "RptTrySaleQueryItemSummaryIncludeBranch", field="item_brandname", title="品牌", width=110, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=29, editable="", operId="" }

};

            // Widths are 90 for branch_no and the sale, return and total quantities, and 120 for
            // branch_name, item_name and sale_rate. item_no is 100, and giv_qty and all item
            // attribute columns are 110.
            return g_col;
       }

        #endregion


   }


}
