/*
 * Returns a two-column grid layout of fee_code and fee_name, flagged BaseSelectInOutGrid, via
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
    /// The class has no fields, so each Get call is independent.
    /// </summary>
    public class BaseSelectInOutGrid : IColumnSettings
    {
        /// <summary>
        /// Builds fresh entries on every call.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The widths are 105 and 103, 208 in total, the same as the first two columns of
            // BaseSelectItemGrid; orderIndex is 0, then 1.
            var _list_colunsetting = new List<t_sys_grid_column_setting>() {
			
				new  t_sys_grid_column_setting{ flag = "BaseSelectInOutGrid" , field = "fee_code" , title = "代码" , width = 105 , align = "left" , halign = "center" , formatter = "" , editor = "" , sortable = "" , hidden = "0" , checkbox = "" , isPrint = "1" , styler = "" , orderIndex = 0 , editable = "" ,operId = ""  
				},
				new  t_sys_grid_column_setting{ flag = "BaseSelectInOutGrid" , field = "fee_name" , title = "名称" , width = 103 , align = "left" , halign = "center" , formatter = "" , editor = "" , sortable = "" , hidden = "0" , checkbox = "" , isPrint = "1" , styler = "" , orderIndex = 1 , editable = "" ,operId = ""  
				}
			};
            return _list_colunsetting;
        }
    }
}
