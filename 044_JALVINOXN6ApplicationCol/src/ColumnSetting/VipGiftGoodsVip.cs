/*
 * Supplies a six-column default layout over the member card fields card_id, card_no, vip_name,
 * CARDSTATUS, now_acc_num and residual_amt1. Get builds a new list on each call. Every row has
 * orderIndex 0, so the rows' sequence is set only by their position in the list. Sortable and
 * checkbox are empty strings in every row rather than "0" or "1".
 */
namespace JALVINO.XN6.Application.Col.ColumnSetting {
    using JALVINO.XN6.Entity;
    using System.Collections.Generic;

    /// <summary>
    /// Implements IColumnSettings. The flag literal "VipGiftGoodsVip" appears in each of the six
    /// rows and has to be edited in all of them together.
    /// </summary>
    public class VipGiftGoodsVip : IColumnSettings {
        /// <summary>
        /// Returns a newly built list each time. Callers own the rows they get and can change them
        /// without affecting any later result.
        /// </summary>
        public List<t_sys_grid_column_setting> Get() {
            // The widths alternate between 160 and 190. The 160-wide columns (card_id, vip_name,
            // now_acc_num) are centered, and the 190-wide ones are left-aligned. That gives 3 ×
            // 160 + 3 × 190 = 1050 across the six columns.
            return new List<t_sys_grid_column_setting>() {
                new t_sys_grid_column_setting() {
                    // No row sets a formatter, editor, styler or editable value; all of them are
                    // empty strings. Hidden is "0" and isPrint is "1" in all six rows. The field
                    // CARDSTATUS is upper case while the other five are lower case, so it has to
                    // be written exactly that way wherever field names are compared by case.
                    flag = "VipGiftGoodsVip",
                    field = "card_id",
                    title = "编码",
                    width = 160,
                    align = "center",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 0,
                    editable = "",
                    operId = ""
                }
                ,
                new t_sys_grid_column_setting() {
                    flag = "VipGiftGoodsVip",
                    field = "card_no",
                    title = "名称",
                    width = 190,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 0,
                    editable = "",
                    operId = ""
                }
                ,
                new t_sys_grid_column_setting() {
                    flag = "VipGiftGoodsVip",
                    field = "vip_name",
                    title = "折扣",
                    width = 160,
                    align = "center",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 0,
                    editable = "",
                    operId = ""
                }
                ,
                new t_sys_grid_column_setting() {
                    flag = "VipGiftGoodsVip",
                    field = "CARDSTATUS",
                    title = "结算周期",
                    width = 190,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 0,
                    editable = "",
                    operId = ""
                }
                ,
                new t_sys_grid_column_setting() {
                    flag = "VipGiftGoodsVip",
                    field = "now_acc_num",
                    title = "结算方式",
                    width = 160,
                    align = "center",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 0,
                    editable = "",
                    operId = ""
                }
                ,
                new t_sys_grid_column_setting() {
                    flag = "VipGiftGoodsVip",
                    field = "residual_amt1",
                    title = "默认价格",
                    width = 190,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 0,
                    editable = "",
                    operId = ""
                }
            };
        }
    }
}
