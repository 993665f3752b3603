/*
 * Returns a two-column layout of id and name, flagged BaseSelectJCGrid, via IColumnSettings.Get;
 * at 60 + 60 = 120 it has the narrowest total width in this folder.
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
    /// The class is stateless; every instance returns the same layout.
    /// </summary>
    public class BaseSelectJCGrid : IColumnSettings
    {
        /// <summary>
        /// A new list is created on each call.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex 0 and 1 follow list order, and no formatter, checkbox or editor is set.
            var _list_colunsetting = new List<t_sys_grid_column_setting>() {
			
				new  t_sys_grid_column_setting{ flag = "BaseSelectJCGrid" , field = "id" , title = "代码" , width = 60 , align = "left" , halign = "center" , formatter = "" , editor = "" , sortable = "" , hidden = "0" , checkbox = "" , isPrint = "1" , styler = "" , orderIndex = 0 , editable = "" ,operId = ""  
				},
				new  t_sys_grid_column_setting{ flag = "BaseSelectJCGrid" , field = "name" , title = "名称" , width = 60 , align = "left" , halign = "center" , formatter = "" , editor = "" , sortable = "" , hidden = "0" , checkbox = "" , isPrint = "1" , styler = "" , orderIndex = 1 , editable = ""  ,operId = ""
				}
			};

            return _list_colunsetting;
        }
    }
}
