/*
 * Supplies the default column layout for a printed profit sheet on deliveries from an organization
 * to its own stores, listed per document and item: source and target branch codes and names, sheet
 * number, item identifiers, then delivered quantity and amount, cost price and amount, profit and
 * profit rate. Get builds a new list of fourteen PrintGridColumnDTO objects on each call, with no
 * shared state.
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
    public class RptDcmProfitSheet : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>();
            // The f-prefixed pair is titled as the organization and the t-prefixed pair as the
            // self-run store; both pairs use width 80 for codes and 120 for names.
            list.Add(new PrintGridColumnDTO() { temp_no = -1, field = "fbranch_no", title = "机构编码", hidden = false, width = 80, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" });
            list.Add(new PrintGridColumnDTO() { temp_no = -1, field = "fbranch_name", title = "机构名称", hidden = false, width = 120, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" });
            list.Add(new PrintGridColumnDTO() { temp_no = -1, field = "tbranch_no", title = "自营店编码", hidden = false, width = 80, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0" });
            list.Add(new PrintGridColumnDTO() { temp_no = -1, field = "tbranch_name", title = "自营店名称", hidden = false, width = 120, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0" });
            // The sheet number is the only column with the sheetNo formatter and, at 150, the
            // widest one.
            list.Add(new PrintGridColumnDTO() { temp_no = -1, field = "sheet_no", title = "单号", hidden = false, width = 150, orderIndex = 4, align = "left", halign = "center", formatter = "sheetNo", sum = "0" });
            list.Add(new PrintGridColumnDTO() { temp_no = -1, field = "item_no", title = "货号", hidden = false, width = 110, orderIndex = 5, align = "left", halign = "center", formatter = "", sum = "0" });
            list.Add(new PrintGridColumnDTO() { temp_no = -1, field = "item_name", title = "商品名称", hidden = false, width = 120, orderIndex = 6, align = "left", halign = "center", formatter = "", sum = "0" });
            list.Add(new PrintGridColumnDTO() { temp_no = -1, field = "item_subno", title = "自编码", hidden = false, width = 120, orderIndex = 7, align = "left", halign = "center", formatter = "", sum = "0" });

            // Numeric columns use four formatters: qty for the delivered quantity, price for the
            // unit cost, percent for the profit rate and amount for money totals; orderIndex runs
            // 0 to 13 in list order.
            list.Add(new PrintGridColumnDTO() { temp_no = -1, field = "real_qty", title = "配送数量", hidden = false, width = 90, orderIndex = 8, align = "right", halign = "center", formatter = "qty", sum = "0" });
            list.Add(new PrintGridColumnDTO() { temp_no = -1, field = "sub_amt", title = "配送金额", hidden = false, width = 90, orderIndex = 9, align = "right", halign = "center", formatter = "amount", sum = "0" });
            list.Add(new PrintGridColumnDTO() { temp_no = -1, field = "cost_price", title = "成本价", hidden = false, width = 90, orderIndex = 10, align = "right", halign = "center", formatter = "price", sum = "0" });
            list.Add(new PrintGridColumnDTO() { temp_no = -1, field = "cost_amt", title = "成本金额", hidden = false, width = 90, orderIndex = 11, align = "right", halign = "center", formatter = "amount", sum = "0" });
            list.Add(new PrintGridColumnDTO() { temp_no = -1, field = "profit_amt", title = "毛利", hidden = false, width = 80, orderIndex = 12, align = "left", halign = "center", formatter = "amount", sum = "0" });
            list.Add(new PrintGridColumnDTO() { temp_no = -1, field = "profit_per", title = "毛利率", hidden = false, width = 80, orderIndex = 13, align = "left", halign = "center", formatter = "percent", sum = "0" });
            // A fresh list per call means edits to a returned column never alter the defaults a
            // later call returns.
            return list;
        }
    }
}
