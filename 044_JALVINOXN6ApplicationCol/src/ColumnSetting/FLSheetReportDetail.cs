/*
 * Lists the default columns of the "FLSheetReportDetail" report: branch code and name, rebate
 * voucher number, rebate scheme, rebate amount, used amount, remaining amount, franchise transfer
 * amount and operation date. Get creates the columns anew on each call and returns them in
 * declaration order. All nine are visible and printable.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class FLSheetReportDetail : IColumnSettings
    {
        /// <summary>
        /// voucher_no and other1 both use the sheetNo formatter and sortable "1" with an empty
        /// checkbox, while the other seven set checkbox "0". should_amt and oper_date are the only
        /// columns besides the two branch columns with sortable "0".
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex is not contiguous. It goes 0, 1, then 4 for both voucher_no and other1,
            // then 5, 6, 8, 9, 10, skipping 2, 3 and 7. The amount columns and oper_date are right
            // aligned.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting{flag="FLSheetReportDetail", field="branch_no",title="分店编码",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0, editable = "", operId = "" } ,
                new t_sys_grid_column_setting{flag="FLSheetReportDetail", field="branch_name",title="分店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1, editable = "", operId = "" } ,
                new t_sys_grid_column_setting{flag="FLSheetReportDetail", field="voucher_no",title="返利账款单号",width=140,align="left",halign="center",formatter="sheetNo",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4, editable = "", operId = "" } ,
                new t_sys_grid_column_setting{flag="FLSheetReportDetail", field="other1",title="返利方案",width=140,align="left",halign="center",formatter="sheetNo",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4, editable = "", operId = "" } ,
                new t_sys_grid_column_setting{flag="FLSheetReportDetail", field="should_amt",title="返利金额",width=80,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5, editable = "", operId = "" } ,
                new t_sys_grid_column_setting{flag="FLSheetReportDetail", field="already_amt",title="已用金额",width=80,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6, editable = "", operId = "" } ,              
                new t_sys_grid_column_setting{flag="FLSheetReportDetail", field="no_pay_amt",title="剩余金额",width=80,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8, editable = "", operId = "" } ,
                new t_sys_grid_column_setting{flag="FLSheetReportDetail", field="fl_amt",title="加盟店调货金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9, editable = "", operId = "" } ,
                new t_sys_grid_column_setting{flag="FLSheetReportDetail", field="oper_date",title="操作日期",width=80,align="right",halign="center",formatter="date",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10, editable = "", operId = "" } 
            };
            // The columns shared with FLSheetReportSummary carry the same widths and orderIndex
            // values there.
            return list;
        }
    }
}
