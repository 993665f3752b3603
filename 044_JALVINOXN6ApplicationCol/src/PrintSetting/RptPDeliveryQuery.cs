/*
 * Supplies the print grid layout for an item-level delivery status query. Get returns a fresh list
 * of thirteen columns: branch, date and item come first, then prices, quantities and amounts. The
 * three prices use the price formatter, the two quantities use qty and the three money columns use
 * amount, all right-aligned. Text columns are left-aligned with no formatter. RptPDeliveryQuerySum
 * repeats seven of these definitions for its branch-level summary; the shared entries appear in
 * both files and are not linked in code.
 */
#region

using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

#endregion

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    ///     配送情况查询
    /// </summary>
    public class RptPDeliveryQuery : IPrintSettings
    {
        #region IPrintSettings 成员

        /// <summary>
        /// Implements IPrintSettings.Get. It has no input, no state and no failure path, and
        /// returns a new list on each call.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0 to 12 and matches list position exactly. Zero-padded literals such
            // as 010 and 012 are ordinary decimals in C#, so they read as ten and twelve.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO
                {
                    // Every entry sets temp_no -1, hidden false, a centred header and sum "0", so
                    // none of the thirteen columns is flagged for a total, money columns included.
                    // Widths are 100 throughout except branch_no at 90. oper_date has an empty
                    // formatter and left alignment, so it gets no datetime key. The three price
                    // columns, scheme_price, plan_scheme_price and sale_price, are spread across
                    // positions 5, 6 and 12.
                    temp_no = -1,
                    field = "branch_no",
                    title = "分店编码",
                    hidden = false,
                    width = 90,
                    orderIndex = 00,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                }
                , new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "branch_name",
                    title = "分店名称",
                    hidden = false,
                    width = 100,
                    orderIndex = 001,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                }
                , new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "oper_date",
                    title = "操作日期",
                    hidden = false,
                    width = 100,
                    orderIndex = 002,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                }
                , new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "item_no",
                    title = "商品编码",
                    hidden = false,
                    width = 100,
                    orderIndex = 003,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                }
                , new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "item_name",
                    title = "商品名称",
                    hidden = false,
                    width = 100,
                    orderIndex = 004,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                }
                , new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "scheme_price",
                    title = "配送价",
                    hidden = false,
                    width = 100,
                    orderIndex = 005,
                    align = "right",
                    halign = "center",
                    formatter = "price",
                    sum = "0"
                }
                , new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "plan_scheme_price",
                    title = "配送促销价",
                    hidden = false,
                    width = 100,
                    orderIndex = 006,
                    align = "right",
                    halign = "center",
                    formatter = "price",
                    sum = "0"
                }
                , new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "real_qty",
                    title = "配送数量",
                    hidden = false,
                    width = 100,
                    orderIndex = 007,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum = "0"
                }
                , new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "sheet_amt",
                    title = "配送金额",
                    hidden = false,
                    width = 100,
                    orderIndex = 008,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                }
                , new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "pos_qty",
                    title = "销售数量",
                    hidden = false,
                    width = 100,
                    orderIndex = 009,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum = "0"
                }
                , new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "scheme_settle_amt",
                    title = "配送结算金额",
                    hidden = false,
                    width = 100,
                    orderIndex = 010,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                }
                , new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "scheme_dif_amt",
                    title = "配送差额",
                    hidden = false,
                    width = 100,
                    orderIndex = 011,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                }
                , new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "sale_price",
                    title = "零售价",
                    hidden = false,
                    width = 100,
                    orderIndex = 012,
                    align = "right",
                    halign = "center",
                    formatter = "price",
                    sum = "0"
                }
            };
            // The list goes back unsorted with all thirteen columns visible. Nothing here filters
            // or reorders them.
            return list;
        }

        #endregion
    }
}
