/*
 * Supplies the fixed column layout for the grid tagged BranchSkuSetting. Get builds five column
 * records, one per field, and returns them through the IColumnSettings contract.
 */
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class BranchSkuSetting : IColumnSettings
    {
        
        /// <summary>
        /// Builds a new list with new records on every call, so a caller that edits the returned
        /// list or its records changes nothing that later calls see.
        /// </summary>
        public List<Entity.t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 to 4 in list order. All five columns use editor span and halign
            // center, and only memo sets editable to 1. The counts sku and use_sku are
            // right-aligned, while codes, names and memo are left-aligned.
            var settings = new List<Entity.t_sys_grid_column_setting>
            {
                new Entity.t_sys_grid_column_setting { flag="BranchSkuSetting",field = "item_clsno", title = "类别编码", width = 80, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new Entity.t_sys_grid_column_setting { flag="BranchSkuSetting",field = "item_clsname", title = "类别名称", width = 120, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
                new Entity.t_sys_grid_column_setting { flag="BranchSkuSetting",field = "sku", title = "设定SKU数", width = 100, align = "right", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },
                new Entity.t_sys_grid_column_setting { flag="BranchSkuSetting",field = "use_sku", title = "已分配SKU数", width = 100, align = "right", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
                new Entity.t_sys_grid_column_setting { flag="BranchSkuSetting",field = "memo", title = "备注", width = 200, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4, editable = "1", operId = "" }
            };

            return settings;
        }


    }
}
