/*
 * Supplies the default column layout for a printed transfer profit report grouped by branch and
 * item category: branch and category codes and names, a transfer-out block and a shorter
 * transfer-in block. Get builds a new list of eleven PrintGridColumnDTO objects on every call, so
 * no state is shared.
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
    public class RptDeliveryProfitBigClass : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>();
            // Identity columns are left-aligned text with an empty formatter; the category name is
            // 80 wide like its code, while the branch name gets 120.
            list.Add(new PrintGridColumnDTO() { temp_no = -1, field = "branch_no", title = "分店编码", hidden = false, width = 80, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" });
            list.Add(new PrintGridColumnDTO() { temp_no = -1, field = "branch_name", title = "分店名称", hidden = false, width = 120, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" });
            list.Add(new PrintGridColumnDTO() { temp_no = -1, field = "item_clsno", title = "类别编码", hidden = false, width = 80, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0" });
            list.Add(new PrintGridColumnDTO() { temp_no = -1, field = "item_clsname", title = "类别名称", hidden = false, width = 80, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0" });
            // The transfer-out block runs quantity, cost, amount, profit and profit rate at
            // orderIndex 4 to 8, with qty for the quantity, percent for the rate and amount for
            // the rest.
            list.Add(new PrintGridColumnDTO() { temp_no = -1, field = "mo_qty", title = "调出数量", hidden = false, width = 90, orderIndex = 4, align = "right", halign = "center", formatter = "qty", sum = "0" });
            list.Add(new PrintGridColumnDTO() { temp_no = -1, field = "mo_costamt", title = "调出成本", hidden = false, width = 90, orderIndex = 5, align = "right", halign = "center", formatter = "amount", sum = "0" });
            list.Add(new PrintGridColumnDTO() { temp_no = -1, field = "mo_amt", title = "调出金额", hidden = false, width = 90, orderIndex = 6, align = "right", halign = "center", formatter = "amount", sum = "0" });
            list.Add(new PrintGridColumnDTO() { temp_no = -1, field = "mo_costprofit", title = "调出毛利", hidden = false, width = 90, orderIndex = 7, align = "right", halign = "center", formatter = "amount", sum = "0" });
            list.Add(new PrintGridColumnDTO() { temp_no = -1, field = "mo_costrate", title = "调出毛利率", hidden = false, width = 90, orderIndex = 8, align = "right", halign = "center", formatter = "percent", sum = "0" });
            // The transfer-in block carries only quantity and amount, with no cost or profit
            // columns, at orderIndex 9 and 10.
            list.Add(new PrintGridColumnDTO() { temp_no = -1, field = "mi_qty", title = "调入数量", hidden = false, width = 90, orderIndex = 9, align = "right", halign = "center", formatter = "qty", sum = "0" });
            list.Add(new PrintGridColumnDTO() { temp_no = -1, field = "mi_amt", title = "调入金额", hidden = false, width = 90, orderIndex = 10, align = "right", halign = "center", formatter = "amount", sum = "0" });
            return list;
        }
    }
}
