/*
 * Describes the nine columns of the grid flagged ImportMainSupGrid. They list item, branch and
 * supplier, each as a code column followed by its name column, then a rate, a stock-management
 * field and a remark. Get returns newly built objects on every call and keeps no state, so the
 * columns are fixed by the literals below.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class ImportMainSupGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Each code column (item_no, branch_no, supcust_no) names its own editor key
            // (editorItem, editorBranch, editorSup), and the name column after it uses "span".
            // editable is "0" on all nine rows.
            var collection = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting
                {
                    // item_no is the only column with sortable "1"; the other eight rows set "0".
                    flag="ImportMainSupGrid",
                    field = "item_no",
                    title = "货号",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "editorItem",
                    sortable = "1",
                    hidden="0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 0,
                    editable="0",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="ImportMainSupGrid",
                    field = "item_name",
                    title = "品名",
                    width = 230,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "span",
                    sortable = "0",
                    hidden="0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 1,
                    editable="0",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="ImportMainSupGrid",
                    field = "branch_no",
                    title = "分店编码",
                    width = 120,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "editorBranch",
                    sortable = "0",
                    hidden="0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 2,
                    editable="0",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="ImportMainSupGrid",
                    field = "branch_name",
                    title = "分店名称",
                    width = 120,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "span",
                    sortable = "0",
                    hidden="0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 3,
                    editable="0",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="ImportMainSupGrid",
                    field = "supcust_no",
                    title = "供应商",
                    width = 150,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "editorSup",
                    sortable = "0",
                    hidden="0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 4,
                    editable="0",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="ImportMainSupGrid",
                    field = "supcust_name",
                    title = "供应商名称",
                    width = 180,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "span",
                    sortable = "0",
                    hidden="0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 5,
                    editable="0",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="ImportMainSupGrid",
                    field = "sup_rate",
                    title = "扣率",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "edLyRate",
                    sortable = "0",
                    hidden="0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 6,
                    editable="0",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="ImportMainSupGrid",
                    field = "item_stock",
                    title = "管理库存",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "edItemStock",
                    sortable = "0",
                    hidden="0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 7,
                    editable="0",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="ImportMainSupGrid",
                    field = "remark",
                    title = "备注",
                    width = 180,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "span",
                    sortable = "0",
                    hidden="0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 7,
                    editable="0",
                    operId=""
                }
            };

            // orderIndex runs 0 to 7, and both item_stock and remark use 7, so those two tie when
            // ordered by that value. Widths sum to 100 + 230 + 120 + 120 + 150 + 180 + 80 + 80 +
            // 180 = 1240.
            return collection;
        }
    }
}
