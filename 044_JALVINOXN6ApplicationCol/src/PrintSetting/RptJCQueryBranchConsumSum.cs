/*
 * Supplies the default print columns for a per-branch consumption summary grid: branch, service
 * type and name, count and amount. Get builds a new list on each call, and every entry has temp_no
 * -1M, hidden false, halign "center" and sum "0". orderIndex follows list position from 0 to 5.
 */
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    using JALVINO.XN6.Application.Core;
    using System.Collections.Generic;

    public class RptJCQueryBranchConsumSum : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // tot_num is right-aligned but leaves formatter empty. real_money is the only column
            // with formatter "amount". The text columns are left-aligned at widths of 110 to 120.
            List<PrintGridColumnDTO> list2 = new List<PrintGridColumnDTO> { 
                new PrintGridColumnDTO { temp_no = -1M, field = "branch_no", title = "门店编码", hidden = false, width = new int?(110), orderIndex = new int?(0), align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "branch_name", title = "门店名称", hidden = false, width = new int?(120), orderIndex = new int?(1), align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "server_id", title = "项目类型", hidden = false, width = new int?(120), orderIndex = new int?(2), align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "server_name", title = "服务项目", hidden = false, width = new int?(120), orderIndex = new int?(3), align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "tot_num", title = "消费次数", hidden = false, width = new int?(80), orderIndex = new int?(4), align = "right", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "real_money", title = "消费金额", hidden = false, width = new int?(120), orderIndex = new int?(5), align = "right", halign = "center", formatter = "amount", sum = "0" }
             };
            // Returns the newly built list, so no list is shared between calls.
            return list2;
        }
    }
}
