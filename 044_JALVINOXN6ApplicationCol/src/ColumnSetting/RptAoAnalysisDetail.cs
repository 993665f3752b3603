/*
 * Supplies the default grid column layout for the detail report tagged with the flag
 * RptAoAnalysisDetail. Get allocates a new list of eleven column definitions on each call and
 * keeps no state, so callers own what they receive.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Services;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptAoAnalysisDetail : IColumnSettings
    {
        /// <summary>
        /// Builds and returns a new list each time and takes no parameters, so nothing it returns
        /// is shared with later calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {

            // Unlike the stock query layout, several columns here are sortable "1": fee_code,
            // fee_name, fee_amount, order_mans and pay_wayName. The branch columns, sheet_no, the
            // two date columns and memo are not sortable. Formatters are set per column: sheet_no
            // uses "sheetNo", fee_amount uses "amount", and work_date and pay_date use "date".
            // fee_amount is right aligned and every other column is left aligned.
            List<t_sys_grid_column_setting> arr = new List<t_sys_grid_column_setting>(){

         new t_sys_grid_column_setting(){flag="RptAoAnalysisDetail",field="branch_no",title="分店编码",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId="",},

         new t_sys_grid_column_setting(){flag="RptAoAnalysisDetail",field="branch_name",title="分店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId="",},
        
         new t_sys_grid_column_setting(){flag="RptAoAnalysisDetail",field="fee_code",title="收支类别编码",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId="",},

         new t_sys_grid_column_setting(){flag="RptAoAnalysisDetail",field="fee_name",title="收支类别名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId="",},

         new t_sys_grid_column_setting(){flag="RptAoAnalysisDetail",field="sheet_no",title="单号",width=140,align="left",halign="center",formatter="sheetNo",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId="",},

         new t_sys_grid_column_setting(){flag="RptAoAnalysisDetail",field="fee_amount",title="金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId="",},

         new t_sys_grid_column_setting(){flag="RptAoAnalysisDetail",field="order_mans",title="经手人",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId="",},

         new t_sys_grid_column_setting(){flag="RptAoAnalysisDetail",field="pay_wayName",title="付款方式",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId="",},

         new t_sys_grid_column_setting(){flag="RptAoAnalysisDetail",field="work_date",title="审核日期",width=90,align="left",halign="center",formatter="date",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId="",},

         new t_sys_grid_column_setting(){flag="RptAoAnalysisDetail",field="pay_date",title="付款日期",width=90,align="left",halign="center",formatter="date",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId="",},

         new t_sys_grid_column_setting(){flag="RptAoAnalysisDetail",field="memo",title="备注",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId="",},

        };
            // Returned as built, in the initializer's order; each entry carries its orderIndex
            // alongside that order.
            return arr;
        }
    }
}
