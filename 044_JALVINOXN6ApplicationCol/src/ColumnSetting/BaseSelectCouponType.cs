/*
 * Returns a fixed grid layout of five columns, cb, id, name, memo and FaceValue, with every entry
 * tagged with the flag BaseSelectCouponType. The class implements IColumnSettings, so a caller
 * holding that interface can fetch this layout through Get without knowing the class. No state is
 * kept between calls.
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
    /// 优惠券类型查询（主窗体）
    /// </summary>
    public class BaseSelectCouponType : IColumnSettings
    {
        /// <summary>
        /// Builds the list afresh on every call, so a caller may reorder or edit the returned
        /// entries without affecting later calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The cb entry is the only one with checkbox "1", and only FaceValue names a formatter
            // ("amount"). orderIndex runs 0 to 4 in list order, and the declared widths add up to
            // 60 + 80 + 100 + 120 + 80 = 440.
            var _list_colunsetting = new List<t_sys_grid_column_setting>() {
			
				new  t_sys_grid_column_setting{ flag = "BaseSelectCouponType" , field = "cb" , title = "cb" , width = 60 , align = "left" , halign = "center" , formatter = "" , editor = "" , sortable = "" , hidden = "0" , checkbox = "1" , isPrint = "1" , styler = "" , orderIndex = 0 , editable = "" ,operId = ""  
				},
				new  t_sys_grid_column_setting{ flag = "BaseSelectCouponType" , field = "id" , title = "编号" , width = 80 , align = "left" , halign = "center" , formatter = "" , editor = "" , sortable = "" , hidden = "0" , checkbox = "" , isPrint = "1" , styler = "" , orderIndex = 1 , editable = "" ,operId = ""  
				},
				new  t_sys_grid_column_setting{ flag = "BaseSelectCouponType" , field = "name" , title = "名称" , width = 100 , align = "left" , halign = "center" , formatter = "" , editor = "" , sortable = "" , hidden = "0" , checkbox = "" , isPrint = "1" , styler = "" , orderIndex = 2 , editable = "" ,operId = ""  
				},
				new  t_sys_grid_column_setting{ flag = "BaseSelectCouponType" , field = "memo" , title = "描述" , width = 120 , align = "left" , halign = "center" , formatter = "" , editor = "" , sortable = "" , hidden = "0" , checkbox = "" , isPrint = "1" , styler = "" , orderIndex = 3 , editable = ""  ,operId = ""
				},
				new  t_sys_grid_column_setting{ flag = "BaseSelectCouponType" , field = "FaceValue" , title = "面值（元/折）" , width = 80 , align = "left" , halign = "center" , formatter = "amount" , editor = "" , sortable = "" , hidden = "0" , checkbox = "" , isPrint = "1" , styler = "" , orderIndex = 4 , editable = "" ,operId = ""  
				}
			};

            // The list is never empty or null; it always holds the five entries above.
            return _list_colunsetting;
        }
    }
}
