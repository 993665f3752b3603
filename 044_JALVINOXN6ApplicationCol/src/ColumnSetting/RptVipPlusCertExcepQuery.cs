/*
 * Supplies the fixed column layout for the RptVipPlusCertExcepQuery grid: plan number, plan name,
 * member ID and a month column. Get keeps no state and returns a new four-entry list per call.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;
using JALVINO.XN6.Infrastructure;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptVipPlusCertExcepQuery : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Unlike the other layouts, every column here has isPrint "0". All four are
            // left-aligned, 150 wide, unsortable, and numbered 1 to 4 by orderIndex.
            var data = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting{flag = "RptVipPlusCertExcepQuery",field = "plus_no",title = "PLUS方案编号",width = 150,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "0",editable = "",styler = "",orderIndex = 1,operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipPlusCertExcepQuery",field = "plus_name",title = "PLUS方案名称",width = 150,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "0",editable = "",styler = "",orderIndex = 2,operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipPlusCertExcepQuery",field = "card_id",title = "会员ID",width = 150,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "0",editable = "",styler = "",orderIndex = 3,operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipPlusCertExcepQuery",field = "no_send_month",title = "未发放月份",width = 150,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "0",editable = "",styler = "",orderIndex = 4,operId = ""},
            };
            // No column sets a formatter or styler.
            return data;
        }
    }
}
