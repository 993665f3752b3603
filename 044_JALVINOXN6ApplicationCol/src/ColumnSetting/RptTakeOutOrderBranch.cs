/*
 * Supplies the fixed column layout for the RptTakeOutOrderBranch grid: store number and name, item
 * number and name, then sold quantity. Get keeps no state and builds a new list on each call.
 * Every entry uses this class name as its flag and an empty operId.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;
using JALVINO.XN6.Infrastructure;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptTakeOutOrderBranch : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex starts at 0 and runs to 4 in list order. Only sale_qty is right-aligned
            // and uses the "qty" formatter. The two name columns are the widest, at 185.
            var data = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting{flag = "RptTakeOutOrderBranch",field = "branch_no",title = "门店编号",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 0,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptTakeOutOrderBranch",field = "branch_name",title = "门店名称",width = 185,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 1,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptTakeOutOrderBranch",field = "item_no",title = "货号",width = 100,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 2,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptTakeOutOrderBranch",field = "item_name",title = "品名",width = 185,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 3,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptTakeOutOrderBranch",field = "sale_qty",title = "数量",width = 90,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 4,editable = "",operId = ""},
            };
            // Returns five entries, all printable, visible and unsortable.
            return data;
        }
    }
}
