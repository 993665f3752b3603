/*
 * Describes the print columns for a grid of order sheets: sheet number, customer, branch,
 * salesperson, amount, validity date, status, maker, reviewer and memo. Get builds and returns a
 * new list of PrintGridColumnDTO entries on each call. The class holds no state, so results from
 * separate calls never share a list.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings with Get as its only member, and keeps no fields, so instances are
    /// interchangeable.
    /// </summary>
    public class RptStopOrderQuery : IPrintSettings
    {
        /// <summary>
        /// Returns 16 columns in print order. Most identifiers come as a code column followed by a
        /// name column: supcust_no then sup_name, branch_no then branch_name, order_man then
        /// order_manname, and oper_id then oper_name. The reviewer has only confirm_manname,
        /// followed by work_date. Every entry has temp_no -1 and a centred header.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The orderIndex values run 0 to 15 with no gaps. The sheet_no column uses the
            // "sheetNo" formatter and is the widest at 140. sheet_amt is the only right aligned,
            // amount formatted column. valid_date, oper_date and work_date use the "date"
            // formatter. The memo entry has no formatter, so its text prints as stored.
            // Every entry has sum "0" and is visible.
            List<PrintGridColumnDTO> result = new List<PrintGridColumnDTO>() {
                new PrintGridColumnDTO { temp_no = -1, field = "sheet_no", title = "订单号", hidden = false, width = 140, orderIndex = 0, align = "left", halign = "center", formatter = "sheetNo" ,sum="0"}

            , new PrintGridColumnDTO { temp_no = -1, field = "supcust_no", title = "客户编码", hidden = false, width = 120, orderIndex = 1, align = "left", halign = "center", formatter = "",sum="0" }

            , new PrintGridColumnDTO { temp_no = -1, field = "sup_name", title = "客户名称", hidden = false, width = 90, orderIndex = 2, align = "left", halign = "center", formatter = "",sum="0" }

            , new PrintGridColumnDTO { temp_no = -1, field = "branch_no", title = "分店编码", hidden = false, width = 90, orderIndex = 3, align = "left", halign = "center", formatter = "",sum="0" }

            , new PrintGridColumnDTO { temp_no = -1, field = "branch_name", title = "分店名称", hidden = false, width = 100, orderIndex = 4, align = "left", halign = "center", formatter = "" ,sum="0"}

            , new PrintGridColumnDTO { temp_no = -1, field = "order_man", title = "业务员", hidden = false, width = 90, orderIndex = 5, align = "left", halign = "center", formatter = "",sum="0" }

            , new PrintGridColumnDTO { temp_no = -1, field = "order_manname", title = "业务员名称", hidden = false, width = 100, orderIndex = 6, align = "left", halign = "center", formatter = "",sum="0" }

            , new PrintGridColumnDTO { temp_no = -1, field = "sheet_amt", title = "单据金额", hidden = false, width = 100, orderIndex = 7, align = "right", halign = "center", formatter = "amount" ,sum="0"}

            , new PrintGridColumnDTO { temp_no = -1, field = "valid_date", title = "有效日期", hidden = false, width = 80, orderIndex = 8, align = "left", halign = "center", formatter = "date" ,sum="0"}

            , new PrintGridColumnDTO { temp_no = -1, field = "order_status", title = "订单状态", hidden = false, width = 80, orderIndex = 9, align = "left", halign = "center", formatter = "",sum="0" }

            , new PrintGridColumnDTO { temp_no = -1, field = "oper_id", title = "制单人", hidden = false, width = 80, orderIndex = 10, align = "left", halign = "center", formatter = "",sum="0" }

            , new PrintGridColumnDTO { temp_no = -1, field = "oper_name", title = "制单人名称", hidden = false, width = 80, orderIndex = 11, align = "left", halign = "center", formatter = "",sum="0" }

            , new PrintGridColumnDTO { temp_no = -1, field = "oper_date", title = "制单日期", hidden = false, width = 80, orderIndex = 12, align = "left", halign = "center", formatter = "date" ,sum="0"}

            , new PrintGridColumnDTO { temp_no = -1, field = "confirm_manname", title = "审核人", hidden = false, width = 80, orderIndex = 13, align = "left", halign = "center", formatter = "",sum="0" }

            , new PrintGridColumnDTO { temp_no = -1, field = "work_date", title = "审核日期", hidden = false, width = 80, orderIndex = 14, align = "left", halign = "center", formatter = "date" ,sum="0"}

            , new PrintGridColumnDTO { temp_no = -1, field = "memo", title = "备注", hidden = false, width = 80, orderIndex = 15, align = "left", halign = "center", formatter = ""  ,sum="0"}


            };

            // Widths total 1470: sheet_no 140, supcust_no 120, three entries at 100, three at 90
            // and the remaining eight at 80. The list is returned exactly as built, with no
            // sorting step, and its order already matches orderIndex.
            return result;
        }
    }
}
