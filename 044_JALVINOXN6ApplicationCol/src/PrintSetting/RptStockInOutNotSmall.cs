/*
 * Returns a variant of the stock in/out detail column layout with the same fields in the same list
 * order as RptStockInOut. Its initializers never set temp_no or sum, so those two properties keep
 * whatever defaults PrintGridColumnDTO gives them. A few values differ otherwise: the
 * difference_qty header reads 差额 rather than 差异, sale_amt shares orderIndex 22 with sale_price,
 * and the category-to-supplier columns run 24–29 instead of 23–28. A new list is built on each
 * call, with no shared state.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless IPrintSettings implementation: Get can be called any number of times and returns
    /// equal content each time.
    /// </summary>
    public class RptStockInOutNotSmall : IPrintSettings
    {
        /// <summary>
        /// Every column starts visible except customer_no and cus_name, which are hidden and placed
        /// at orderIndex 35 and 36, past the highest visible index of 29.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            var colList = new List<PrintGridColumnDTO>();
            // The properties here are set in a different order than in the other layouts, but
            // object initializers assign by name, so only the values matter. Formatting follows
            // the same scheme as the other layouts. The three date columns are centred with
            // "date", the right-aligned numeric columns use "qty", "price" or "amount", and text
            // columns have an empty formatter. orderIndex ties occur at 19 (pre_qnty,
            // balance_qnty, rest_qty), at 22 (sale_price, sale_amt) and at 23 (cost_price,
            // cost_amt).
            colList= new List<PrintGridColumnDTO>()
            {
                   new PrintGridColumnDTO { field = "item_no", title = "货号", width = 110, align = "left", halign = "center", formatter = "", hidden = false,orderIndex=0 },
                   new PrintGridColumnDTO { field = "branch_no", title = "分店编码", width = 80, align = "left", halign = "center", formatter = "" , hidden = false,orderIndex=1},
                   new PrintGridColumnDTO { field = "branch_name", title = "分店名称", width = 80, align = "left", halign = "center", formatter = "" , hidden = false,orderIndex=2},
                   new PrintGridColumnDTO { field = "sheet_no", title = "单号", width = 150, align = "left", halign = "center", formatter = "" , hidden = false,orderIndex=3},
                   new PrintGridColumnDTO { field = "item_name", title = "品名", width = 130, align = "left", halign = "center", formatter = "" , hidden = false,orderIndex=4},
                   new PrintGridColumnDTO { field = "item_subno", title = "自编码", width = 110, align = "left", halign = "center", formatter = "" , hidden = false,orderIndex=5},

                   new PrintGridColumnDTO { field = "c_item_no", title = "成分货号", width = 130, align = "left", halign = "center", formatter = "", hidden = false,orderIndex=6 },
                   new PrintGridColumnDTO { field = "c_item_name", title = "成分品名", width = 130, align = "left", halign = "center", formatter = "" , hidden = false,orderIndex=7},
                   new PrintGridColumnDTO { field = "c_item_subno", title = "成分自编码", width = 110, align = "left", halign = "center", formatter = "" , hidden = false,orderIndex=8},

                   new PrintGridColumnDTO { field = "unit_no", title = "单位", width = 60, align = "left", halign = "center", formatter = "", hidden = false,orderIndex=9 },
                   new PrintGridColumnDTO { field = "item_size", title = "规格", width = 60, align = "left", halign = "center", formatter = "" , hidden = false,orderIndex=10},
                   new PrintGridColumnDTO { field = "item_barcode", title = "批次号", width = 80, align = "left", halign = "center", formatter = "" , hidden = false,orderIndex=11},
                   new PrintGridColumnDTO { field = "produce_date", title = "生产日期", width = 100, align = "center", halign = "center", formatter = "date" , hidden = false,orderIndex=12},
                   new PrintGridColumnDTO { field = "valid_date", title = "有效期", width = 100, align = "center", halign = "center", formatter = "date" , hidden = false,orderIndex=13},

                    new PrintGridColumnDTO { field = "trans_name", title = "业务类型", width = 120, align = "left", halign = "center", formatter = "" , hidden = false,orderIndex=14},
                    new PrintGridColumnDTO { field = "oper_date", title = "日期", width = 120, align = "center", halign = "center", formatter = "date" , hidden = false,orderIndex=15},
                   new PrintGridColumnDTO { field = "in_qty", title = "进项数量", width = 90, align = "right", halign = "center", formatter = "qty" , hidden = false,orderIndex=16},
                    new PrintGridColumnDTO { field = "out_qty", title = "出项数量", width = 90, align = "right", halign = "center", formatter = "qty" , hidden = false,orderIndex=17},
                    new PrintGridColumnDTO { field = "difference_qty", title = "差额(数量)", width = 90, align = "right", halign = "center", formatter = "qty" , hidden = false,orderIndex=18},
                    new PrintGridColumnDTO { field = "pre_qnty", title = "变更前库存", width = 90, align = "right", halign = "center", formatter = "qty" , hidden = false,orderIndex=19},
                    new PrintGridColumnDTO { field = "balance_qnty", title = "变更后库存", width = 90, align = "right", halign = "center", formatter = "qty" , hidden = false,orderIndex=19},
                         new PrintGridColumnDTO { field = "rest_qty", title = "剩余数量", width = 90, align = "right", halign = "center", formatter = "qty" , hidden = false,orderIndex=19},
                    new PrintGridColumnDTO { field = "in_price", title = "进价(单价)", width = 90, align = "right", halign = "center", formatter = "price" , hidden = false,orderIndex=20},
                    new PrintGridColumnDTO { field = "in_amt", title = "进价(单价)金额", width = 90, align = "right", halign = "center", formatter = "amount" , hidden = false,orderIndex=21},

                    new PrintGridColumnDTO { field = "sale_price", title = "售价", width = 90, align = "right", halign = "center", formatter = "price" , hidden = false,orderIndex=22},
                         new PrintGridColumnDTO { field = "sale_amt", title = "售价金额", width = 90, align = "right", halign = "center", formatter = "price" , hidden = false,orderIndex=22},
                    new PrintGridColumnDTO { field = "cost_price", title = "成本价", width = 90, align = "right", halign = "center", formatter = "price" , hidden = false,orderIndex=23},
                         new PrintGridColumnDTO { field = "cost_amt", title = "成本金额", width = 90, align = "right", halign = "center", formatter = "price" , hidden = false,orderIndex=23},

                    new PrintGridColumnDTO { field = "item_clsno", title = "类别编码", width = 80, align = "left", halign = "center", formatter = "" , hidden = false,orderIndex=24},
                    new PrintGridColumnDTO { field = "item_clsname", title = "类别名称", width = 80, align = "left", halign = "center", formatter = "" , hidden = false,orderIndex=25},
                    new PrintGridColumnDTO { field = "item_brand", title = "品牌编码", width = 80, align = "left", halign = "center", formatter = "" , hidden = false,orderIndex=26},
                    new PrintGridColumnDTO { field = "item_brandname", title = "品牌名称", width = 80, align = "left", halign = "center", formatter = "" , hidden = false,orderIndex=27 },
                    new PrintGridColumnDTO { field = "supcust_no", title = "供应商编号", width = 80, align = "left", halign = "center", formatter = "" , hidden = false,orderIndex=28},
                    new PrintGridColumnDTO { field = "sup_name", title = "供应商名称", width = 130, align = "left", halign = "center", formatter = "" , hidden = false,orderIndex=29},
                    new PrintGridColumnDTO { field = "customer_no", title = "客户编号", width = 80, align = "left", halign = "center", formatter = "", hidden = true,orderIndex=35 },
                    new PrintGridColumnDTO { field = "cus_name", title = "客户名称", width = 130, align = "left", halign = "center", formatter = "", hidden = true,orderIndex=36 }

            };


            // Hands the newly built list to the caller. No reference is kept, so changes the
            // caller makes do not carry into later calls.
            return colList;


        }
    }
}
