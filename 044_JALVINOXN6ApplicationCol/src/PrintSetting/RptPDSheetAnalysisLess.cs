/*
 * Provides the default columns for a stocktake analysis list whose rows carry the sheet, warehouse
 * and item identity, class, brand, system stock and unit, but no counted or difference quantities.
 * Get builds twelve PrintGridColumnDTO entries afresh on each call and returns them, and the class
 * keeps no state. The More variant has the same keys except stock_qty.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;
using System.Data.Entity;
using Newtonsoft.Json;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// In this column set, stock_qty is the only numeric column, right-aligned with the "qty"
    /// formatter. Every other entry is left-aligned text with an empty formatter.
    /// </summary>
    public class RptPDSheetAnalysisLess : IPrintSettings
    {
        /// <summary>
        /// Hands back a new list every time, so callers can reorder or edit the entries without
        /// affecting later calls.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs from 0 to 11 with each value used once, but not in list order.
            // sheet_no is listed third yet has 0, and branch_no and branch_name have 1 and 2. To
            // move a column, change its orderIndex and renumber the others so the values stay
            // unique, as they are now.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>
            {
                #region V2

                    new PrintGridColumnDTO {
                        // All entries share temp_no -1, hidden false, halign center and sum "0".
                        // Widths range from 67 for stock_qty to 130 for item_name. unit_no is 80
                        // wide here, while More gives it 100.
                        temp_no = -1, 
                        field="branch_no",
                        title="仓库编码",
                        hidden= false,
                        width = 80,
                        orderIndex= 1,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"},
                    new PrintGridColumnDTO {
                        temp_no = -1, 
                        field="branch_name",
                        title="仓库名称",
                        hidden= false,
                        width = 80,
                        orderIndex= 2,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"},

                  new PrintGridColumnDTO {
                      temp_no = -1, 
                      field="sheet_no",
                        title="盘点批号",
                        hidden= false,
                        width = 126,
                        orderIndex= 0,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"},
                    new PrintGridColumnDTO {
                        temp_no = -1, 
                        field="item_no",
                        title="货号",
                        hidden= false,
                        width = 110,
                        orderIndex= 3,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"},

                    new PrintGridColumnDTO {
                        temp_no = -1, 
                        field="item_subno",
                        title="自编码",
                        hidden= false,
                        width = 110,
                        orderIndex= 4,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"},

                    new PrintGridColumnDTO {
                        temp_no = -1, 
                        field="item_name",
                        title="品名",
                        hidden= false,
                        width = 130,
                        orderIndex= 5,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"},
                    new PrintGridColumnDTO {
                        temp_no = -1, 
                        field="stock_qty",
                        title="系统库存",
                        hidden= false,
                        width = 67,
                        orderIndex= 6,
                        align="right",
                        halign="center",
                        formatter="qty",
                        sum="0"},
                     new PrintGridColumnDTO {
                         temp_no = -1, 
                         field="item_clsno",
                        title="类别",
                        hidden= false,
                        width = 80,
                        orderIndex= 7,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"},
                    new PrintGridColumnDTO {
                        temp_no = -1, 
                        field="item_clsname",
                        title="类别名称",
                        hidden= false,
                        width = 80,
                        orderIndex= 8,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"},
                    new PrintGridColumnDTO {
                        temp_no = -1, 
                        field="item_brand",
                        title="品牌",
                        hidden= false,
                        width = 80,
                        orderIndex= 9,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"},
                    new PrintGridColumnDTO {
                        temp_no = -1, 
                        field="item_brandname",
                        title="品牌名称",
                        hidden= false,
                        width = 80,
                        orderIndex= 10,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"},
                    new PrintGridColumnDTO {
                        temp_no = -1, 
                        field="unit_no",
                        title="单位",
                        hidden= false,
                        width = 80,
                        orderIndex= 11,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"},
                #endregion
            };

            // Returns twelve columns, none hidden.
            return list;
        }
    }
}
