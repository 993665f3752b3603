/*
 * Supplies a fixed default column layout for a stocktake analysis grid through the IPrintSettings
 * contract, so a print or grid component gets it by calling Get. Each call to Get builds a new
 * list of seventeen PrintGridColumnDTO objects, one per row field. Each object pairs a data key
 * with a Chinese header, a width, a position value, an alignment and a formatter name. The class
 * has no fields and shares no state, so calls can happen in any order and any number of times.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;
using System.Data.Entity;
using Newtonsoft.Json;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Detail-level column set. Besides warehouse and item fields, it carries both check_no and
    /// sheet_no, the system, counted and difference quantities, the stock-change column
    /// process_status, the counted amount check_amt, and the unit, supplier and memo.
    /// </summary>
    public class RptPDSheetAnalysisDet : IPrintSettings
    {
        /// <summary>
        /// Returns a newly allocated list of new objects on each call and caches nothing. A caller
        /// that edits titles, widths or visibility on what it receives changes only its own copy,
        /// and the next call starts again from these defaults.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Position in this initializer and orderIndex are set separately and do not agree
            // here: sale_price is listed eighth but has orderIndex 13, while stock_qty, listed
            // after it, has 8. When adding a column, choose both where it goes in the list and
            // which orderIndex it gets, because one does not follow from the other.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>
            {
                #region V2

                new PrintGridColumnDTO {
                    // Every entry in this list uses temp_no -1, hidden false, halign center and
                    // sum "0"; only field, title, width, orderIndex, align and formatter differ.
                    // Text columns are left-aligned with an empty formatter. Quantity columns use
                    // "qty", sale_price uses "price" and check_amt uses "amount", all
                    // right-aligned, and process_status is centered. field holds the row key for
                    // the column and title holds the header text, so a header can be reworded
                    // without touching field.
                    temp_no = -1,
                    field="branch_no",
                        title="仓库编码",
                        hidden= false,
                        width = 80,
                        orderIndex= 0,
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
                        orderIndex= 1,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"},

                  new PrintGridColumnDTO {
                      temp_no = -1, 
                      field="check_no",
                        title="盘点批号",
                        hidden= false,
                        width = 126,
                        orderIndex= 2,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"},
                    new PrintGridColumnDTO {
                        temp_no = -1, 
                        field="sheet_no",
                        title="盘点单号",
                        hidden= false,
                        width = 126,
                        orderIndex= 2,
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
                        orderIndex= 5,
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
                        orderIndex= 6,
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
                        orderIndex= 7,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"},

                    new PrintGridColumnDTO {
                        temp_no = -1, 
                        field="sale_price",
                        title="售价",
                        hidden= false,
                        width = 100,
                        orderIndex= 13,
                        align="right",
                        halign="center",
                        formatter="price",
                        sum="0"},
                    new PrintGridColumnDTO {
                        temp_no = -1, 
                        field="stock_qty",
                        title="系统库存",
                        hidden= false,
                        width = 67,
                        orderIndex= 8,
                        align="right",
                        halign="center",
                        formatter="qty",
                        sum="0"},
                    new PrintGridColumnDTO {
                        temp_no = -1, 
                        field="check_qty",
                        title="盘点数量",
                        hidden= false,
                        width = 79,
                        orderIndex= 9,
                        align="right",
                        halign="center",
                        formatter="qty",
                        sum="0"},
                    new PrintGridColumnDTO {
                        temp_no = -1, 
                        field="balance_qty",
                        title="盈亏数量",
                        hidden= false,
                        width = 79,
                        orderIndex= 10,
                        align="right",
                        halign="center",
                        formatter="qty",
                        sum="0"},
                    new PrintGridColumnDTO {
                        temp_no = -1, 
                        field="process_status",
                        title="改库存",
                        hidden= false,
                        width = 79,
                        orderIndex= 11,
                        align="center",
                        halign="center",
                        formatter="",
                        sum="0"},
                    new PrintGridColumnDTO {
                        temp_no = -1, 
                        field="check_amt",
                        title="盘点金额",
                        hidden= false,
                        width = 120,
                        orderIndex= 13,
                        align="right",
                        halign="center",
                        formatter="amount",
                        sum="0"},
                     new PrintGridColumnDTO {
                         temp_no = -1, 
                         field="unit_no",
                        title="单位",
                        hidden= false,
                        width = 100,
                        orderIndex= 14,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"},
                    new PrintGridColumnDTO {
                        temp_no = -1, 
                        field="supcust_no",
                        title="供应商编码",
                        hidden= false,
                        width = 100,
                        orderIndex= 15,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"},
                    new PrintGridColumnDTO {
                        temp_no = -1, 
                        field="sup_name",
                        title="供应商名称",
                        hidden= false,
                        width = 100,
                        orderIndex= 16,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"},
                    new PrintGridColumnDTO {
                        temp_no = -1, 
                        field="memo",
                        title="备注",
                        hidden= false,
                        width = 160,
                        orderIndex= 17,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"},
                #endregion
            };

            // All seventeen columns come back with hidden false, so none starts out hidden. The
            // list is never empty and has no null entries.
            return list;
        }
    }
}
