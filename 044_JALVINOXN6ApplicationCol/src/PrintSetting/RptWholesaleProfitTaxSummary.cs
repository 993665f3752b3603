/*
 * Supplies the column layout for printing the gross profit summary that includes output tax. Get
 * builds a new list of ten PrintGridColumnDTO entries on each call and returns it, using no input
 * or shared state. Each entry carries an explicit orderIndex from 1 to 10 that matches its
 * position in the list. The two stay in step only if a column that is added or moved is also
 * renumbered.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 毛利(含销项税)汇总表 
    /// </summary>
    public class RptWholesaleProfitTaxSummary : IPrintSettings
    {
        /// <summary>
        /// Get is the only member. Because the list is built from literals, every call returns the
        /// same content, and each caller receives its own new instance.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>();
            // This collection initializer produces the list that is actually returned. The two
            // branch columns are text and left-aligned, and the eight figure columns are
            // right-aligned. Widths are 90 except for the two tax-exclusive amount columns, which
            // are 110, for a total of 940 (8 × 90 + 2 × 110). Temp_no and sum are not set here, so
            // they keep whatever defaults PrintGridColumnDTO gives them.
            list = new List<PrintGridColumnDTO>() {
                new PrintGridColumnDTO() { field = "branch_no" ,
                                           title = "分店编码" ,
                                           width = 90 ,
                                           align = "left" ,
                                           halign = "center" ,
                                           formatter = "",
                                           hidden = false,
                                           orderIndex = 1 },
                new PrintGridColumnDTO() { field = "branch_name" ,
                                           title = "分店名称",
                                           width =90,
                                           align = "left",
                                           halign = "center",
                                           formatter = "",
                                           hidden = false ,
                                           orderIndex = 2 },
                 new PrintGridColumnDTO() { field = "sale_tax" ,
                                           title = "销项税率",
                                           width = 90,
                                           align = "right",
                                           halign = "center",
                                           formatter = "",
                                           hidden = false ,
                                           orderIndex = 3 },
                 new PrintGridColumnDTO() { field = "avg_profit_amt" ,
                                           title = "毛利(加权)",
                                           width = 90,
                                           align = "right",
                                           halign = "center",
                                           formatter = "amount",
                                           hidden = false ,
                                           orderIndex = 4 },
                 new PrintGridColumnDTO() { field = "cost_amt" ,
                                           title = "成本金额",
                                           width = 90,
                                           align = "right",
                                           halign = "center",
                                           formatter = "amount",
                                           hidden = false ,
                                           orderIndex = 5 },
                 new PrintGridColumnDTO() { field = "sale_amt" ,
                                           title = "销售金额",
                                           width = 90,
                                           align = "right",
                                           halign = "center",
                                           formatter = "amount",
                                           hidden = false ,
                                           orderIndex = 6 },
                 new PrintGridColumnDTO() { field = "sale_qty" ,
                                           title = "销售数量",
                                           width = 90,
                                           align = "right",
                                           halign = "center",
                                           formatter = "qty",
                                           hidden = false ,
                                           orderIndex = 7 },
                 new PrintGridColumnDTO() { field = "avg_profit_rate" ,
                                           title = "毛利率",
                                           width = 90,
                                           align = "right",
                                           halign = "center",
                                           formatter = "percent",
                                           hidden = false ,
                                           orderIndex = 8 },
                 new PrintGridColumnDTO() { field = "notax_cost_amt" ,
                                           title = "不含税成本金额",
                                           width = 110,
                                           align = "right",
                                           halign = "center",
                                           formatter = "amount",
                                           hidden = false ,
                                           orderIndex = 9 },
                 new PrintGridColumnDTO() { field = "notax_sale_amt" ,
                                           title = "不含税销售金额",
                                           width = 110,
                                           align = "right",
                                           halign = "center",
                                           formatter = "amount",
                                           hidden = false ,
                                           orderIndex = 10 },
            };

            // Returns the finished list. The amount, qty and percent formatter keys are stored as
            // plain strings. Sale_tax has an empty formatter, so no formatter key is attached to
            // the rate column, while avg_profit_rate uses percent.
            return list;
        }
    }
}
