/*
 * Supplies the same six-column layout as VipGiftGoodsVip, with the same fields, captions, widths
 * and alignment. It differs only in the flag string "VipGiftGoodsVip1" that each row carries. Get
 * builds a new list on every call. All rows share orderIndex 0, so list position alone fixes their
 * sequence.
 */
namespace JALVINO.XN6.Application.Col.ColumnSetting {
    using JALVINO.XN6.Entity;
    using System.Collections.Generic;

    /// <summary>
    /// Implements IColumnSettings. Because its rows match VipGiftGoodsVip except for the flag, a
    /// change to one layout is not picked up by the other; each file has to be edited on its own.
    /// </summary>
    public class VipGiftGoodsVip1 : IColumnSettings {
        /// <summary>
        /// Returns a fresh list on each call, so changes a caller makes to the returned rows do not
        /// carry over to later calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get() {
            // The widths alternate between 160 centered and 190 left-aligned, for 1050 in total
            // over the six columns. Every header is centered regardless of how its cells are
            // aligned.
            return new List<t_sys_grid_column_setting>() {
                new t_sys_grid_column_setting() {
                    // Formatter, editor, styler, editable, operId, sortable and checkbox are all
                    // empty strings in every row. Hidden is "0" and isPrint is "1" throughout.
                    // CARDSTATUS keeps its upper-case spelling, unlike the five lower-case field
                    // names beside it.
                    flag = "VipGiftGoodsVip1",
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
                    flag = "VipGiftGoodsVip1",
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
                    flag = "VipGiftGoodsVip1",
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
                    flag = "VipGiftGoodsVip1",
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
                    flag = "VipGiftGoodsVip1",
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
                    flag = "VipGiftGoodsVip1",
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
