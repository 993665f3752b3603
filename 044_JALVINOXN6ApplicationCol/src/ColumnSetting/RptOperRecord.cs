/*
 * Provides the default grid columns for a member card operation record list. The columns are row
 * number, member ID, card number, name, data type, processed value, processing status, voucher
 * number, operation date, card level and remark. Get builds 11 settings whose orderIndex runs 0 to
 * 10 in list order, and all of them share one flag value and hidden "0".
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless implementation of IColumnSettings with no fields, so every instance yields the
    /// same column set.
    /// </summary>
    public class RptOperRecord : IColumnSettings
    {
        /// <summary>
        /// Each call allocates a new list of new objects, so a caller can adjust the result without
        /// affecting later calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // oper_status_name is the only column with isPrint "0", so it is marked not to print
            // while its hidden is still "0". oper_date uses the "date" formatter. oper_value is
            // right-aligned with an empty formatter and editor "qty". The type, status, date and
            // remark columns are centred in their cells.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>() 
            {
				new t_sys_grid_column_setting(){ flag= "RptOperRecord", field= "flow_id"	, title = "序号", width = 80, align = "left", halign="center", formatter ="",editor ="",sortable = "1", hidden = "0",checkbox = "0", isPrint = "1", styler= "", orderIndex = 0 , editable ="", operId = "" },
				new t_sys_grid_column_setting(){ flag= "RptOperRecord", field= "card_id"	, title = "会员ID", width = 120, align = "left", halign="center", formatter ="",editor ="",sortable = "1", hidden = "0",checkbox = "0", isPrint = "1", styler= "", orderIndex = 1 , editable ="", operId = "" },
				new t_sys_grid_column_setting(){ flag= "RptOperRecord", field= "card_no"	, title = "会员卡号", width = 150, align = "left", halign="center", formatter ="",editor ="",sortable = "1", hidden = "0",checkbox = "0", isPrint = "1", styler= "", orderIndex = 2 , editable ="", operId = "" },
                new t_sys_grid_column_setting(){ flag= "RptOperRecord", field= "vip_name"	, title = "姓名", width = 150, align = "left", halign="center", formatter ="",editor ="",sortable = "0", hidden = "0",checkbox = "0", isPrint = "1", styler= "", orderIndex = 3 , editable ="", operId = "" },
                new t_sys_grid_column_setting(){ flag= "RptOperRecord", field= "oper_type_name"	, title = "数据类型", width = 80, align = "center", halign="center", formatter ="",editor ="",sortable = "0", hidden = "0",checkbox = "", isPrint = "1", styler= "", orderIndex = 4 , editable ="", operId = "" },
                new t_sys_grid_column_setting(){ flag= "RptOperRecord", field= "oper_value"	, title = "处理值", width = 80, align = "right", halign="center", formatter ="",editor ="qty",sortable = "0", hidden = "0",checkbox = "", isPrint = "1", styler= "", orderIndex = 5 , editable ="", operId = "" },
				new t_sys_grid_column_setting(){ flag= "RptOperRecord", field= "oper_status_name"	, title = "处理状态", width = 80, align = "center", halign="center", formatter ="",editor ="",sortable = "1", hidden = "0",checkbox = "", isPrint = "0", styler= "", orderIndex = 6 , editable ="", operId = "" },
                new t_sys_grid_column_setting(){ flag= "RptOperRecord", field= "flow_no"	, title = "单号", width = 150, align = "left", halign="center", formatter ="",editor ="",sortable = "1", hidden = "0",checkbox = "", isPrint = "1", styler= "", orderIndex = 7 , editable ="", operId = "" },
				new t_sys_grid_column_setting(){ flag= "RptOperRecord", field= "oper_date"		, title = "操作日期", width = 120, align = "center", halign="center", formatter ="date",editor ="",sortable = "1", hidden = "0",checkbox = "0", isPrint = "1", styler= "", orderIndex = 8 , editable ="", operId = "" },
                new t_sys_grid_column_setting(){ flag= "RptOperRecord", field= "card_level"	, title = "卡等级", width = 80, align = "left", halign="center", formatter ="",editor ="",sortable = "0", hidden = "0",checkbox = "0", isPrint = "1", styler= "", orderIndex = 9 , editable ="", operId = "" },
				new t_sys_grid_column_setting(){ flag= "RptOperRecord", field= "memo"	, title = "备注", width = 150, align = "center", halign="center", formatter ="",editor ="",sortable = "0", hidden = "0",checkbox = "0", isPrint = "1", styler= "", orderIndex = 10 , editable ="", operId = "" },
            };
            // Returned in initializer order; since orderIndex matches position here, sorting by it
            // gives the same order.
            return list;
        }
    }
}
