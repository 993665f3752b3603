/*
 * Supplies the default print columns for a per-branch recharge summary grid: branch, plan type and
 * name, count, recharge amount and amount received. Get rebuilds the list on each call with no
 * input and no stored state. Every entry has temp_no -1M, hidden false, halign "center" and sum
 * "0", and orderIndex runs 0 to 6 in list order.
 */
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    using JALVINO.XN6.Application.Core;
    using System.Collections.Generic;

    public class RptJCQueryBranchRechargeSum : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // In the consumption layout, tot_num is right-aligned with no formatter. Here it is
            // left-aligned and uses formatter "orderCount1". tot_money and real_money are the
            // right-aligned columns and use "amount". The first four columns are plain
            // left-aligned text.
            List<PrintGridColumnDTO> list2 = new List<PrintGridColumnDTO> { 
                new PrintGridColumnDTO { temp_no = -1M, field = "branch_no", title = "门店编码", hidden = false, width = new int?(110), orderIndex = new int?(0), align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "branch_name", title = "门店名称", hidden = false, width = new int?(120), orderIndex = new int?(1), align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "server_id", title = "方案类型", hidden = false, width = new int?(120), orderIndex = new int?(2), align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "server_name", title = "方案名称", hidden = false, width = new int?(120), orderIndex = new int?(3), align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "tot_num", title = "充值次数", hidden = false, width = new int?(80), orderIndex = new int?(4), align = "left", halign = "center", formatter = "orderCount1", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "tot_money", title = "充值金额", hidden = false, width = new int?(110), orderIndex = new int?(5), align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "real_money", title = "实收金额", hidden = false, width = new int?(120), orderIndex = new int?(6), align = "right", halign = "center", formatter = "amount", sum = "0" }
             };
            // Each call hands back a separate list, so caller edits stay local.
            return list2;
        }
    }
}
