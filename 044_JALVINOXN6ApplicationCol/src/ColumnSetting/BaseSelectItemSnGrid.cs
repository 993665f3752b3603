/*
 * Returns a three-column grid layout for id, item_no and item_name, flagged BaseSelectItemSnGrid,
 * through IColumnSettings.Get.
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
    /// 选择序列号字段
    /// </summary>
    public class BaseSelectItemSnGrid : IColumnSettings
    {
        /// <summary>
        /// Builds fresh entries per call, so callers can modify the result without touching later
        /// ones.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Each column is 60 wide, 180 in total, left-aligned with centred headers and no
            // formatter; orderIndex runs 0 to 2 in list order.
            var _list_colunsetting = new List<t_sys_grid_column_setting>() {
			
				new  t_sys_grid_column_setting{ flag = "BaseSelectItemSnGrid" , field = "id" , title = "序列号" , width = 60 , align = "left" , halign = "center" , formatter = "" , editor = "" , sortable = "" , hidden = "0" , checkbox = "" , isPrint = "1" , styler = "" , orderIndex = 0 , editable = "" ,operId = ""  
				},
				new  t_sys_grid_column_setting{ flag = "BaseSelectItemSnGrid" , field = "item_no" , title = "货号" , width = 60 , align = "left" , halign = "center" , formatter = "" , editor = "" , sortable = "" , hidden = "0" , checkbox = "" , isPrint = "1" , styler = "" , orderIndex = 1 , editable = "" ,operId = ""  
				},
				new  t_sys_grid_column_setting{ flag = "BaseSelectItemSnGrid" , field = "item_name" , title = "品名" , width = 60 , align = "left" , halign = "center" , formatter = "" , editor = "" , sortable = "" , hidden = "0" , checkbox = "" , isPrint = "1" , styler = "" , orderIndex = 2 , editable = ""  ,operId = ""
				}
			};

            // Always returns exactly three entries.
            return _list_colunsetting;
        }
    }
}
