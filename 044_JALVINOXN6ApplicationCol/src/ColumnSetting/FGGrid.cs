/*
 * Gives the default columns of the editable "FGGrid": charge code, charge name, amount and remark.
 * Each column has an editor name, and every call to Get returns a new list.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class FGGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // The layout matches FCGrid except for the flag and a remark width of 250 instead of
            // 100. orderIndex starts at 1, and charge_name and sub_amt share 2. sub_amt is the
            // only right-aligned column with the amount formatter.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting{flag="FGGrid", field="charge_no",title="费用代码",width=80,align="left",halign="center",formatter="",editor="edCostNo",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1, editable = "", operId = "" } ,
                new t_sys_grid_column_setting{flag="FGGrid", field="charge_name",title="费用名称",width=80,align="left",halign="center",formatter="",editor="span",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2, editable = "", operId = "" } ,
                new t_sys_grid_column_setting{flag="FGGrid", field="sub_amt",title="费用金额",width=80,align="right",halign="center",formatter="amount",editor="edSheetAmt",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2, editable = "", operId = "" } ,
                new t_sys_grid_column_setting{flag="FGGrid", field="remark",title="备注",width=250,align="left",halign="center",formatter="",editor="edMemoText",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3, editable = "", operId = "" }};        
            return list;
        }
    }
}
