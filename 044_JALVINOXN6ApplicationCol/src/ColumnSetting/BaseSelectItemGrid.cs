/*
 * Returns a six-column grid layout for item_no, item_subno, item_name, item_size, sale_price and
 * item_rem through IColumnSettings.Get, with every entry flagged BaseSelectItemGrid. It has the
 * largest total width in this folder and is the only layout here that sets sortable on a column.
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
    /// 商品查询
    /// </summary>
    public class BaseSelectItemGrid : IColumnSettings
    {
        /// <summary>
        /// Creates a new list on each call, so the caller may change entries without affecting
        /// other calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Widths of 105 + 103 + 196 + 75 + 100 + 100 total 679, with item_name the widest.
            // sale_price differs from the rest: it is centre-aligned, uses the "price" formatter
            // and sets sortable to "0". Every other column is left-aligned with no formatter, and
            // orderIndex runs 0 to 5 in list order.
            var _list_colunsetting = new List<t_sys_grid_column_setting>() {
			
				new  t_sys_grid_column_setting{ flag = "BaseSelectItemGrid" , field = "item_no" , title = "货号" , width = 105 , align = "left" , halign = "center" , formatter = "" , editor = "" , sortable = "" , hidden = "0" , checkbox = "" , isPrint = "1" , styler = "" , orderIndex = 0 , editable = "" ,operId = ""  
				},
				new  t_sys_grid_column_setting{ flag = "BaseSelectItemGrid" , field = "item_subno" , title = "自编码" , width = 103 , align = "left" , halign = "center" , formatter = "" , editor = "" , sortable = "" , hidden = "0" , checkbox = "" , isPrint = "1" , styler = "" , orderIndex = 1 , editable = "" ,operId = ""  
				},
				new  t_sys_grid_column_setting{ flag = "BaseSelectItemGrid" , field = "item_name" , title = "品名" , width = 196 , align = "left" , halign = "center" , formatter = "" , editor = "" , sortable = "" , hidden = "0" , checkbox = "" , isPrint = "1" , styler = "" , orderIndex = 2 , editable = "" ,operId = ""  
				},
				new  t_sys_grid_column_setting{ flag = "BaseSelectItemGrid" , field = "item_size" , title = "规格" , width = 75 , align = "left" , halign = "center" , formatter = "" , editor = "" , sortable = "" , hidden = "0" , checkbox = "" , isPrint = "1" , styler = "" , orderIndex = 3 , editable = "" ,operId = ""  
				},
				new  t_sys_grid_column_setting{ flag = "BaseSelectItemGrid" , field = "sale_price" , title = "零售价" , width = 100 , align = "center" , halign = "center" , formatter = "price" , editor = "" , sortable = "0" , hidden = "0" , checkbox = "" , isPrint = "1" , styler = "" , orderIndex = 4 , editable = "" ,operId = ""  
				},
				new  t_sys_grid_column_setting{ flag = "BaseSelectItemGrid" , field = "item_rem" , title = "助记码" , width = 100 , align = "left" , halign = "center" , formatter = "" , editor = "" , sortable = "" , hidden = "0" , checkbox = "" , isPrint = "1" , styler = "" , orderIndex = 5 , editable = ""  ,operId = ""
				}
			};

            // Always returns six entries; the list is never null.
            return _list_colunsetting;
        }
    }
}
