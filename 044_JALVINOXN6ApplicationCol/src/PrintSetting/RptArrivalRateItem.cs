/*
 * Supplies the default print column layout for the arrival-rate report broken down by single item.
 * Get creates and returns a new list of eight columns each time it is called. The item_no and
 * item_name key columns are followed by the same quantity, amount and percent columns as the other
 * arrival-rate layouts. No field of the class is read or written.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
namespace JALVINO.XN6.Application.Col.PrintSetting
{

    public class RptArrivalRateItem : IPrintSettings
    {
        /// <summary>
        /// 获取打印设置 
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // qty, amount and percent are the only non-empty formatters here. Both key columns
            // have an empty formatter and left alignment, and every figure column is
            // right-aligned. The orderIndex gaps at 3, 7 and 9 match the brand, class and supplier
            // layouts.
            List<PrintGridColumnDTO> ls = new List<PrintGridColumnDTO>()
            {
			new PrintGridColumnDTO() {temp_no = -1, field="item_no", title="货号", hidden=false, width=90, orderIndex=0, align="left", halign="center", formatter="",sum="0"},
			new PrintGridColumnDTO() {temp_no = -1, field="item_name", title="品名", hidden=false, width=90, orderIndex=1, align="left", halign="center", formatter="",sum="0"},
            new PrintGridColumnDTO() {temp_no = -1, field="real_qty", title="采购数量", hidden=false, width=80, orderIndex=2, align="right", halign="center", formatter="qty",sum="0"},
            new PrintGridColumnDTO() {temp_no = -1, field="plus_amt", title="进销差价", hidden=false, width=80, orderIndex=4, align="right", halign="center", formatter="amount",sum="0"},
            new PrintGridColumnDTO() {temp_no = -1, field="tax_amt", title="税额", hidden=false, width=80, orderIndex=5, align="right", halign="center", formatter="amount",sum="0"},
            new PrintGridColumnDTO() {temp_no = -1, field="order_qty", title="到货数量", hidden=false, width=80, orderIndex=6, align="right", halign="center", formatter="qty",sum="0"},
            new PrintGridColumnDTO() {temp_no = -1, field="unreal_qty", title="未到货数量", hidden=false, width=80, orderIndex=8, align="right", halign="center", formatter="qty",sum="0"},
            new PrintGridColumnDTO() {temp_no = -1, field="real_rat", title="到货率", hidden=false, width=80, orderIndex=10, align="right", halign="center", formatter="percent",sum="0"}
            };
            // The list is not cached, so each caller gets its own copy of the column definitions.
            return ls;
        }
    }

}
