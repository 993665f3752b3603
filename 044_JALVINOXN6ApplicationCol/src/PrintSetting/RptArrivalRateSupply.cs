/*
 * Supplies the default print column layout for the arrival-rate report grouped by supplier. Get
 * builds and returns a new eight-entry list on every call. The supplier is identified by
 * supcust_no and sup_name, and the remaining six columns repeat the brand, class and item
 * arrival-rate layouts field for field. The class has no state, so calls can occur in any order.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
namespace JALVINO.XN6.Application.Col.PrintSetting
{

    public class RptArrivalRateSupply : IPrintSettings
    {
        /// <summary>
        /// 获取打印设置 
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // As in the other grouped layouts, orderIndex skips 3, 7 and 9, all columns are
            // visible, and sum is the string "0" throughout. The total width is 90 + 90 + 6 × 80 =
            // 660.
            List<PrintGridColumnDTO> ls = new List<PrintGridColumnDTO>()
            {
			new PrintGridColumnDTO() {temp_no = -1, field="supcust_no", title="供应商", hidden=false, width=90, orderIndex=0, align="left", halign="center", formatter="",sum="0"},
			new PrintGridColumnDTO() {temp_no = -1, field="sup_name", title="供应商名称", hidden=false, width=90, orderIndex=1, align="left", halign="center", formatter="",sum="0"},
            new PrintGridColumnDTO() {temp_no = -1, field="real_qty", title="采购数量", hidden=false, width=80, orderIndex=2, align="right", halign="center", formatter="qty",sum="0"},
            new PrintGridColumnDTO() {temp_no = -1, field="plus_amt", title="进销差价", hidden=false, width=80, orderIndex=4, align="right", halign="center", formatter="amount",sum="0"},
            new PrintGridColumnDTO() {temp_no = -1, field="tax_amt", title="税额", hidden=false, width=80, orderIndex=5, align="right", halign="center", formatter="amount",sum="0"},
            new PrintGridColumnDTO() {temp_no = -1, field="order_qty", title="到货数量", hidden=false, width=80, orderIndex=6, align="right", halign="center", formatter="qty",sum="0"},
            new PrintGridColumnDTO() {temp_no = -1, field="unreal_qty", title="未到货数量", hidden=false, width=80, orderIndex=8, align="right", halign="center", formatter="qty",sum="0"},
            new PrintGridColumnDTO() {temp_no = -1, field="real_rat", title="到货率", hidden=false, width=80, orderIndex=10, align="right", halign="center", formatter="percent",sum="0"}
            };
            // Each call creates its own list, so a caller that edits widths or titles affects only
            // its own result.
            return ls;
        }
    }

}
