/*
 * Supplies the default print grid layout for an item-level transfer analysis. The source and
 * destination warehouse codes and names come first, then item number, name, size and unit.
 * Quantity and amount follow, then a batch number and the category and brand codes and names. Get
 * builds a new list of fifteen columns on each call. Every column aligns left, including quantity
 * and amount, and orderIndex runs from 1 to 15. temp_no is -1, headers are centered and sum is "0"
 * throughout.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Keeps no state, so each Get call returns an independent list that the caller may modify.
    /// </summary>
    public class RptIOSheetAnalysisItem : IPrintSettings
    {
        /// <summary>
        /// The four warehouse columns here match those in RptIOSheetAnalysisWS field for field, so
        /// changes to one set may need matching changes to the other.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // item_barcode is titled as a batch number here rather than as a barcode. real_qty
            // uses the "qty" formatter and sub_amt uses "amount"; all other columns leave
            // formatter empty.
            List<PrintGridColumnDTO> rpt = new List<PrintGridColumnDTO>() { 
                new PrintGridColumnDTO { temp_no = -1, @field = "branch_no", title = "调出仓库", hidden = false, width = 80, orderIndex = 1, align = "left", halign="center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "branch_name", title = "调出仓库名称", hidden = false, width = 120, orderIndex = 2, align = "left", halign="center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "d_branch_no", title = "调入仓库", hidden = false, width = 80, orderIndex = 3, align = "left", halign="center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "d_branch_name", title = "调入仓库名称", hidden = false, width = 120, orderIndex = 4, align = "left", halign="center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "item_no", title = "货号", hidden = false, width = 110, orderIndex = 5, align = "left", halign="center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "item_name", title = "品名", hidden = false, width = 130, orderIndex = 6, align = "left", halign="center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "item_size", title = "规格", hidden = false, width = 80, orderIndex = 7, align = "left", halign="center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "unit_no", title = "单位", hidden = false, width = 80, orderIndex = 8, align = "left", halign="center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "real_qty", title = "数量", hidden = false, width = 80, orderIndex = 9, align = "left", halign="center", formatter = "qty", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "sub_amt", title = "金额", hidden = false, width = 80, orderIndex = 10, align = "left", halign="center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "item_barcode", title = "批次号", hidden = false, width = 110, orderIndex = 11, align = "left", halign="center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "item_clsno", title = "类别编码", hidden = false, width = 80, orderIndex = 12, align = "left", halign="center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "item_clsname", title = "类别名称", hidden = false, width = 80, orderIndex = 13, align = "left", halign="center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "item_brand", title = "品牌编码", hidden = false, width = 80, orderIndex = 14, align = "left", halign="center", formatter = "", sum = "0" },
                 new PrintGridColumnDTO { temp_no = -1, @field = "item_brandname", title = "品牌名称", hidden = false, width = 80, orderIndex = 15, align = "left", halign="center", formatter = "", sum = "0" }
            };
            // Returned as built, in the order declared above.
            return rpt;
        }
    }
}
