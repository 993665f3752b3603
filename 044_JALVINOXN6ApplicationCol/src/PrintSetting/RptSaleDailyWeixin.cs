/*
 * Supplies the column layout for a daily sales summary grid. Get builds a fixed list of seven
 * column descriptors from literals on each call, so nothing is shared between calls. Each
 * descriptor sets a data field, a caption, a width, an alignment, a display formatter and an
 * orderIndex.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptSaleDailyWeixin : IPrintSettings
    {
        /// <summary>
        /// Builds a fresh list on every call, so a caller can reorder, hide or resize entries
        /// without affecting later calls.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Every entry uses temp_no -1 and sum "0". orderIndex runs 2, 3, 6, 7, 8, 9, 10,
            // leaving 0, 1, 4 and 5 unused. Text fields align left, and the three money fields
            // align right with the "amount" formatter.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO() { temp_no = -1, field = "branch_no", title = "分店编码", hidden = false, width = 80, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0" }
                
               
                  , new PrintGridColumnDTO() { temp_no = -1, field = "branch_name", title = "分店名称", hidden = false, width = 80, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0" }
                ,new PrintGridColumnDTO() { temp_no = -1, field = "sell_way", title ="销售方式" , hidden = false, width = 150, orderIndex = 6, align = "left", halign = "center", formatter = "", sum = "0" }
                  , new PrintGridColumnDTO() { temp_no = -1, field = "pay_name", title = "收款方式", hidden = false, width = 150, orderIndex = 7, align = "left", halign = "center", formatter = "", sum = "0" }
                  , new PrintGridColumnDTO() { temp_no = -1, field = "real_amt", title = "金额", hidden = false, width = 90, orderIndex = 8, align = "right", halign = "center", formatter = "amount", sum = "0" }
                  , new PrintGridColumnDTO() { temp_no = -1, field = "rmb_amt", title = "折合人民币", hidden = false, width = 90, orderIndex = 9, align = "right", halign = "center", formatter = "amount", sum = "0" }

                    , new PrintGridColumnDTO() { temp_no = -1, field = "sale_amt", title = "销售额", hidden = false, width = 90, orderIndex = 10, align = "right", halign = "center", formatter = "amount", sum = "0" }
                  
            };
            return list;
        }
    }
}
