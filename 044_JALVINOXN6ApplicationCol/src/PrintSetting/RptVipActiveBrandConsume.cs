/*
 * Builds the fixed default print layout for a brand-level grid of member activity and consumption.
 * It has a brand code and name, counts per life-stage bucket, a total, and customer count, price
 * and amount. Get creates a new list of 14 new column objects per call, so callers can alter the
 * result without affecting later calls. No state is kept.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless implementation of IPrintSettings; every instance gives the same 14 columns.
    /// </summary>
    public class RptVipActiveBrandConsume : IPrintSettings
    {
        /// <summary>
        /// Returns 14 entries with orderIndex 0 through 13, none hidden, each 100 wide, for 1400 in
        /// total.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // These initializers set only eight properties. temp_no and sum are not assigned, so
            // they keep whatever the DTO gives them initially, unlike the other layouts, which set
            // -1 and "0". The two brand columns are left-aligned with no formatter. Indices 2–11
            // are right-aligned "qty" counts, cust_price uses "price", and cust_amount uses
            // "amount".
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO {field = "item_brandno",title = "品牌编码",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=0},
                new PrintGridColumnDTO {field = "item_brandname",title = "品牌名称",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=1},
                new PrintGridColumnDTO {field = "other_num",title = "其它数量",width=100,align="right",halign="center",formatter="qty",hidden=false,orderIndex=2},
                new PrintGridColumnDTO {field = "pregnant_num",title = "孕妇",width=100,align="right",halign="center",formatter="qty",hidden=false,orderIndex=3},
                new PrintGridColumnDTO {field = "oxmonth_num",title = "1-6月",width=100,align="right",halign="center",formatter="qty",hidden=false,orderIndex=4},
                new PrintGridColumnDTO {field = "stmonth_num",title = "7-12月",width=100,align="right",halign="center",formatter="qty",hidden=false,orderIndex=5},
                new PrintGridColumnDTO {field = "otyear_num",title = "1-2年",width=100,align="right",halign="center",formatter="qty",hidden=false,orderIndex=6},
                new PrintGridColumnDTO {field = "tsyear_num",title = "2-3年",width=100,align="right",halign="center",formatter="qty",hidden=false,orderIndex=7},
                new PrintGridColumnDTO {field = "sxyear_num",title = "3-6年",width=100,align="right",halign="center",formatter="qty",hidden=false,orderIndex=8},
                new PrintGridColumnDTO {field = "xabove_num",title = "6年以上",width=100,align="right",halign="center",formatter="qty",hidden=false,orderIndex=9},
                new PrintGridColumnDTO {field = "active_talnum",title = "合计",width=100,align="right",halign="center",formatter="qty",hidden=false,orderIndex=10},
                new PrintGridColumnDTO {field = "cust_num",title = "客单数",width=100,align="right",halign="center",formatter="qty",hidden=false,orderIndex=11},
                new PrintGridColumnDTO {field = "cust_price",title = "客单价",width=100,align="right",halign="center",formatter="price",hidden=false,orderIndex=12},
                new PrintGridColumnDTO {field = "cust_amount",title = "销售总金额",width=100,align="right",halign="center",formatter="amount",hidden=false,orderIndex=13}
            };
            // Returned unsorted; list order equals orderIndex.
            return list;
        }
    }
}
