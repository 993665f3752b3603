/*
 * Builds the default nine columns of the "FGQueryGrid" result list, from sheet number through
 * approver and memo, as new objects on each call to Get. The set equals FCQueryGrid without the
 * pay_way column, so memo's orderIndex 8 follows confirm_manName's 7 with no shared value.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class FGQueryGrid : IColumnSettings
    {
        /// <summary>
        /// Callers receive a list they own. Nothing is cached, so editing one result never shows up
        /// in another.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // sheet_amt differs from FCQueryGrid: its cells stay left aligned while its halign is
            // "right", the only header here not centred. oper_name is the only hidden column, yet
            // its isPrint stays "1". oper_name, confirm_manName and memo have an empty sortable,
            // while the others hold "1".
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting{flag="FGQueryGrid", field="sheet_no",title="单号",width=139,align="left",halign="center",formatter="sheetNo",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0, editable = "", operId = "" } ,
                new t_sys_grid_column_setting{flag="FGQueryGrid", field="branch_name",title="所属机构",width=139,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1, editable = "", operId = "" } ,
                new t_sys_grid_column_setting{flag="FGQueryGrid", field="approved",title="审核状态",width=68,align="center",halign="center",formatter="approved",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2, editable = "", operId = "" } ,
                new t_sys_grid_column_setting{flag="FGQueryGrid", field="sheet_amt",title="单据金额",width=118,align="left",halign="right",formatter="amount",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3, editable = "", operId = "" } ,
                new t_sys_grid_column_setting{flag="FGQueryGrid", field="sup_name",title="客户",width=176,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4, editable = "", operId = "" } ,
                new t_sys_grid_column_setting{flag="FGQueryGrid", field="oper_name",title="操作员",width=58,align="left",halign="center",formatter="",editor="",sortable="",hidden="1",checkbox="",isPrint="1",styler="",orderIndex=5, editable = "", operId = "" } ,
                new t_sys_grid_column_setting{flag="FGQueryGrid", field="oper_date",title="操作日期",width=107,align="center",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6, editable = "", operId = "" } ,
                new t_sys_grid_column_setting{flag="FGQueryGrid", field="confirm_manName",title="审核人",width=64,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7, editable = "", operId = "" } ,
                new t_sys_grid_column_setting{flag="FGQueryGrid", field="memo",title="备注",width=172,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8, editable = "", operId = "" } 
            };        
            // The list is returned as built, in declaration order with orderIndex 0 through 8.
            return list;
        }
    }
}
