/*
 * Builds the default grid column layout for the daily sales analysis report at item level. Get
 * creates a new list of four left-aligned, non-sortable column-setting rows flagged with the class
 * name. Store code and store name come first, followed by the item number and item name. Unlike
 * the other daily variants, it uses no group columns.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptSalesDayAnalysisItem : IColumnSettings
    {

        /// <summary>
        /// The list and its rows are rebuilt on every call.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> lst = new List<t_sys_grid_column_setting>();
                
                        // Code columns are 90 wide and name columns are 120 wide. Rows are added
                        // in orderIndex order 0 to 3 with no gaps.
                        lst.Add(new t_sys_grid_column_setting(){flag = "RptSalesDayAnalysisItem",field = "branch_no",title = "门店编号",width = 90,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 0,editable = "",operId = ""});
            lst.Add(new t_sys_grid_column_setting(){flag = "RptSalesDayAnalysisItem",field = "branch_name",title = "门店名称",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 1,editable = "",operId = ""});
            lst.Add(new t_sys_grid_column_setting(){flag = "RptSalesDayAnalysisItem",field = "item_no",title = "货号",width = 90,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 2,editable = "",operId = ""});
            lst.Add(new t_sys_grid_column_setting(){flag = "RptSalesDayAnalysisItem",field = "item_name",title = "品名",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 3,editable = "",operId = ""});
            ;

            return lst;
        }
        
    }
}
