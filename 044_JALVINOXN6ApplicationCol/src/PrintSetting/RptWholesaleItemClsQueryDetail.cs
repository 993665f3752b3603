/*
 * Supplies the fixed column layout for printing the line-level detail view of the wholesale item
 * category query. Get builds and returns a new list of 37 PrintGridColumnDTO entries, with no
 * shared state between calls. The columns cover the sheet and transaction type, customer and
 * customer area, item category, warehouse and item identity. They then cover quantity, prices,
 * dates, amounts, tax, gifts, cost, margin, memos, salesperson and margin rate. The last three
 * entries, brand code, brand name and settlement flag, have hidden set to true, so 34 columns
 * start visible. Every entry has temp_no -1, halign "center" and sum "0".
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 销售分析_批发商品类别查询-查询明细打印模版
    /// </summary>
    public class RptWholesaleItemClsQueryDetail : IPrintSettings
    {
        #region IPrintSettings 成员

        /// <summary>
        /// 返回用于打印的栏位信息
        /// </summary>
        /// <returns>用于打印的栏位信息</returns>
        public List<PrintGridColumnDTO> Get()
        {
            // This template uses more formatter keys than the summary ones. "sheetNo" is used for
            // sheet_no, "price" for valid_price, "date" for oper_date and work_date, and
            // "profitRate" for profit_per, next to "qty" and "amount". Text columns have an empty
            // formatter and left alignment, and numeric ones are right-aligned. The two date
            // columns are left-aligned even though they are formatted. field binds the data while
            // title is only header text; for example, item_barcode is headed 批次号. A rename must
            // therefore change field to move the binding, or title to change only the label.
            List<PrintGridColumnDTO> arrColumn = new List<PrintGridColumnDTO>(){
                new PrintGridColumnDTO() { temp_no = -1, field = "sheet_no", title = "单号", hidden = false, width = 140, orderIndex = 0, align = "left", halign = "center", formatter = "sheetNo", sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "trans_name", title = "交易类型", hidden = false, width = 90, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "supcust_no", title = "客户编码", hidden = false, width = 90, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "sup_name", title = "客户名称", hidden = false, width = 120, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "supcust_clsno", title = "客户区域编码", hidden = false, width = 90, orderIndex = 4, align = "left", halign = "center", formatter = "", sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "supclsno_name", title = "客户区域名称", hidden = false, width = 120, orderIndex = 5, align = "left", halign = "center", formatter = "", sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "item_clsno", title = "类别编码", hidden = false, width = 90, orderIndex = 6, align = "left", halign = "center", formatter = "", sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "item_clsname", title = "类别名称", hidden = false, width = 110, orderIndex = 7, align = "left", halign = "center", formatter = "", sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "branch_no", title = "仓库编码", hidden = false, width = 80, orderIndex = 7, align = "left", halign = "center", formatter = "", sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "item_no", title = "货号", hidden = false, width = 110, orderIndex = 8, align = "left", halign = "center", formatter = "", sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "item_name", title = "品名", hidden = false, width = 120, orderIndex = 9, align = "left", halign = "center", formatter = "", sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "item_subno", title = "自编码", hidden = false, width = 110, orderIndex = 10, align = "left", halign = "center", formatter = "", sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "item_barcode", title = "批次号", hidden = false, width = 110, orderIndex = 11, align = "left", halign = "center", formatter = "", sum = "0"}, 
                new PrintGridColumnDTO() { temp_no = -1, field = "item_size", title = "规格", hidden = false, width = 90, orderIndex = 12, align = "left", halign = "center", formatter = "", sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "unit_no", title = "单位", hidden = false, width = 90, orderIndex = 13, align = "left", halign = "center", formatter = "", sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "real_qty", title = "数量", hidden = false, width = 90, orderIndex = 14, align = "right", halign = "center", formatter = "qty", sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "large_qty", title = "箱数", hidden = false, width = 90, orderIndex = 15, align = "right", halign = "center", formatter = "qty", sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "valid_price", title = "批发价", hidden = false, width = 80, orderIndex = 16, align = "right", halign = "center", formatter = "price", sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "oper_date", title = "做单日期", hidden = false, width = 80, orderIndex = 17, align = "left", halign = "center", formatter = "date", sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "work_date", title = "审核日期", hidden = false, width = 90, orderIndex = 18, align = "left", halign = "center", formatter = "date", sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "sale_price", title = "零售价", hidden = false, width = 90, orderIndex = 19, align = "right", halign = "center", formatter = "amount", sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "sub_amt", title = "销售金额", hidden = false, width = 90, orderIndex = 23, align = "right", halign = "center", formatter = "amount", sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "tax", title = "销项税", hidden = false, width = 90, orderIndex = 24, align = "right", halign = "center", formatter = "amount", sum = "0"},
               new PrintGridColumnDTO() { temp_no = -1, field = "tax_amt", title = "税额", hidden = false, width = 90, orderIndex = 24, align = "right", halign = "center", formatter = "amount", sum = "0"},
               new PrintGridColumnDTO() { temp_no = -1, field = "untaxed_income", title = "不含税金额", hidden = false, width = 90, orderIndex = 24, align = "right", halign = "center", formatter = "amount", sum = "0"},
               new PrintGridColumnDTO() { temp_no = -1, field = "send_qty", title = "赠送数量", hidden = false, width = 90, orderIndex = 26, align = "right", halign = "center", formatter = "qty", sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "send_amt", title = "赠送金额", hidden = false, width = 90, orderIndex = 27, align = "right", halign = "center", formatter = "amount", sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "cost_amt", title = "成本金额", hidden = false, width = 90, orderIndex = 28, align = "right", halign = "center", formatter = "amount", sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "avg_amt", title = "毛利", hidden = false, width = 90, orderIndex = 29, align = "right", halign = "center", formatter = "amount", sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "master_memo", title = "单据备注", hidden = false, width = 120, orderIndex = 31, align = "left", halign = "center", formatter = "", sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "detail_memo", title = "明细备注", hidden = false, width = 120, orderIndex = 32, align = "left", halign = "center", formatter = "", sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "order_man", title = "业务员", hidden = false, width = 120, orderIndex = 33, align = "left", halign = "center", formatter = "", sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "branch_name", title = "仓库名称", hidden = false, width = 120, orderIndex = 34, align = "left", halign = "center", formatter = "", sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "profit_per", title = "毛利率", hidden = false, width = 90, orderIndex = 35, align = "right", halign = "center", formatter = "profitRate", sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "item_brand", title = "品牌编码", hidden = true, width = 90, orderIndex = 36, align = "left", halign = "center", formatter = "", sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "item_brandname", title = "品牌名称", hidden = true, width = 110, orderIndex = 37, align = "left", halign = "center", formatter = "", sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "settlement_status", title = "结算标识", hidden = true, width = 64, orderIndex = 38, align = "left", halign = "center", formatter = "", sum = "0"}
            };
            // orderIndex here does not rise by one per entry. item_clsname and branch_no both
            // carry 7, and tax, tax_amt and untaxed_income all carry 24. The values 20–22, 25 and
            // 30 do not appear. Anything that sorts or positions by orderIndex sees that order,
            // not the list order. The list and its DTOs are rebuilt on each call, so hiding or
            // resizing a column on the returned list affects only that result.
            return arrColumn;
        }

        #endregion
    }
}
