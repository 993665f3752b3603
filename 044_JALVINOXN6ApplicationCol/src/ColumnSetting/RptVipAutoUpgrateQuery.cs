/*
 * Supplies the default grid layout for the "RptVipAutoUpgrateQuery" report on member card
 * upgrades. It has eight columns. Member ID and name are followed by the issuing branch code and
 * name. Then come the card type before and after the upgrade, the upgrade type, and the upgrade
 * time. Every column is sortable ("1"), visible and printable.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptVipAutoUpgrateQuery : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex skips 2 and runs 0, 1, 3 to 8, so from branch_no onward each index is one
            // more than its list position. upgradeName is widened to 120 and the rest are 100.
            // oper_date is centre-aligned and, unlike the date columns in the detail layout, has
            // no formatter, so its value is shown as supplied.
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){flag = "RptVipAutoUpgrateQuery", field = "card_id", title = "会员ID", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag = "RptVipAutoUpgrateQuery", field = "vip_name", title = "会员名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag = "RptVipAutoUpgrateQuery", field = "branch_no", title = "发卡分店编号", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" } ,
                new t_sys_grid_column_setting(){flag = "RptVipAutoUpgrateQuery", field = "branch_name", title = "发卡分店名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" } ,
                new t_sys_grid_column_setting(){flag = "RptVipAutoUpgrateQuery", field = "OldTypeName", title = "升级前卡类型", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" } ,
                new t_sys_grid_column_setting(){flag = "RptVipAutoUpgrateQuery", field = "NewTypeName", title = "升级后卡类型", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" } ,
                new t_sys_grid_column_setting(){flag = "RptVipAutoUpgrateQuery", field = "upgradeName", title = "升级类型", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag = "RptVipAutoUpgrateQuery", field = "oper_date", title = "升级时间", width = 100, align = "center", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" }
            };
            // Returned as built; each call yields a new list with new entries.
            return columns;
        }
    }
}
