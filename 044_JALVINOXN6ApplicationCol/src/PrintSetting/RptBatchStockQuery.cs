/*
 * Supplies the default print column layout for the batch stock query report. Each Get call returns
 * a new list of seventeen columns and touches no shared state. The list begins with branch and
 * item identifiers and the batch column, follows with stock_qty, produce_date and valid_date, and
 * ends with class, brand, supplier, shelf location and two price columns.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
namespace JALVINO.XN6.Application.Col.PrintSetting
{

    /// <summary>
    /// No fields are declared, so the column set depends only on the literals below.
    /// </summary>
    public class RptBatchStockQuery : IPrintSettings
    {
        /// <summary>
        /// 获取打印设置 
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The batch-number column reads field item_barcode. stock_qty uses the qty formatter,
            // produce_date and valid_date use date, and price and sale_price use price while
            // staying left-aligned. Every other column has an empty formatter. Widths total 1497:
            // the first nine columns take 857 and the last eight take 80 each.
            List<PrintGridColumnDTO> ls = new List<PrintGridColumnDTO>()
            {
			new PrintGridColumnDTO() {temp_no = -1, field="branch_no", title="分店编码", hidden=false, width=80, orderIndex=0, align="left", halign="center", formatter="",sum="0"},
			new PrintGridColumnDTO() {temp_no = -1, field="branch_name", title="分店名称", hidden=false, width=80, orderIndex=1, align="left", halign="center", formatter="",sum="0"},
			new PrintGridColumnDTO() {temp_no = -1, field="item_no", title="货号", hidden=false, width=110, orderIndex=2, align="left", halign="center", formatter="",sum="0"},
			new PrintGridColumnDTO() {temp_no = -1, field="item_name", title="品名", hidden=false, width=130, orderIndex=3, align="left", halign="center", formatter="",sum="0"},
			new PrintGridColumnDTO() {temp_no = -1, field="item_subno", title="自编码", hidden=false, width=110, orderIndex=4, align="left", halign="center", formatter="",sum="0"},
			new PrintGridColumnDTO() {temp_no = -1, field="item_barcode", title="批次号", hidden=false, width=80, orderIndex=5, align="left", halign="center", formatter="",sum="0"},
            new PrintGridColumnDTO() {temp_no = -1, field="stock_qty", title="库存数量", hidden=false, width=67, orderIndex=6, align="right", halign="center", formatter="qty",sum="0"},
            new PrintGridColumnDTO() {temp_no = -1, field="produce_date", title="生产日期", hidden=false, width=100, orderIndex=7, align="center", halign="center", formatter="date",sum="0"},
            new PrintGridColumnDTO() {temp_no = -1, field="valid_date", title="有效期", hidden=false, width=100, orderIndex=8, align="center", halign="center", formatter="date",sum="0"},
			new PrintGridColumnDTO() {temp_no = -1, field="item_clsno", title="类别编码", hidden=false, width=80, orderIndex=9, align="left", halign="center", formatter="",sum="0"},
			new PrintGridColumnDTO() {temp_no = -1, field="item_clsname", title="类别名称", hidden=false, width=80, orderIndex=10, align="left", halign="center", formatter="",sum="0"},
			new PrintGridColumnDTO() {temp_no = -1, field="item_brand", title="品牌编码", hidden=false, width=80, orderIndex=11, align="left", halign="center", formatter="",sum="0"},
			new PrintGridColumnDTO() {temp_no = -1, field="item_brandname", title="品牌名称", hidden=false, width=80, orderIndex=12, align="left", halign="center", formatter="",sum="0"},
			new PrintGridColumnDTO() {temp_no = -1, field="sup_name", title="供应商", hidden=false, width=80, orderIndex=12, align="left", halign="center", formatter="",sum="0"},
			new PrintGridColumnDTO() {temp_no = -1, field="place_name", title="货架货位", hidden=false, width=80, orderIndex=12, align="left", halign="center", formatter="",sum="0"},
            new PrintGridColumnDTO() {temp_no = -1, field="price", title="档案进价", hidden=false, width=80, orderIndex=13, align="left", halign="center", formatter="price",sum="0"},
            new PrintGridColumnDTO() {temp_no = -1, field="sale_price", title="零售价", hidden=false, width=80, orderIndex=13, align="left", halign="center", formatter="price",sum="0"}

            };
            // The list is built on this call only, so callers can reorder or hide entries without
            // affecting other callers.
            return ls;
        }
    }

}
