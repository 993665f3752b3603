/*
 * Supplies the print grid layout for a branch-level delivery summary. Get returns a fresh list of
 * seven columns: the branch code and name plus five right-aligned figures. Each of the seven
 * matches RptPDeliveryQuery in field, title, width, formatter and orderIndex. That is why
 * orderIndex jumps from 1 to 7: slots 2 to 6 hold the item-level columns of that layout, which
 * have no counterpart here.
 */
#region

using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

#endregion

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    ///     配送情况查询汇总
    /// </summary>
    public class RptPDeliveryQuerySum : IPrintSettings
    {
        #region IPrintSettings 成员

        /// <summary>
        /// Takes no input, holds no state and always returns a new seven-entry list.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The orderIndex values 7 to 11 line up with the detail layout. A column placed
            // between branch_name and real_qty would find free values from 2 to 6.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO
                {
                    // Every entry has temp_no -1, hidden false, a centred header and sum "0". This
                    // includes the three amount columns, so no total is requested for them.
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
            };
            // Returned unsorted in list order, which here also matches ascending orderIndex.
            return list;
        }

        #endregion
    }
}
