/*
 * Supplies the fixed column layout for the RptVipStoredValueConsumption grid: card level, member
 * ID, card number and status, issuing store, contact and issuer columns, then five money columns.
 * Get keeps no state and builds a new fourteen-entry list on each call, every entry flagged with
 * this class name. All columns are sortable, visible and printable, and orderIndex runs from 0 to
 * 13 in list order.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;
using JALVINO.XN6.Infrastructure;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Has no fields or constructor parameters, so any number of instances return identical lists.
    /// </summary>
    public class RptVipStoredValueConsumption : IColumnSettings
    {
        /// <summary>
        /// The first nine columns are plain text: left-aligned, no formatter, and 100 wide, except
        /// vip_name and vip_tel at 110. branch_no also appears in RptVipSaleQuery but with a
        /// different title here, so titles are set per report rather than by key.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The last five columns, opening_amt, consum_amt, cons_amt, settle_amt and real_amt,
            // all use the "amount" formatter, right alignment and width 90. They are the only
            // columns here with a formatter. consum_amt and cons_amt differ by a few letters but
            // are separate columns with different titles, so keep them apart when editing.
            var data = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting{flag = "RptVipStoredValueConsumption",field = "card_type",title = "会员等级",width = 100,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 0,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipStoredValueConsumption",field = "card_id",title = "会员ID",width = 100,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 1,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipStoredValueConsumption",field = "card_no",title = "会员卡号",width = 100,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 2,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipStoredValueConsumption",field = "card_status",title = "卡状态",width = 100,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 3,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipStoredValueConsumption",field = "branch_no",title = "发卡门店",width = 100,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 4,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipStoredValueConsumption",field = "branch_name",title = "发卡门店名称",width = 100,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 5,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipStoredValueConsumption",field = "vip_name",title = "会员姓名",width = 110,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 6,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipStoredValueConsumption",field = "vip_tel",title = "电话",width = 110,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 7,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipStoredValueConsumption",field = "oper_id",title = "发卡人编码",width = 100,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 8,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipStoredValueConsumption",field = "opening_amt",title = "期初金额",width = 90,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 9,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipStoredValueConsumption",field = "consum_amt",title = "充值金额",width = 90,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 10,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipStoredValueConsumption",field = "cons_amt",title = "消费金额",width = 90,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 11,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipStoredValueConsumption",field = "settle_amt",title = "结存金额",width = 90,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 12,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipStoredValueConsumption",field = "real_amt",title = "实付金额",width = 90,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 13,editable = "",operId = ""},
            };
            // Returns exactly fourteen entries, none of them null.
            return data;
        }
    }
}
