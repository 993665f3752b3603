/*
 * Builds a fixed column layout for a printed stock-movement grid broken down by region, branch and
 * item category, and returns it as a list of PrintGridColumnDTO through the IPrintSettings
 * contract. Each call to Get creates a fresh list of 35 new column objects from literals, so calls
 * share no state and need no setup or call order. Each entry pairs a data field name with a header
 * title, a width, an alignment, a formatter tag and a sum value. The columns run from identifying
 * text fields through opening, purchase, wholesale, POS, transfer, other, closing,
 * cost-adjustment, profit and tax-exclusive figures.
 */
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings with no fields and no constructor logic, so instances hold no
    /// state and every instance returns an identical layout; all behaviour lives in Get.
    /// </summary>
    public class RptMonthJXCClassAnalysis : IPrintSettings
    {
        public List<Core.PrintGridColumnDTO> Get()
        {
            // The collection initializer adds entries in the order written, so a column's list
            // position comes from the source text, while orderIndex is a separate value stored on
            // each DTO. orderIndex runs from 0 through 29 for the first 30 entries. It then jumps
            // to 37 through 41 for the last five: transfer-out cost, transfer-in cost, other cost,
            // cost difference and sales deduction amounts. The values are therefore unique and
            // ascending but not contiguous. A column inserted mid-list keeps list order and
            // orderIndex in step only if its value falls between the values of its neighbours.
            List<Core.PrintGridColumnDTO> list = new List<Core.PrintGridColumnDTO>()
            {
            
                new Core.PrintGridColumnDTO()
                {
                    // Every entry in this list uses the same values for temp_no (-1), hidden
                    // (false), halign ("center") and sum (the string "0"); only field, title,
                    // width, orderIndex, align and formatter vary. Widths are 80 except the
                    // category name at 90 and the two tax-exclusive amount columns,
                    // nottax_amt_init and nottax_amt, at 100. With no column hidden, the total
                    // width is 80*32 + 90 + 100*2 = 2850.
                    temp_no = -1,
                    field = "branch_clsno",
                    title = "区域编码",
                    hidden = false,
                    width = 80,
                    orderIndex = 0,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new Core.PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "branch_clsname",
                    title = "区域名称",
                    hidden = false,
                    width = 80,
                    orderIndex = 1,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                    new Core.PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "branch_no",
                    title = "分店编号",
                    hidden = false,
                    width = 80,
                    orderIndex = 2,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                    new Core.PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "branch_name",
                    title = "分店名称",
                    hidden = false,
                    width = 80,
                    orderIndex = 3,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                    new Core.PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "item_clsno",
                    title = "类别编码",
                    hidden = false,
                    width = 80,
                    orderIndex = 4,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                    new Core.PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "item_clsname",
                    title = "类别名称",
                    hidden = false,
                    width = 90,
                    orderIndex = 5,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                    new Core.PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "init_qty",
                    title = "期初数量",
                    hidden = false,
                    width = 80,
                    orderIndex = 6,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum = "0"
                },
                    new Core.PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "init_amt",
                    title = "期初成本金额",
                    hidden = false,
                    width = 80,
                    orderIndex = 7,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                },
                    new Core.PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "init_amt2",
                    title = "期初售价金额",
                    hidden = false,
                    width = 80,
                    orderIndex = 8,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                },
                    new Core.PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "pi_qty",
                    title = "采购数量",
                    hidden = false,
                    width = 80,
                    orderIndex = 9,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum = "0"
                },
                    new Core.PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "pi_amt",
                    title = "采购金额",
                    hidden = false,
                    width = 80,
                    orderIndex = 10,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                },
                    new Core.PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "so_qty",
                    title = "批发数量",
                    hidden = false,
                    width = 80,
                    orderIndex = 11,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum = "0"
                },
                    new Core.PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "so_amt",
                    title = "批发金额",
                    hidden = false,
                    width = 80,
                    orderIndex = 12,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                },
                    new Core.PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "pos_qty",
                    title = "pos数量",
                    hidden = false,
                    width = 80,
                    orderIndex = 13,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum = "0"
                },
                    new Core.PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "pos_amt",
                    title = "pos金额",
                    hidden = false,
                    width = 80,
                    orderIndex = 14,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                },
                    new Core.PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "avg_cost_amt",
                    title = "销售成本",
                    hidden = false,
                    width = 80,
                    orderIndex = 15,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                },
                  new Core.PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "avg_cost_amt_notax",
                    title = "不含税销售成本",
                    hidden = false,
                    width = 80,
                    orderIndex = 16,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                },
            
                    new Core.PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "mi_qty",
                    title = "调入数量",
                    hidden = false,
                    width = 80,
                    orderIndex = 17,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum = "0"
                },
                    new Core.PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "mi_amt",
                    title = "调入金额",
                    hidden = false,
                    width = 80,
                    orderIndex = 18,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                },
                    new Core.PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "mo_qty",
                    title = "调出数量",
                    hidden = false,
                    width = 80,
                    orderIndex = 19,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum = "0"
                },
                    new Core.PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "mo_amt",
                    title = "调出金额",
                    hidden = false,
                    width = 80,
                    orderIndex = 20,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                },
                    new Core.PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "oo_qty",
                    title = "其它数量",
                    hidden = false,
                    width = 80,
                    orderIndex = 21,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum = "0"
                },
                    new Core.PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "oo_amt",
                    title = "其它金额",
                    hidden = false,
                    width = 80,
                    orderIndex = 22,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                },
                    new Core.PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "settle_qty",
                    title = "结存数量",
                    hidden = false,
                    width = 80,
                    orderIndex = 23,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum = "0"
                },
                    new Core.PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "settle_amt",
                    title = "结存成本金额",
                    hidden = false,
                    width = 80,
                    orderIndex = 24,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                },
                    new Core.PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "settle_amt2",
                    title = "结存售价金额",
                    hidden = false,
                    width = 80,
                    orderIndex = 25,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                },
                    new Core.PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "cost_change_amt",
                    title = "成本调整金额",
                    hidden = false,
                    width = 80,
                    orderIndex = 26,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                },
                    new Core.PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "avg_profit_amt",
                    title = "销售毛利",
                    hidden = false,
                    width = 80,
                    orderIndex = 27,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                },
                     new Core.PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "nottax_amt_init",
                    title = "不含税期初金额",
                    hidden = false,
                    width = 100,
                    orderIndex = 28,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                },
                      new Core.PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "nottax_amt",
                    title = "不含税结存金额",
                    hidden = false,
                    width = 100,
                    orderIndex = 29,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                },  
              
            
                   new Core.PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "mo_cost_amt",
                    title = "调出成本金额",
                    hidden = false,
                    width = 80,
                    orderIndex = 37,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                },
                    new Core.PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "mi_cost_amt",
                    title = "调入成本金额",
                    hidden = false,
                    width = 80,
                    orderIndex = 38,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                },
                  
                    new Core.PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "oo_cost_amt",
                    title = "其他成本金额",
                    hidden = false,
                    width = 80,
                    orderIndex = 39,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                },
                    new Core.PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "diff_cost_amt",
                    title = "成本差异金额",
                    hidden = false,
                    width = 80,
                    orderIndex = 40,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                },
                   new Core.PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "kb_sale_amt",
                    title = "销售扣补金额",
                    hidden = false,
                    width = 80,
                    orderIndex = 41,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                }
            };
            // Hands back the list built in this call. The caller owns it and can sort, filter or
            // edit its entries without affecting what later calls to Get return, because each call
            // creates new DTO objects.
            return list;
        }
    }
}
