/*
 * Defines a fixed column layout for an item sales gross-profit report. Get, required by
 * IPrintSettings, creates and returns a new list of 21 PrintGridColumnDTO entries on each call,
 * with no shared state and no required call order. The columns match RptGoodSalesAmt in every
 * field, title, width, formatter and alignment, but this is a separate copy, so the two layouts
 * can drift apart if only one is edited.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;
using System.Web;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 商品销售毛利统计
    /// </summary>
    public class RptGoodSalesProfit : IPrintSettings
    {
        /// <summary>
        /// Has no parameters and no external reads, so every call returns the same layout. Each
        /// call returns a new list, so a caller that changes one result does not affect later
        /// calls.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The orderIndex values follow list order from 0 to 20; adding or removing a column in
            // the middle means renumbering the later entries. The profit figures are avg_costamt,
            // avg_profitamt and avg_rate. The first two are right-aligned with "amount"; avg_rate
            // is right-aligned with "percent", like qty_rate and amt_rate. sale_qty uses "qty",
            // avg_saleprice uses "price", and sale_amt, price and kb_sale_amt use "amount". Text
            // columns such as the item, category, brand, size and unit fields are left-aligned
            // with an empty formatter. Widths range from 80 to 200; item_name is the widest at
            // 200.
            List<PrintGridColumnDTO> headerList = new List<PrintGridColumnDTO>() {
                new PrintGridColumnDTO(){temp_no = -1, field = "item_no",title = "货号",hidden = false, width = 120, orderIndex = 0,align = "left",halign = "center",formatter="",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "item_name",title = "品名",hidden = false, width = 200, orderIndex = 1,align = "left",halign = "center",formatter="",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "item_subno",title = "自编码",hidden = false, width = 120, orderIndex = 2,align = "left",halign = "center",formatter="",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "sale_qty",title = "销售数量",hidden = false, width = 80, orderIndex = 3,align = "right",halign = "center",formatter="qty",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "qty_rate",title = "占总销售数量比率",hidden = false, width = 150, orderIndex = 4,align = "right",halign = "center",formatter="percent",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "sale_amt",title = "销售金额",hidden = false, width = 80, orderIndex = 5,align = "right",halign = "center",formatter="amount",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "amt_rate",title = "占总销售金额比率",hidden = false, width = 150, orderIndex = 6,align = "right",halign = "center",formatter="percent",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "price",title = "进价",hidden = false, width = 80, orderIndex = 7,align = "right",halign = "center",formatter="amount",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "avg_costamt",title = "销售成本",hidden = false, width = 80, orderIndex = 8,align = "right",halign = "center",formatter="amount",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "avg_profitamt",title = "毛利",hidden = false, width = 90, orderIndex = 9,align = "right",halign = "center",formatter="amount",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "avg_rate",title = "毛利率",hidden = false, width = 90, orderIndex = 10,align = "right",halign = "center",formatter="percent",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "avg_saleprice",title = "平均售价",hidden = false, width = 90, orderIndex = 11,align = "right",halign = "center",formatter="price",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "item_clsno",title = "类别编码",hidden = false, width = 80, orderIndex = 12,align = "left",halign = "center",formatter="",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "item_clsname",title = "类别名称",hidden = false, width = 100, orderIndex = 13,align = "left",halign = "center",formatter="",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "p_item_clsno",title = "大类编号",hidden = false, width = 80, orderIndex = 14,align = "left",halign = "center",formatter="",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "p_item_clsname",title = "大类名称",hidden = false, width = 100, orderIndex = 15,align = "left",halign = "center",formatter="",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "item_brand",title = "品牌编码",hidden = false, width = 80, orderIndex = 16,align = "left",halign = "center",formatter="",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "brand_name",title = "品牌名称",hidden = false, width = 100, orderIndex = 17,align = "left",halign = "center",formatter="",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "item_size",title = "规格",hidden = false, width = 80, orderIndex = 18,align = "left",halign = "center",formatter="",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "unit_no",title = "单位",hidden = false, width = 80, orderIndex = 19,align = "left",halign = "center",formatter="",sum = "0"},
                new PrintGridColumnDTO(){temp_no = -1, field = "kb_sale_amt",title = "销售扣补金额",hidden = false, width = 80, orderIndex = 20,align = "right",halign = "center",formatter="amount",sum = "0"}
            };

            // The list is returned unfiltered: all 21 columns are visible, with temp_no set to -1
            // and sum set to "0", including the amount, quantity and percent columns.
            return headerList;
        }
    }
}
