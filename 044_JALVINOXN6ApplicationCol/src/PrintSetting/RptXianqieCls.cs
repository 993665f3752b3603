/*
 * Provides the print-grid layout for the fresh-cut conversion report grouped by item category. Get
 * builds five columns (category code, category name, original weight, cut weight and conversion
 * rate) and returns a new list on each call. It matches RptXianqie except for the first two
 * columns: item_clsno and item_clsname replace item_no and item_name.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings and keeps no state between calls.
    /// </summary>
    public class RptXianqieCls : IPrintSettings
    {
        /// <summary>
        /// Every column sets temp_no to -1, hidden to false, sum to "0" and a centered header. The
        /// weight and rate columns use the amount formatter.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            var printList = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO()
                {
                    // All five entries carry orderIndex 0, so their sequence is the list order
                    // written here. The category code is the only column with centered body text.
                    temp_no = -1,
                    field = "item_clsno",
                    title = "类别编码",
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
                    field = "item_clsname",
                    title = "类别名称",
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
