/*
 * Returns a four-column grid layout of cb, id, name and waytype, flagged BaseSelectDeductTypeGrid,
 * through IColumnSettings.Get, with nothing kept between calls.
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
    /// 报表数据提成类型
    /// </summary>
    public class BaseSelectDeductTypeGrid : IColumnSettings
    {
        /// <summary>
        /// Each call constructs fresh entries, so the caller owns the returned list and may alter
        /// it.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex is not unique here: cb and id both carry 0, and name and waytype both
            // carry 1, so any consumer that orders by orderIndex alone gets ties it must break
            // itself. cb is the only checkbox column, and id is the only entry whose editable is
            // set, to "0". Widths total 60 + 3 × 100 = 360.
            var _list_colunsetting = new List<t_sys_grid_column_setting>() {
			
				new  t_sys_grid_column_setting{ flag = "BaseSelectDeductTypeGrid" , field = "cb" , title = "cb" , width = 60 , align = "left" , halign = "center" , formatter = "" , editor = "" , sortable = "" , hidden = "0" , checkbox = "1" , isPrint = "1" , styler = "" , orderIndex = 0 , editable = "" ,operId = ""  
				},
				new  t_sys_grid_column_setting{ flag = "BaseSelectDeductTypeGrid" , field = "id" , title = "提成类型编码" , width = 100 , align = "left" , halign = "center" , formatter = "" , editor = "" , sortable = "" , hidden = "0" , checkbox = "" , isPrint = "1" , styler = "" , orderIndex = 0 , editable = "0"  ,operId = ""
				},
				new  t_sys_grid_column_setting{ flag = "BaseSelectDeductTypeGrid" , field = "name" , title = "提成类型名称" , width = 100 , align = "left" , halign = "center" , formatter = "" , editor = "" , sortable = "" , hidden = "0" , checkbox = "" , isPrint = "1" , styler = "" , orderIndex = 1 , editable = "" ,operId = ""  
				},
				new  t_sys_grid_column_setting{ flag = "BaseSelectDeductTypeGrid" , field = "waytype" , title = "支持提成方式" , width = 100 , align = "left" , halign = "center" , formatter = "" , editor = "" , sortable = "" , hidden = "0" , checkbox = "" , isPrint = "1" , styler = "" , orderIndex = 1 , editable = ""  ,operId = ""
				}
			};

            return _list_colunsetting;
        }
    }
}
