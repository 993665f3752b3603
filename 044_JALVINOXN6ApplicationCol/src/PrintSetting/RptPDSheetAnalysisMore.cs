/*
 * Provides the default columns for a stocktake analysis list keyed by sheet, warehouse and item,
 * with class, brand and unit but no quantity or amount fields. Get builds eleven
 * PrintGridColumnDTO entries anew on each call and keeps no state. The entries match those of the
 * Less variant, except that stock_qty is absent and unit_no is 100 wide instead of 80.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;
using System.Data.Entity;
using Newtonsoft.Json;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Every column is left-aligned text with an empty formatter, so no entry here applies a number
    /// format.
    /// </summary>
    public class RptPDSheetAnalysisMore : IPrintSettings
    {
        /// <summary>
        /// Returns a new list on each call, so edits one caller makes to the returned objects are
        /// not seen by another.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex values here are 0 to 5 and 7 to 11. Value 6 is unused, and that is the
            // slot Less gives to stock_qty. sheet_no is listed third but has 0, so its list
            // position differs from its orderIndex, as do those of branch_no and branch_name with
            // 1 and 2. A new column can take 6 or 12 without sharing a value.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>
            {
                #region V2

                    new PrintGridColumnDTO {
                        // Every entry has the same temp_no -1, hidden false, halign center and sum
                        // "0"; only field, title, width and orderIndex vary.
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
                        width = 100,
                        orderIndex= 11,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"},
                #endregion
            };

            // Returns eleven columns, all with hidden false.
            return list;
        }
    }
}
