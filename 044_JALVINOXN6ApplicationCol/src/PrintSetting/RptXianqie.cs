/*
 * Provides the print-grid layout for the fresh-cut conversion report by item. A single Get builds
 * five columns and returns them as a new list on each call: item number, item name, original
 * weight (原始重量), cut weight (切果重量) and conversion rate (鲜切转换率).
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings and keeps no state between calls.
    /// </summary>
    public class RptXianqie : IPrintSettings
    {
        /// <summary>
        /// Every column sets temp_no to -1, hidden to false, sum to "0" and a centered header. The
        /// two weight columns and the rate column use the amount formatter.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            var printList = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO()
                {
                    // All five entries carry orderIndex 0, so their sequence is the list order
                    // written here. item_no is the only column with centered body text.
                    temp_no = -1,
                    field = "item_no",
                    title = "货号",
                    hidden = false,
                    width = 120,
                    orderIndex = 0,
                    align = "center",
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
                    width = 150,
                    orderIndex = 0,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "old_weight",
                    title = "原始重量",
                    hidden = false,
                    width = 100,
                    orderIndex = 0,
                    align = "left",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "new_weight",
                    title = "切果重量",
                    hidden = false,
                    width = 100,
                    orderIndex = 0,
                    align = "left",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "RptXianqie",
                    title = "鲜切转换率",
                    hidden = false,
                    width = 100,
                    orderIndex = 0,
                    align = "left",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                }
            };
            // Returns the five columns as built.
            return printList;
        }
    }
}
