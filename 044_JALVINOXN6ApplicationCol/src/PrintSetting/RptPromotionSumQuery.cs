/*
 * Supplies the default print-grid layout for the promotion summary report. Get returns a new list
 * of 24 columns, and unlike a layout that leaves properties unset, every column spells out
 * visibility, width, position, cell alignment, header alignment, formatter and sum. Position,
 * hidden flag and width are what mostly set the columns apart. Each call builds its own list, so
 * changes a caller makes never reach later calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// A stateless IPrintSettings implementation; all of its data lives in the literal list inside
    /// Get.
    /// </summary>
    public class RptPromotionSumQuery : IPrintSettings
    {
        /// <summary>
        /// Builds the list afresh on each call, with no inputs and no branches, so the result
        /// depends on nothing outside this method.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs from 0 to 23 in list order, so list position and orderIndex always
            // agree. Every header uses halign "center", every sum is the string "0" and every
            // temp_no is -1. sale_qnty is the only right-aligned column and the only one with a
            // formatter ("qty"); all the others use an empty formatter string. plan_no is the only
            // column flagged hidden, so it keeps its place at orderIndex 15. Worked widths: all 24
            // add up to 2650, and leaving out plan_no's 150 gives 2500 for the visible columns.
            List<PrintGridColumnDTO> listcol = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO {temp_no = -1, field = "branch_no", title = "分店编码", hidden = false, width = 90, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"},

                new PrintGridColumnDTO {temp_no = -1, field = "branch_name", title = "分店名称", hidden = false, width = 110, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0"},

                new PrintGridColumnDTO {temp_no = -1, field = "item_no", title = "货号", hidden = false, width = 140, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0"},

                new PrintGridColumnDTO {temp_no = -1, field = "item_subno", title = "自编码", hidden = false, width = 110, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0"},

                new PrintGridColumnDTO {temp_no = -1, field = "item_name", title = "品名", hidden = false, width = 150, orderIndex = 4, align = "left", halign = "center", formatter = "", sum = "0"},

                new PrintGridColumnDTO {temp_no = -1, field = "sale_qnty", title = "数量", hidden = false, width = 90, orderIndex = 5, align = "right", halign = "center", formatter = "qty", sum = "0"},

                new PrintGridColumnDTO {temp_no = -1, field = "source_price", title = "原价", hidden = false, width = 90, orderIndex = 6, align = "left", halign = "center", formatter = "", sum = "0"},

                new PrintGridColumnDTO {temp_no = -1, field = "sale_price", title = "售价", hidden = false, width = 90, orderIndex = 7, align = "left", halign = "center", formatter = "", sum = "0"},

                new PrintGridColumnDTO {temp_no = -1, field = "in_price", title = "参考进价", hidden = false, width = 150, orderIndex = 8, align = "left", halign = "center", formatter = "", sum = "0"},

                new PrintGridColumnDTO {temp_no = -1, field = "sale_money", title = "销售金额", hidden = false, width = 90, orderIndex = 9, align = "left", halign = "center", formatter = "", sum = "0"},

                new PrintGridColumnDTO {temp_no = -1, field = "pre_amt", title = "让利金额", hidden = false, width = 150, orderIndex = 10, align = "left", halign = "center", formatter = "", sum = "0"},

                new PrintGridColumnDTO {temp_no = -1, field = "send_amt", title = "赠送金额", hidden = false, width = 90, orderIndex = 11, align = "left", halign = "center", formatter = "", sum = "0"},

                new PrintGridColumnDTO {temp_no = -1, field = "spec_name", title = "特价类型", hidden = false, width = 90, orderIndex = 12, align = "left", halign = "center", formatter = "", sum = "0"},

                new PrintGridColumnDTO {temp_no = -1, field = "range_name", title = "促销范围", hidden = false, width = 90, orderIndex = 13, align = "left", halign = "center", formatter = "", sum = "0"},

                new PrintGridColumnDTO {temp_no = -1, field = "rule_describe", title = "促销模式", hidden = false, width = 150, orderIndex = 14, align = "left", halign = "center", formatter = "", sum = "0"},

                new PrintGridColumnDTO {temp_no = -1, field = "plan_no", title = "促销编号", hidden = true, width = 150, orderIndex = 15, align = "left", halign = "center", formatter = "", sum = "0"},

                new PrintGridColumnDTO {temp_no = -1, field = "item_clsno", title = "类别编码", hidden = false, width = 90, orderIndex = 16, align = "left", halign = "center", formatter = "", sum = "0"},

                new PrintGridColumnDTO {temp_no = -1, field = "item_clsname", title = "类别", hidden = false, width = 100, orderIndex = 17, align = "left", halign = "center", formatter = "", sum = "0"},

                new PrintGridColumnDTO {temp_no = -1, field = "item_brand", title = "品牌编码", hidden = false, width = 90, orderIndex = 18, align = "left", halign = "center", formatter = "", sum = "0"},

                new PrintGridColumnDTO {temp_no = -1, field = "item_brandname", title = "品牌", hidden = false, width = 100, orderIndex = 19, align = "left", halign = "center", formatter = "", sum = "0"},

                new PrintGridColumnDTO {temp_no = -1, field = "sup_no", title = "供应商编码", hidden = false, width = 100, orderIndex = 20, align = "left", halign = "center", formatter = "", sum = "0"},

                new PrintGridColumnDTO {temp_no = -1, field = "sup_name", title = "供应商名称", hidden = false, width = 100, orderIndex = 21, align = "left", halign = "center", formatter = "", sum = "0"},

                new PrintGridColumnDTO {temp_no = -1, field = "cost_price", title = "成本价", hidden = false, width = 150, orderIndex = 22, align = "left", halign = "center", formatter = "", sum = "0"},

                new PrintGridColumnDTO {temp_no = -1, field = "cost_amt", title = "成本金额", hidden = false, width = 90, orderIndex = 23, align = "left", halign = "center", formatter = "", sum = "0"},
            };
            // Returns the freshly built list; since it is built from literals, it always holds
            // exactly these 24 columns.
            return listcol;
        }
    }
}
