/*
 * Supplies the print-grid columns for a member stored-value in/out report: two branch identity
 * columns followed by five money columns. Get builds a new list on each call and keeps no state.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
  public  class RptVipAmountInOut : IPrintSettings
    {
        /// <summary>
        /// Returns seven columns whose list order follows ascending orderIndex, so sorting by
        /// orderIndex keeps the same sequence.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The branch columns are left-aligned text with no formatter. The money columns are
            // right-aligned and tagged with formatter "amount", so figures line up at their last
            // digit. temp_no and sum are left unset here.
            List<PrintGridColumnDTO> _list = new List<PrintGridColumnDTO>()
            {
           new PrintGridColumnDTO()
                {
                    // branch_no and branch_name take orderIndex 0 and 1, and the amount columns
                    // that follow are numbered 3 through 7.
                    field = "branch_no",
                    title = "门店编号",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    hidden = false,
                    orderIndex = 0
                },
new PrintGridColumnDTO()
                {
                    field = "branch_name",
                    title = "门店名称",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    hidden = false,
                    orderIndex = 1
                },

                  new PrintGridColumnDTO()
                {
                    field = "saveCZJE",
                    title = "充值金额",
                    width = 100,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden = false,
                    orderIndex = 3
                },
                  new PrintGridColumnDTO()
                {
                    field = "saveCZFKJE",
                    title = "储值付款金额",
                    width = 100,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden = false,
                    orderIndex = 4
                },
                  new PrintGridColumnDTO()
                {
                    field = "saveJFZCZJE",
                    title = "积分转储值金额",
                    width = 100,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden = false,
                    orderIndex = 5
                },
                  new PrintGridColumnDTO()
                {
                    field = "saveYXZS",
                    title = "营销赠送",
                    width = 100,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden = false,
                    orderIndex = 6
                },
                  new PrintGridColumnDTO()
                {
                    field = "saveCE",
                    title = "储值差额",
                    width = 100,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden = false,
                    orderIndex = 7
                },
            };
            // After the branch columns, the list holds recharge, stored-value payment,
            // points-to-stored-value, marketing gift and stored-value difference amounts, in that
            // order.
            return _list;
        }
    }
}
