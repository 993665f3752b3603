/*
 * Builds the fixed column layout for an age-grouped comparison print grid and hands it out through
 * IPrintSettings. Get creates a fresh list of seventeen column descriptors each time it is called.
 * The first two columns are left-aligned text with an empty formatter. The other fifteen are five
 * groups of three right-aligned columns: a current value, a "_last" comparison value and a "_rate"
 * column. No state is kept between calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Holds no fields, so one instance or many give the same result; all layout data lives inside
    /// Get.
    /// </summary>
    public class RptVipGenerateComseqAnalysisForAge : IPrintSettings
    {
        /// <summary>
        /// Returns a new list on every call, so a caller can reorder, hide or resize entries
        /// without changing what later calls return.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Every entry shares temp_no -1, hidden false, width 100, halign "center" and sum "0".
            // orderIndex runs 0 to 16 in list order, so a new column needs the following indexes
            // shifted to keep them matching their positions.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO> {
                new PrintGridColumnDTO(){ temp_no = -1, field = "item_clsno", title= "年龄编码", hidden = false , width= 100,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field = "item_clsname", title= "年龄名称", hidden = false , width= 100,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field = "cust_amount", title= "当前销售金额", hidden = false , width= 100,orderIndex=2,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field = "cust_amount_last", title= "对比销售金额", hidden = false , width= 100,orderIndex=3,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field = "cust_amount_rate", title= "销售金额比率", hidden = false , width= 100,orderIndex=4,align="right",halign="center",formatter="percent",sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field = "cust_qty", title= "当前销售数量", hidden = false , width= 100,orderIndex=5,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field = "cust_qty_last", title= "对比销售数量", hidden = false , width= 100,orderIndex=6,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field = "cust_qty_rate", title= "销售数量比率", hidden = false , width= 100,orderIndex=7,align="right",halign="center",formatter="percent",sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field = "cust_num", title= "当前客单数", hidden = false , width= 100,orderIndex=8,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field = "cust_num_last", title= "对比客单数", hidden = false , width= 100,orderIndex=9,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field = "cust_num_rate", title= "客单数比率", hidden = false , width= 100,orderIndex=10,align="right",halign="center",formatter="percent",sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field = "cust_price", title= "当前客单价", hidden = false , width= 100,orderIndex=11,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field = "cust_price_last", title= "对比客单价", hidden = false , width= 100,orderIndex=12,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field = "cust_price_rate", title= "客单价比率", hidden = false , width= 100,orderIndex=13,align="right",halign="center",formatter="percent",sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field = "vip_num", title= "当前会员数", hidden = false , width= 100,orderIndex=14,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field = "vip_num_last", title= "对比会员数", hidden = false , width= 100,orderIndex=15,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field = "vip_num_rate", title= "会员数比率", hidden = false , width= 100,orderIndex=16,align="right",halign="center",formatter="percent",sum="0"},
            };
            // The list is never null or empty; it always holds exactly seventeen entries.
            return list;
        }
    }
}
