/*
 * Returns the default column layout for the grid flagged "ItemPlace": Get builds six rows,
 * place_no, place_name, status, place_desc, branch_name and parent_place, and returns them in that
 * order. Every row has orderIndex 0, so list position is the only ordering the rows carry.
 * sortable and checkbox are empty strings throughout, and no row has a formatter or editor. Each
 * call creates new objects.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless implementation of IColumnSettings; it provides only Get.
    /// </summary>
    public class ItemPlace : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Rows are appended in the order written, so place_no is index 0 and parent_place is
            // index 5. A caller that sorts on orderIndex gets six equal keys and cannot rely on
            // them to fix the order.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting()
                {
                    // Widths alternate between 160 and 190, and alignment alternates between
                    // center and left, starting with place_no at 160 center and place_name at 190
                    // left. The same pattern repeats for status and place_desc, then for
                    // branch_name and parent_place. Every row has hidden "0" and isPrint "1".
                    flag="ItemPlace",
                    field="place_no",
                    title="编号",
                    width =160,
                    align="center",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=0,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="ItemPlace",
                    field="place_name",
                    title="库位名称",
                    width =190,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=0,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="ItemPlace",
                    field="status",
                    title="状态",
                    width =160,
                    align="center",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=0,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="ItemPlace",
                    field="place_desc",
                    title="库位说明",

                    width =190,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=0,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="ItemPlace",
                    field="branch_name",
                    title="所属仓库",
                    width =160,
                    align="center",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=0,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="ItemPlace",
                    field="parent_place",
                    title="上级库位",
                    width =190,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=0,
                    editable="",
                    operId=""
                },
            };
            // The trailing comma before the closing brace adds no element, so exactly six rows are
            // returned.
            return list;
        }
    }
}
