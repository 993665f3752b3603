/*
 * Supplies the default six-column layout for member records: member ID, card number, name, status,
 * remaining points and stored-value balance. Get builds a new list on each call. All six rows have
 * orderIndex 0, so their order comes from list position alone. Formatter, editor, styler, sortable
 * and checkbox are empty strings in every row, and each row is printable and not hidden.
 */
namespace JALVINO.XN6.Application.Col.ColumnSetting {
    using JALVINO.XN6.Entity;
    using System.Collections.Generic;

    /// <summary>
    /// Default grid layout for the member record screen. It uses the same six fields and widths as
    /// the two VipGiftGoodsVip classes, captioned as the member list grid captions these fields.
    /// </summary>
    public class VipInfo : IColumnSettings {
        /// <summary>
        /// Creates a new list on each call. Callers may change widths or visibility on the returned
        /// rows without affecting the defaults returned to anyone else.
        /// </summary>
        public List<t_sys_grid_column_setting> Get() {
            // The remaining-points column (now_acc_num) is centered, and the stored-value balance
            // (residual_amt1) is left-aligned. Neither names a numeric formatter, so unlike the
            // "amount" and "qty" columns in other layouts, no formatter is applied to these
            // numbers. Across the six columns, the widths add up to 1050.
            return new List<t_sys_grid_column_setting>() {
                new t_sys_grid_column_setting() {
                    // Each row repeats the flag literal "VipInfo". The field names are shared with
                    // the two VipGiftGoodsVip layouts, including the upper-case CARDSTATUS, which
                    // must stay spelled exactly as shown where it is compared with other field
                    // names.
                    flag = "VipInfo",
                    field = "card_id",
                    title = "会员ID",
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
                    flag = "VipInfo",
                    field = "card_no",
                    title = "会员卡号",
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
                    flag = "VipInfo",
                    field = "vip_name",
                    title = "姓名",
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
                    flag = "VipInfo",
                    field = "CARDSTATUS",
                    title = "状态",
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
                    flag = "VipInfo",
                    field = "now_acc_num",
                    title = "剩余积分",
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
                    flag = "VipInfo",
                    field = "residual_amt1",
                    title = "储值余额",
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
