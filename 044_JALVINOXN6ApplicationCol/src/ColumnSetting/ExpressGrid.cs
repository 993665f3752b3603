/*
 * Supplies the default column layout for the grid flagged "ExpressGrid": three visible, printable
 * columns for courier company, waybill number and remarks. Get builds new objects on each call
 * through the IColumnSettings contract.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class ExpressGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0, 1, 2 in list order, and memo gets the widest cell at 240 against
            // 130 for the other two.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting{flag="ExpressGrid", field="express_name",title="速运公司",width=130,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0, editable = "", operId = "" } ,
                new t_sys_grid_column_setting{flag="ExpressGrid", field="express_no",title="运单号",width=130,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1, editable = "", operId = "" } ,
                new t_sys_grid_column_setting{flag="ExpressGrid", field="memo",title="备注",width=240,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2, editable = "", operId = "" } 
            };
            return list;
        }
    }
}
