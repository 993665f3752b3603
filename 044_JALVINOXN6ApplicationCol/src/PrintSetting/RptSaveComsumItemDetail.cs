/*
 * Supplies the default print-grid column layout for a detail report whose rows carry branch and
 * member identifiers, a flow_no document number, item attributes, three date columns, quantity,
 * price and money values, and sales-person fields. The class implements IPrintSettings and keeps
 * no state. Its single Get method builds and returns a fresh list of 23 column descriptions, so
 * repeated calls never share an instance.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Has no fields, so every instance produces an identical layout and the class can be created
    /// freely wherever an IPrintSettings is needed.
    /// </summary>
    public class RptSaveComsumItemDetail : IPrintSettings
    {
        /// <summary>
        /// Returns a newly built list on each call; edits a caller makes to the returned columns,
        /// such as toggling hidden or changing width, do not carry over to later calls.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Every entry uses temp_no -1, hidden false, halign center and sum "0". The formatter
            // is chosen by column kind: an empty string for text columns, which are left-aligned;
            // "date" for produce_date, valid_date and oper_date, which are centered; and "qty",
            // "price" and "amount" for sale_qnty, sale_price and sale_money, which are
            // right-aligned. Most widths are 100. flow_no gets 150, and the final three,
            // fakabranch_no, sale_man and sale_name, get 110.
            List<PrintGridColumnDTO> PrintGridColumnList = new List<PrintGridColumnDTO>() 
            {
                new PrintGridColumnDTO { temp_no = -1, field = "branch_no", title = "分店编码", hidden = false, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, field = "branch_name", title = "分店名称", hidden = false, width = 100, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, field = "card_id", title = "会员ID", hidden = false, width = 100, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, field = "card_no", title = "会员卡号", hidden = false, width = 100, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, field = "vip_name", title = "会员名称", hidden = false, width = 100, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, field = "flow_no", title = "单号", hidden = false, width = 150, orderIndex = 4, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, field = "item_no", title = "货号", hidden = false, width = 100, orderIndex = 5, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, field = "item_name", title = "品名", hidden = false, width = 100, orderIndex = 6, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, field = "item_subno", title = "自编码", hidden = false, width = 100, orderIndex = 7, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, field = "item_barcode", title = "批次号", hidden = false, width = 100, orderIndex = 8, align = "left", halign = "center", formatter = "", sum = "0" },                
                new PrintGridColumnDTO { temp_no = -1, field = "produce_date", title = "生产日期", hidden = false, width = 100, orderIndex = 9, align = "center", halign = "center", formatter = "date", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, field = "valid_date", title = "有效期", hidden = false, width = 100, orderIndex = 10, align = "center", halign = "center", formatter = "date", sum = "0" },                
                new PrintGridColumnDTO { temp_no = -1, field = "item_clsno", title = "类别", hidden = false, width = 100, orderIndex = 11, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, field = "item_brand", title = "品牌", hidden = false, width = 100, orderIndex = 12, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, field = "main_supcust", title = "供应商", hidden = false, width = 100, orderIndex = 13, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, field = "oper_date", title = "消费时间", hidden = false, width = 100, orderIndex = 14, align = "center", halign = "center", formatter = "date", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, field = "sale_qnty", title = "数量", hidden = false, width = 100, orderIndex = 15, align = "right", halign = "center", formatter = "qty", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, field = "sale_price", title = "销售价格", hidden = false, width = 100, orderIndex = 16, align = "right", halign = "center", formatter = "price", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, field = "sale_money", title = "销售金额", hidden = false, width = 100, orderIndex = 17, align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, field = "memo", title = "备注", hidden = false, width = 100, orderIndex = 18, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, field = "fakabranch_no", title = "发卡门店", hidden = false, width = 110, orderIndex = 19, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, field = "sale_man", title = "营业员ID", hidden = false, width = 110, orderIndex = 20, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, field = "sale_name", title = "营业员名称", hidden = false, width = 110, orderIndex = 21, align = "left", halign = "center", formatter = "", sum = "0" }
            };
            // The list goes back to the caller unsorted, in the order the initializer writes the
            // entries.
            return PrintGridColumnList;
        }
      
    }
}
