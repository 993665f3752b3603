/*
 * Supplies the default column layout for a printed grid of daily branch sales quantities: branch
 * code and name, sale date, then sale, return, gift and subtotal quantity columns. Get builds a
 * new list of seven PrintGridColumnDTO objects on each call, with no shared state.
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
    public class RptDaySumAndGrossProfitAnalysisSum : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>();
            // All seven entries share the same temp_no, sum and hidden values and center their
            // headers.
            list.Add(new PrintGridColumnDTO() { temp_no = -1, field = "branch_no", title = "分店编号", hidden = false, width = 80, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" });
            list.Add(new PrintGridColumnDTO() { temp_no = -1, field = "branch_name", title = "分店名称", hidden = false, width = 120, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" });
            list.Add(new PrintGridColumnDTO() { temp_no = -1, field = "oper_date", title = "销售时间", hidden = false, width = 100, orderIndex = 2, align = "center", halign = "center", formatter = "", sum = "0" });
            // Quantity columns are right-aligned and use the amount formatter; their orderIndex
            // values run 3, 5, 7, 9 while their list positions run 3 to 6, so orderIndex is not a
            // list position here.
            list.Add(new PrintGridColumnDTO() { temp_no = -1, field = "sale_qty", title = "销售数量", hidden = false, width = 80, orderIndex = 3, align = "right", halign = "center", formatter = "amount", sum = "0" });
            list.Add(new PrintGridColumnDTO() { temp_no = -1, field = "ret_qty", title = "退货数量", hidden = false, width = 80, orderIndex = 5, align = "right", halign = "center", formatter = "amount", sum = "0" });
            list.Add(new PrintGridColumnDTO() { temp_no = -1, field = "giv_qty", title = "赠送数量", hidden = false, width = 80, orderIndex = 7, align = "right", halign = "center", formatter = "amount", sum = "0" });
            list.Add(new PrintGridColumnDTO() { temp_no = -1, field = "sum_qty", title = "数量小计", hidden = false, width = 80, orderIndex = 9, align = "right", halign = "center", formatter = "amount", sum = "0" });
            return list;
        }
    }
}
