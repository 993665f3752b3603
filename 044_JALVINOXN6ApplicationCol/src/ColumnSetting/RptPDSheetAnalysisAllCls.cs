/*
 * Supplies the fixed grid column layout for the RptPDSheetAnalysisAllCls report: seven columns,
 * running from branch and category identifiers to three quantity columns. Each column is a
 * t_sys_grid_column_setting with every property set inline.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptPDSheetAnalysisAllCls : IColumnSettings
    {
        /// <summary>
        /// Builds a fresh list on every call, so a caller that edits or reorders the returned
        /// settings does not change what the next call gets.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Entries appear in the same order as their orderIndex, 0 through 6. The four text
            // columns are left aligned at width 80. stock_qty, check_qty and balance_qty are right
            // aligned, use the qty formatter and set checkbox to an empty string instead of "0".
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new  t_sys_grid_column_setting(){flag="RptPDSheetAnalysisAllCls",field="branch_no",title="门店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},new  t_sys_grid_column_setting(){flag="RptPDSheetAnalysisAllCls",field="branch_name",title="门店名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},new  t_sys_grid_column_setting(){flag="RptPDSheetAnalysisAllCls",field="item_clsno",title="类别",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},new  t_sys_grid_column_setting(){flag="RptPDSheetAnalysisAllCls",field="item_clsname",title="类别名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},new  t_sys_grid_column_setting(){flag="RptPDSheetAnalysisAllCls",field="stock_qty",title="系统库存",width=67,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""},new  t_sys_grid_column_setting(){flag="RptPDSheetAnalysisAllCls",field="check_qty",title="盘点数量",width=79,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""},new  t_sys_grid_column_setting(){flag="RptPDSheetAnalysisAllCls",field="balance_qty",title="盈亏数量",width=79,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
            };


            return list;
        }
    }
}
