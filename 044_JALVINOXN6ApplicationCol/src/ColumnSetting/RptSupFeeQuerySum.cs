/*
 * Supplies the grid column layout for a fee summary by branch and supplier. Get builds five column
 * definitions in display order and returns them. The branch and supplier code and name columns are
 * left-aligned text, and the single numeric column is right-aligned with the "amount" formatter.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 门店应付费用表
    /// </summary>
    public class RptSupFeeQuerySum : IColumnSettings
    {
        public List<Entity.t_sys_grid_column_setting> Get()
        {
            // Each call creates a new list with new entries, so a caller can change widths or
            // flags without affecting later calls. Every entry repeats the flag
            // "RptSupFeeQuerySum", and orderIndex runs 0 to 4, matching list position. The widths
            // sum to 410: four columns at 80 plus one at 90.
            var lstCol = new List<Entity.t_sys_grid_column_setting>()
            {

                new Entity.t_sys_grid_column_setting{flag="RptSupFeeQuerySum",field="branch_no",title="分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new Entity.t_sys_grid_column_setting{flag="RptSupFeeQuerySum",field="branch_name",title="分店名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new Entity.t_sys_grid_column_setting{flag="RptSupFeeQuerySum",field="supcust_no",title="供应商编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new Entity.t_sys_grid_column_setting{flag="RptSupFeeQuerySum",field="sup_name",title="供应商名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},

                new Entity.t_sys_grid_column_setting{flag="RptSupFeeQuerySum",field="sheet_amt",title="费用小计",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
             };

            return lstCol;
        }
    }
}
