/*
 * Supplies the default column layout for the detailed stock in/out print grid as one hard-coded
 * list of column descriptors. Each descriptor gives a data field, header title, visibility, width,
 * orderIndex, cell and header alignment, formatter key, temp_no and sum. Nothing is read from
 * storage, and each call of Get builds and returns a new list, so a caller may reorder, hide or
 * resize entries without changing what the next call returns. The columns run from item and branch
 * identity, through batch dates, movement type and date, quantities, prices and amounts, to
 * category, brand, supplier and customer fields.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless implementation of IPrintSettings: it has no fields, and its Get returns equal
    /// content on every call.
    /// </summary>
    public class RptStockInOut : IPrintSettings
    {
        /// <summary>
        /// Builds the list in declaration order, which is the order the entries have in the
        /// returned list. Every entry sets temp_no to -1 and sum to "0". Every column is visible
        /// except the last two, customer_no and cus_name, which start hidden at orderIndex 35 and
        /// 36, past the highest visible index of 28.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Alignment follows the kind of value. Text fields align left. The three date fields
            // (produce_date, valid_date, oper_date) are centred and use the "date" formatter.
            // Numeric fields align right and use "qty", "price" or "amount". Headers are always
            // centred through halign. orderIndex is not unique here: pre_qnty, balance_qnty and
            // rest_qty all carry 19, and sale_amt, cost_price, cost_amt and item_clsno all carry
            // 23. Any ordering done by orderIndex alone therefore leaves those groups tied.
            var colList = new List<PrintGridColumnDTO>()
            {
                   new PrintGridColumnDTO { temp_no=-1, field = "item_no", title = "货号", hidden = false, width = 110, orderIndex = 0, align = "left", halign = "center", formatter = "",sum="0" },
                   new PrintGridColumnDTO { temp_no=-1, field = "branch_no", title = "分店编码", hidden = false, width = 80, orderIndex = 1, align = "left", halign = "center", formatter = "",sum="0" },
                   new PrintGridColumnDTO { temp_no=-1, field = "branch_name", title = "分店名称", hidden = false, width = 80, orderIndex = 2, align = "left", halign = "center", formatter = "",sum="0" },
                   new PrintGridColumnDTO { temp_no=-1, field = "sheet_no", title = "单号", hidden = false, width = 150, orderIndex = 3, align = "left", halign = "center", formatter = "",sum="0" },
                   new PrintGridColumnDTO { temp_no=-1, field = "item_name", title = "品名", hidden = false, width = 130, orderIndex = 4, align = "left", halign = "center", formatter = "",sum="0" },
                   new PrintGridColumnDTO { temp_no=-1, field = "item_subno", title = "自编码", hidden = false, width = 110, orderIndex = 5, align = "left", halign = "center", formatter = "",sum="0" },

                   new PrintGridColumnDTO { temp_no=-1, field = "c_item_no", title = "成分货号", hidden = false, width = 130, orderIndex = 6, align = "left", halign = "center", formatter = "",sum="0" },
                   new PrintGridColumnDTO { temp_no=-1, field = "c_item_name", title = "成分品名", hidden = false, width = 130, orderIndex = 7, align = "left", halign = "center", formatter = "",sum="0" },
                   new PrintGridColumnDTO { temp_no=-1, field = "c_item_subno", title = "成分自编码", hidden = false, width = 110, orderIndex = 8, align = "left", halign = "center", formatter = "",sum="0" },

                   new PrintGridColumnDTO { temp_no=-1, field = "unit_no", title = "单位", hidden = false, width = 60, orderIndex = 9, align = "left", halign = "center", formatter = "",sum="0" },
                   new PrintGridColumnDTO { temp_no=-1, field = "item_size", title = "规格", hidden = false, width = 60, orderIndex = 10, align = "left", halign = "center", formatter = "",sum="0" },
                   new PrintGridColumnDTO { temp_no=-1, field = "item_barcode", title = "批次号", hidden = false, width = 80, orderIndex = 11, align = "left", halign = "center", formatter = "",sum="0" },
                   new PrintGridColumnDTO { temp_no=-1, field = "produce_date", title = "生产日期", hidden = false, width = 100, orderIndex = 12, align = "center", halign = "center", formatter = "date",sum="0" },
                   new PrintGridColumnDTO { temp_no=-1, field = "valid_date", title = "有效期", hidden = false, width = 100, orderIndex = 13, align = "center", halign = "center", formatter = "date",sum="0" },

                    new PrintGridColumnDTO { temp_no=-1, field = "trans_name", title = "业务类型", hidden = false, width = 120, orderIndex = 14, align = "left", halign = "center", formatter = "" ,sum="0"},
                    new PrintGridColumnDTO { temp_no=-1, field = "oper_date", title = "日期", hidden = false, width = 120, orderIndex = 15, align = "center", halign = "center", formatter = "date" ,sum="0"},
                   new PrintGridColumnDTO { temp_no=-1, field = "in_qty", title = "进项数量", hidden = false, width = 90, orderIndex = 16, align = "right", halign = "center", formatter = "qty" ,sum="0"},
                    new PrintGridColumnDTO { temp_no=-1, field = "out_qty", title = "出项数量", hidden = false, width = 90, orderIndex = 17, align = "right", halign = "center", formatter = "qty" ,sum="0"},
                    new PrintGridColumnDTO { temp_no=-1, field = "difference_qty", title = "差异(数量)", hidden = false, width = 90, orderIndex = 18, align = "right", halign = "center", formatter = "qty",sum="0" },
                    new PrintGridColumnDTO { temp_no=-1, field = "pre_qnty", title = "变更前库存", hidden = false, width = 90, orderIndex = 19, align = "right", halign = "center", formatter = "qty",sum="0" },
                    new PrintGridColumnDTO { temp_no=-1, field = "balance_qnty", title = "变更后库存", hidden = false, width = 90, orderIndex = 19, align = "right", halign = "center", formatter = "qty" ,sum="0"},
                         new PrintGridColumnDTO { temp_no=-1, field = "rest_qty", title = "剩余数量", hidden = false, width = 90, orderIndex = 19, align = "right", halign = "center", formatter = "qty" ,sum="0"},
                    new PrintGridColumnDTO { temp_no=-1, field = "in_price", title = "进价(单价)", hidden = false, width = 90, orderIndex = 20, align = "right", halign = "center", formatter = "price" ,sum="0"},
                    new PrintGridColumnDTO { temp_no=-1, field = "in_amt", title = "进价(单价)金额", hidden = false, width = 90, orderIndex = 21, align = "right", halign = "center", formatter = "amount" ,sum="0"},

                    new PrintGridColumnDTO { temp_no=-1, field = "sale_price", title = "售价", hidden = false, width = 90, orderIndex = 22, align = "right", halign = "center", formatter = "price",sum="0" },
                    new PrintGridColumnDTO { temp_no=-1, field = "sale_amt", title = "售价金额", hidden = false, width = 90, orderIndex = 23, align = "right", halign = "center", formatter = "price",sum="0" },
                    new PrintGridColumnDTO { temp_no=-1, field = "cost_price", title = "成本价", hidden = false, width = 90, orderIndex = 23, align = "right", halign = "center", formatter = "price",sum="0" },
                    new PrintGridColumnDTO { temp_no=-1, field = "cost_amt", title = "成本金额", hidden = false, width = 90, orderIndex = 23, align = "right", halign = "center", formatter = "price" ,sum="0"},

                    new PrintGridColumnDTO { temp_no=-1, field = "item_clsno", title = "类别编码", hidden = false, width = 80, orderIndex = 23, align = "left", halign = "center", formatter = "",sum="0" },
                    new PrintGridColumnDTO { temp_no=-1, field = "item_clsname", title = "类别名称", hidden = false, width = 80, orderIndex = 24, align = "left", halign = "center", formatter = "",sum="0" },
                    new PrintGridColumnDTO { temp_no=-1, field = "item_brand", title = "品牌编码", hidden = false, width = 80, orderIndex = 25, align = "left", halign = "center", formatter = "",sum="0" },
                    new PrintGridColumnDTO { temp_no=-1, field = "item_brandname", title = "品牌名称", hidden = false, width = 80, orderIndex = 26, align = "left", halign = "center", formatter = "" ,sum="0"},
                    new PrintGridColumnDTO { temp_no=-1, field = "supcust_no", title = "供应商编号", hidden = false, width = 80, orderIndex = 27, align = "left", halign = "center", formatter = "",sum="0" },
                    new PrintGridColumnDTO { temp_no=-1, field = "sup_name", title = "供应商名称", hidden = false, width = 130, orderIndex = 28, align = "left", halign = "center", formatter = "",sum="0" },
                    new PrintGridColumnDTO { temp_no=-1, field = "customer_no", title = "客户编号", hidden = true, width = 80, orderIndex = 35, align = "left", halign = "center", formatter = "",sum="0" },
                    new PrintGridColumnDTO { temp_no=-1, field = "cus_name", title = "客户名称", hidden = true, width = 130, orderIndex = 36, align = "left", halign = "center", formatter = "",sum="0" }
            };

            // The caller receives the only reference to this list, because nothing in the class
            // keeps a copy.
            return colList;
        }
    }
}
