/*
 * Supplies the default print column layout for the arrival-rate detail report, which lists
 * individual sheets. Get returns a new list of thirteen columns on each call. The list opens with
 * item_clsno, item_no, item_name, item_subno and sheet_no, follows with the six arrival-rate
 * figure columns and closes with supcust_no and sup_name. The class holds no fields, so calls are
 * independent of one another.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
namespace JALVINO.XN6.Application.Col.PrintSetting
{

    public class RptArrivalRateSheet : IPrintSettings
    {
        /// <summary>
        /// 获取打印设置 
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0–5, 7, 8, 9, 11, 13, 14 and 15. The figure columns therefore start
            // at 5 rather than 2 as in the grouped layouts, and real_rat carries 13. item_name at
            // 250 and sheet_no at 160 are the widest columns, bringing the total width to 1370,
            // against 660 for the grouped layouts.
            List<PrintGridColumnDTO> ls = new List<PrintGridColumnDTO>()
            {
			new PrintGridColumnDTO() {temp_no = -1, field="item_clsno", title="类别编码", hidden=false, width=90, orderIndex=0, align="left", halign="center", formatter="",sum="0"},
			new PrintGridColumnDTO() {temp_no = -1, field="item_no", title="货号", hidden=false, width=150, orderIndex=1, align="left", halign="center", formatter="",sum="0"},
			new PrintGridColumnDTO() {temp_no = -1, field="item_name", title="品名", hidden=false, width=250, orderIndex=2, align="right", halign="center", formatter="",sum="0"},
			new PrintGridColumnDTO() {temp_no = -1, field="item_subno", title="自定义码", hidden=false, width=80, orderIndex=3, align="right", halign="center", formatter="",sum="0"},
			new PrintGridColumnDTO() {temp_no = -1, field="sheet_no", title="单号", hidden=false, width=160, orderIndex=4, align="right", halign="center", formatter="",sum="0"},
            new PrintGridColumnDTO() {temp_no = -1, field="real_qty", title="采购数量", hidden=false, width=80, orderIndex=5, align="right", halign="center", formatter="qty",sum="0"},
            new PrintGridColumnDTO() {temp_no = -1, field="plus_amt", title="进销差价", hidden=false, width=80, orderIndex=7, align="right", halign="center", formatter="amount",sum="0"},
            new PrintGridColumnDTO() {temp_no = -1, field="tax_amt", title="税额", hidden=false, width=80, orderIndex=8, align="right", halign="center", formatter="amount",sum="0"},
            new PrintGridColumnDTO() {temp_no = -1, field="order_qty", title="到货数量", hidden=false, width=80, orderIndex=9, align="right", halign="center", formatter="qty",sum="0"},
            new PrintGridColumnDTO() {temp_no = -1, field="unreal_qty", title="未到货数量", hidden=false, width=80, orderIndex=11, align="right", halign="center", formatter="qty",sum="0"},
            new PrintGridColumnDTO() {temp_no = -1, field="real_rat", title="到货率", hidden=false, width=80, orderIndex=13, align="right", halign="center", formatter="percent",sum="0"},
			new PrintGridColumnDTO() {temp_no = -1, field="supcust_no", title="供应商编码", hidden=false, width=80, orderIndex=14, align="right", halign="center", formatter="",sum="0"},
			new PrintGridColumnDTO() {temp_no = -1, field="sup_name", title="供应商", hidden=false, width=80, orderIndex=15, align="right", halign="center", formatter="",sum="0"}
            };
            // The list returned here is built fresh on this call and is not kept by the class.
            return ls;
        }
    }

}
