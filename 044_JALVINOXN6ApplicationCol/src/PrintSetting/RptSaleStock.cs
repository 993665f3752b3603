/*
 * Supplies the default print columns for a sales-versus-stock grid per item and branch. Each call
 * to Get returns a new six-column list.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless, with Get as its only member.
    /// </summary>
    public class RptSaleStock : IPrintSettings
    {
        /// <summary>
        /// orderIndex runs 0 to 5 in list order. Widths are 80, 90, 80, then 79 three times.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Both branch columns are right-aligned like the quantities, not left-aligned like
            // item_no. branch_name comes last at orderIndex 5, apart from branch_no at 2.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
            {
            new PrintGridColumnDTO() {temp_no = -1, field = "item_no", title = "货号", hidden = false, width = 80, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "item_name", title = "品名", hidden = false, width = 90, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "branch_no", title = "分店编码", hidden = false, width = 80, orderIndex = 2, align = "right", halign = "center", formatter = "", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "real_qty", title = "销售数量", hidden = false, width = 79, orderIndex = 3, align = "right", halign = "center", formatter = "qty", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "stock_qty", title = "库存数量", hidden = false, width = 79, orderIndex = 4, align = "right", halign = "center", formatter = "qty", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "branch_name", title = "分店名称", hidden = false, width = 79, orderIndex = 5, align = "right", halign = "center", formatter = "", sum = "0"},
            };
            return list;
        }
    }
}
