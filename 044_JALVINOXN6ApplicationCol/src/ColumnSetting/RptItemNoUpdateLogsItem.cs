/*
 * Supplies the column layout for an item number change log grid: eight settings tagged
 * "RptItemNoUpdateLogsItem", rebuilt on each Get call. The columns pair the old and new item
 * numbers with the item name, operation date, operator id and name, a flag column and a memo.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Core.Dal;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 商品编号修改日志 列配置
    /// </summary>
    public class RptItemNoUpdateLogsItem : IColumnSettings
    {
        /// <summary>
        /// Returns a new list on every call; orderIndex runs from 0 to 7 in list order.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // old_itemno and new_itemno are marked not sortable ("0"), while item_name and the
            // operator, flag and memo columns are sortable ("1"). oper_date leaves sortable and
            // checkbox empty and has no formatter, unlike modify_date in RptItemBarcode, which
            // uses "datetime". The entry whose field is "flag" binds a data column of that name;
            // it is separate from the flag property, which holds the layout tag on every entry.
            List<t_sys_grid_column_setting> settings = new List<t_sys_grid_column_setting>(){
                new t_sys_grid_column_setting{ flag="RptItemNoUpdateLogsItem", field="old_itemno", title="原编号", width=120 ,align="left", halign="center",formatter="" , editor = "" , sortable = "0" , hidden = "0" , checkbox = "0" , isPrint="1",styler="",orderIndex=0, editable="" ,operId=""},
                new t_sys_grid_column_setting{ flag="RptItemNoUpdateLogsItem", field="new_itemno", title="新编号", width=120,align="left", halign="center",formatter="" , editor = "" , sortable = "0" , hidden = "0" , checkbox = "0" , isPrint="1",styler="",orderIndex=1, editable="" ,operId=""},
                new t_sys_grid_column_setting{ flag="RptItemNoUpdateLogsItem", field="item_name", title="品名", width=130,align="left", halign="center",formatter="" , editor = "" , sortable = "1" , hidden = "0" , checkbox = "0" , isPrint="1",styler="",orderIndex=2, editable="" ,operId=""},
                new t_sys_grid_column_setting{ flag="RptItemNoUpdateLogsItem", field="oper_date", title="日期", width=103,align="left", halign="center",formatter="" , editor = "" , sortable = "" , hidden = "0" , checkbox = "" , isPrint="1",styler="",orderIndex=3, editable="" ,operId=""},
                new t_sys_grid_column_setting{ flag="RptItemNoUpdateLogsItem", field="oper_id", title="操作人编号", width=90,align="left", halign="center",formatter="" , editor = "" , sortable = "1" , hidden = "0" , checkbox = "0" , isPrint="1",styler="",orderIndex=4, editable="" ,operId=""},
                new t_sys_grid_column_setting{ flag="RptItemNoUpdateLogsItem", field="oper_name", title="操作人", width=90,align="left", halign="center",formatter="" , editor = "" , sortable = "1" , hidden = "0" , checkbox = "0" , isPrint="1",styler="",orderIndex=5, editable="" ,operId=""},
                new t_sys_grid_column_setting{ flag="RptItemNoUpdateLogsItem", field="flag", title="标记", width=60,align="left", halign="center",formatter="" , editor = "" , sortable = "1" , hidden = "0" , checkbox = "0" , isPrint="1",styler="",orderIndex=6, editable="" ,operId=""},
                new t_sys_grid_column_setting{ flag="RptItemNoUpdateLogsItem", field="memo", title="备注", width=120,align="left", halign="center",formatter="" , editor = "" , sortable = "1" , hidden = "0" , checkbox = "0" , isPrint="1",styler="",orderIndex=7, editable="" ,operId=""}
            };

            return settings;
        }
    }
}
