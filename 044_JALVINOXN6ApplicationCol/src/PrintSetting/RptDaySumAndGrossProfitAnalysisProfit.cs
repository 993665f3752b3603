/*
 * Supplies the default column layout for a printed grid of daily branch sales and gross profit:
 * three identifying columns, then a total, a retail and a wholesale block. Get builds a new list
 * from literal values on every call, so there is no shared state and no call order, and edits to
 * one returned list never reach a later call.
 */
using Newtonsoft.Json.Linq;
using JalviNo.eShop.FrameWorkLib;
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure;
using JALVINO.XN6.Domain;
using JALVINO.XN6.Domain.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptDaySumAndGrossProfitAnalysisProfit : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Columns are appended in orderIndex order, 0 through 14 with no gaps, so list
            // position and orderIndex agree for all fifteen entries.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>();
            // Identifying columns are left-aligned text with an empty formatter; every column
            // centers its header, is not marked hidden, and carries the same temp_no and sum
            // values.
            list.Add(new PrintGridColumnDTO() { temp_no = -1, field = "branch_no", title = "分店编号", hidden = false, width = 80, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" });
            list.Add(new PrintGridColumnDTO() { temp_no = -1, field = "branch_name", title = "分店名称", hidden = false, width = 120, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" });
            // The date column is the only centered body column here, at width 100, between the
            // 120-wide name and the 80-wide money columns.
            list.Add(new PrintGridColumnDTO() { temp_no = -1, field = "oper_date", title = "销售时间", hidden = false, width = 100, orderIndex = 2, align = "center", halign = "center", formatter = "", sum = "0" });
            
            // Each money block follows one pattern: amount, cost and profit with the amount
            // formatter, then a rate with the percent formatter; the total block starts here at
            // orderIndex 3.
            list.Add(new PrintGridColumnDTO() { temp_no = -1, field = "total_amt", title = "销售金额", hidden = false, width = 80, orderIndex = 3, align = "right", halign = "center", formatter = "amount", sum = "0" });
            list.Add(new PrintGridColumnDTO() { temp_no = -1, field = "avg_cost_amt", title = "销售成本", hidden = false, width = 80, orderIndex = 4, align = "right", halign = "center", formatter = "amount", sum = "0" });
            list.Add(new PrintGridColumnDTO() { temp_no = -1, field = "avg_profit_amt", title = "销售毛利", hidden = false, width = 80, orderIndex = 5, align = "right", halign = "center", formatter = "amount", sum = "0" });
            list.Add(new PrintGridColumnDTO() { temp_no = -1, field = "avg_rate", title = "销售毛利率", hidden = false, width = 80, orderIndex = 6, align = "right", halign = "center", formatter = "percent", sum = "0" });

            // The retail block repeats the same four-column pattern at orderIndex 7 to 10, using
            // sale_ field names.
            list.Add(new PrintGridColumnDTO() { temp_no = -1, field = "sale_amt", title = "零售金额", hidden = false, width = 80, orderIndex = 7, align = "right", halign = "center", formatter = "amount", sum = "0" });
            list.Add(new PrintGridColumnDTO() { temp_no = -1, field = "sale_cost", title = "零售成本", hidden = false, width = 80, orderIndex = 8, align = "right", halign = "center", formatter = "amount", sum = "0" });
            list.Add(new PrintGridColumnDTO() { temp_no = -1, field = "sale_profit", title = "零售毛利", hidden = false, width = 80, orderIndex = 9, align = "right", halign = "center", formatter = "amount", sum = "0" });
            list.Add(new PrintGridColumnDTO() { temp_no = -1, field = "sale_rate", title = "零售毛利率", hidden = false, width = 80, orderIndex = 10, align = "right", halign = "center", formatter = "percent", sum = "0" });

            // The wholesale block fills orderIndex 11 to 14 with so_ fields, so a block added
            // after it would continue from 15 to keep the indexes contiguous.
            list.Add(new PrintGridColumnDTO() { temp_no = -1, field = "so_amt", title = "批发金额", hidden = false, width = 80, orderIndex = 11, align = "right", halign = "center", formatter = "amount", sum = "0" });
            list.Add(new PrintGridColumnDTO() { temp_no = -1, field = "so_cost", title = "批发成本", hidden = false, width = 80, orderIndex = 12, align = "right", halign = "center", formatter = "amount", sum = "0" });
            list.Add(new PrintGridColumnDTO() { temp_no = -1, field = "so_profit", title = "批发毛利", hidden = false, width = 80, orderIndex = 13, align = "right", halign = "center", formatter = "amount", sum = "0" });
            list.Add(new PrintGridColumnDTO() { temp_no = -1, field = "so_rate", title = "批发毛利率", hidden = false, width = 80, orderIndex = 14, align = "right", halign = "center", formatter = "percent", sum = "0" });
   
            return list;
        }
    }
}
