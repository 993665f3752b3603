/*
 * Returns a fixed four-column grid layout for the fields id, name, memo and FaceValue through the
 * IColumnSettings Get method, with every entry flagged BaseSelectCouponTypeGrid. Nothing is cached
 * or shared between calls.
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
    /// 优惠券类型
    /// </summary>
    public class BaseSelectCouponTypeGrid : IColumnSettings
    {
        /// <summary>
        /// Creates new entry objects on each call, so changes a caller makes to one result do not
        /// reach the next.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Unlike BaseSelectCouponType there is no checkbox column here. Every column is 60
            // wide (4 × 60 = 240), orderIndex runs 0 to 3, and FaceValue alone uses the "amount"
            // formatter.
            var _list_colunsetting = new List<t_sys_grid_column_setting>() {
			
				new  t_sys_grid_column_setting{ flag = "BaseSelectCouponTypeGrid" , field = "id" , title = "编码" , width = 60 , align = "left" , halign = "center" , formatter = "" , editor = "" , sortable = "" , hidden = "0" , checkbox = "" , isPrint = "1" , styler = "" , orderIndex = 0 , editable = "" ,operId = ""  
				},
				new  t_sys_grid_column_setting{ flag = "BaseSelectCouponTypeGrid" , field = "name" , title = "类型" , width = 60 , align = "left" , halign = "center" , formatter = "" , editor = "" , sortable = "" , hidden = "0" , checkbox = "" , isPrint = "1" , styler = "" , orderIndex = 1 , editable = "" ,operId = ""  
				},
				new  t_sys_grid_column_setting{ flag = "BaseSelectCouponTypeGrid" , field = "memo" , title = "备注" , width = 60 , align = "left" , halign = "center" , formatter = "" , editor = "" , sortable = "" , hidden = "0" , checkbox = "" , isPrint = "1" , styler = "" , orderIndex = 2 , editable = "" ,operId = ""  
				},
				new  t_sys_grid_column_setting{ flag = "BaseSelectCouponTypeGrid" , field = "FaceValue" , title = "面值（元/折）" , width = 60 , align = "left" , halign = "center" , formatter = "amount" , editor = "" , sortable = "" , hidden = "0" , checkbox = "" , isPrint = "1" , styler = "" , orderIndex = 3 , editable = "" ,operId = ""  
				}
			};

            // Always returns exactly these four entries.
            return _list_colunsetting;
        }
    }
}
