/*
 * Defines a fixed grid column layout for the report keyed RptItemNoUpdateLogsSupplyCustomer. It
 * has eight columns: old and new item number, item name, date, operator number and name, flag and
 * memo. Each call to Get builds the whole list again from literals, so no column object is shared
 * between callers or between calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Holds no fields; the column list exists only inside Get.
    /// </summary>
    public class RptItemNoUpdateLogsSupplyCustomer : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Every entry repeats the class name as its flag and stores yes/no settings as the
            // strings "0" and "1". orderIndex runs 0 to 7 in list order, so here the list position
            // and orderIndex are equal (memo is position 7 and orderIndex 7). The two pay-way
            // layouts below start at 1 and skip numbers instead. The old and new item number
            // columns are the only ones marked sortable "0".
            List<t_sys_grid_column_setting> lst = new List<t_sys_grid_column_setting>() 
                                              {
                                             new t_sys_grid_column_setting{ flag="RptItemNoUpdateLogsSupplyCustomer", field="old_itemno", title="原编号", width=120, align="left", halign="center",formatter="",editor="", sortable="0", hidden="0", checkbox="0", isPrint="1",styler="",orderIndex=0, editable="", operId="" },
new t_sys_grid_column_setting{ flag="RptItemNoUpdateLogsSupplyCustomer", field="new_itemno", title="新编号", width=120, align="left", halign="center",formatter="",editor="", sortable="0", hidden="0", checkbox="0", isPrint="1",styler="",orderIndex=1, editable="", operId="" },
new t_sys_grid_column_setting{ flag="RptItemNoUpdateLogsSupplyCustomer", field="item_name", title="品名", width=130, align="left", halign="center",formatter="",editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="",orderIndex=2, editable="", operId="" },
new t_sys_grid_column_setting{ flag="RptItemNoUpdateLogsSupplyCustomer", field="oper_date", title="日期", width=103, align="left", halign="center",formatter="",editor="", sortable="", hidden="0", checkbox="", isPrint="1",styler="",orderIndex=3, editable="", operId="" },
new t_sys_grid_column_setting{ flag="RptItemNoUpdateLogsSupplyCustomer", field="oper_id", title="操作人编号", width=90, align="left", halign="center",formatter="",editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="",orderIndex=4, editable="", operId="" },
new t_sys_grid_column_setting{ flag="RptItemNoUpdateLogsSupplyCustomer", field="oper_name", title="操作人", width=90, align="left", halign="center",formatter="",editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="",orderIndex=5, editable="", operId="" },
new t_sys_grid_column_setting{ flag="RptItemNoUpdateLogsSupplyCustomer", field="flag", title="标记", width=60, align="left", halign="center",formatter="",editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="",orderIndex=6, editable="", operId="" },
new t_sys_grid_column_setting{ flag="RptItemNoUpdateLogsSupplyCustomer", field="memo", title="备注", width=120, align="left", halign="center",formatter="",editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="",orderIndex=7, editable="", operId="" }
                                            };
            // A new list with new entries is returned each time, so a caller may reorder or edit
            // it without affecting what the next call returns.
            return lst;
        }
    } 
}
