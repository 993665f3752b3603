/*
 * Produces the default column list for the RptSaveCardPaysumVip report. Get builds thirteen
 * t_sys_grid_column_setting entries with that flag. They describe a member's card level, ID, card
 * number, card status, issuing branch, name, phone and issuer code, followed by four money
 * columns. The class keeps no state, and each call returns a newly built list in declaration
 * order.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// IColumnSettings implementation whose only member is the stateless Get.
    /// </summary>
    public class RptSaveCardPaysumVip : IColumnSettings
    {
        /// <summary>
        /// Get needs no arguments or prior calls, and its result always contains the same thirteen
        /// entries.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs without gaps from 0 for card_type to 12 for real_amt, matching the
            // declaration order. The money columns consum_amt, cons_amt, settle_amt and real_amt
            // are right-aligned at width 90 with the "amount" formatter. vip_name and vip_tel are
            // 110 wide, and the remaining seven text columns are left-aligned at 100. Here
            // branch_no and branch_name hold the issuing branch, and oper_id holds the issuer
            // code, as their titles show.
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>
            { 
				new t_sys_grid_column_setting { flag = "RptSaveCardPaysumVip", field = "card_type", title = "会员等级", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 0,editable="", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaveCardPaysumVip", field = "card_id", title = "会员ID", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 1,editable="", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaveCardPaysumVip", field = "card_no", title = "会员卡号", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 2,editable="", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaveCardPaysumVip", field = "card_status", title = "卡状态", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 3,editable="", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaveCardPaysumVip", field = "branch_no", title = "发卡门店", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 4,editable="", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaveCardPaysumVip", field = "branch_name", title = "发卡门店名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 5,editable="", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaveCardPaysumVip", field = "vip_name", title = "会员姓名", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 6,editable="", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaveCardPaysumVip", field = "vip_tel", title = "电话", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 7,editable="", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaveCardPaysumVip", field = "oper_id", title = "发卡人编码", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 8,editable="", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaveCardPaysumVip", field = "consum_amt", title = "充值金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 9,editable="", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaveCardPaysumVip", field = "cons_amt", title = "消费金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 10,editable="", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaveCardPaysumVip", field = "settle_amt", title = "结存金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 11,editable="", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaveCardPaysumVip", field = "real_amt", title = "实付金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 12,editable="", operId = "" },

            };

            // Every entry is sortable, visible and printable, and none sets a checkbox, editor,
            // styler or operId. The widths add up to 1280: seven at 100, two at 110 and four at
            // 90.
            return columns;
        }
    }
}
