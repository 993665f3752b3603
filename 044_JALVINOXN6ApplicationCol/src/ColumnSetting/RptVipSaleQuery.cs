/*
 * Supplies the fixed column layout for the RptVipSaleQuery grid, covering store, receipt number,
 * sale time, category, item, prices, quantity, amount, staff and member columns. Get keeps no
 * state and returns a new sixteen-entry list on each call, each entry flagged with this class name
 * and given an empty operId. Every column is sortable, visible and printable. orderIndex runs from
 * 0 to 15 with no gaps, matching list position.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;
using JALVINO.XN6.Infrastructure;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptVipSaleQuery : IColumnSettings
    {
        /// <summary>
        /// Formatters follow the data kind. oper_date uses "datetime", source_price and sale_price
        /// use "price", sale_qnty uses "qty", and sale_money uses "amount". Of these, the four
        /// numeric columns are right-aligned, while oper_date stays left-aligned. The staff and
        /// member columns oper_id, sale_man, vip_name and mobile are centered, and the rest,
        /// including card_id, are left-aligned.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Field keys are not shared across reports. The quantity key is sale_qnty here but
            // sale_qty in the take-out layouts, so copy a key from this list rather than from
            // another report when editing. item_no and item_name are widest at 160, flow_no and
            // oper_date take 140, and branch_name takes 128. Quantity and amount get 100, against
            // 80 for each price.
            var data = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting{flag = "RptVipSaleQuery",field = "branch_no",title = "分店编码",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 0,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipSaleQuery",field = "branch_name",title = "分店名称",width = 128,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 1,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipSaleQuery",field = "flow_no",title = "单号",width = 140,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 2,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipSaleQuery",field = "oper_date",title = "销售时间",width = 140,align = "left",halign = "center",formatter = "datetime",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 3,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipSaleQuery",field = "item_clsno",title = "类别",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 4,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipSaleQuery",field = "item_no",title = "货号",width = 160,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 5,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipSaleQuery",field = "item_name",title = "品名",width = 160,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 6,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipSaleQuery",field = "source_price",title = "原价",width = 80,align = "right",halign = "center",formatter = "price",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 7,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipSaleQuery",field = "sale_price",title = "销售价",width = 80,align = "right",halign = "center",formatter = "price",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 8,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipSaleQuery",field = "sale_qnty",title = "数量",width = 100,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 9,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipSaleQuery",field = "sale_money",title = "小计金额",width = 100,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 10,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipSaleQuery",field = "oper_id",title = "收银员",width = 80,align = "center",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 11,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipSaleQuery",field = "sale_man",title = "售货员",width = 80,align = "center",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 12,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipSaleQuery",field = "card_id",title = "会员ID",width = 100,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 13,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipSaleQuery",field = "vip_name",title = "会员姓名",width = 100,align = "center",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 14,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipSaleQuery",field = "mobile",title = "手机号",width = 100,align = "center",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 15,editable = "",operId = ""},
            };
            // A new column appended here would take orderIndex 16 to keep the sequence unbroken.
            return data;
        }
    }
}
