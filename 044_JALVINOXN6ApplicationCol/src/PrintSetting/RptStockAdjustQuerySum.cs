/*
 * Returns the eight-column print layout for a summed stock adjustment report. Five left-aligned
 * item description columns are followed by three right-aligned quantity columns that use the "qty"
 * formatter. All entries have temp_no -1 and sum "0", and a new list is built on each Get call.
 */
using System.Collections.Generic;

using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptStockAdjustQuerySum : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex reads 0 to 4 for the item columns, then 5, 7 and 9 for Creal_qty,
            // Rreal_qty and real_qty, so the values stay ascending but skip 6 and 8.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>() {
                 new PrintGridColumnDTO() {  temp_no=-1,field="item_no", title="货号", hidden = false, width=80, orderIndex=0, align="left", halign="center", formatter="", sum="0" },
                 new PrintGridColumnDTO() {  temp_no=-1,field="item_subno", title="自编码", hidden = false, width=103, orderIndex=1, align="left", halign="center", formatter="", sum="0"},
                 new PrintGridColumnDTO() {  temp_no=-1,field="item_name", title="品名", hidden = false, width=80, orderIndex=2, align="left", halign="center", formatter="", sum="0" },
                 new PrintGridColumnDTO() {  temp_no=-1,field="item_size", title="规格", hidden = false, width=60, orderIndex=3, align="left", halign="center", formatter="", sum="0"},
                 new PrintGridColumnDTO() {  temp_no=-1,field="unit_no", title="单位", hidden = false, width=43, orderIndex=4, align="left", halign="center", formatter="", sum="0"},
                 new PrintGridColumnDTO() {  temp_no=-1,field="Creal_qty", title="出库数量", hidden = false, width=80, orderIndex=5, align="right", halign="center", formatter="qty",sum="0" },
                 new PrintGridColumnDTO() {  temp_no=-1,field="Rreal_qty", title="入库数量", hidden = false, width=80, orderIndex=7, align="right", halign="center", formatter="qty" ,sum="0"},
                 new PrintGridColumnDTO() {  temp_no=-1,field="real_qty", title="汇总数量", hidden = false, width=80, orderIndex=9, align="right", halign="center", formatter="qty",sum="0" },
        };

            // Every column is visible, and the widths total 80+103+80+60+43+80+80+80 = 606.
            return list;
        }
    }
}
