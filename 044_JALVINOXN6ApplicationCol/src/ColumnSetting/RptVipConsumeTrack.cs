/*
 * Supplies the fixed column layout for the RptVipConsumeTrack grid: member name, card number,
 * salesperson, card date and amount spent, then five item columns item1 to item5. Get keeps no
 * state and returns a new ten-entry list per call, each entry flagged with this class name. Unlike
 * the take-out layouts, the sortable setting varies by column.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;
using JALVINO.XN6.Infrastructure;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptVipConsumeTrack : IColumnSettings
    {
        /// <summary>
        /// oper_date uses the "date" formatter, where the other reports use "datetime" for dates.
        /// sale_amount uses "price" and is centered. item1 to item5 have no formatter but are
        /// right-aligned, each at width 140.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // sortable is "1" for vip_name, card_no, oper_date and sale_amount, and "0" for
            // sale_man and the five item columns. orderIndex runs from 0 to 9 in list order, so it
            // matches list position here.
            var data = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting{flag = "RptVipConsumeTrack",field = "vip_name",title = "办卡会员姓名",width = 140,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 0,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipConsumeTrack",field = "card_no",title = "卡号",width = 140,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 1,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipConsumeTrack",field = "sale_man",title = "所属业务员（营业员）",width = 140,align = "center",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 2,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipConsumeTrack",field = "oper_date",title = "办卡时间",width = 100,align = "center",halign = "center",formatter = "date",editor = "",sortable = "1",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex = 3,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipConsumeTrack",field = "sale_amount",title = "消费金额",width = 100,align = "center",halign = "center",formatter = "price",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 4,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipConsumeTrack",field = "item1",title = "商品1",width = 140,align = "right",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 5,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipConsumeTrack",field = "item2",title = "商品2",width = 140,align = "right",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 6,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipConsumeTrack",field = "item3",title = "商品3",width = 140,align = "right",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 7,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipConsumeTrack",field = "item4",title = "商品4",width = 140,align = "right",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 8,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipConsumeTrack",field = "item5",title = "商品5",width = 140,align = "right",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 9,editable = "",operId = ""},
            };
            // The returned list always has exactly these ten entries, all visible and printable.
            return data;
        }
    }
}
