/*
 * Defines the six print columns of the RptBranchQuotaDetail report for IPrintSettings, building
 * them anew on each Get call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptBranchQuotaDetail : IPrintSettings
    {
        /// <summary>
        /// Takes no input and reads no state, so the result depends only on the constants below.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // ded_amt and rem_amt use the "amount" formatter key, and create_date uses "date". The
            // first three columns are left-aligned and the last three right-aligned. Widths total
            // 110+120+120+120+150+120 = 740, and orderIndex runs 0 to 5.
            List<PrintGridColumnDTO> headList = new List<PrintGridColumnDTO>{
                new PrintGridColumnDTO() { temp_no = -1, field = "branch_no", title = "分店编号", hidden = false, width = 110, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "branch_name", title = "分店名称", hidden = false, width = 120, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "ded_amt", title = "扣减额度", hidden = false, width = 120, orderIndex = 2, align = "left", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "rem_amt", title = "剩余额度", hidden = false, width = 120, orderIndex = 3, align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "sheet_no", title = "单号", hidden = false, width = 150, orderIndex = 4, align = "right", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "create_date", title = "日期", hidden = false, width = 120, orderIndex = 5, align = "right", halign = "center", formatter = "date", sum = "0" }
            };

            return headList;
        }
    }
}
