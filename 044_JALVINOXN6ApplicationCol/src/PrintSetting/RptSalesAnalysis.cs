/*
 * Supplies the default print columns for a per-branch performance summary. After branch number and
 * name, it lists stock amount, monthly sales, monthly gross profit, monthly cost, monthly net
 * profit, annual sales, the annual target, the completion rate and the sales deduction/supplement
 * amount. Get builds a new list on every call.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptSalesAnalysis : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // List position and orderIndex differ here. month_ao_amt (5) and year_aim (8) are
            // listed right after the branch columns. By orderIndex the sequence is branch_no 0,
            // branch_name 1, stock_amt 2, month_sale_amt 3, month_avg_profitamt 4, month_ao_amt 5,
            // month_profitamt 6, year_saleamt 7, year_aim 8, have_percent 9 and kb_sale_amt 10.
            // have_percent is the only column using the percent formatter.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>(){
                
                    new PrintGridColumnDTO() { temp_no = -1, field = "branch_no", title = "分店", hidden = false, width = 80, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO() { temp_no = -1, field = "branch_name", title = "分店名称", hidden = false, width = 110, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0"},
                    
                    new PrintGridColumnDTO(){  temp_no = -1, field = "month_ao_amt", title = "月费用", hidden = false, width = 120, orderIndex = 5, align = "right", halign = "center", formatter = "amount", sum = "0"},
                    new PrintGridColumnDTO(){  temp_no = -1, field = "year_aim", title = "年度销售目标", hidden = false, width = 120, orderIndex = 8, align = "right", halign = "center", formatter = "amount", sum = "0"},
                    new PrintGridColumnDTO(){  temp_no = -1, field = "stock_amt", title = "库存金额", hidden = false, width = 120, orderIndex = 2, align = "right", halign = "center", formatter = "amount", sum = "0"},
                    new PrintGridColumnDTO(){  temp_no = -1, field = "month_sale_amt", title = "月销售金额", hidden = false, width = 120, orderIndex = 3, align = "right", halign = "center", formatter = "amount", sum = "0"},
                    new PrintGridColumnDTO(){  temp_no = -1, field = "month_avg_profitamt", title = "月销售毛利", hidden = false, width = 120, orderIndex = 4, align = "right", halign = "center", formatter = "amount", sum = "0"},
                    new PrintGridColumnDTO(){  temp_no = -1, field = "month_profitamt", title = "月净利", hidden = false, width = 120, orderIndex = 6, align = "right", halign = "center", formatter = "amount", sum = "0"},
                    new PrintGridColumnDTO(){  temp_no = -1, field = "year_saleamt", title = "年销售金额", hidden = false, width = 120, orderIndex = 7, align = "right", halign = "center", formatter = "amount", sum = "0"},
                    new PrintGridColumnDTO(){  temp_no = -1, field = "have_percent", title = "完成率", hidden = false, width = 120, orderIndex = 9, align = "right", halign = "center", formatter = "percent", sum = "0"},
                    new PrintGridColumnDTO(){  temp_no = -1, field = "kb_sale_amt", title = "销售扣补金额", hidden = false, width = 120, orderIndex = 10, align = "right", halign = "center", formatter = "amount", sum = "0"}
                    
                    
            }; return list;
        }
    }
}
