/*
 * Lists the branch_no and branch_name columns, each 100 wide, for the grid keyed
 * "BaseVipPlusGoodsBranchGrid".
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class BaseVipPlusGoodsBranchGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Only flag, field, title, width and orderIndex are set here, so every other property
            // keeps whatever default t_sys_grid_column_setting gives it. Both rows use orderIndex
            // 0, so only their position in the list puts branch_no before branch_name.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){
                     flag ="BaseVipPlusGoodsBranchGrid",
                     field= "branch_no",
                     title="编码",
                     width=100,
                     orderIndex  = 0
                },
                new t_sys_grid_column_setting(){
                     flag ="BaseVipPlusGoodsBranchGrid",
                     field= "branch_name",
                     title="名称",
                     width=100,
                     orderIndex  = 0
                }
            };
            return list;
        }
    }
}
