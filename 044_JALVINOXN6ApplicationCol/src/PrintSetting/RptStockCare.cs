/*
 * Provides fifteen column definitions for a stock-care report covering branch, item, brand, batch,
 * dates, stock on hand and reminder fields, returned as a freshly built list from each Get call.
 * Three columns, branch_clsno, item_brand and item_brandname, are marked hidden, so the layout
 * starts out with twelve visible columns. Every entry has temp_no -1 and sum "0".
 */
using System.Collections.Generic;

using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings without any fields; all of its configuration lives in the literal
    /// initializer inside Get.
    /// </summary>
    public class RptStockCare : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs from 0 to 14 in list order without gaps. produce_date uses the
            // "dateNotBySetting" formatter and valid_date uses "outOfDate". stock_qty alone is
            // right-aligned, with "qty", and tips_level is centred. The day-count columns
            // valid_days and rest_days are left-aligned with no formatter, as is is_expired.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>() {
                 new PrintGridColumnDTO() {  temp_no=-1,field="branch_no", title="分店编码", hidden = false, width=80, orderIndex=0, align="left", halign="center", formatter="", sum="0" },
                 new PrintGridColumnDTO() {  temp_no=-1,field="branch_name", title="分店名称", hidden = false, width=80, orderIndex=1, align="left", halign="center", formatter="", sum="0"},
                 new PrintGridColumnDTO() {  temp_no=-1,field="branch_clsno", title="分店区域", hidden = true, width=80, orderIndex=2, align="left", halign="center", formatter="" , sum="0"},
                 new PrintGridColumnDTO() {  temp_no=-1,field="item_no", title="货号", hidden = false, width=80, orderIndex=3, align="left", halign="center", formatter="", sum="0" },
                 new PrintGridColumnDTO() {  temp_no=-1,field="item_name", title="品名", hidden = false, width=130, orderIndex=4, align="left", halign="center", formatter="" , sum="0"},
                 new PrintGridColumnDTO() {  temp_no=-1,field="item_brand", title="品牌编码", hidden = true, width=80, orderIndex=5, align="left", halign="center", formatter="", sum="0" },
                 new PrintGridColumnDTO() {  temp_no=-1,field="item_brandname", title="品牌名称", hidden = true, width=80, orderIndex=6, align="left", halign="center", formatter="" , sum="0"},
                 new PrintGridColumnDTO() {  temp_no=-1,field="item_barcode", title="商品批次", hidden = false, width=103, orderIndex=7, align="left", halign="center", formatter="" , sum="0"},
                 new PrintGridColumnDTO() {  temp_no=-1,field="produce_date", title="生产日期", hidden = false, width=103, orderIndex=8, align="left", halign="center", formatter="dateNotBySetting" , sum="0"},
                 new PrintGridColumnDTO() {  temp_no=-1,field="valid_date", title="有效日期", hidden = false, width=103, orderIndex=9, align="left", halign="center", formatter="outOfDate", sum="0"  },
                 new PrintGridColumnDTO() {  temp_no=-1,field="stock_qty", title="结存库存", hidden = false, width=80, orderIndex=10, align="right", halign="center", formatter="qty", sum="0"  },
                 new PrintGridColumnDTO() {  temp_no=-1,field="tips_level", title="提醒级别", hidden = false, width=80, orderIndex=11, align="center", halign="center", formatter="", sum="0"  },
                 new PrintGridColumnDTO() {  temp_no=-1,field="is_expired", title="是否到期", hidden = false, width=80, orderIndex=12, align="left", halign="center", formatter="", sum="0" },
                 new PrintGridColumnDTO() {  temp_no=-1,field="valid_days", title="有效天数", hidden = false, width=80, orderIndex=13, align="left", halign="center", formatter="" , sum="0"},
                 new PrintGridColumnDTO() {  temp_no=-1,field="rest_days", title="剩余天数", hidden = false, width=80, orderIndex=14, align="left", halign="center", formatter="" , sum="0"}
        };

            // Declared widths total 80×4 + 130 + 80×2 + 103×3 + 80×5 = 1319. Leaving out the three
            // hidden 80-wide columns gives 1319 − 240 = 1079 for the columns visible by default.
            return list;
        }
    }
}
