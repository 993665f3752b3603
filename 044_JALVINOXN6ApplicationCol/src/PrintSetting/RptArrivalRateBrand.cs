/*
 * Supplies the default print column layout for the arrival-rate report grouped by brand. Get
 * builds and returns a new list of eight column definitions on every call and keeps no state
 * between calls. The first two columns identify the brand through item_brand and brand_name. The
 * other six are the quantity, amount and rate columns that the item, class and supplier
 * arrival-rate layouts also use.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
namespace JALVINO.XN6.Application.Col.PrintSetting
{

    public class RptArrivalRateBrand : IPrintSettings
    {
        /// <summary>
        /// 获取打印设置 
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Every entry has temp_no -1, hidden false and sum "0". The orderIndex values skip 3,
            // 7 and 9, so an entry's orderIndex is not its list position: real_rat is eighth in
            // the list but carries 10.
            List<PrintGridColumnDTO> ls = new List<PrintGridColumnDTO>()
            {
			new PrintGridColumnDTO() {temp_no = -1, field="item_brand", title="品牌", hidden=false, width=90, orderIndex=0, align="left", halign="center", formatter="",sum="0"},
			new PrintGridColumnDTO() {temp_no = -1, field="brand_name", title="品牌名称", hidden=false, width=90, orderIndex=1, align="left", halign="center", formatter="",sum="0"},
            new PrintGridColumnDTO() {temp_no = -1, field="real_qty", title="采购数量", hidden=false, width=80, orderIndex=2, align="right", halign="center", formatter="qty",sum="0"},
            new PrintGridColumnDTO() {temp_no = -1, field="plus_amt", title="进销差价", hidden=false, width=80, orderIndex=4, align="right", halign="center", formatter="amount",sum="0"},
            new PrintGridColumnDTO() {temp_no = -1, field="tax_amt", title="税额", hidden=false, width=80, orderIndex=5, align="right", halign="center", formatter="amount",sum="0"},
            new PrintGridColumnDTO() {temp_no = -1, field="order_qty", title="到货数量", hidden=false, width=80, orderIndex=6, align="right", halign="center", formatter="qty",sum="0"},
            new PrintGridColumnDTO() {temp_no = -1, field="unreal_qty", title="未到货数量", hidden=false, width=80, orderIndex=8, align="right", halign="center", formatter="qty",sum="0"},
            new PrintGridColumnDTO() {temp_no = -1, field="real_rat", title="到货率", hidden=false, width=80, orderIndex=10, align="right", halign="center", formatter="percent",sum="0"}
            };
            // Each call creates new DTO objects, so edits a caller makes to the returned columns
            // do not carry over into the next call.
            return ls;
        }
    }

}
