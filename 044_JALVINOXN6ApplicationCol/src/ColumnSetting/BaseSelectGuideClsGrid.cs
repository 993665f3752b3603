/*
 * Provides a four-column grid layout for guide_cls_no, guide_cls_name, return_rate and memo,
 * flagged BaseSelectGuideClsGrid, via IColumnSettings.Get.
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
    /// The class has no fields, so instances are interchangeable and calls to Get share no state.
    /// </summary>
    public class BaseSelectGuideClsGrid : IColumnSettings
    {
        /// <summary>
        /// Builds the entries anew on each call, so the caller may modify the result.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // return_rate is the only right-aligned column and the only one with a formatter,
            // "rate"; all the others are left-aligned. Widths of 40 + 60 + 50 + 100 total 250, and
            // orderIndex runs 0 to 3.
            var _list_colunsetting = new List<t_sys_grid_column_setting>() {
			
				new  t_sys_grid_column_setting{ flag = "BaseSelectGuideClsGrid" , field = "guide_cls_no" , title = "编号" , width = 40 , align = "left" , halign = "center" , formatter = "" , editor = "" , sortable = "" , hidden = "0" , checkbox = "" , isPrint = "1" , styler = "" , orderIndex = 0 , editable = "" ,operId = ""  
				},
				new  t_sys_grid_column_setting{ flag = "BaseSelectGuideClsGrid" , field = "guide_cls_name" , title = "名称" , width = 60 , align = "left" , halign = "center" , formatter = "" , editor = "" , sortable = "" , hidden = "0" , checkbox = "" , isPrint = "1" , styler = "" , orderIndex = 1 , editable = "" ,operId = ""  
				},
				new  t_sys_grid_column_setting{ flag = "BaseSelectGuideClsGrid" , field = "return_rate" , title = "提成比率" , width = 50 , align = "right" , halign = "center" , formatter = "rate" , editor = "" , sortable = "" , hidden = "0" , checkbox = "" , isPrint = "1" , styler = "" , orderIndex = 2 , editable = "" ,operId = ""  
				},
				new  t_sys_grid_column_setting{ flag = "BaseSelectGuideClsGrid" , field = "memo" , title = "备注" , width = 100 , align = "left" , halign = "center" , formatter = "" , editor = "" , sortable = "" , hidden = "0" , checkbox = "" , isPrint = "1" , styler = "" , orderIndex = 3 , editable = ""  ,operId = ""
				}
			};

            // Always returns these four entries.
            return _list_colunsetting;
        }
    }
}
