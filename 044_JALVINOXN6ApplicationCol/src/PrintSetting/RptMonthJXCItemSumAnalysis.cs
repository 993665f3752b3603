/*
 * Builds a fixed column layout for a printed per-item stock-movement grid and returns it through
 * the same IPrintSettings contract as the category-level layout in RptMonthJXCClassAnalysis. Get
 * creates 41 new PrintGridColumnDTO objects from literals on every call, so there is no shared
 * state and no call order to respect. The text columns identify each item by category, item
 * number, name, business mode, brand, supplier, specification and unit. The numeric columns repeat
 * the category layout's opening, purchase, wholesale, POS, transfer, other, closing, cost and
 * tax-exclusive figures, plus a tax-exclusive purchase amount.
 */
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Holds no fields, so every instance is interchangeable. Compared with the category-level
    /// layout, it drops the region and branch columns, keeps the category code and name, and adds
    /// item, business-mode, brand, supplier, size and unit columns plus pi_nottax_amt.
    /// </summary>
    public class RptMonthJXCItemSumAnalysis : IPrintSettings
    {
        /// <summary>
        /// Returns entries in declaration order: 11 left-aligned text columns with an empty
        /// formatter, followed by 30 right-aligned numeric columns. The numeric columns use the
        /// "qty" formatter for the *_qty fields and "amount" for the monetary fields. There are no
        /// parameters or branches, so the result is never empty and never null.
        /// </summary>
        public List<Core.PrintGridColumnDTO> Get()
        {
            // orderIndex here does not track list position one-to-one. It starts at 4 rather than
            // 0. so_qty and pos_qty both carry 20, and so_amt and pos_amt both carry 21. After
            // that the values climb by one, from 22 (avg_cost_amt) up to 42 (kb_sale_amt). For
            // example, pos_qty is the 19th element but shares its index with so_qty, the 17th.
            // Anything that orders columns by orderIndex therefore meets two ties, and how they
            // fall depends on that ordering code, not on this list.
            List<Core.PrintGridColumnDTO> list = new List<Core.PrintGridColumnDTO>()
            {
                    new Core.PrintGridColumnDTO()
                {
                    // As in the category layout, every entry sets temp_no to -1, hidden to false,
                    // halign to "center" and sum to the string "0"; field, title, width,
                    // orderIndex, align and formatter carry the differences. Widths are 80 except
                    // item_clsname (90), item_no (109), item_name (196) and the three
                    // tax-exclusive amounts nottax_amt_init, nottax_amt and pi_nottax_amt (100
                    // each). With all columns shown, the 41 columns total 80*35 + 90 + 109 + 196 +
                    // 300 = 3495.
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
                    field = "item_no",
                    title = "货号",
                    hidden = false,
                    width = 109,
                    orderIndex = 6,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                    new Core.PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "item_name",
                    title = "品名",
                    hidden = false,
                    width = 196,
                    orderIndex = 7,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                   new Core.PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "item_sup_flag",
                    title = "经营方式",
                    hidden = false,
                    width = 80,
                    orderIndex = 8,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                           new Core.PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "brand",
                    title = "品牌",
                    hidden = false,
                    width = 80,
                    orderIndex = 9,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                    new Core.PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "brandname",
                    title = "品牌名称",
                    hidden = false,
                    width = 80,
                    orderIndex = 10,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                    new Core.PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "main_supcust",
                    title = "供应商",
                    hidden = false,
                    width = 80,
                    orderIndex = 11,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                   new Core.PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "sup_name",
                    title = "供应商名称",
                    hidden = false,
                    width = 80,
                    orderIndex = 12,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
            
                   new Core.PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "item_size",
                    title = "规格",
                    hidden = false,
                    width = 80,
                    orderIndex = 13,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                    new Core.PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "unit_no",
                    title = "单位",
                    hidden = false,
                    width = 80,
                    orderIndex = 14,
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
                    orderIndex = 15,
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
                    orderIndex = 16,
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
                    orderIndex = 17,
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
                    orderIndex = 18,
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
                    orderIndex = 19,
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
                    orderIndex = 20,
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
                    orderIndex = 21,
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
                    orderIndex = 20,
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
                    orderIndex = 21,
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
                    orderIndex = 22,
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
                    orderIndex = 23,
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
                    orderIndex = 24,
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
                    orderIndex = 25,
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
                    orderIndex = 26,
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
                    orderIndex = 27,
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
                    orderIndex = 28,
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
                    orderIndex = 29,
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
                    orderIndex = 30,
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
                    orderIndex = 31,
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
                    orderIndex = 32,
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
                    orderIndex = 33,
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
                    orderIndex = 34,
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
                    orderIndex = 35,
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
                    orderIndex = 36,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                },
            
                       new Core.PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "pi_nottax_amt",
                    title = "不含税采购金额",
                    hidden = false,
                    width = 100,
                    orderIndex = 37,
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
                    orderIndex = 38,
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
                    orderIndex = 39,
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
                    orderIndex = 40,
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
                    orderIndex = 41,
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
                    orderIndex = 42,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                }
            };
            // Returns the list created in this call, so the caller owns it outright. Changes to
            // its entries, such as hiding or reordering columns, do not carry into later calls to
            // Get, because each call creates new objects.
            return list;
        }
    }
}
