/*
 * Returns a two-column grid layout of id and name, flagged BaseSelectDeliveryStaffGrid, through
 * IColumnSettings.Get.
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
    /// 送奶员查询
    /// </summary>
    public class BaseSelectDeliveryStaffGrid : IColumnSettings
    {
        /// <summary>
        /// Builds new entries on every call, so no state is shared between results.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex 0 and 1 match list order. The widths are 60 and 100, 160 in total, and
            // neither column sets a formatter or checkbox.
            var _list_colunsetting = new List<t_sys_grid_column_setting>() {
			
				new  t_sys_grid_column_setting{ flag = "BaseSelectDeliveryStaffGrid" , field = "id" , title = "编号" , width = 60 , align = "left" , halign = "center" , formatter = "" , editor = "" , sortable = "" , hidden = "0" , checkbox = "" , isPrint = "1" , styler = "" , orderIndex = 0 , editable = "" ,operId = ""  
				},
				new  t_sys_grid_column_setting{ flag = "BaseSelectDeliveryStaffGrid" , field = "name" , title = "送奶员" , width = 100 , align = "left" , halign = "center" , formatter = "" , editor = "" , sortable = "" , hidden = "0" , checkbox = "" , isPrint = "1" , styler = "" , orderIndex = 1 , editable = "" ,operId = ""  
				}
			};

            return _list_colunsetting;
        }
    }
}
