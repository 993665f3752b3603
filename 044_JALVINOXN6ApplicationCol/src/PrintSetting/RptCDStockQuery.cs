/*
 * Supplies the default 18-column print layout for a query of sheet lines. Each line pairs an
 * original item number with a new one and carries old and new sale and member prices, sellable,
 * sold and remaining quantities, a status, the branch, the effective date and the operator and
 * approver names. Get builds new DTOs from literals on each call and shares no state with other
 * calls or classes.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptCDStockQuery : IPrintSettings
    {
        /// <summary>
        /// Needs no arguments and no prior call. Every call returns a new list in which all entries
        /// have temp_no set to -1.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Unlike the other layouts here, orderIndex starts at 1 rather than 0 and runs to 18
            // without gaps, in list order. Only the branch_no, branch_name, oper_name and
            // confirm_manName entries set sum to "0". The other fourteen leave sum at whatever
            // PrintGridColumnDTO holds when it is not assigned, so code reading sum sees that
            // value as well as "0". work_date uses the date formatter and is left-aligned, and
            // every column starts visible.
            List<PrintGridColumnDTO> result = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){ temp_no = -1, field = "sheet_no", title = "单据编号", hidden = false, width = 100, orderIndex = 1, align = "left", halign = "center", formatter = "" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "new_item", title = "新货号", hidden = false, width = 100, orderIndex = 2, align = "left", halign = "center", formatter = "" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "item_no", title = "原货号", hidden = false, width = 100, orderIndex = 3, align = "left", halign = "center", formatter = "" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "item_name", title = "品名", hidden = false, width = 230, orderIndex = 4, align = "left", halign = "center", formatter = "" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "orgi_s_price", title = "原售价", hidden = false, width = 80, orderIndex = 5, align = "right", halign = "center", formatter = "price" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "new_s_price", title = "新售价", hidden = false, width = 80, orderIndex = 6, align = "right", halign = "center", formatter = "price" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "orgi_v_price", title = "原会员价", hidden = false, width = 80, orderIndex = 7, align = "right", halign = "center", formatter = "price" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "new_v_price", title = "新会员价", hidden = false, width = 80, orderIndex = 8, align = "right", halign = "center", formatter = "price" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "real_qty", title = "可售数量", hidden = false, width = 100, orderIndex = 9, align = "right", halign = "center", formatter = "qty" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "sale_qty", title = "销售数量", hidden = false, width = 100, orderIndex = 10, align = "right", halign = "center", formatter = "qty" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "stock_qty", title = "剩余数量", hidden = false, width = 100, orderIndex = 11, align = "right", halign = "center", formatter = "qty" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "cd_status", title = "状态", hidden = false, width = 100, orderIndex = 12, align = "left", halign = "center", formatter = "" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "branch_no", title = "分店编号", hidden = false, width = 80, orderIndex = 13, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "branch_name", title = "分店名称", hidden = false, width = 80, orderIndex = 14, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "work_date", title = "生效日期", hidden = false, width = 120, orderIndex = 15, align = "left", halign = "center", formatter = "date" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "oper_name", title = "操作员", hidden = false, width = 80, orderIndex = 16, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "confirm_manName", title = "审核人", hidden = false, width = 80, orderIndex = 17, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "memo", title = "备注", hidden = false, width = 120, orderIndex = 18, align = "left", halign = "center", formatter = "" },
            };
            // Returned in declaration order. Because that matches ascending orderIndex, callers
            // that sort by it and callers that keep list order print the same sequence.
            return result;
        }
    }
}
