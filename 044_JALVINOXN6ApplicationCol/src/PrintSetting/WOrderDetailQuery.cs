/*
 * Provides three default column sets for store order summaries: by item category, one row per
 * order line, and by item. Each class implements IPrintSettings with a stateless Get that builds a
 * new list on each call. The category and item sets reuse columns of the per-line set with the
 * same field names, widths, alignment and formatters, renumbered from 0. A change to a shared
 * column such as real_qty or discount therefore has to be repeated in each class to keep them
 * alike.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 门店订货汇总类别查询打印设置
    /// </summary>
    public class WOrderDetailQueryClass : IPrintSettings
    {
        /// <summary>
        /// Returns five columns: category code and name, then quantity, amount and discount. It has
        /// no item, order or price columns, and every width is 90.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The numeric columns are right-aligned, and discount uses the qty formatter name like
            // real_qty. orderIndex runs 0 to 4 in list order, and every entry has temp_no -1, sum
            // "0" and starts visible.
            List<PrintGridColumnDTO> printList = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO{temp_no = -1,field="item_clsno", title = "类别编码", width = 90,  orderIndex = 0, align = "left", halign = "center", formatter = "",
                    sum = "0", hidden = false  },
                new PrintGridColumnDTO{temp_no = -1,field="item_clsname", title = "类别名称", width = 90,  orderIndex = 1, align = "left", halign = "center", formatter = "",
                    sum = "0", hidden = false  },
                new PrintGridColumnDTO{temp_no = -1,field="real_qty", title = "数量", width = 90,  orderIndex = 2, align = "right", halign = "center", formatter = "qty",
                    sum = "0", hidden = false  },
                new PrintGridColumnDTO{temp_no = -1,field="total_amt", title = "金额", width = 90,  orderIndex = 3, align = "right", halign = "center", formatter = "amount",
                    sum = "0", hidden = false  },
                new PrintGridColumnDTO{temp_no = -1,field="discount", title = "折扣", width = 90,  orderIndex = 4, align = "right", halign = "center", formatter = "qty",
                    sum = "0", hidden = false  }
            };
            // New objects are created on each call, so changes a caller makes do not reach the
            // next one.
            return printList;
        }
    }
    /// <summary>
    /// 门店订货汇总查询打印设置
    /// </summary>
    public class WOrderDetailQueryCommon : IPrintSettings
    {
        /// <summary>
        /// Returns the widest set, nineteen columns per order line: order number and contact, item,
        /// handling store, prices, quantity, amount, discount, category, brand, handling time and
        /// operator, size and order time.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex counts 0 to 18 in list order, so adding a column in the middle means
            // renumbering every later entry. sale_price and price both use the price formatter,
            // real_qty and discount the qty formatter, and total_amt the amount formatter. The two
            // time columns differ: dealtime uses date and is centred, while oper_date uses
            // datetime, is left-aligned and is wider at 130.
            List<PrintGridColumnDTO> printList = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO{temp_no = -1,field="sheet_no", title = "单号", width = 100,  orderIndex = 0, align = "left", halign = "center", formatter = "",
                    sum = "0", hidden = false  },
                new PrintGridColumnDTO{temp_no = -1,field="order_man", title = "订单人", width = 80,  orderIndex = 1, align = "left", halign = "center", formatter = "",
                    sum = "0", hidden = false  },
                new PrintGridColumnDTO{temp_no = -1,field="order_tel", title = "联系电话", width = 100,  orderIndex = 2, align = "left", halign = "center", formatter = "",
                    sum = "0", hidden = false  },
                new PrintGridColumnDTO{temp_no = -1,field="item_no", title = "货号", width = 100,  orderIndex = 3, align = "left", halign = "center", formatter = "",
                    sum = "0", hidden = false  },
                new PrintGridColumnDTO{temp_no = -1,field="item_name", title = "品名", width = 100,  orderIndex = 4, align = "left", halign = "center", formatter = "",
                    sum = "0", hidden = false  },
                new PrintGridColumnDTO{temp_no = -1,field="branch_name", title = "处理门店", width = 100,  orderIndex = 5, align = "left", halign = "center", formatter = "",
                    sum = "0", hidden = false  },
                new PrintGridColumnDTO{temp_no = -1,field="sale_price", title = "原价", width = 100,  orderIndex = 6, align = "right", halign = "center", formatter = "price",
                    sum = "0", hidden = false  },
                new PrintGridColumnDTO{temp_no = -1,field="price", title = "单价", width = 90,  orderIndex = 7, align = "right", halign = "center", formatter = "price",
                    sum = "0", hidden = false  },
                new PrintGridColumnDTO{temp_no = -1,field="real_qty", title = "数量", width = 90,  orderIndex = 8, align = "right", halign = "center", formatter = "qty",
                    sum = "0", hidden = false  },
                new PrintGridColumnDTO{temp_no = -1,field="total_amt", title = "金额", width = 90,  orderIndex = 9, align = "right", halign = "center", formatter = "amount",
                    sum = "0", hidden = false  },
                new PrintGridColumnDTO{temp_no = -1,field="discount", title = "折扣", width = 90,  orderIndex = 10, align = "right", halign = "center", formatter = "qty",
                    sum = "0", hidden = false  },
                new PrintGridColumnDTO{temp_no = -1,field="item_clsno", title = "类别编码", width = 90,  orderIndex = 11, align = "left", halign = "center", formatter = "",
                    sum = "0", hidden = false  },
                new PrintGridColumnDTO{temp_no = -1,field="item_clsname", title = "类别名称", width = 90,  orderIndex = 12, align = "left", halign = "center", formatter = "",
                    sum = "0", hidden = false  },
                new PrintGridColumnDTO{temp_no = -1,field="item_brand", title = "品牌编码", width = 90,  orderIndex = 13, align = "left", halign = "center", formatter = "",
                    sum = "0", hidden = false  },
                new PrintGridColumnDTO{temp_no = -1,field="item_brandname", title = "品牌名称", width = 90,  orderIndex = 14, align = "left", halign = "center", formatter = "",
                    sum = "0", hidden = false  },
                new PrintGridColumnDTO{temp_no = -1,field="dealtime", title = "处理时间", width = 100,  orderIndex = 15, align = "center", halign = "center", formatter = "date",
                    sum = "0", hidden = false  },
                new PrintGridColumnDTO{temp_no = -1,field="modify_oper", title = "操作员", width = 90,  orderIndex = 16, align = "left", halign = "center", formatter = "",
                    sum = "0", hidden = false  },
                new PrintGridColumnDTO{temp_no = -1,field="item_size", title = "规格", width = 90,  orderIndex = 17, align = "left", halign = "center", formatter = "",
                    sum = "0", hidden = false  },
                new PrintGridColumnDTO{temp_no = -1,field="oper_date", title = "下单时间", width = 130,  orderIndex = 18, align = "left", halign = "center", formatter = "datetime",
                    sum = "0", hidden = false  },
            };
            // Each call returns a new list, so callers can change it freely.
            return printList;
        }
    }
    /// <summary>
    /// Column set for order figures by item: the item-level columns of WOrderDetailQueryCommon,
    /// without order, contact, store, brand, time or operator details.
    /// </summary>
    public class WOrderDetailQueryItem : IPrintSettings
    {
        /// <summary>
        /// Returns nine columns, from item number and name through both prices, quantity, amount
        /// and discount to category code and name.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Each entry copies the matching WOrderDetailQueryCommon column in width, alignment
            // and formatter; only orderIndex differs, running 0 to 8 here. The five columns of
            // WOrderDetailQueryClass are in turn this set's category, quantity, amount and
            // discount columns, reordered with category first.
            List<PrintGridColumnDTO> printList = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO{temp_no = -1,field="item_no", title = "货号", width = 100,  orderIndex = 0, align = "left", halign = "center", formatter = "",
                    sum = "0", hidden = false  },
                new PrintGridColumnDTO{temp_no = -1,field="item_name", title = "品名", width = 100,  orderIndex = 1, align = "left", halign = "center", formatter = "",
                    sum = "0", hidden = false  },
                new PrintGridColumnDTO{temp_no = -1,field="sale_price", title = "原价", width = 100,  orderIndex = 2, align = "right", halign = "center", formatter = "price",
                    sum = "0", hidden = false  },
                new PrintGridColumnDTO{temp_no = -1,field="price", title = "单价", width = 90,  orderIndex = 3, align = "right", halign = "center", formatter = "price",
                    sum = "0", hidden = false  },
                new PrintGridColumnDTO{temp_no = -1,field="real_qty", title = "数量", width = 90,  orderIndex = 4, align = "right", halign = "center", formatter = "qty",
                    sum = "0", hidden = false  },
                new PrintGridColumnDTO{temp_no = -1,field="total_amt", title = "金额", width = 90,  orderIndex = 5, align = "right", halign = "center", formatter = "amount",
                    sum = "0", hidden = false  },
                new PrintGridColumnDTO{temp_no = -1,field="discount", title = "折扣", width = 90,  orderIndex = 6, align = "right", halign = "center", formatter = "qty",
                    sum = "0", hidden = false  },
                new PrintGridColumnDTO{temp_no = -1,field="item_clsno", title = "类别编码", width = 90,  orderIndex = 7, align = "left", halign = "center", formatter = "",
                    sum = "0", hidden = false  },
                new PrintGridColumnDTO{temp_no = -1,field="item_clsname", title = "类别名称", width = 90,  orderIndex = 8, align = "left", halign = "center", formatter = "",
                    sum = "0", hidden = false  },
            };
            // A fresh list is built on every call, as in the other two classes.
            return printList;
        }
    }
}
