/*
 * Returns a six-column grid layout for sheet_no, branch_no, branch_name, reference_status,
 * approve_man and approve_date through IColumnSettings.Get. Every entry carries the flag
 * BaseSelectFruitPickingSheetNo, which repeats the class name exactly, as each layout in this
 * folder does. Nothing is kept between calls.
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
    /// 果蔬打单-单号
    /// </summary>
    public class BaseSelectFruitPickingSheetNo : IColumnSettings
    {
        /// <summary>
        /// Each call constructs new entries, so the returned list belongs to the caller.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Column widths vary by content, from 30 for reference_status to 80 for sheet_no,
            // totalling 80 + 40 + 60 + 30 + 40 + 70 = 320. orderIndex runs 0 to 5 in list order,
            // and approve_date is the only column with a formatter, "date".
            var _list_colunsetting = new List<t_sys_grid_column_setting>() {
			
				new  t_sys_grid_column_setting{ flag = "BaseSelectFruitPickingSheetNo" , field = "sheet_no" , title = "单号" , width = 80 , align = "left" , halign = "center" , formatter = "" , editor = "" , sortable = "" , hidden = "0" , checkbox = "" , isPrint = "1" , styler = "" , orderIndex = 0 , editable = "" ,operId = ""  
				},
				new  t_sys_grid_column_setting{ flag = "BaseSelectFruitPickingSheetNo" , field = "branch_no" , title = "门店/仓库" , width = 40 , align = "left" , halign = "center" , formatter = "" , editor = "" , sortable = "" , hidden = "0" , checkbox = "" , isPrint = "1" , styler = "" , orderIndex = 1 , editable = "" ,operId = ""  
				},
				new  t_sys_grid_column_setting{ flag = "BaseSelectFruitPickingSheetNo" , field = "branch_name" , title = "门店名称" , width = 60 , align = "left" , halign = "center" , formatter = "" , editor = "" , sortable = "" , hidden = "0" , checkbox = "" , isPrint = "1" , styler = "" , orderIndex = 2 , editable = "" ,operId = ""  
				},
				new  t_sys_grid_column_setting{ flag = "BaseSelectFruitPickingSheetNo" , field = "reference_status" , title = "状态" , width = 30 , align = "left" , halign = "center" , formatter = "" , editor = "" , sortable = "" , hidden = "0" , checkbox = "" , isPrint = "1" , styler = "" , orderIndex = 3 , editable = "" ,operId = ""  
				},
				new  t_sys_grid_column_setting{ flag = "BaseSelectFruitPickingSheetNo" , field = "approve_man" , title = "审核人" , width = 40 , align = "left" , halign = "center" , formatter = "" , editor = "" , sortable = "" , hidden = "0" , checkbox = "" , isPrint = "1" , styler = "" , orderIndex = 4 , editable = "" ,operId = ""  
				},
				new  t_sys_grid_column_setting{ flag = "BaseSelectFruitPickingSheetNo" , field = "approve_date" , title = "审核日期" , width = 70 , align = "left" , halign = "center" , formatter = "date" , editor = "" , sortable = "" , hidden = "0" , checkbox = "" , isPrint = "1" , styler = "" , orderIndex = 5 , editable = "" ,operId = ""  
				}
			};

            // The result is never empty; it always holds these six entries.
            return _list_colunsetting;
        }
    }
}
