/*
 * Supplies the default print-grid columns for wholesale profit listed per sheet within a
 * warehouse, with the customer of each sheet. Get rebuilds the twelve descriptors on each call and
 * keeps no state.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptWholesaleProfitSheetSummary:IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex reads 0, 1, 2, 4, 5, 6, 7 and then 9 to 13, so 3 and 8 are unused. Two
            // columns start hidden: notcontain_dis_amt, the sales amount without discounts, and
            // notdis_profit_amt, the gross profit on that amount. The ten visible widths add to
            // 960, with sheet_no the widest at 140. The customer name binds to sup_name here,
            // where the sheet summary binds it to supcust_name.
            List<PrintGridColumnDTO> jsonlst = new List<PrintGridColumnDTO>() { 
                new PrintGridColumnDTO() { temp_no = -1, field = "branch_no", title = "仓库编码", hidden = false, width = 90, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO() { temp_no = -1, field = "branch_name", title = "仓库名称", hidden = false, width = 120, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO() { temp_no = -1, field = "sheet_no", title = "订单号", hidden = false, width = 140, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO() { temp_no = -1, field = "real_qty", title = "销售数量", hidden = false, width = 90, orderIndex = 4, align = "right", halign = "center", formatter = "qty", sum = "0" },
new PrintGridColumnDTO() { temp_no = -1, field = "sub_amt", title = "销售金额", hidden = false, width = 80, orderIndex = 5, align = "right", halign = "center", formatter = "amount", sum = "0" },
new PrintGridColumnDTO() { temp_no = -1, field = "notcontain_dis_amt", title = "不含优惠销售金额", hidden = true, width = 80, orderIndex = 6, align = "right", halign = "center", formatter = "amount", sum = "0" },
new PrintGridColumnDTO() { temp_no = -1, field = "avg_cost_amt", title = "成本金额", hidden = false, width = 80, orderIndex = 7, align = "right", halign = "center", formatter = "amount", sum = "0" },
new PrintGridColumnDTO() { temp_no = -1, field = "profit_amt", title = "毛利", hidden = false, width = 80, orderIndex = 9, align = "right", halign = "center", formatter = "amount", sum = "0" },
new PrintGridColumnDTO() { temp_no = -1, field = "notdis_profit_amt", title = "不含优惠金额毛利", hidden = true, width = 120, orderIndex = 10, align = "right", halign = "center", formatter = "amount", sum = "0" },
new PrintGridColumnDTO() { temp_no = -1, field = "profit_per", title = "毛利率", hidden = false, width = 80, orderIndex = 11, align = "right", halign = "center", formatter = "profitRate", sum = "0" },
new PrintGridColumnDTO() { temp_no = -1, field = "supcust_no", title = "客户编码", hidden = false, width = 80, orderIndex = 12, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO() { temp_no = -1, field = "sup_name", title = "客户名称", hidden = false, width = 120, orderIndex = 13, align = "left", halign = "center", formatter = "", sum = "0" },
 };
            // Each call returns a new list that belongs to the caller.
            return jsonlst;
        }
    }
}
