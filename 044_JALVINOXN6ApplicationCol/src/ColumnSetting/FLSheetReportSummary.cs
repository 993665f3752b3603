/*
 * Supplies the default six columns of the "FLSheetReportSummary" report. They are the detail
 * report's columns without voucher_no, other1 and oper_date, with identical widths, formatters and
 * orderIndex values. Each call to Get builds a new list.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class FLSheetReportSummary : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Keeping the detail report's indexes leaves gaps: 0, 1, 5, 6, 8, 9. The four amount
            // columns are right aligned with the amount formatter. Only already_amt, no_pay_amt
            // and fl_amt are sortable "1"; the branch columns and should_amt use "0".
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting{flag="FLSheetReportSummary", field="branch_no",title="分店编码",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0, editable = "", operId = "" } ,
                new t_sys_grid_column_setting{flag="FLSheetReportSummary", field="branch_name",title="分店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1, editable = "", operId = "" } ,
                new t_sys_grid_column_setting{flag="FLSheetReportSummary", field="should_amt",title="返利金额",width=80,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5, editable = "", operId = "" } ,
                new t_sys_grid_column_setting{flag="FLSheetReportSummary", field="already_amt",title="已用金额",width=80,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6, editable = "", operId = "" } ,               
                new t_sys_grid_column_setting{flag="FLSheetReportSummary", field="no_pay_amt",title="剩余金额",width=80,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8, editable = "", operId = "" } ,
                new t_sys_grid_column_setting{flag="FLSheetReportSummary", field="fl_amt",title="加盟店调货金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9, editable = "", operId = "" } 
            };
            // Nothing here removes or reorders entries, so callers see the six columns in
            // declaration order, which also matches ascending orderIndex.
            return list;
        }
    }
}
