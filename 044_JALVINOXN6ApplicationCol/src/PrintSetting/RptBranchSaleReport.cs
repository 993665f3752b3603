/*
 * Supplies the default print layout for a per-branch sales summary covering retail and wholesale
 * quantities and amounts, cost, gross and net profit, and branch expenses. Get rebuilds the 13
 * entries from literals on each call and keeps no state between calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptBranchSaleReport : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Here list order and orderIndex differ. pos_qty and so_qty both carry 2, pos_amt and
            // so_amt both carry 3, and branch_cost, fifth in the list, carries 6. A consumer that
            // sorts by orderIndex would place branch_cost after avg_profit_amt (5) and before
            // netmargin_amt (7), and the order within each tied pair would depend on that
            // consumer. ps_qty and ps_amt start hidden, and all other columns are visible.
            List<PrintGridColumnDTO> result = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){ temp_no = -1, field = "branch_no", title = "分店编号", hidden = false, width = 80, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "branch_name", title = "分店名称", hidden = false, width = 80, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "pos_qty", title = "零售数量", hidden = false, width = 80, orderIndex = 2, align = "right", halign = "center", formatter = "qty", sum = "0" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "so_qty", title = "批发数量", hidden = false, width = 80, orderIndex = 2, align = "right", halign = "center", formatter = "qty", sum = "0" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "branch_cost", title = "门店费用", hidden = false, width = 79, orderIndex = 6, align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "pos_amt", title = "零售金额", hidden = false, width = 86, orderIndex = 3, align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "so_amt", title = "批发金额", hidden = false, width = 86, orderIndex = 3, align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "avg_cost_amt", title = "销售成本", hidden = false, width = 79, orderIndex = 4, align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "avg_profit_amt", title = "毛利", hidden = false, width = 79, orderIndex = 5, align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "netmargin_amt", title = "净利润", hidden = false, width = 79, orderIndex = 7, align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "kb_sale_amt", title = "销售扣补金额", hidden = false, width = 79, orderIndex = 8, align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "ps_qty", title = "合计数量", hidden = true, width = 86, orderIndex = 9, align = "right", halign = "center", formatter = "qty", sum = "0" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "ps_amt", title = "合计金额", hidden = true, width = 86, orderIndex = 10, align = "right", halign = "center", formatter = "amount", sum = "0" },
            };

            // The list is returned as declared, not sorted by orderIndex, so the order a caller
            // sees depends on whether it sorts.
            return result;
        }
    }
}
