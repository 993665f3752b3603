/*
 * Returns a fixed four-column grid layout for driver_no, driver_name, sex and phone, with each
 * entry flagged BaseSelectDriverGrid, via IColumnSettings.Get. Its titles, widths and order match
 * BaseSelectGuideGrid and BaseSelectNarratorGrid; only the first two field names and the flag
 * differ.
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
    /// 选择送货司机
    /// </summary>
    public class BaseSelectDriverGrid : IColumnSettings
    {
        /// <summary>
        /// A fresh list per call means callers can edit the result without side effects on later
        /// calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // All four columns are 60 wide (240 in total) and left-aligned under centred headers.
            // orderIndex runs 0 to 3 in list order, and no formatter is used.
            var _list_colunsetting = new List<t_sys_grid_column_setting>() {
				
				new  t_sys_grid_column_setting{ flag = "BaseSelectDriverGrid" , field = "driver_no" , title = "编号" , width = 60 , align = "left" , halign = "center" , formatter = "" , editor = "" , sortable = "" , hidden = "0" , checkbox = "" , isPrint = "1" , styler = "" , orderIndex = 0 , editable = "" ,operId = ""  
				},
				new  t_sys_grid_column_setting{ flag = "BaseSelectDriverGrid" , field = "driver_name" , title = "名称" , width = 60 , align = "left" , halign = "center" , formatter = "" , editor = "" , sortable = "" , hidden = "0" , checkbox = "" , isPrint = "1" , styler = "" , orderIndex = 1 , editable = "" ,operId = ""  
				},
				new  t_sys_grid_column_setting{ flag = "BaseSelectDriverGrid" , field = "sex" , title = "性别" , width = 60 , align = "left" , halign = "center" , formatter = "" , editor = "" , sortable = "" , hidden = "0" , checkbox = "" , isPrint = "1" , styler = "" , orderIndex = 2 , editable = "" ,operId = ""  
				},
				new  t_sys_grid_column_setting{ flag = "BaseSelectDriverGrid" , field = "phone" , title = "电话" , width = 60 , align = "left" , halign = "center" , formatter = "" , editor = "" , sortable = "" , hidden = "0" , checkbox = "" , isPrint = "1" , styler = "" , orderIndex = 3 , editable = ""  ,operId = ""
				}
			};

            // Always returns the four entries above.
            return _list_colunsetting;
        }
    }
}
