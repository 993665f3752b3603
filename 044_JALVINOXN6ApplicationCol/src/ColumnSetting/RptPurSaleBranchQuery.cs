/*
 * Supplies the fixed column definitions for the purchase-sale-stock report grouped by branch, as a
 * list of t_sys_grid_column_setting records returned through IColumnSettings. Get takes no input
 * and reads no shared state, so every call yields the same content and no call order is needed.
 * Each record carries the same flag, a field key, a title, layout values, and "1"/"0" strings for
 * sortable, hidden and isPrint. Amount columns are shown and printed, while their paired quantity
 * columns are hidden and left out of print.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 按机构统计进销存统计列
    /// </summary>
    public class RptPurSaleBranchQuery : IColumnSettings
    {
        /// <summary>
        /// Builds the list from literal values only, with no branching or lookup, so it cannot
        /// return null or an empty list. A new list is created on every call, so a caller that
        /// edits, removes or reorders the returned entries does not change what the next call
        /// returns.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Entries are written in the same order as their orderIndex values, starting at 0 for
            // branch_no. The numbers have gaps, so orderIndex works as a sort key and not as a
            // list position. Of the 15 entries, 9 have hidden "0": branch_no, branch_name,
            // oper_date and the six amount columns. Their widths add up to 80+120+150 for the
            // first three plus 90+90+90+90+140+100 for the amounts, giving 950. The other 6 are
            // quantity columns with hidden "1" and isPrint "0".
            List<t_sys_grid_column_setting> columnSettingList = new List<t_sys_grid_column_setting>() { 
                new t_sys_grid_column_setting  {flag = "RptPurSaleBranchQuery",field = "branch_no",title = "机构编码",width = 80,halign = "center",align = "left",formatter = "",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting  {flag = "RptPurSaleBranchQuery",field = "branch_name",title = "机构名称",width = 120,halign = "center",align = "left",formatter = "",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                
                new t_sys_grid_column_setting  {flag = "RptPurSaleBranchQuery",field = "oper_date",title = "日期",width = 150,halign = "center",align = "left",formatter = "date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting  {flag = "RptPurSaleBranchQuery",field = "pur_amt",title = "入库金额",width = 90,halign = "center",align = "right",formatter = "amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting  {flag = "RptPurSaleBranchQuery",field = "pur_qty",title = "入库数量",width = 90,halign = "center",align = "right",formatter = "qty",editor="",sortable="1",hidden="1",checkbox="0",isPrint="0",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting  {flag = "RptPurSaleBranchQuery",field = "sale_amt",title = "销售金额",width = 90,halign = "center",align = "right",formatter = "amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting  {flag = "RptPurSaleBranchQuery",field = "sale_qty",title = "销售数量",width = 90,halign = "center",align = "right",formatter = "qty",editor="",sortable="1",hidden="1",checkbox="0",isPrint="0",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting  {flag = "RptPurSaleBranchQuery",field = "do_amt",title = "调出金额",width = 90,halign = "center",align = "right",formatter = "amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
                new t_sys_grid_column_setting  {flag = "RptPurSaleBranchQuery",field = "do_qty",title = "调出数量",width = 90,halign = "center",align = "right",formatter = "qty",editor="",sortable="1",hidden="1",checkbox="0",isPrint="0",styler="",orderIndex=11,editable="",operId=""},
                new t_sys_grid_column_setting  {flag = "RptPurSaleBranchQuery",field = "diff_amt",title = "进销差额",width = 90,halign = "center",align = "right",formatter = "amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""},
                new t_sys_grid_column_setting  {flag = "RptPurSaleBranchQuery",field = "diff_qty",title = "进销差额数量",width = 90,halign = "center",align = "right",formatter = "qty",editor="",sortable="1",hidden="1",checkbox="0",isPrint="0",styler="",orderIndex=13,editable="",operId=""},
                new t_sys_grid_column_setting  {flag = "RptPurSaleBranchQuery",field = "oo_amt",title = "调整金额(含差异处理)",width = 140,halign = "center",align = "right",formatter = "amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId=""},
                new t_sys_grid_column_setting  {flag = "RptPurSaleBranchQuery",field = "oo_qty",title = "调整数量(含差异处理)",width = 140,halign = "center",align = "right",formatter = "qty",editor="",sortable="1",hidden="1",checkbox="0",isPrint="0",styler="",orderIndex=15,editable="",operId=""},
                new t_sys_grid_column_setting  {flag = "RptPurSaleBranchQuery",field = "dc_amt",title = "日清金额",width = 100,halign = "center",align = "right",formatter = "amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=16,editable="",operId=""},
                new t_sys_grid_column_setting  {flag = "RptPurSaleBranchQuery",field = "dc_qty",title = "日清数量",width = 100,halign = "center",align = "right",formatter = "qty",editor="",sortable="1",hidden="1",checkbox="0",isPrint="0",styler="",orderIndex=17,editable="",operId=""}
            };
            // Every returned entry has flag "RptPurSaleBranchQuery", which groups all 15 rows
            // under this one report key.
            return columnSettingList;
        }
    }
}
