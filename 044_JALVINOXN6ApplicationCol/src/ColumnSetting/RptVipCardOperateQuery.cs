/*
 * Supplies the nine-column layout for a card operation query report. The columns are the original
 * card ID, number and tier, the operation type, the new card number, the holder's name, the
 * operation time, the branch and the operator. The first six columns are identical to those of the
 * card change query layout. In place of that layout's spending and points columns, this one ends
 * with the operator name. Get builds a fresh list on every call and holds no state.
 */
using System.Collections.Generic;

using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting  
{  
    /// <summary>
    /// Implements IColumnSettings with a layout made entirely of literals.
    /// </summary>
    public class RptVipCardOperateQuery : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 to 8 and equals each row's list position. Inserting a column means
            // renumbering every row after it.
            List<t_sys_grid_column_setting> resultList = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting()
                {
                    // Every row carries flag "RptVipCardOperateQuery" and sortable "1". oper_date
                    // is the only centered column and the only one with a formatter, "date". It is
                    // 130 wide and titled as an operation time. Every other column is 100 wide,
                    // left-aligned and has an empty formatter.
                    flag = "RptVipCardOperateQuery", field = "card_id", title = "原卡ID",
                    width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0",
                    checkbox = "0", isPrint = "1", styler = "", orderIndex=0, editable = "", operId = ""
                },
                 new t_sys_grid_column_setting()
                {
                    flag = "RptVipCardOperateQuery", field = "card_no", title = "原卡号",
                    width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0",
                    checkbox = "0", isPrint = "1", styler = "", orderIndex=1, editable = "", operId = ""
                },
                 new t_sys_grid_column_setting()
                {
                    flag = "RptVipCardOperateQuery", field = "type_name", title = "原卡等级",
                    width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0",
                    checkbox = "0", isPrint = "1", styler = "", orderIndex=2, editable = "", operId = ""
                },
                 new t_sys_grid_column_setting()
                {
                    flag = "RptVipCardOperateQuery", field = "oper_des", title = "操作类型",
                    width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0",
                    checkbox = "0", isPrint = "1", styler = "", orderIndex=3, editable = "", operId = ""
                },
                 new t_sys_grid_column_setting()
                {
                    flag = "RptVipCardOperateQuery", field = "new_cardno", title = "新卡号",
                    width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0",
                    checkbox = "0", isPrint = "1", styler = "", orderIndex=4, editable = "", operId = ""
                },
                 new t_sys_grid_column_setting()
                {
                    flag = "RptVipCardOperateQuery", field = "vip_name", title = "姓名",
                    width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0",
                    checkbox = "0", isPrint = "1", styler = "", orderIndex=5, editable = "", operId = ""
                },
                 new t_sys_grid_column_setting()
                {
                    flag = "RptVipCardOperateQuery", field = "oper_date", title = "操作时间",
                    width = 130, align = "center", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0",
                    checkbox = "0", isPrint = "1", styler = "", orderIndex=6, editable = "", operId = ""
                },
                 new t_sys_grid_column_setting()
                {
                    flag = "RptVipCardOperateQuery", field = "branch_name", title = "分店名称",
                    width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0",
                    checkbox = "0", isPrint = "1", styler = "", orderIndex=7, editable = "", operId = ""
                },
                 new t_sys_grid_column_setting()
                {
                    flag = "RptVipCardOperateQuery", field = "oper_name", title = "操作员",
                    width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0",
                    checkbox = "0", isPrint = "1", styler = "", orderIndex=8, editable = "", operId = ""
                }
            };
            // Each call returns its own new list, so one caller's changes never reach another.
            return resultList;
        }
    }
}
