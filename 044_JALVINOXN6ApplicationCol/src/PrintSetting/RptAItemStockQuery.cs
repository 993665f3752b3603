/*
 * Builds the default print-grid column layout for an item stock query as a fixed list of
 * PrintGridColumnDTO entries, returned through IPrintSettings.Get. The layout starts with branch
 * code and name, then the combined-sale item, then the item itself with its self code, mnemonic
 * code, unit and size. Stock quantity, case quantity and purchase spec come next, followed by
 * cost, sale and wholesale prices, each next to its matching amount. Category, brand and area
 * codes close the list. No state is held, so each call is independent and returns a fresh list.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Declares no fields and has Get as its only member, so instances are interchangeable and the
    /// layout cannot vary between them.
    /// </summary>
    public class RptAItemStockQuery : IPrintSettings
    {
        /// <summary>
        /// Always returns a non-empty list in declaration order. The list and its DTOs are newly
        /// created on each call, so changes a caller makes to the result do not reach later calls.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Columns from stock_qty through stock_base are right aligned and each carries the
            // formatter tag qty. The code, name, unit and size columns before and after that block
            // are left aligned with an empty formatter. Widths are 60 for unit and size, 90 for
            // the numeric block and 80 for the trailing category, brand and area columns.
            var models = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO()
                {
                    // Each entry here uses temp_no -1, hidden false, halign center and sum "0". A
                    // new column copied from another entry only needs field, title, width,
                    // orderIndex, align and formatter set.
                    temp_no = -1,
                    field = "branch_no",
                    title = "分店编码",
                    hidden = false,
                    width = 110,
                    orderIndex = 0,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "branch_name",
                    title = "分店名称",
                    hidden = false,
                    width = 110,
                    orderIndex = 1,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "comb_item_no",
                    title = "混售商品货号",
                    hidden = false,
                    width = 110,
                    orderIndex = 2,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "comb_item_name",
                    title = "混售商品品名",
                    hidden = false,
                    width = 130,
                    orderIndex = 3,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "item_no",
                    title = "货号",
                    hidden = false,
                    width = 110,
                    orderIndex = 4,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "item_name",
                    title = "品名",
                    hidden = false,
                    width = 130,
                    orderIndex = 5,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "item_subno",
                    title = "自编码",
                    hidden = false,
                    width = 110,
                    orderIndex = 6,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "item_rem",
                    title = "助记码",
                    hidden = false,
                    width = 110,
                    orderIndex = 7,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "unit_no",
                    title = "单位",
                    hidden = false,
                    width = 60,
                    orderIndex = 8,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "item_size",
                    title = "规格",
                    hidden = false,
                    width = 60,
                    orderIndex = 9,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "stock_qty",
                    title = "库存数量",
                    hidden = false,
                    width = 90,
                    orderIndex = 10,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "large_qty",
                    title = "箱装数",
                    hidden = false,
                    width = 90,
                    orderIndex = 11,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "purchase_spec",
                    title = "进货规格",
                    hidden = false,
                    width = 90,
                    orderIndex = 12,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "cost_price",
                    title = "成本价",
                    hidden = false,
                    width = 90,
                    orderIndex = 13,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "stock_amt",
                    title = "库存金额",
                    hidden = false,
                    width = 90,
                    orderIndex = 14,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "sale_price",
                    title = "售价",
                    hidden = false,
                    width = 90,
                    orderIndex = 15,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "stock_sale",
                    title = "售价金额",
                    hidden = false,
                    width = 90,
                    orderIndex = 16,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "base_price",
                    title = "批发价",
                    hidden = false,
                    width = 90,
                    orderIndex = 17,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "stock_base",
                    title = "批发金额",
                    hidden = false,
                    width = 90,
                    orderIndex = 18,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "item_clsno",
                    title = "类别编码",
                    hidden = false,
                    width = 80,
                    orderIndex = 19,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "item_clsname",
                    title = "类别名称",
                    hidden = false,
                    width = 80,
                    orderIndex = 20,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "item_brand",
                    title = "品牌编码",
                    hidden = false,
                    width = 80,
                    orderIndex = 21,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "item_brandname",
                    title = "品牌名称",
                    hidden = false,
                    width = 80,
                    orderIndex = 22,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "branch_clsno",
                    title = "区域编码",
                    hidden = false,
                    width = 80,
                    orderIndex = 23,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
            

            };
            // Returns the newly built list. The class keeps no reference to it, so the caller owns
            // the only copy.
            return models;
        }
    }
}
