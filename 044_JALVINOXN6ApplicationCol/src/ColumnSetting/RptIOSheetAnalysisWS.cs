/*
 * Supplies the column layout for a stock transfer analysis grid that groups by source and
 * destination warehouse. It returns six settings tagged "RptIOSheetAnalysisWS", built fresh on
 * each Get call with no shared state.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Core.Dal;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 出入库明细记录-按分类 列配置
    /// </summary>
    public class RptIOSheetAnalysisWS : IColumnSettings
    {
        /// <summary>
        /// Returns a new list each time, so callers can change it without affecting later calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // These entries repeat the branch, quantity and amount columns of
            // RptIOSheetAnalysisItem with the same widths, alignments and formatters. They drop
            // the item, unit, category and brand columns but keep orderIndex 9 and 10 for real_qty
            // and sub_amt, so the values run 1, 2, 3, 4, 9, 10 rather than consecutively.
            List<t_sys_grid_column_setting> settings = new List<t_sys_grid_column_setting>(){
                new t_sys_grid_column_setting{ flag="RptIOSheetAnalysisWS", field="branch_no", title="调出仓库", width=80 ,align="left", halign="center",formatter="" , editor = "" , sortable = "1" , hidden = "0" , checkbox = "0" , isPrint="1",styler="",orderIndex=1, editable="" ,operId=""},
                new t_sys_grid_column_setting{ flag="RptIOSheetAnalysisWS", field="branch_name", title="调出仓库名称", width=120,align="left",halign="center",formatter="" , editor = "" , sortable = "1" , hidden = "0" , checkbox = "0" , isPrint="1",styler="",orderIndex=2, editable="" ,operId=""},
                new t_sys_grid_column_setting{ flag="RptIOSheetAnalysisWS", field="d_branch_no", title="调入仓库", width=80 ,align="left",halign="center",formatter="" , editor = "" , sortable = "1" , hidden = "0" , checkbox = "0" , isPrint="1",styler="",orderIndex=3, editable="" ,operId=""},
                new t_sys_grid_column_setting{ flag="RptIOSheetAnalysisWS", field="d_branch_name", title="调入仓库名称", width=120,align="left",halign="center",formatter="" , editor = "" , sortable = "1" , hidden = "0" , checkbox = "0" , isPrint="1",styler="",orderIndex=4, editable="" ,operId=""},  
                new t_sys_grid_column_setting { flag = "RptIOSheetAnalysisWS", field = "real_qty", title = "数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9 ,editable="" ,operId=""},
                new t_sys_grid_column_setting { flag = "RptIOSheetAnalysisWS", field = "sub_amt", title = "金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10 ,editable="" ,operId=""}
            };

            // Both numeric columns also come last in list order.
            return settings;
        }
    }
}
