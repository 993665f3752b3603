/*
 * Supplies print column definitions for the stock-lock detail as PrintGridColumnDTO entries,
 * carrying field, title, width, align and, on lock_qty, formatter, with no flag key.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 列信息 - 锁库明细查询
    /// </summary>
    public class RptStockQueryLock : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // The five entries repeat, one for one, the fields, titles, widths, alignments and
            // lock_qty formatter of ColumnSetting.RptStockQueryLock, each kept as its own literal,
            // so a change to one layout has to be made in the other by hand.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO { field = "branch_name", title = "要货分店", width = 120, align = "left"},
                new PrintGridColumnDTO { field = "d_branch_name", title = "发货分店", width = 120, align = "left"},
                new PrintGridColumnDTO { field = "item_no", title = "货号", width = 120, align = "left" },
                new PrintGridColumnDTO { field = "item_name", title = "品名", width = 120, align = "left" },
                new PrintGridColumnDTO { field = "lock_qty", title = "锁库数量", width = 90, align = "right", formatter="qty" }
            };
            return list;
        }
    }
}
