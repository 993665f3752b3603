/*
 * Provides the column layout for the 会员卡分配 grid flagged VipAllocation. Get builds seven rows from
 * literals into a new list on every call and returns it. There is no shared state and no call
 * order to keep.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 会员卡分配
    /// </summary>
    public class VipAllocation : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // All seven rows are 100 wide, so the widths total 700, and orderIndex runs 0 to 6 in
            // list order. Only card_id sets sortable to "1"; the others use "0". Every row sets
            // checkbox to "0" and leaves formatter and editor empty.
            List<t_sys_grid_column_setting> dt = new List<t_sys_grid_column_setting>()
                {
                    new t_sys_grid_column_setting{flag= "VipAllocation", field= "card_id", title= "会员ID", width =100, align= "left", halign= "center", formatter = "", editor = "", sortable = "1", hidden= "0", checkbox= "0", isPrint= "1", styler= "", orderIndex= 0 , editable= "", operId= ""},
                    new t_sys_grid_column_setting{flag= "VipAllocation", field= "card_no", title= "会员卡号", width =100, align= "left", halign= "center", formatter = "", editor = "", sortable = "0", hidden= "0", checkbox= "0", isPrint= "1", styler= "", orderIndex= 1, editable= "", operId= "" },
                    new t_sys_grid_column_setting{flag= "VipAllocation", field= "vip_name", title= "会员名称", width =100, align= "left", halign= "center", formatter = "", editor = "", sortable = "0", hidden= "0", checkbox= "0", isPrint= "1", styler= "", orderIndex= 2, editable= "", operId= "" },
                    new t_sys_grid_column_setting{flag= "VipAllocation", field= "card_type_name", title= "会员等级", width =100, align= "left", halign= "center", formatter = "", editor = "", sortable = "0", hidden= "0", checkbox= "0", isPrint= "1", styler= "", orderIndex= 3, editable= "", operId= "" },
                    new t_sys_grid_column_setting{flag= "VipAllocation", field= "sale_name", title= "营销员", width =100, align= "left", halign= "center", formatter = "", editor = "", sortable = "0", hidden= "0", checkbox= "0", isPrint= "1", styler= "", orderIndex= 4, editable= "", operId= "" },
                    new t_sys_grid_column_setting{flag= "VipAllocation", field= "branch_no", title= "发卡分店编码", width =100, align= "left", halign= "center", formatter = "", editor = "", sortable = "0", hidden= "0", checkbox= "0", isPrint= "1", styler= "", orderIndex= 5, editable= "", operId= "" },
                    new t_sys_grid_column_setting{flag= "VipAllocation", field= "branch_name", title= "发卡分店名称", width =100, align= "left", halign= "center", formatter = "", editor = "", sortable = "0", hidden= "0", checkbox= "0", isPrint= "1", styler= "", orderIndex= 6, editable= "", operId= "" }
                };
            // The seven rows are returned. Their titles mark branch_no and branch_name as the
            // card-issuing branch (发卡分店).
            return dt;
        }
    }
}
