/*
 * Supplies the fixed column layout for a monthly grid that sets each category's target sales
 * amount against the amount already reached and the completion rate. The class implements
 * IColumnSettings, and its one method builds the rows in display order, each tagged with the class
 * name as flag.
 */
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure.EasyUIDataGrid;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptCLSTargetCLSMonth: IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Six rows with orderIndex 0 to 5: period, category code, category name, target
            // amount, completed amount and completion rate. All are sortable, shown and printable.
            // The two amount columns use the amount formatter, while monthper has an empty one.
            var list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting { flag = "RptCLSTargetCLSMonth", field = "year_month", title = "期间", width = 80, align = "left", halign = "center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptCLSTargetCLSMonth", field = "code_id", title = "类别编码", width = 80, align = "left", halign = "center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptCLSTargetCLSMonth", field = "codeName", title = "类别名称", width = 130, align = "left", halign = "center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptCLSTargetCLSMonth", field = "targetamt", title = "目标销售金额", width = 120, align = "right", halign = "center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptCLSTargetCLSMonth", field = "monthamt", title = "已完成销售额", width = 120, align = "right", halign = "center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptCLSTargetCLSMonth", field = "monthper", title = "销售额完成率", width = 120, align = "right", halign = "center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
            };

            // A new list is built on every call, so a caller may change it without affecting later
            // results.
            return list;
        }
    }
}
