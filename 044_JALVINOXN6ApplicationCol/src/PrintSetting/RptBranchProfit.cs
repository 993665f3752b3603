/*
 * Supplies the default print column layout for a report of goods moved between a sending branch
 * and a requesting branch, covering out and in quantities and amounts, gross profit and its rate,
 * tax-exclusive amounts and tax. Get builds a new list of 13 columns from literal values on every
 * call and holds no state, so callers may change the returned list freely.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptBranchProfit : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // The branch code and name columns come in pairs, sending first and then requesting;
            // they are left-aligned and have an empty formatter. Every other column is
            // right-aligned and uses qty, amount or percent, with percent only on mo_costrate. No
            // column is hidden, and every entry sets temp_no to -1 and sum to "0". orderIndex goes
            // from 0 to 3 and then from 6 to 14, leaving 4 and 5 unassigned.
            List<PrintGridColumnDTO> result = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){ temp_no=-1, field = "branch_no", title = "发货分店编码", hidden = false, width = 80, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO(){ temp_no=-1, field = "branch_name", title = "发货分店名称", hidden = false, width = 120, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO(){ temp_no=-1, field = "d_branch_no", title = "要货分店编码", hidden = false, width = 80, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO(){ temp_no=-1, field = "d_branch_name", title = "要货分店名称", hidden = false, width = 120, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO(){ temp_no=-1, field = "mo_qty", title = "调出数量", hidden = false, width = 90, orderIndex = 6, align = "right", halign = "center", formatter = "qty", sum = "0" },
                new PrintGridColumnDTO(){ temp_no=-1, field = "mo_amt", title = "调出金额", hidden = false, width = 90, orderIndex = 7, align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO(){ temp_no=-1, field = "mo_costprofit", title = "调出毛利", hidden = false, width = 90, orderIndex = 8, align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO(){ temp_no=-1, field = "mo_costrate", title = "调出毛利率", hidden = false, width = 90, orderIndex = 9, align = "right", halign = "center", formatter = "percent", sum = "0" },
                new PrintGridColumnDTO(){ temp_no=-1, field = "notax_mo_amt", title = "不含税调出金额", hidden = false, width = 90, orderIndex = 10, align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO(){ temp_no=-1, field = "mi_qty", title = "调入数量", hidden = false, width = 90, orderIndex = 11, align = "right", halign = "center", formatter = "qty", sum = "0" },
                new PrintGridColumnDTO(){ temp_no=-1, field = "mi_amt", title = "调入金额", hidden = false, width = 90, orderIndex = 12, align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO(){ temp_no=-1, field = "notax_mi_amt", title = "不含税调入金额", hidden = false, width = 90, orderIndex = 13, align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO(){ temp_no=-1, field = "tax_amt", title = "税额", hidden = false, width = 90, orderIndex = 14, align = "right", halign = "center", formatter = "amount", sum = "0" },

            };

            // Returned in declaration order, which is also ascending orderIndex here, so sorting
            // by that value keeps the same sequence.
            return result;
        }
    }
}
