/*
 * Supplies a three-column grid layout for the fields id, name and tel, flagged
 * BaseSelectCustomerGrid, via IColumnSettings.Get; no column sets a formatter, editor or checkbox.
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
    /// 会员消费记录-客户查询
    /// </summary>
    public class BaseSelectCustomerGrid : IColumnSettings
    {
        /// <summary>
        /// A new list is built per call, so the caller can change the returned entries freely.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The name column is the widest at 100 and sits between two 40-wide columns, for a
            // total of 180; orderIndex follows list order 0, 1, 2.
            var _list_colunsetting = new List<t_sys_grid_column_setting>() {

                new  t_sys_grid_column_setting{ flag = "BaseSelectCustomerGrid" , field = "id" , title = "客户编号" , width = 40 , align = "left" , halign = "center" , formatter = "" , editor = "" , sortable = "" , hidden = "0" , checkbox = "" , isPrint = "1" , styler = "" , orderIndex = 0 , editable = "" ,operId = ""
                },
                new  t_sys_grid_column_setting{ flag = "BaseSelectCustomerGrid" , field = "name" , title = "客户名称" , width = 100 , align = "left" , halign = "center" , formatter = "" , editor = "" , sortable = "" , hidden = "0" , checkbox = "" , isPrint = "1" , styler = "" , orderIndex = 1 , editable = "" ,operId = ""
                },
                new  t_sys_grid_column_setting{ flag = "BaseSelectCustomerGrid" , field = "tel" , title = "电话" , width = 40 , align = "left" , halign = "center" , formatter = "" , editor = "" , sortable = "" , hidden = "0" , checkbox = "" , isPrint = "1" , styler = "" , orderIndex = 2 , editable = "" ,operId = ""
                }
            };
            // The result always has exactly three entries.
            return _list_colunsetting;
        }
    }
}
