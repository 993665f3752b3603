/*
 * Supplies the column layout for a grid of plan records. Get builds eleven rows flagged
 * "VipSavePlan" and returns them in a fresh list, with no state kept between calls.
 */
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Declares no fields; Get is the only member.
    /// </summary>
    public class VipSavePlan : IColumnSettings
    {
        /// <summary>
        /// Takes no input, so every call returns an equal layout made of new objects.
        /// </summary>
        public List<JALVINO.XN6.Entity.t_sys_grid_column_setting> Get()
        {
            // Every row uses the span editor, leaves sortable as an empty string, and is visible.
            // The five date columns (begin_date, end_date, oper_date, confirm_date, stop_date) are
            // centred, 110 wide, and use the date formatter. plan_no alone uses the sheetNo
            // formatter, and approve_flag is centred with no formatter. editable is "1" only on
            // plan_no, stop_name and stop_date, and is empty on the other eight rows.
            var columnS = new List<JALVINO.XN6.Entity.t_sys_grid_column_setting>(){
                                          new Entity.t_sys_grid_column_setting { flag="VipSavePlan", field="plan_no", title="方案编号",width=175,align="left",halign="center",formatter="sheetNo",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="1",operId=""},
                                          new Entity.t_sys_grid_column_setting { flag="VipSavePlan", field="plan_name", title="方案名称",width=120,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                                          new Entity.t_sys_grid_column_setting { flag="VipSavePlan", field="approve_flag", title="方案状态",width=80,align="center",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                                          new Entity.t_sys_grid_column_setting { flag="VipSavePlan", field="begin_date", title="有效期起始日期",width=110,align="center",halign="center",formatter="date",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                                          new Entity.t_sys_grid_column_setting { flag="VipSavePlan", field="end_date", title="有效结束日期",width=110,align="center",halign="center",formatter="date",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                                          new Entity.t_sys_grid_column_setting { flag="VipSavePlan", field="oper_name", title="操作员",width=100,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                                          new Entity.t_sys_grid_column_setting { flag="VipSavePlan", field="oper_date", title="操作日期",width=110,align="center",halign="center",formatter="date",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                                          new Entity.t_sys_grid_column_setting { flag="VipSavePlan", field="confirm_name", title="审核人",width=100,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                                          new Entity.t_sys_grid_column_setting { flag="VipSavePlan", field="confirm_date", title="审核日期",width=110,align="center",halign="center",formatter="date",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                                          new Entity.t_sys_grid_column_setting { flag="VipSavePlan", field="stop_name", title="终止人",width=100,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="1",operId=""},
                                          new Entity.t_sys_grid_column_setting { flag="VipSavePlan", field="stop_date", title="终止日期",width=110,align="center",halign="center",formatter="date",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=10,editable="1",operId=""},
                                          
                                         };
            // Returns the fresh list; a caller's changes to it never reach later calls.
            return columnS;

        }
    }
}
