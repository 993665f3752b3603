/*
 * Returns the default columns of the editable "FCGrid": charge code, charge name, amount and
 * remark. Each column carries an editor name so its cells can be edited, and each call to Get
 * returns a fresh list of new objects.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class FCGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex starts at 1 here, and charge_name and sub_amt both hold 2, so they rank
            // equal by that value and only their list position sets them apart. sub_amt alone is
            // right aligned and uses the amount formatter.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting{flag="FCGrid", field="charge_no",title="费用代码",width=80,align="left",halign="center",formatter="",editor="edCostNo",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1, editable = "", operId = "" } ,
                new t_sys_grid_column_setting{flag="FCGrid", field="charge_name",title="费用名称",width=80,align="left",halign="center",formatter="",editor="span",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2, editable = "", operId = "" } ,
                new t_sys_grid_column_setting{flag="FCGrid", field="sub_amt",title="费用金额",width=80,align="right",halign="center",formatter="amount",editor="edSheetAmt",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2, editable = "", operId = "" } ,
                new t_sys_grid_column_setting{flag="FCGrid", field="remark",title="备注",width=100,align="left",halign="center",formatter="",editor="edMemoText",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3, editable = "", operId = "" } 
                };        
            return list;
        }
    }
}
