/*
 * Defines the four fee-line columns tagged PBGrid: charge code, charge name, amount and remark.
 * Get returns a newly built list each call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class PBGrid:IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex starts at 1, and charge_name and sub_amt both hold 2, so sorting by it
            // cannot separate those two. sub_amt and remark name editors, edSheetAmt and
            // edMemoText, while editable stays empty in all four entries. sub_amt is right-aligned
            // with the amount formatter.
            var masterColumns=new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting(){flag= "PBGrid",field= "charge_no",title= "费用代码",width= 80,align= "left",halign= "center",formatter= "",editor= "",sortable= "0",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 1,editable= "",operId= ""},
                new t_sys_grid_column_setting(){flag= "PBGrid",field= "charge_name",title= "费用名称",width= 80,align= "left",halign= "center",formatter= "",editor= "",sortable= "0",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 2,editable= "",operId= ""},
                new t_sys_grid_column_setting(){flag= "PBGrid",field= "sub_amt",title= "费用金额",width= 80,align= "right",halign= "center",formatter= "amount",editor= "edSheetAmt",sortable= "0",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 2,editable= "",operId= ""},
                new t_sys_grid_column_setting(){flag= "PBGrid",field= "remark",title= "备注",width= 120,align= "left",halign= "center",formatter= "",editor= "edMemoText",sortable= "0",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 3,editable= "",operId= ""}
            };
            return masterColumns;
        }
    }
}
