/*
 * Supplies the seventeen-column layout for a sales analysis per salesperson within each branch.
 * Branch and salesperson identifiers come first, then counts and amounts such as days with sales,
 * sales, customer orders, items, members, gross profit and returns. Ratio and average columns such
 * as branch share, return rate, average order value and gross margin follow. temp_no and sum are
 * never set, so they keep the PrintGridColumnDTO defaults.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 营销员销售分析表
    /// </summary>
    public class RptVipSalemanSaleAnalysis : IPrintSettings
    {
        /// <summary>
        /// Returns seventeen freshly built columns whose orderIndex runs 0 to 16 in list order.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Formatters follow the kind of value: "qty" for counts, "amount" for money and for
            // cust_item_avg, "percent" for rates and "price" for cust_price. vip_num alone uses
            // "qtyClick". Widths total 1550, with sale_branch_rate the widest at 120. Every column
            // after the first four is right-aligned.
            List<PrintGridColumnDTO> dto = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){ field="branch_no",title="分店编码",width=70,align="left",halign="center",formatter="",hidden=false,orderIndex=0 },
                new PrintGridColumnDTO(){ field="branch_name",title="分店名称",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=1},
                new PrintGridColumnDTO(){ field="sale_id",title="营业员编码",width=80,align="left",halign="center",formatter="",hidden=false,orderIndex=2 },
                new PrintGridColumnDTO(){ field="sale_name",title="营业员名称",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=3 },
                new PrintGridColumnDTO(){ field="in_sale_day",title="有售天数",width=70,align="right",halign="center",formatter="qty",hidden=false,orderIndex=4 },
                new PrintGridColumnDTO(){ field="sale_amt",title="销售金额",width=100,align="right",halign="center",formatter="amount",hidden=false,orderIndex=5 },
                new PrintGridColumnDTO(){ field="day_sale_amt",title="日销售金额",width=100,align="right",halign="center",formatter="amount",hidden=false,orderIndex=6 },
                new PrintGridColumnDTO(){ field="cust_num",title="客单数",width=100,align="right",halign="center",formatter="qty",hidden=false,orderIndex=7 },
                new PrintGridColumnDTO(){ field="item_num",title="商品数",width=100,align="right",halign="center",formatter="qty",hidden=false,orderIndex=8 },
                new PrintGridColumnDTO(){ field="vip_num",title="会员数",width=90,align="right",halign="center",formatter="qtyClick",hidden=false,orderIndex=9 },
                new PrintGridColumnDTO(){ field="profit_amt",title="毛利金额",width=100,align="right",halign="center",formatter="amount",hidden=false,orderIndex=10 },
                new PrintGridColumnDTO(){ field="ret_amt",title="退货金额",width=100,align="right",halign="center",formatter="amount",hidden=false,orderIndex=11 },
                new PrintGridColumnDTO(){ field="sale_branch_rate",title="营业员分店销售占比",width=120,align="right",halign="center",formatter="percent",hidden=false,orderIndex=12 },
                new PrintGridColumnDTO(){ field="ret_rate",title="退货率",width=70,align="right",halign="center",formatter="percent",hidden=false,orderIndex=13 },
                new PrintGridColumnDTO(){ field="cust_price",title="客单价",width=80,align="right",halign="center",formatter="price",hidden=false,orderIndex=14 },
                new PrintGridColumnDTO(){ field="cust_item_avg",title="客单平均商品数",width=100,align="right",halign="center",formatter="amount",hidden=false,orderIndex=15 },
                new PrintGridColumnDTO(){ field="profit_rate",title="毛利率",width=70,align="right",halign="center",formatter="percent",hidden=false,orderIndex=16 },
            };
            return dto;
        }
    }
}
