/*
 * Returns a four-column grid layout for id, name, ip_addr and brach_name, flagged
 * BaseSelectItemScaleGrid, via IColumnSettings.Get.
 */
using System.Data.SqlClient;
using System.Collections.Generic;
using Newtonsoft.Json;
using JALVINO.XN6.Entity;
using JALVINO.XN6.PublicComponent;
using JALVINO.XN6.Domain;
using JALVINO.XN6.Domain.Interface;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// The class has no fields, so the layout it returns is the same for every instance.
    /// </summary>
    public class BaseSelectItemScaleGrid : IColumnSettings
    {
        /// <summary>
        /// A new list is built on every call, so the caller may modify the result.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The id column uses the "sheetNo" formatter, the only formatter in this layout. As in
            // BaseSelectItemPlaceGrid, orderIndex is 0 for the first column and 1 for the other
            // three, so ordering by orderIndex alone leaves ties. All four columns are 60 wide,
            // 240 in total.
            var _list_colunsetting = new List<t_sys_grid_column_setting>() {
			
				new  t_sys_grid_column_setting{ flag = "BaseSelectItemScaleGrid" , field = "id" , title = "秤类型" , width = 60 , align = "left" , halign = "center" , formatter = "sheetNo" , editor = "" , sortable = "" , hidden = "0" , checkbox = "" , isPrint = "1" , styler = "" , orderIndex = 0 , editable = "" ,operId = ""  
				},
				new  t_sys_grid_column_setting{ flag = "BaseSelectItemScaleGrid" , field = "name" , title = "秤名称" , width = 60 , align = "left" , halign = "center" , formatter = "" , editor = "" , sortable = "" , hidden = "0" , checkbox = "" , isPrint = "1" , styler = "" , orderIndex = 1 , editable = "" ,operId = ""  
				},
				new  t_sys_grid_column_setting{ flag = "BaseSelectItemScaleGrid" , field = "ip_addr" , title = "秤IP" , width = 60 , align = "left" , halign = "center" , formatter = "" , editor = "" , sortable = "" , hidden = "0" , checkbox = "" , isPrint = "1" , styler = "" , orderIndex = 1 , editable = "" ,operId = ""  
				},
				new  t_sys_grid_column_setting{ flag = "BaseSelectItemScaleGrid" , field = "brach_name" , title = "所属仓库" , width = 60 , align = "left" , halign = "center" , formatter = "" , editor = "" , sortable = "" , hidden = "0" , checkbox = "" , isPrint = "1" , styler = "" , orderIndex = 1 , editable = ""  ,operId = ""
				}
			};

            return _list_colunsetting;
        }
    }
}
