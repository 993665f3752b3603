/*
 * Builds the default print-grid column layout for a stored-card summary by consuming branch. Get
 * returns seven PrintGridColumnDTO entries. The branch code and name come first, left-aligned.
 * Five right-aligned "amount" columns follow: recharge amount, consumption amount, balance, amount
 * payable and amount actually received from recharges. Each call creates a new list.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless IPrintSettings implementation.
    /// </summary>
    public class RptSaveCardPaysumBranch : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // residual_amt1 is the only entry here with hidden set to true, so the balance column
            // is part of the layout but hidden by default. Apart from the branch code column at
            // 100, every column is 120 wide.
            List<PrintGridColumnDTO> lstRet = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO() { temp_no = -1, field = "branch_no", title = "消费分店编号" , hidden = false, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"   }
                , new PrintGridColumnDTO() { temp_no = -1, field = "branch_name", title = "消费分店名称" , hidden = false, width = 120, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0"   }
                , new PrintGridColumnDTO() { temp_no = -1, field = "consum_amt", title = "充值金额" , hidden = false, width = 120, orderIndex = 2, align = "right", halign = "center", formatter = "amount", sum = "0"   }
                , new PrintGridColumnDTO() { temp_no = -1, field = "cons_amt", title = "消费金额" , hidden = false, width = 120, orderIndex = 3, align = "right", halign = "center", formatter = "amount", sum = "0"   }
                , new PrintGridColumnDTO() { temp_no = -1, field = "residual_amt1", title = "结余金额" , hidden = true, width = 120, orderIndex = 4, align = "right", halign = "center", formatter = "amount", sum = "0"   }
                , new PrintGridColumnDTO() { temp_no = -1, field = "pay_amount", title = "应缴金额" , hidden = false, width = 120, orderIndex = 4, align = "right", halign = "center", formatter = "amount", sum = "0"   }
                , new PrintGridColumnDTO() { temp_no = -1, field = "real_amt", title = "充值实收金额" , hidden = false, width = 120, orderIndex = 5, align = "right", halign = "center", formatter = "amount", sum = "0"   }
            };

            // Returns new objects each time, so a caller's changes to one result do not carry
            // over.
            return lstRet;
        }
    }
}
