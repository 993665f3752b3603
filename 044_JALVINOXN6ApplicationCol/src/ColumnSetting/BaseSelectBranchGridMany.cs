/*
 * Builds the multi-select branch grid under flag "BaseSelectBranchGridMany": a leading checkbox
 * column, then number, name, contact person and phone. Compared with BaseSelectBranchGrid, it adds
 * the cb checkbox entry and the man and tel fields.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    //门店信息表
    public class BaseSelectBranchGridMany : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> result = new List<t_sys_grid_column_setting>() {
                new t_sys_grid_column_setting(){ flag = "BaseSelectBranchGridMany", field = "cb", title = "cb", width = 60, align = "left", halign = "center", hidden = "0",checkbox="1" ,orderIndex=0},
                new t_sys_grid_column_setting(){ flag = "BaseSelectBranchGridMany", field = "id", title = "编号", width = 60, align = "left", halign = "center", hidden = "0" ,orderIndex=0},
                new t_sys_grid_column_setting(){ flag = "BaseSelectBranchGridMany", field = "name", title = "名称", width = 60, align = "left", halign = "center", hidden = "0",orderIndex=1 },
                new t_sys_grid_column_setting(){ flag = "BaseSelectBranchGridMany", field = "man", title = "联系人", width = 60, align = "left", halign = "center", hidden = "0" ,orderIndex=2},
                new t_sys_grid_column_setting(){ flag = "BaseSelectBranchGridMany", field = "tel", title = "电话", width = 60, align = "left", halign = "center", hidden = "0",orderIndex=3 },
            };
            return result;
        }
    }
}
