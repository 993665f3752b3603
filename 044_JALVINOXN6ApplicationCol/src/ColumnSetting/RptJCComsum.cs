/*
 * Returns a fixed six-column layout flagged "RptJCComsum". The layout is built anew on each Get
 * call, with no input and no stored state.
 */
using JALVINO.XN6.Application.Col.ColumnSetting;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptJCComsum : IColumnSettings
    {
        /// <summary>
        /// Only branch_no and branch_name set sortable to "0". The other four columns leave
        /// sortable and checkbox empty, so this one layout mixes two kinds of values for those
        /// properties.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 to 5 with no gaps or repeats and matches entry order. No column is
            // hidden. real_money and tc are the two "amount" columns and the only right-aligned
            // ones.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){  flag= "RptJCComsum",field= "branch_no",title= "分店",width= 80,align= "left",halign= "center",formatter= "",editor= "",sortable= "0",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 0,editable= "",operId= ""},
    	        new t_sys_grid_column_setting(){  flag= "RptJCComsum",field= "branch_name",title= "分店名称",width= 110,align= "left",halign= "center",formatter= "",editor= "",sortable= "0",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 1,editable= "",operId= ""},
                new t_sys_grid_column_setting(){  flag= "RptJCComsum",field= "sale_man",title= "营业员",width= 120,align= "left",halign= "center",formatter= "",editor= "",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 2,editable= "",operId= ""},
                new t_sys_grid_column_setting(){  flag= "RptJCComsum",field= "sale_man_name",title= "营业员名称",width= 120,align= "left",halign= "center",formatter= "",editor= "",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 3,editable= "",operId= ""},
                new t_sys_grid_column_setting(){  flag= "RptJCComsum",field= "real_money",title= "充值金额",width= 120,align= "right",halign= "center",formatter= "amount",editor= "",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 4,editable= "",operId= ""},
                new t_sys_grid_column_setting(){  flag= "RptJCComsum",field= "tc",title= "提成金额",width= 120,align= "right",halign= "center",formatter= "amount",editor= "",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 5,editable= "",operId= ""}
            };
            // Returns the list directly. The field names match RptJCConBill, so the flag value is
            // what tells the two layouts apart.
            return list;
        }

    }
}
