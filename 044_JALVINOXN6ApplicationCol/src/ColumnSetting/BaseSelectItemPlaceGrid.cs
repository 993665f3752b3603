/*
 * Returns a four-column grid layout for id, name, parent_place and brach_name, flagged
 * BaseSelectItemPlaceGrid, through IColumnSettings.Get.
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
    /// The class holds no state, so each Get call returns an equal layout.
    /// </summary>
    public class BaseSelectItemPlaceGrid : IColumnSettings
    {
        /// <summary>
        /// Each call builds new entries that the caller owns.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex is 0 for id but 1 for the other three columns, so a consumer that orders
            // by orderIndex alone sees a three-way tie it has to resolve itself. All columns are
            // 60 wide, 240 in total, and brach_name is spelled the same as in
            // BaseSelectItemScaleGrid.
            var _list_colunsetting = new List<t_sys_grid_column_setting>() {
			
				new  t_sys_grid_column_setting{ flag = "BaseSelectItemPlaceGrid" , field = "id" , title = "编码" , width = 60 , align = "left" , halign = "center" , formatter = "" , editor = "" , sortable = "" , hidden = "0" , checkbox = "" , isPrint = "1" , styler = "" , orderIndex = 0 , editable = "" ,operId = ""  
				},
				new  t_sys_grid_column_setting{ flag = "BaseSelectItemPlaceGrid" , field = "name" , title = "名称" , width = 60 , align = "left" , halign = "center" , formatter = "" , editor = "" , sortable = "" , hidden = "0" , checkbox = "" , isPrint = "1" , styler = "" , orderIndex = 1 , editable = "" ,operId = ""  
				},
				new  t_sys_grid_column_setting{ flag = "BaseSelectItemPlaceGrid" , field = "parent_place" , title = "上级库位" , width = 60 , align = "left" , halign = "center" , formatter = "" , editor = "" , sortable = "" , hidden = "0" , checkbox = "" , isPrint = "1" , styler = "" , orderIndex = 1 , editable = "" ,operId = ""  
				},
				new  t_sys_grid_column_setting{ flag = "BaseSelectItemPlaceGrid" , field = "brach_name" , title = "所属仓库" , width = 60 , align = "left" , halign = "center" , formatter = "" , editor = "" , sortable = "" , hidden = "0" , checkbox = "" , isPrint = "1" , styler = "" , orderIndex = 1 , editable = ""  ,operId = ""
				}
			};

            // Always returns these four entries.
            return _list_colunsetting;
        }
    }
}
