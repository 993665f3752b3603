/*
 * Defines the default columns of the RptSaveCardPaysumRecharge report. Get builds seventeen
 * t_sys_grid_column_setting entries, all tagged with that flag and all marked sortable, visible
 * and printable. They cover card and member identity, the card-issuing salesperson, card type,
 * branch, the recharge amounts, a description, the operator and operation time, payment method,
 * memo, issuing branch and recharge salesperson. Nothing is kept between calls, and each call
 * returns a fresh list in declaration order.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with a single Get method and no fields, so instances are
    /// interchangeable and Get can be called any number of times.
    /// </summary>
    public class RptSaveCardPaysumRecharge : IColumnSettings
    {
        /// <summary>
        /// Get takes no input and has no branches. Its result is never null or empty and always
        /// holds exactly these seventeen entries.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex counts 1 through 10, then jumps to 12 for oper_des and continues to 18;
            // no entry uses 0 or 11. The three money columns, consum_amt, real_amt and send_amt,
            // are right-aligned at width 90 with the "amount" formatter. oper_date is centred at
            // width 150 with no formatter, and every other column is left-aligned. The widths add
            // up to 1690: six at 90, ten at 100 and one at 150.
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>
            { 
                new t_sys_grid_column_setting { flag = "RptSaveCardPaysumRecharge", field = "card_id", title = "会员ID", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 1,editable="", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaveCardPaysumRecharge", field = "card_no", title = "会员卡号", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 2,editable="", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaveCardPaysumRecharge", field = "vip_name", title = "姓名", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 3,editable="", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaveCardPaysumRecharge", field = "sale_name", title = "发卡营业员", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 4,editable="", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaveCardPaysumRecharge", field = "type_name", title = "卡类等级", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 5,editable="", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaveCardPaysumRecharge", field = "branch_no", title = "消费分店编码", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 6,editable="", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaveCardPaysumRecharge", field = "branch_name", title = "消费分店名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 7,editable="", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaveCardPaysumRecharge", field = "consum_amt", title = "充值金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 8,editable="", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaveCardPaysumRecharge", field = "real_amt", title = "实收金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 9,editable="", operId = "" },
				new t_sys_grid_column_setting { flag = "RptSaveCardPaysumRecharge", field = "send_amt", title = "优惠金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 10,editable="", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaveCardPaysumRecharge", field = "oper_des", title = "业务说明", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 12,editable="", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaveCardPaysumRecharge", field = "oper_name", title = "操作员", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 13,editable="", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaveCardPaysumRecharge", field = "oper_date", title = "操作时间", width = 150, align = "center", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 14,editable="", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaveCardPaysumRecharge", field = "pay_name", title = "付款方式", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 15,editable="", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaveCardPaysumRecharge", field = "memo", title = "备注", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 16,editable="", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaveCardPaysumRecharge", field = "fakabranch_no", title = "发卡门店", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 17,editable="", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaveCardPaysumRecharge", field = "recharge_sale_name", title = "充值营业员", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 18,editable="", operId = "" },
            };

            // Every entry sets checkbox to "0" and leaves editor, editable, styler and operId as
            // empty strings, so no column here sets those properties. The on/off properties are
            // the strings "0" and "1", not booleans. branch_no and branch_name are separate fields
            // from fakabranch_no, and sale_name is a separate field from recharge_sale_name.
            return columns;
        }
    }
}
