/*
 * Supplies the column layout for a per-line sales flow grid. Get returns 46 column descriptors
 * covering the sale itself, the item and its batch, prices and amounts with tax and discount,
 * member, cashier, salesperson, supplier, and promotion or voucher references. The list is built
 * from literals on each call, so there is no shared state and no required call order. It differs
 * from the history layout in RptSaleFlowHis mainly by the discount_amt, sale_tax, not_tax_amt,
 * tax_amt, discount, spec_name, plan_no, rdm_no, giftcert_no and item_sn columns.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings with no fields, and all configuration lives in the literal list
    /// built by Get, so changing a column means editing that initializer. Field names are plain
    /// strings that the compiler does not check against any data type, so a misspelled field still
    /// compiles.
    /// </summary>
    public class RptSaleFlow : IPrintSettings
    {
        /// <summary>
        /// Allocates a new List on each call and fills it through a collection initializer, which
        /// calls Add once per entry in source order. The list order is therefore exactly the
        /// written order, whatever each entry's orderIndex says. Object initializers set properties
        /// by name, so width and orderIndex sitting in different positions inside the braces has no
        /// effect.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex climbs from 0 to 43 with two irregularities. First, discount_amt,
            // sale_tax, not_tax_amt and tax_amt all carry 16, so orderIndex alone gives them no
            // distinct order and only their list position separates them. Second, 40 is unused, so
            // rdm_no follows plan_no at 41. item_sn is the only entry with hidden = true.
            // Formatters follow the value kind: qty for sale_qty, price for unit prices, amount
            // for totals and sale_tax, percent for discount, date for produce_date and valid_date,
            // datetime for oper_date, and an empty string for text. Date and time columns are
            // centred, numbers are right-aligned and text is left-aligned.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>
            {
                
                    new PrintGridColumnDTO() { temp_no = -1, field = "sell_way", title = "销售方式", hidden = false, orderIndex = 0, width =80, align = "left", halign = "center", formatter = "", sum = "0" }
                  , new PrintGridColumnDTO() { temp_no = -1, field = "flow_no", title = "单号", hidden = false, orderIndex = 1, width =150, align = "left", halign = "center", formatter = "", sum = "0" }
                  , new PrintGridColumnDTO() { temp_no = -1, field = "branch_no", title = "仓库编号", hidden = false, orderIndex = 2, width =110, align = "left", halign = "center", formatter = "", sum = "0" }
                  , new PrintGridColumnDTO() { temp_no = -1, field = "branch_name", title = "仓库名称", hidden = false, orderIndex = 3, width =110, align = "left", halign = "center", formatter = "", sum = "0" }
                  , new PrintGridColumnDTO() { temp_no = -1, field = "oper_date", title = "销售时间", hidden = false, orderIndex = 4, width =150, align = "center", halign = "center", formatter = "datetime", sum = "0" }
                  , new PrintGridColumnDTO() { temp_no = -1, field = "item_no", title = "货号", hidden = false, width = 110, orderIndex = 5, align = "left", halign = "center", formatter = "", sum = "0" }
                  , new PrintGridColumnDTO() { temp_no = -1, field = "item_name", title = "品名", hidden = false, orderIndex =6, width = 130, align = "left", halign = "center", formatter = "", sum = "0" }
                  , new PrintGridColumnDTO() { temp_no = -1, field = "unit_no", title = "单位", hidden = false, width = 60, orderIndex =7, align = "left", halign = "center", formatter = "", sum = "0" }

                  , new PrintGridColumnDTO() { temp_no = -1, field = "item_size", title = "规格", hidden = false, orderIndex = 8, width = 60, align = "left", halign = "center", formatter = "", sum = "0" }

                  , new PrintGridColumnDTO() { temp_no = -1, field = "sale_qty", title = "数量", hidden = false, orderIndex = 9, width = 90, align = "right", halign = "center", formatter = "qty", sum = "0" }

                  , new PrintGridColumnDTO() { temp_no = -1, field = "sale_price", title = "销售价格", hidden = false, width = 90, orderIndex =10, align = "right", halign = "center", formatter = "price", sum = "0" }
                  , new PrintGridColumnDTO() { temp_no = -1, field = "sale_amt", title = "销售金额", hidden = false, width = 90, orderIndex =11, align = "right", halign = "center", formatter = "amount", sum = "0" }

                  , new PrintGridColumnDTO() { temp_no = -1, field = "source_price", title = "原价", hidden = false, width = 90, orderIndex =12, align = "right", halign = "center", formatter = "price", sum = "0" }
                  , new PrintGridColumnDTO() { temp_no = -1, field = "source_amt", title = "原价金额", hidden = false, width = 90, orderIndex =13, align = "right", halign = "center", formatter = "amount", sum = "0" }

                  , new PrintGridColumnDTO() { temp_no = -1, field = "in_price", title = "进价", hidden = false, width = 90, orderIndex =14, align = "right", halign = "center", formatter = "price", sum = "0" }
                  , new PrintGridColumnDTO() { temp_no = -1, field = "in_amt", title = "进价金额", hidden = false, width = 90, orderIndex =15, align = "right", halign = "center", formatter = "amount", sum = "0" }
                  , new PrintGridColumnDTO() { temp_no = -1, field = "discount_amt", title = "折让金额", hidden = false, width = 90, orderIndex = 16, align = "right", halign = "center", formatter = "amount", sum = "0" }
                    , new PrintGridColumnDTO() { temp_no = -1, field = "sale_tax", title = "税率", hidden = false, width = 90, orderIndex = 16, align = "right", halign = "center", formatter = "amount", sum = "0" }
                  , new PrintGridColumnDTO() { temp_no = -1, field = "not_tax_amt", title = "不含税金额", hidden = false, width = 90, orderIndex = 16, align = "right", halign = "center", formatter = "amount", sum = "0" }
                    , new PrintGridColumnDTO() { temp_no = -1, field = "tax_amt", title = "税额", hidden = false, width = 90, orderIndex = 16, align = "right", halign = "center", formatter = "amount", sum = "0" }
                  , new PrintGridColumnDTO() { temp_no = -1, field = "discount", title = "折扣", hidden = false, width = 80, orderIndex = 17, align = "right", halign = "center", formatter = "percent", sum = "0" }
                  , new PrintGridColumnDTO() { temp_no = -1, field = "spec_name", title = "折扣类型", hidden = false, width = 80, orderIndex = 18, align = "left", halign = "center", formatter = "", sum = "0" }
       

                  , new PrintGridColumnDTO() { temp_no = -1, field = "item_barcode", title = "批次号", hidden = false, width = 80, orderIndex = 19, align = "left", halign = "center", formatter = "", sum = "0" }
                  , new PrintGridColumnDTO() { temp_no = -1, field = "produce_date", title = "生产日期", hidden = false, width = 100, orderIndex =20, align = "center", halign = "center", formatter = "date", sum = "0" }
                  , new PrintGridColumnDTO() { temp_no = -1, field = "valid_date", title = "有效期", hidden = false, width = 100, orderIndex =21, align = "center", halign = "center", formatter = "date", sum = "0" }
                  , new PrintGridColumnDTO() { temp_no = -1, field = "item_subno", title = "自编码", hidden = false, width = 110, orderIndex =22, align = "left", halign = "center", formatter = "", sum = "0" }

                  , new PrintGridColumnDTO() { temp_no = -1, field = "item_clsno", title = "类别编码", hidden = false, width = 80, orderIndex =23, align = "left", halign = "center", formatter = "", sum = "0" }
                , new PrintGridColumnDTO() { temp_no = -1, field = "item_clsname", title = "类别名称", hidden = false, width = 80, orderIndex =24, align = "left", halign = "center", formatter = "", sum = "0" }
                  , new PrintGridColumnDTO() { temp_no = -1, field = "item_brand", title = "品牌编码", hidden = false, width = 80, orderIndex =25, align = "left", halign = "center", formatter = "", sum = "0" }
                , new PrintGridColumnDTO() { temp_no = -1, field = "item_brandname", title = "品牌名称", hidden = false, width = 80, orderIndex =26, align = "left", halign = "center", formatter = "", sum = "0" }
                  , new PrintGridColumnDTO() { temp_no = -1, field = "vip_no", title = "会员ID", hidden = false, width = 80, orderIndex = 27, align = "left", halign = "center", formatter = "", sum = "0" }


                  , new PrintGridColumnDTO() { temp_no = -1, field = "card_no", title = "会员卡号", hidden = false, width = 80, orderIndex = 28, align = "left", halign = "center", formatter = "", sum = "0" }

                  , new PrintGridColumnDTO() { temp_no = -1, field = "vip_name", title = "会员名称", hidden = false, width = 80, orderIndex =29, align = "left", halign = "center", formatter = "", sum = "0" }
                   , new PrintGridColumnDTO() { temp_no = -1, field = "oper_id", title = "收银员编号", hidden = false, width = 80, orderIndex =30, align = "left", halign = "center", formatter = "", sum = "0" }

                  , new PrintGridColumnDTO() { temp_no = -1, field = "oper_name", title = "收银员名称", hidden = false, width = 80, orderIndex =31, align = "left", halign = "center", formatter = "", sum = "0" }

                  , new PrintGridColumnDTO() { temp_no = -1, field = "sale_man", title = "营业员编号", hidden = false, width = 80, orderIndex =32, align = "left", halign = "center", formatter = "", sum = "0" }
                  , new PrintGridColumnDTO() { temp_no = -1, field = "sale_name", title = "营业员名称", hidden = false, width = 80, orderIndex =33, align = "left", halign = "center", formatter = "", sum = "0" }
                  , new PrintGridColumnDTO() { temp_no = -1, field = "ret_memo", title = "退货原因", hidden = false, width = 80, orderIndex = 34, align = "left", halign = "center", formatter = "", sum = "0" }
                    , new PrintGridColumnDTO() { temp_no = -1, field = "supcust_no", title = "供应商编号", hidden = false, width = 80, orderIndex = 35, align = "left", halign = "center", formatter = "", sum = "0" }
                  , new PrintGridColumnDTO() { temp_no = -1, field = "sup_name", title = "供应商名称", hidden = false, width = 130, orderIndex = 36, align = "left", halign = "center", formatter = "", sum = "0" }
                                  , new PrintGridColumnDTO() { temp_no = -1, field = "memo", title = "备注", hidden = false, width = 80, orderIndex = 37, align = "left", halign = "center", formatter = "", sum = "0" }

                    , new PrintGridColumnDTO() { temp_no = -1, field = "voucher_no", title = "原单号", hidden = false, width = 150, orderIndex = 38, align = "left", halign = "center", formatter = "", sum = "0" }
                  , new PrintGridColumnDTO() { temp_no = -1, field = "plan_no", title = "促销编号", hidden = false, width = 150, orderIndex = 39, align = "left", halign = "center", formatter = "", sum = "0" }
                   , new PrintGridColumnDTO() { temp_no = -1, field = "rdm_no", title = "随机票号", hidden = false, width = 150, orderIndex = 41, align = "left", halign = "center", formatter = "", sum = "0" }
          
              
                    , new PrintGridColumnDTO() { temp_no = -1, field = "giftcert_no", title = "券号", hidden = false, width = 150, orderIndex = 42, align = "left", halign = "center", formatter = "", sum = "0" }
                  
                   , new PrintGridColumnDTO() { temp_no = -1, field = "item_sn", title = "序列号", hidden = true, width = 180, orderIndex =43, align = "left", halign = "center", formatter = "", sum = "0" }
            };
            // Returns the list to the caller, which owns it outright. Because the list is rebuilt
            // on each call, edits to widths, hidden flags or order made on one result do not carry
            // into the next. sum is "0" and temp_no is -1 on every entry.
            return list;
        }
    }
}
