/*
 * Returns the column layout for the grid flagged VASProjectReportDetail, the 增值项目 detail report.
 * Get builds fourteen rows from literals into a new list on each call. The same branch, project,
 * sub-item, quantity and amount fields appear in VASProjectReportSum. That layout has no receipt,
 * date, customer or memo columns.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 增值项目明細用
    /// </summary>
    public class VASProjectReportDetail : IColumnSettings
    {
        /// <summary>
        /// No input is read. The result depends only on the literals below, so two calls return
        /// equal but separate lists.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Rows are listed in a different order from their orderIndex values. flow_no and
            // branch_no both use 0, branch_name uses 1, then come pay_way 2, pay_way_name 3,
            // trans_no 4, trans_name 5, sale_qty 6, sale_amt 7, and the trailing columns 8 to 12.
            // The first four rows set checkbox to "0", while later rows leave it empty. Only
            // flow_no and branch_name have sortable "1". sale_qty and sale_amt are right-aligned
            // with the qty and amount formatters, and oper_date uses date. Widths run from 59 for
            // the code columns to 149 for memo.
            List<t_sys_grid_column_setting> dt = new List<t_sys_grid_column_setting>()
                {
                    new t_sys_grid_column_setting{flag= "VASProjectReportDetail", field= "flow_no", title= "小票号", width =130, align= "left", halign= "center", formatter = "", editor = "", sortable = "1", hidden= "0", checkbox= "0", isPrint= "1", styler= "", orderIndex= 0 , editable= "", operId= ""},
                    new t_sys_grid_column_setting{flag= "VASProjectReportDetail", field= "branch_no", title= "分店编号", width =80, align= "left", halign= "center", formatter = "", editor = "", sortable = "0", hidden= "0", checkbox= "0", isPrint= "1", styler= "", orderIndex= 0, editable= "", operId= "" },
                    new t_sys_grid_column_setting{flag= "VASProjectReportDetail", field= "branch_name", title= "分店名称", width =130, align= "left", halign= "center", formatter = "", editor = "", sortable = "1", hidden= "0", checkbox= "0", isPrint= "1", styler= "", orderIndex= 1, editable= "", operId= "" },
                    new t_sys_grid_column_setting{flag= "VASProjectReportDetail", field= "sale_qty", title= "销售数量", width =80, align= "right", halign= "center", formatter = "qty", editor = "", sortable = "0", hidden= "0", checkbox= "0", isPrint= "1", styler= "", orderIndex= 6 , editable= "", operId= ""},
                    new t_sys_grid_column_setting{flag= "VASProjectReportDetail", field= "sale_amt", title= "金额", width =89, align= "right", halign= "center", formatter = "amount", editor = "", sortable = "", hidden= "0", checkbox= "", isPrint= "1", styler= "", orderIndex= 7 , editable= "", operId= ""},
                    new t_sys_grid_column_setting{flag= "VASProjectReportDetail", field= "trans_no", title= "子项编码", width =59, align= "left", halign= "center", formatter = "", editor = "", sortable = "", hidden= "0", checkbox= "", isPrint= "1", styler= "", orderIndex= 4 , editable= "", operId= ""},
                    new t_sys_grid_column_setting{flag= "VASProjectReportDetail", field= "trans_name", title= "子项名称", width =109, align= "left", halign= "center", formatter = "", editor = "", sortable = "", hidden= "0", checkbox= "", isPrint= "1", styler= "", orderIndex= 5 , editable= "", operId= ""},
                    new t_sys_grid_column_setting{flag= "VASProjectReportDetail", field= "pay_way", title= "项目编码", width =59, align= "left", halign= "center", formatter = "", editor = "", sortable = "", hidden= "0", checkbox= "", isPrint= "1", styler= "", orderIndex= 2 , editable= "", operId= ""},
                    new t_sys_grid_column_setting{flag= "VASProjectReportDetail", field= "pay_way_name", title= "项目名称", width =109, align= "left", halign= "center", formatter = "", editor = "", sortable = "", hidden= "0", checkbox= "", isPrint= "1", styler= "", orderIndex= 3 , editable= "", operId= ""},
                    new t_sys_grid_column_setting{flag= "VASProjectReportDetail", field= "oper_date", title= "日期", width =99, align= "left", halign= "center", formatter = "date", editor = "", sortable = "", hidden= "0", checkbox= "", isPrint= "1", styler= "", orderIndex= 8 , editable= "", operId= ""},
                    new t_sys_grid_column_setting{flag= "VASProjectReportDetail", field= "c_name", title= "客户名称", width =89, align= "left", halign= "center", formatter = "", editor = "", sortable = "", hidden= "0", checkbox= "", isPrint= "1", styler= "", orderIndex= 9 , editable= "", operId= ""},
                    new t_sys_grid_column_setting{flag= "VASProjectReportDetail", field= "c_address", title= "客户地址", width =119, align= "left", halign= "center", formatter = "", editor = "", sortable = "", hidden= "0", checkbox= "", isPrint= "1", styler= "", orderIndex= 10 , editable= "", operId= ""},
                    new t_sys_grid_column_setting{flag= "VASProjectReportDetail", field= "c_tel", title= "客户电话", width =99, align= "left", halign= "center", formatter = "", editor = "", sortable = "", hidden= "0", checkbox= "", isPrint= "1", styler= "", orderIndex= 11 , editable= "", operId= ""},
                    new t_sys_grid_column_setting{flag= "VASProjectReportDetail", field= "memo", title= "备注", width =149, align= "left", halign= "center", formatter = "", editor = "", sortable = "", hidden= "0", checkbox= "", isPrint= "1", styler= "", orderIndex= 12 , editable= "", operId= ""}
                };
            // All fourteen rows are returned. The customer columns c_name, c_address and c_tel,
            // with flow_no, oper_date and memo, have no counterpart in the summary layout.
            return dt;
        }
    }
}
