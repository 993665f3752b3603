/*
 * Returns a four-column grid layout for narrator_no, narrator_name, sex and phone, flagged
 * BaseSelectNarratorGrid, through IColumnSettings.Get. Apart from the first two field names and
 * the flag, it matches BaseSelectDriverGrid and BaseSelectGuideGrid column for column.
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
    /// 解说员查询
    /// </summary>
    public class BaseSelectNarratorGrid : IColumnSettings
    {
        /// <summary>
        /// Builds new entries on each call, so the returned list is the caller's to change.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // All four columns are 60 wide, 240 in total, and left-aligned under centred headers.
            // orderIndex runs 0 to 3 in list order, and no formatter is set.
            var _list_colunsetting = new List<t_sys_grid_column_setting>() {
			
				new  t_sys_grid_column_setting{ flag = "BaseSelectNarratorGrid" , field = "narrator_no" , title = "编号" , width = 60 , align = "left" , halign = "center" , formatter = "" , editor = "" , sortable = "" , hidden = "0" , checkbox = "" , isPrint = "1" , styler = "" , orderIndex = 0 , editable = "" ,operId = ""  
				},
				new  t_sys_grid_column_setting{ flag = "BaseSelectNarratorGrid" , field = "narrator_name" , title = "名称" , width = 60 , align = "left" , halign = "center" , formatter = "" , editor = "" , sortable = "" , hidden = "0" , checkbox = "" , isPrint = "1" , styler = "" , orderIndex = 1 , editable = "" ,operId = ""  
				},
				new  t_sys_grid_column_setting{ flag = "BaseSelectNarratorGrid" , field = "sex" , title = "性别" , width = 60 , align = "left" , halign = "center" , formatter = "" , editor = "" , sortable = "" , hidden = "0" , checkbox = "" , isPrint = "1" , styler = "" , orderIndex = 2 , editable = "" ,operId = ""  
				},
				new  t_sys_grid_column_setting{ flag = "BaseSelectNarratorGrid" , field = "phone" , title = "电话" , width = 60 , align = "left" , halign = "center" , formatter = "" , editor = "" , sortable = "" , hidden = "0" , checkbox = "" , isPrint = "1" , styler = "" , orderIndex = 3 , editable = ""  ,operId = ""
				}
			};

            // The result always holds these four entries and is never null.
            return _list_colunsetting;
        }
    }
}
