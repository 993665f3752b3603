/*
 * Provides the five default columns for the GFSheetReportSummary grid: a branch code and name, a
 * scheme name and two amounts. Each column is returned as a new row flagged GFSheetReportSummary
 * on every call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class GFSheetReportSummary : IColumnSettings
    {
        /// <summary>
        /// 获取默认数据
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // branch_name and scheme_name both carry orderIndex 1, and the indexes then jump to 5
            // and 6. Only rebate_amt is sortable ("1"). The two amount columns are right-aligned
            // with the amount formatter, while the three text columns are left-aligned.
            var entitys = new List<t_sys_grid_column_setting>() {
                //##basic
new t_sys_grid_column_setting(){flag="GFSheetReportSummary",field="branch_no",title="分店编码",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
new t_sys_grid_column_setting(){flag="GFSheetReportSummary",field="branch_name",title="分店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
new t_sys_grid_column_setting(){flag="GFSheetReportSummary",field="scheme_name",title="返利方案",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
new t_sys_grid_column_setting(){flag="GFSheetReportSummary",field="sheet_amt",title="调拔金额",width=80,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
new t_sys_grid_column_setting(){flag="GFSheetReportSummary",field="rebate_amt",title="返利金额",width=80,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},


            };
            // Nothing is cached between calls.
            return entitys;
        }
    }
}
