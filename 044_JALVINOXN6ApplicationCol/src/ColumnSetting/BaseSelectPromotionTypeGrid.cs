/*
 * Returns the layout tagged "BaseSelectPromotionTypeGrid", with two columns bound to id and name,
 * recreated on each Get call.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class BaseSelectPromotionTypeGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            
            // These rows match those of BaseSelectPromotionRangeGrid except for flag and the title
            // strings, so the two layouts are told apart by flag. Both rows are 60 wide, with
            // orderIndex 0 and 1.
            var info = new List<t_sys_grid_column_setting>
            {  

                 new t_sys_grid_column_setting{ flag = "BaseSelectPromotionTypeGrid", field = "id", title = "促销编号", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0 ,editable="", operId = ""},
                 new t_sys_grid_column_setting{ flag = "BaseSelectPromotionTypeGrid", field = "name", title = "促销描述", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1 ,editable="", operId = ""},
     
            
            };


            return info;
        }
    }
}
