/*
 * Supplies the fixed column layout for a yearly grid that sets each category's target sales amount
 * against the amount reached so far and the completion rate. The class implements IColumnSettings,
 * and its one method returns the rows in display order, each tagged with the class name as flag.
 */
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure.EasyUIDataGrid;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptCLSTargetCLSYear : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Six rows, orderIndex 0 to 5, all sortable, visible and printable. The
            // completed-amount and rate columns read yearamt and yearper. targetamt and yearamt
            // use the amount formatter, while yearper has an empty formatter.
            var list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting { flag = "RptCLSTargetCLSYear", field = "year_month", title = "期间", width = 80, align = "left", halign = "center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptCLSTargetCLSYear", field = "code_id", title = "类别编码", width = 80, align = "left", halign = "center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptCLSTargetCLSYear", field = "codeName", title = "类别名称", width = 130, align = "left", halign = "center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptCLSTargetCLSYear", field = "targetamt", title = "目标销售金额", width = 120, align = "right", halign = "center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptCLSTargetCLSYear", field = "yearamt", title = "已完成销售额", width = 120, align = "right", halign = "center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptCLSTargetCLSYear", field = "yearper", title = "销售额完成率", width = 120, align = "right", halign = "center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
            };

            // The list is allocated anew on each call, so edits by one caller do not reach the
            // next.
            return list;
        }
    }
}
