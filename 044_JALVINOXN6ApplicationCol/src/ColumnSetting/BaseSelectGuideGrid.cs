/*
 * Returns a four-column grid layout for guide_no, guide_name, sex and phone, flagged
 * BaseSelectGuideGrid, through IColumnSettings.Get. Its titles, widths and order match
 * BaseSelectDriverGrid and BaseSelectNarratorGrid.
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
    /// The class holds no fields, so any instance yields the same layout.
    /// </summary>
    public class BaseSelectGuideGrid : IColumnSettings
    {
        /// <summary>
        /// Returns a newly built list each time, so editing one result leaves the next unchanged.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Every column is 60 wide, 240 in total, and left-aligned under centred headers;
            // orderIndex runs 0 to 3 in list order.
            var _list_colunsetting = new List<t_sys_grid_column_setting>() {
			
				new  t_sys_grid_column_setting{ flag = "BaseSelectGuideGrid" , field = "guide_no" , title = "编号" , width = 60 , align = "left" , halign = "center" , formatter = "" , editor = "" , sortable = "" , hidden = "0" , checkbox = "" , isPrint = "1" , styler = "" , orderIndex = 0 , editable = "" ,operId = ""  
				},
				new  t_sys_grid_column_setting{ flag = "BaseSelectGuideGrid" , field = "guide_name" , title = "名称" , width = 60 , align = "left" , halign = "center" , formatter = "" , editor = "" , sortable = "" , hidden = "0" , checkbox = "" , isPrint = "1" , styler = "" , orderIndex = 1 , editable = "" ,operId = ""  
				},
				new  t_sys_grid_column_setting{ flag = "BaseSelectGuideGrid" , field = "sex" , title = "性别" , width = 60 , align = "left" , halign = "center" , formatter = "" , editor = "" , sortable = "" , hidden = "0" , checkbox = "" , isPrint = "1" , styler = "" , orderIndex = 2 , editable = "" ,operId = ""  
				},
				new  t_sys_grid_column_setting{ flag = "BaseSelectGuideGrid" , field = "phone" , title = "电话" , width = 60 , align = "left" , halign = "center" , formatter = "" , editor = "" , sortable = "" , hidden = "0" , checkbox = "" , isPrint = "1" , styler = "" , orderIndex = 3 , editable = ""  ,operId = ""
				}
			};

            return _list_colunsetting;
        }
    }
}
