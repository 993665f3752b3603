/*
 * Supplies the print grid layout for a supplier purchase-price adjustment detail report. Get
 * returns a fresh list of fourteen columns covering branch, supplier, sheet number, a status
 * column, item identity and four prices. Unlike most layouts here, it sets neither temp_no nor
 * hidden, so both keep whatever defaults PrintGridColumnDTO gives them. Prices are right-aligned
 * with the price formatter, and the sheet number has its own sheetNo formatter key. Every other
 * column is left-aligned text with no formatter, and no column is marked for a total.
 */
#region

using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

#endregion

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 进价调整单（供应商）明细表
    /// </summary>
    public class RptPFDetail : IPrintSettings
    {
        #region IPrintSettings 成员

        /// <summary>
        /// Implements IPrintSettings.Get. It reads no input and touches no shared state, so it
        /// cannot fail and never returns null. The list and every DTO are created inside the call,
        /// so a caller that reorders, hides or edits the returned columns changes only its own
        /// copy. The next call starts again from these fourteen definitions.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0 to 13 with no gaps or repeats and follows list position exactly,
            // so adding a column in the middle means shifting every later value by one; 00 is
            // simply zero. Widths are 150 for sheet_no, 100 for the four price columns, 80 for
            // order_status, unit_no and item_size, and 120 for the rest. The trailing comma after
            // each sum is legal C# and has no effect.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
                                            {
                                                new PrintGridColumnDTO()
                                                {
                                                    // Each initializer sets only field, title, width,
                                                    // align, halign, formatter, orderIndex and sum. sum
                                                    // is the string "0" on all fourteen columns.
                                                    // order_status is treated as plain text:
                                                    // left-aligned, width 80 and an empty formatter, so
                                                    // its value is passed on with no formatter key.
                                                    // sheet_no is the one text column with a formatter,
                                                    // sheetNo.
                                                    field = "branch_no",
                                                    title = "分店编号",
                                                    width = 120,
                                                    align = "left",
                                                    halign = "center",
                                                    formatter = "",
                                                    orderIndex = 00,
                                                    sum = "0",
                                                }
                                                , new PrintGridColumnDTO()
                                                {
                                                    field = "branch_name",
                                                    title = "分店名称",
                                                    width = 120,
                                                    align = "left",
                                                    halign = "center",
                                                    formatter = "",
                                                    orderIndex = 1,
                                                    sum = "0",
                                                }
                                                , new PrintGridColumnDTO()
                                                {
                                                    field = "supcust_no",
                                                    title = "供应商编号",
                                                    width = 120,
                                                    align = "left",
                                                    halign = "center",
                                                    formatter = "",
                                                    orderIndex = 2,
                                                    sum = "0",
                                                }
                                                , new PrintGridColumnDTO()
                                                {
                                                    field = "sup_name",
                                                    title = "供应商名称",
                                                    width = 120,
                                                    align = "left",
                                                    halign = "center",
                                                    formatter = "",
                                                    orderIndex = 3,
                                                    sum = "0",
                                                }
                                                , new PrintGridColumnDTO()
                                                {
                                                    field = "sheet_no",
                                                    title = "单号",
                                                    width = 150,
                                                    align = "left",
                                                    halign = "center",
                                                    formatter = "sheetNo",
                                                    orderIndex = 4,
                                                    sum = "0",
                                                }
                                                , new PrintGridColumnDTO()
                                                {
                                                    field = "order_status",
                                                    title = "是否终止",
                                                    width = 80,
                                                    align = "left",
                                                    halign = "center",
                                                    formatter = "",
                                                    orderIndex = 5,
                                                    sum = "0",
                                                }
                                                , new PrintGridColumnDTO()
                                                {
                                                    field = "item_no",
                                                    title = "货号",
                                                    width = 120,
                                                    align = "left",
                                                    halign = "center",
                                                    formatter = "",
                                                    orderIndex = 6,
                                                    sum = "0",
                                                }
                                                , new PrintGridColumnDTO()
                                                {
                                                    field = "item_name",
                                                    title = "品名",
                                                    width = 120,
                                                    align = "left",
                                                    halign = "center",
                                                    formatter = "",
                                                    orderIndex = 7,
                                                    sum = "0",
                                                }
                                                , new PrintGridColumnDTO()
                                                {
                                                    field = "unit_no",
                                                    title = "单位",
                                                    width = 80,
                                                    align = "left",
                                                    halign = "center",
                                                    formatter = "",
                                                    orderIndex = 8,
                                                    sum = "0",
                                                }
                                                , new PrintGridColumnDTO()
                                                {
                                                    field = "item_size",
                                                    title = "规格",
                                                    width = 80,
                                                    align = "left",
                                                    halign = "center",
                                                    formatter = "",
                                                    orderIndex = 9,
                                                    sum = "0",
                                                }
                                                , new PrintGridColumnDTO()
                                                {
                                                    field = "old_price",
                                                    title = "原进价",
                                                    width = 100,
                                                    align = "right",
                                                    halign = "center",
                                                    formatter = "price",
                                                    orderIndex = 10,
                                                    sum = "0",
                                                }
                                                , new PrintGridColumnDTO()
                                                {
                                                    field = "new_price",
                                                    title = "促销进价",
                                                    width = 100,
                                                    align = "right",
                                                    halign = "center",
                                                    formatter = "price",
                                                    orderIndex = 11,
                                                    sum = "0",
                                                }
                                                , new PrintGridColumnDTO()
                                                {
                                                    field = "old_saleprice",
                                                    title = "原售价",
                                                    width = 100,
                                                    align = "right",
                                                    halign = "center",
                                                    formatter = "price",
                                                    orderIndex = 12,
                                                    sum = "0",
                                                }
                                                , new PrintGridColumnDTO()
                                                {
                                                    field = "spec_saleprice",
                                                    title = "特价",
                                                    width = 100,
                                                    align = "right",
                                                    halign = "center",
                                                    formatter = "price",
                                                    orderIndex = 13,
                                                    sum = "0",
                                                }                                              
                                            };
            

            // The list is returned as built. Nothing here sorts it or removes columns, so the
            // caller receives list order, which matches orderIndex. The four price columns sit
            // together at 10 to 13: original purchase price, promotional purchase price, original
            // sale price and special price, per their titles.
            return list;
        }

        #endregion
    }
}
