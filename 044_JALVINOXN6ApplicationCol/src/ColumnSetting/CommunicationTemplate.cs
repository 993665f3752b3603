using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with a single Get that holds no state.
    /// </summary>
    public class CommunicationTemplate : IColumnSettings
    {
        /// <summary>
        /// Unlike the CP and CR layouts, every row here sets checkbox to "0" rather than leaving it
        /// empty. All rows also share halign "center", hidden "0" and isPrint "1", with editor,
        /// editable, styler and operId left empty.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 to 5 in list order. Sortable is "1" on every row except memo,
            // which is "0" and is also the widest column at 200. valid_days is right aligned with
            // no formatter, and status is centered.
            var list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting()
                {
                    flag = "CommunicationTemplate",
                    field = "model_no",
                    title = "模板编号",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "sheetNo",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 0,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "CommunicationTemplate",
                    field = "model_name",
                    title = "模板名称",
                    width = 150,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 1,
                    editable = "",
                    operId = ""
                },
                 new t_sys_grid_column_setting()
                {
                    flag = "CommunicationTemplate",
                    field = "talk_type",
                    title = "沟通方式",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "talkType",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 2,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "CommunicationTemplate",
                    field = "valid_days",
                    title = "任务有效天数",
                    width = 100,
                    align = "right",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 3,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "CommunicationTemplate",
                    field = "status",
                    title = "状态",
                    width = 100,
                    align = "center",
                    halign = "center",
                    formatter = "modelStatus",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 4,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "CommunicationTemplate",
                    field = "memo",
                    title = "备注",
                    width = 200,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 5,
                    editable = "",
                    operId = ""
                }
            };
            // The six rows are returned in written order, which is also ascending orderIndex.
            return list;
        }
    }
}
