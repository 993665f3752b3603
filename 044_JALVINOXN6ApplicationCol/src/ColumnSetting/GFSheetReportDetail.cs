/*
 * Builds the default eleven-column layout for the GFSheetReportDetail report grid, pairing branch
 * and item code and name columns with sheet number, amount, rate, type, status and date columns.
 * Get creates the list and its rows anew on each call and returns it, and the class keeps no
 * state. The branch_no, branch_name, sheet_amt and rebate_amt columns use the same widths (90,
 * 120, 80, 80) as the matching columns in GFSheetReportSummary.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class GFSheetReportDetail : IColumnSettings
    {
        /// <summary>
        /// 获取默认数据
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex values are 0, 1, 4, 4, 4, 5, 6, 8, 9, 9, 10, so several rows tie and only
            // list position separates them. The item_no, item_name and gf_sheet_no rows leave
            // checkbox empty while the rest set "0". Every column from sheet_amt onward is
            // right-aligned, including oper_date_name with the date formatter. Sortable is "0" on
            // branch_no, branch_name, sheet_amt and oper_date_name and "1" on the other seven.
            var entitys = new List<t_sys_grid_column_setting>() {
                //##basic
new t_sys_grid_column_setting(){flag="GFSheetReportDetail",field="branch_no",title="分店编码",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
new t_sys_grid_column_setting(){flag="GFSheetReportDetail",field="branch_name",title="分店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
new t_sys_grid_column_setting(){flag="GFSheetReportDetail",field="item_no",title="商品货号",width=140,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
new t_sys_grid_column_setting(){flag="GFSheetReportDetail",field="item_name",title="商品名称",width=140,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
new t_sys_grid_column_setting(){flag="GFSheetReportDetail",field="gf_sheet_no",title="单号",width=140,align="left",halign="center",formatter="sheetNo",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
new t_sys_grid_column_setting(){flag="GFSheetReportDetail",field="sheet_amt",title="商品调拔金额",width=80,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
new t_sys_grid_column_setting(){flag="GFSheetReportDetail",field="rebate_rate_name",title="返利比例",width=80,align="right",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
new t_sys_grid_column_setting(){flag="GFSheetReportDetail",field="rebate_amt",title="返利金额",width=80,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
new t_sys_grid_column_setting(){flag="GFSheetReportDetail",field="gf_type_name",title="返利规则类型",width=100,align="right",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
new t_sys_grid_column_setting(){flag="GFSheetReportDetail",field="flow_status_name",title="生成预付款",width=100,align="right",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
new t_sys_grid_column_setting(){flag="GFSheetReportDetail",field="oper_date_name",title="操作日期",width=80,align="right",halign="center",formatter="date",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},


            };
            // Returned as built, with no caching, so each call allocates eleven new rows plus the
            // list.
            return entitys;
        }
    }
}
