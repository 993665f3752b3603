/*
 * Defines the default print columns for a line-level commission sales report. Each row covers a
 * salesperson, a document number and transaction code, a warehouse, item details, quantity,
 * wholesale unit price, the sales, commission and gross profit amounts, and the operation date.
 * Get builds seventeen new PrintGridColumnDTO objects per call, keeps nothing between calls and
 * returns them in the order written. Four named formatters appear: "sheetNo" for sheet_no, "qty"
 * for real_qty, "amount" for price and the three money columns, and "date" for work_date. The
 * remaining eleven columns have an empty formatter.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 销售统计分析-提成销售明细表
    /// </summary>
    public class RptSaleCommissionsDetail : IPrintSettings
    {
        #region IPrintSettings Members

        /// <summary>
        /// The list holds 17 entries. orderIndex runs 0 to 3 for the salesperson and document
        /// columns, then 8 through 20 for the remaining thirteen, so the values rise with list
        /// position but skip 4 to 7. Widths add up to 1830; the widest columns are item_no at 180
        /// and sheet_no at 150.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Alignment is set per entry. Salesperson, document, transaction, warehouse, item_no,
            // category, brand and date columns are left-aligned, while item_name, item_size,
            // quantity, price and the money columns are right-aligned.
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO> {
 new PrintGridColumnDTO
            {
                // Every entry uses temp_no -1, hidden false, halign center and sum "0", so all
                // seventeen columns are visible by default. A new column added here needs its own
                // field key, title, width, alignment, formatter and an orderIndex placed within
                // the ascending sequence.
                temp_no = -1,
                field = "order_man",
                title = "业务员编码",
                hidden = false,
                width = 90,
                orderIndex=0,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            },
new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "oper_name",
                title = "业务员名称",
                hidden = false,
                width = 110,
                orderIndex=1,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            },
new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "sheet_no",
                title = "单号",
                hidden = false,
                width = 150,
                orderIndex=2,
                align = "left",
                halign = "center",
                formatter = "sheetNo",
                sum = "0"
            },
new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "trans_no",
                title = "交易代码",
                hidden = false,
                width = 90,
                orderIndex=3,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            },
new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "branch_no",
                title = "仓库编码",
                hidden = false,
                width = 90,
                orderIndex=8,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            },
new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "branch_name",
                title = "仓库名称",
                hidden = false,
                width = 120,
                orderIndex=9,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            },
new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "item_no",
                title = "货号",
                hidden = false,
                width = 180,
                orderIndex=10,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            },
new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "item_name",
                title = "品名",
                hidden = false,
                width = 130,
                orderIndex=11,
                align = "right",
                halign = "center",
                formatter = "",
                sum = "0"
            },
new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "item_clsname",
                title = "类别",
                hidden = false,
                width = 110,
                orderIndex=12,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            },
new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "item_brandname",
                title = "品牌",
                hidden = false,
                width = 110,
                orderIndex=13,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            },
new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "item_size",
                title = "规格",
                hidden = false,
                width = 90,
                orderIndex=14,
                align = "right",
                halign = "center",
                formatter = "",
                sum = "0"
            },
new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "real_qty",
                title = "数量",
                hidden = false,
                width = 90,
                orderIndex=15,
                align = "right",
                halign = "center",
                formatter = "qty",
                sum = "0"
            },
new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "price",
                title = "批发单价",
                hidden = false,
                width = 90,
                orderIndex=16,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            },
new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "sum_money",
                title = "销售金额",
                hidden = false,
                width = 90,
                orderIndex=17,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            },
new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "dpfm_amt",
                title = "提成金额",
                hidden = false,
                width = 90,
                orderIndex=18,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            },
new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "profit_amt",
                title = "毛利金额",
                hidden = false,
                width = 90,
                orderIndex=19,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            },
new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "work_date",
                title = "操作日期",
                hidden = false,
                width = 110,
                orderIndex=20,
                align = "left",
                halign = "center",
                formatter = "date",
                sum = "0"
            },

            };

            // The returned list is newly allocated on each call, so a caller may sort, trim or
            // edit it without affecting other callers.
            return columns;
        }

        #endregion IPrintSettings Members
    }
}
