/*
 * Supplies a fixed grid column layout through the IColumnSettings Get method. Every entry carries
 * the flag OLDefaultVipType rather than the class name, so a lookup by flag has to use that
 * string. Get builds five columns: branch number and name, default level id and name, and memo.
 * Each column is visible and printable, left-aligned with a centred header, and ordered 0 to 4.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class OLVipInitMemberType: IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Unlike several other grids, sortable, hidden and checkbox are the string "0" here
            // rather than empty. Only branch_no uses the sheetNo formatter, and no column names an
            // editor.
            var details=new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting(){flag= "OLDefaultVipType",field= "branch_no",title= "门店编号",width=100,align = "left",halign= "center",formatter= "sheetNo",editor= "",sortable= "0",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex=0,editable= "",operId= ""},
                new t_sys_grid_column_setting(){flag= "OLDefaultVipType",field= "branch_name",title= "门店名称",width=100,align = "left",halign= "center",formatter= "",editor= "",sortable= "0",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex=1,editable= "",operId= ""},
                new t_sys_grid_column_setting(){flag= "OLDefaultVipType",field= "type_id",title= "默认等级编号",width=100,align = "left",halign= "center",formatter= "",editor= "",sortable= "0",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex=2,editable= "",operId= ""},
                new t_sys_grid_column_setting(){flag= "OLDefaultVipType",field= "type_name",title= "默认等级名称",width=120,align = "left",halign= "center",formatter= "",editor= "",sortable= "0",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex=3,editable= "",operId= ""},
                new t_sys_grid_column_setting(){flag= "OLDefaultVipType",field= "memo",title= "备注",width=120,align = "left",halign= "center",formatter= "",editor= "",sortable= "0",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex=4,editable= "",operId= ""}
            };
            // A new list of new entries is built on every call, so a caller can change the result
            // without affecting later calls.
            return details;
        }
    }
}
