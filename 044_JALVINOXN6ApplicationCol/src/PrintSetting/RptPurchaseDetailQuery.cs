/*
 * Builds the default print column layout for the purchase detail report. One Get call creates 34
 * PrintGridColumnDTO objects, one per report field, and returns them in a new list in the order
 * they were added. Nothing is shared between calls, since each call allocates fresh column objects
 * and a fresh list, so a caller can change the result without affecting later calls. Every column
 * is visible, has a centered header, and carries temp_no -1 and sum "0". Columns differ only in
 * field, title, width, body alignment and formatter string.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 采购明细表打印配置
    /// </summary>
    public class RptPurchaseDetailQuery : IPrintSettings
    {
        /// <summary>
        /// 获取打印配置
        /// </summary>
        /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            // The list starts empty and gets columns only through the Add calls below. A column
            // declared above but not added would be left out of the result.
            List<PrintGridColumnDTO> ret = new List<PrintGridColumnDTO>();
            // Sheet, warehouse and item identity columns come first with left body alignment. The
            // sheet number has width 150, the widest of all 34 columns.
            var t_item0 = new PrintGridColumnDTO() { temp_no = -1, field = "sheet_no", title = "单号", hidden = false, width = 150, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" };
            var t_item1 = new PrintGridColumnDTO() { temp_no = -1, field = "branch_no", title = "仓库编码", hidden = false, width = 70, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" };
            var t_item2 = new PrintGridColumnDTO() { temp_no = -1, field = "branch_name", title = "仓库名称", hidden = false, width = 100, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0" };
            var t_item3 = new PrintGridColumnDTO() { temp_no = -1, field = "item_no", title = "货号", hidden = false, width = 70, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0" };
            var t_item4 = new PrintGridColumnDTO() { temp_no = -1, field = "item_name", title = "品名", hidden = false, width = 100, orderIndex = 4, align = "left", halign = "center", formatter = "", sum = "0" };
            var t_item5 = new PrintGridColumnDTO() { temp_no = -1, field = "item_subno", title = "自编码", hidden = false, width = 70, orderIndex = 5, align = "left", halign = "center", formatter = "", sum = "0" };
            var t_item6 = new PrintGridColumnDTO() { temp_no = -1, field = "item_barcode", title = "批次号", hidden = false, width = 70, orderIndex = 6, align = "left", halign = "center", formatter = "", sum = "0" };
            // produce_date is the only column with the "dateNotBySetting" formatter, while
            // pur_date, oper_date and work_date further down use "date". Formatter names are plain
            // strings, so a misspelling is not caught at compile time.
            var t_item7 = new PrintGridColumnDTO() { temp_no = -1, field = "produce_date", title = "生产日期", hidden = false, width = 80, orderIndex = 7, align = "right", halign = "center", formatter = "dateNotBySetting", sum = "0" };
            var t_item8 = new PrintGridColumnDTO() { temp_no = -1, field = "item_size", title = "规格", hidden = false, width = 60, orderIndex = 8, align = "left", halign = "center", formatter = "", sum = "0" };
            var t_item9 = new PrintGridColumnDTO() { temp_no = -1, field = "unit_no", title = "单位", hidden = false, width = 60, orderIndex = 9, align = "left", halign = "center", formatter = "", sum = "0" };
            // Supplier code and supplier name have right body alignment, like the numeric columns
            // that follow, while the other text columns are left aligned.
            var t_item10 = new PrintGridColumnDTO() { temp_no = -1, field = "supcust_no", title = "供应商编码", hidden = false, width = 60, orderIndex = 10, align = "right", halign = "center", formatter = "", sum = "0" };
            var t_item11 = new PrintGridColumnDTO() { temp_no = -1, field = "sup_name", title = "供应商名称", hidden = false, width = 100, orderIndex = 11, align = "right", halign = "center", formatter = "", sum = "0" };
            // From here, quantity fields use the "qty" formatter and price or amount fields use
            // "amount", all right aligned. The in_* purchase fields take orderIndex 12 to 16,
            // retail_price takes 17, and the ret_* return fields take 18 to 22.
            var t_item12 = new PrintGridColumnDTO() { temp_no = -1, field = "in_qty", title = "采购数量", hidden = false, width = 60, orderIndex = 12, align = "right", halign = "center", formatter = "qty", sum = "0" };
            var t_item13 = new PrintGridColumnDTO() { temp_no = -1, field = "in_large_qty", title = "采购箱数", hidden = false, width = 70, orderIndex = 13, align = "right", halign = "center", formatter = "qty", sum = "0" };
            var t_item14 = new PrintGridColumnDTO() { temp_no = -1, field = "in_price", title = "采购单价", hidden = false, width = 70, orderIndex = 14, align = "right", halign = "center", formatter = "amount", sum = "0" };
            var t_item15 = new PrintGridColumnDTO() { temp_no = -1, field = "in_amt", title = "采购金额", hidden = false, width = 70, orderIndex = 15, align = "right", halign = "center", formatter = "amount", sum = "0" };
            var t_item16 = new PrintGridColumnDTO() { temp_no = -1, field = "in_saleamt", title = "采购售价金额", hidden = false, width = 80, orderIndex = 16, align = "right", halign = "center", formatter = "amount", sum = "0" };
            var t_item17 = new PrintGridColumnDTO() { temp_no = -1, field = "retail_price", title = "零售价", hidden = false, width = 70, orderIndex = 17, align = "right", halign = "center", formatter = "amount", sum = "0" };
            var t_item18 = new PrintGridColumnDTO() { temp_no = -1, field = "ret_qty", title = "退货数量", hidden = false, width = 70, orderIndex = 18, align = "right", halign = "center", formatter = "qty", sum = "0" };
            var t_item19 = new PrintGridColumnDTO() { temp_no = -1, field = "ret_large_qty", title = "退货箱数", hidden = false, width = 70, orderIndex = 19, align = "right", halign = "center", formatter = "qty", sum = "0" };
            var t_item20 = new PrintGridColumnDTO() { temp_no = -1, field = "ret_price", title = "退货单价", hidden = false, width = 70, orderIndex = 20, align = "right", halign = "center", formatter = "amount", sum = "0" };
            var t_item21 = new PrintGridColumnDTO() { temp_no = -1, field = "ret_amt", title = "退货金额", hidden = false, width = 70, orderIndex = 21, align = "right", halign = "center", formatter = "amount", sum = "0" };
            var t_item22 = new PrintGridColumnDTO() { temp_no = -1, field = "ret_saleamt", title = "退货售价金额", hidden = false, width = 80, orderIndex = 22, align = "right", halign = "center", formatter = "amount", sum = "0" };
            var t_item23 = new PrintGridColumnDTO() { temp_no = -1, field = "give_qty", title = "赠送数量", hidden = false, width = 70, orderIndex = 23, align = "right", halign = "center", formatter = "qty", sum = "0" };
            // avg_rate is the only column in this layout that uses the "percent" formatter.
            var t_item24 = new PrintGridColumnDTO() { temp_no = -1, field = "avg_rate", title = "毛利率", hidden = false, width = 70, orderIndex = 24, align = "right", halign = "center", formatter = "percent", sum = "0" };
            var t_item25 = new PrintGridColumnDTO() { temp_no = -1, field = "item_clsno", title = "类别编码", hidden = false, width = 80, orderIndex = 25, align = "left", halign = "center", formatter = "", sum = "0" };
            var t_item26 = new PrintGridColumnDTO() { temp_no = -1, field = "item_clsname", title = "类别名称", hidden = false, width = 100, orderIndex = 26, align = "left", halign = "center", formatter = "", sum = "0" };
            var t_item27 = new PrintGridColumnDTO() { temp_no = -1, field = "brand_name", title = "品牌", hidden = false, width = 60, orderIndex = 27, align = "left", halign = "center", formatter = "", sum = "0" };
            var t_item28 = new PrintGridColumnDTO() { temp_no = -1, field = "sale_name", title = "采购员", hidden = false, width = 60, orderIndex = 28, align = "left", halign = "center", formatter = "", sum = "0" };
            // pur_date is the only column with centered body alignment and has width 107.
            // oper_date and work_date use the same "date" formatter but right alignment.
            var t_item29 = new PrintGridColumnDTO() { temp_no = -1, field = "pur_date", title = "采购时间", hidden = false, width = 107, orderIndex = 29, align = "center", halign = "center", formatter = "date", sum = "0" };
            var t_item30 = new PrintGridColumnDTO() { temp_no = -1, field = "oper_date", title = "最近进货日期", hidden = false, width = 100, orderIndex = 30, align = "right", halign = "center", formatter = "date", sum = "0" };
            var t_item31 = new PrintGridColumnDTO() { temp_no = -1, field = "work_date", title = "审核日期", hidden = false, width = 100, orderIndex = 31, align = "right", halign = "center", formatter = "date", sum = "0" };
            // The two remark columns close the layout: memo carries the item remark and sheetMemo
            // the sheet remark, both left aligned at width 100.
            var t_item32 = new PrintGridColumnDTO() { temp_no = -1, field = "memo", title = "商品备注", hidden = false, width = 100, orderIndex = 32, align = "left", halign = "center", formatter = "", sum = "0" };
            var t_item33 = new PrintGridColumnDTO() { temp_no = -1, field = "sheetMemo", title = "单据备注", hidden = false, width = 100, orderIndex = 33, align = "left", halign = "center", formatter = "", sum = "0" };
            // Columns are appended in t_item number order, which also matches their orderIndex
            // values 0 to 33, so list position and orderIndex agree. For example, t_item7
            // (produce_date) lands at index 7 with orderIndex 7. When a column is inserted, the
            // later orderIndex values must be renumbered to keep the two orders aligned.
            ret.Add(t_item0);
            ret.Add(t_item1);
            ret.Add(t_item2);
            ret.Add(t_item3);
            ret.Add(t_item4);
            ret.Add(t_item5);
            ret.Add(t_item6);
            ret.Add(t_item7);
            ret.Add(t_item8);
            ret.Add(t_item9);
            ret.Add(t_item10);
            ret.Add(t_item11);
            ret.Add(t_item12);
            ret.Add(t_item13);
            ret.Add(t_item14);
            ret.Add(t_item15);
            ret.Add(t_item16);
            ret.Add(t_item17);
            ret.Add(t_item18);
            ret.Add(t_item19);
            ret.Add(t_item20);
            ret.Add(t_item21);
            ret.Add(t_item22);
            ret.Add(t_item23);
            ret.Add(t_item24);
            ret.Add(t_item25);
            ret.Add(t_item26);
            ret.Add(t_item27);
            ret.Add(t_item28);
            ret.Add(t_item29);
            ret.Add(t_item30);
            ret.Add(t_item31);
            ret.Add(t_item32);
            ret.Add(t_item33);
            // The returned widths add up to 2717: 150 for sheet_no, 107 for pur_date, and 60 to
            // 100 for each of the other 32 columns.
            return ret;
        }
    }
}
