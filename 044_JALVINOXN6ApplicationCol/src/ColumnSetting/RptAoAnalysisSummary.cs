/*
 * Supplies the default grid columns for the summary report tagged with the flag
 * RptAoAnalysisSummary. Get builds five new definitions on each call and keeps no state between
 * calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Services;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptAoAnalysisSummary : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {

            // Only fee_name and sheet_amount_out are sortable, and only sheet_amount_out uses
            // formatter "amount". fee_code and fee_name are right aligned here while the branch
            // columns are left aligned. orderIndex runs 0, 1, 5, 6, 8.
            List<t_sys_grid_column_setting> arr = new List<t_sys_grid_column_setting>(){

         new t_sys_grid_column_setting(){flag="RptAoAnalysisSummary",field="branch_no",title="分店编码",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId="",},

         new t_sys_grid_column_setting(){flag="RptAoAnalysisSummary",field="branch_name",title="分店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId="",},

         new t_sys_grid_column_setting(){flag="RptAoAnalysisSummary",field="fee_code",title="收支类别编码",width=80,align="right",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId="",},
         
         new t_sys_grid_column_setting(){flag="RptAoAnalysisSummary",field="fee_name",title="收支类别名称",width=80,align="right",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId="",},

         new t_sys_grid_column_setting(){flag="RptAoAnalysisSummary",field="sheet_amount_out",title="金额",width=80,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId="",},

        };
            // Returns the new list, which callers may change freely.
            return arr;
        }
    }
}
