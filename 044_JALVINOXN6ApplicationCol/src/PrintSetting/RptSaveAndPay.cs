/*
 * Builds the default print-grid column layout for a stored-value summary by branch. Get returns
 * seven PrintGridColumnDTO entries. Three left-aligned text columns for branch number, branch name
 * and trade type come first. Four right-aligned "amount" columns follow: stored value,
 * stored-value payment, stored-value gift and the difference between them. orderIndex runs 0 to 6
 * in list order.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings without fields or state.
    /// </summary>
    public class RptSaveAndPay : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // The text columns are 120, 110 and 100 wide, and the four money columns are 90. Every
            // entry uses temp_no -1 and sum "0".
            List<PrintGridColumnDTO> lstRet = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO() { temp_no = -1, field = "branch_no", title = "单号" , hidden = false, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"   }
                , new PrintGridColumnDTO() { temp_no = -1, field = "branch_name", title = "分店名称" , hidden = false, width = 110, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0"   }
                , new PrintGridColumnDTO() { temp_no = -1, field = "trade_type", title = "分店类型" , hidden = false, width = 100, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0"   }
                , new PrintGridColumnDTO() { temp_no = -1, field = "save_amt", title = "储值金额" , hidden = false, width = 90, orderIndex = 3, align = "right", halign = "center", formatter = "amount", sum = "0"   }
                , new PrintGridColumnDTO() { temp_no = -1, field = "pay_amt", title = "储值付款金额" , hidden = false, width = 90, orderIndex = 4, align = "right", halign = "center", formatter = "amount", sum = "0"   }
                , new PrintGridColumnDTO() { temp_no = -1, field = "gif_amt", title = "储值赠送金额" , hidden = false, width = 90, orderIndex = 5, align = "right", halign = "center", formatter = "amount", sum = "0"   }
                , new PrintGridColumnDTO() { temp_no = -1, field = "sub_amt", title = "储值消费差" , hidden = false, width = 90, orderIndex = 6, align = "right", halign = "center", formatter = "amount", sum = "0"   }
            };

            // A new list is made per call, so changes made by a caller are not seen later.
            return lstRet;
        }
    }
}
