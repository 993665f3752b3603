/*
 * Supplies the twelve-column layout for a card change query report. It starts with the original
 * card's ID, number and tier, then the operation type, the new card number and the holder's name.
 * It follows with the operation date and branch, then the card's spending total, spending count,
 * points used and accumulated points. The first six columns match the card operation query layout
 * field for field and title for title, and the two layouts differ only after that. Get builds new
 * rows on every call and holds no state.
 */
using System.Collections.Generic;

using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting  
{
    /// <summary>
    /// Implements IColumnSettings with literal values only. Any layout change is an edit to the
    /// initializer in Get.
    /// </summary>
    public class RptVipCardChangeQuery : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 to 11 in list order, and the two must stay equal when a column is
            // added, removed or moved.
            List<t_sys_grid_column_setting> resultList = new List<t_sys_grid_column_setting>()
            {   new t_sys_grid_column_setting()
                {
                    // The titles mark card_id, card_no and type_name as the original card's
                    // values, while new_cardno holds the new card number. Every row repeats flag
                    // "RptVipCardChangeQuery" and sets sortable to "1". All twelve columns are 100
                    // wide. Apart from the centered oper_date, every column aligns left, including
                    // the numeric consum_amt, consum_count, dec_num and acc_num. oper_date uses
                    // "date", consum_amt uses "amount", and dec_num and acc_num use "qty".
                    // consum_count has no formatter.
                    flag = "RptVipCardChangeQuery", field = "card_id", title = "原卡ID",
                    width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0",
                    checkbox = "0", isPrint = "1", styler = "", orderIndex=0, editable = "", operId = ""
                },
                 new t_sys_grid_column_setting()
                {
                    flag = "RptVipCardChangeQuery", field = "card_no", title = "原卡号",
                    width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0",
                    checkbox = "0", isPrint = "1", styler = "", orderIndex=1, editable = "", operId = ""
                },
                 new t_sys_grid_column_setting()
                {
                    flag = "RptVipCardChangeQuery", field = "type_name", title = "原卡等级",
                    width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0",
                    checkbox = "0", isPrint = "1", styler = "", orderIndex=2, editable = "", operId = ""
                },
                 new t_sys_grid_column_setting()
                {
                    flag = "RptVipCardChangeQuery", field = "oper_des", title = "操作类型",
                    width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0",
                    checkbox = "0", isPrint = "1", styler = "", orderIndex=3, editable = "", operId = ""
                },
                 new t_sys_grid_column_setting()
                {
                    flag = "RptVipCardChangeQuery", field = "new_cardno", title = "新卡号",
                    width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0",
                    checkbox = "0", isPrint = "1", styler = "", orderIndex=4, editable = "", operId = ""
                },
                 new t_sys_grid_column_setting()
                {
                    flag = "RptVipCardChangeQuery", field = "vip_name", title = "姓名",
                    width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0",
                    checkbox = "0", isPrint = "1", styler = "", orderIndex=5, editable = "", operId = ""
                },
                 new t_sys_grid_column_setting()
                {
                    flag = "RptVipCardChangeQuery", field = "oper_date", title = "操作日期",
                    width = 100, align = "center", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0",
                    checkbox = "0", isPrint = "1", styler = "", orderIndex=6, editable = "", operId = ""
                },
                 new t_sys_grid_column_setting()
                {
                    flag = "RptVipCardChangeQuery", field = "branch_name", title = "分店名称",
                    width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0",
                    checkbox = "0", isPrint = "1", styler = "", orderIndex=7, editable = "", operId = ""
                },
                 new t_sys_grid_column_setting()
                {
                    flag = "RptVipCardChangeQuery", field = "consum_amt", title = "消费总额",
                    width = 100, align = "left", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0",
                    checkbox = "0", isPrint = "1", styler = "", orderIndex=8, editable = "", operId = ""
                },
                 new t_sys_grid_column_setting()
                {
                    flag = "RptVipCardChangeQuery", field = "consum_count", title = "消费次数",
                    width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0",
                    checkbox = "0", isPrint = "1", styler = "", orderIndex=9, editable = "", operId = ""
                },

                  new t_sys_grid_column_setting()
                {
                    flag = "RptVipCardChangeQuery", field = "dec_num", title = "已用积分",
                    width = 100, align = "left", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0",
                    checkbox = "0", isPrint = "1", styler = "", orderIndex=10, editable = "", operId = ""
                },
                  new t_sys_grid_column_setting()
                {
                    flag = "RptVipCardChangeQuery", field = "acc_num", title = "累计积分",
                    width = 100, align = "left", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0",
                    checkbox = "0", isPrint = "1", styler = "", orderIndex=11, editable = "", operId = ""
                }
            };
            // A new list is returned on every call, so callers may change it freely without
            // affecting other callers.
            return resultList;
        }
    }
}
