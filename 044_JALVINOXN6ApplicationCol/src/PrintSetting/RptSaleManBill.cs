/*
 * Supplies seven print-grid columns: salesperson keys sale_man and sale_name, then sell_way, then
 * sale_qty and sale_money, each followed by a percent column. Get takes no input, keeps no state
 * and rebuilds the same list on each call.
 */
namespace JALVINO.XN6.Application.Col.PrintSetting {
    using JALVINO.XN6.Application.Core;
    using System.Collections.Generic;
    
    public class RptSaleManBill : IPrintSettings {
        public List<PrintGridColumnDTO> Get() {
            // orderIndex runs from 0 to 6 in list order. The percent-formatted qty_percent and
            // money_percent sit directly after sale_qty and sale_money respectively. At 150,
            // sell_way is wider than the other columns, which are 90.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>() {
                new PrintGridColumnDTO() {
                    // temp_no -1, hidden false, halign center and sum "0" are identical on all
                    // seven entries. Numeric entries are right-aligned with a formatter, and text
                    // entries are left-aligned with none.
                    temp_no = -1,
                    field = "sale_man",
                    title = "营业员编码",
                    hidden = false,
                    width = 90,
                    orderIndex = 0,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no = -1,
                    field = "sale_name",
                    title = "营业员名称",
                    hidden = false,
                    width = 90,
                    orderIndex = 1,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no = -1,
                    field = "sell_way",
                    title = "销售方式",
                    hidden = false,
                    width = 150,
                    orderIndex = 2,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no = -1,
                    field = "sale_qty",
                    title = "销售数量",
                    hidden = false,
                    width = 90,
                    orderIndex = 3,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no = -1,
                    field = "qty_percent",
                    title = "数量占比",
                    hidden = false,
                    width = 90,
                    orderIndex = 4,
                    align = "right",
                    halign = "center",
                    formatter = "percent",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no = -1,
                    field = "sale_money",
                    title = "销售金额",
                    hidden = false,
                    width = 90,
                    orderIndex = 5,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no = -1,
                    field = "money_percent",
                    title = "金额占比",
                    hidden = false,
                    width = 90,
                    orderIndex = 6,
                    align = "right",
                    halign = "center",
                    formatter = "percent",
                    sum = "0"
                }
            };
            // The list is freshly built, so changes a caller makes never carry over to later
            // calls.
            return list;
        }
    }
}
