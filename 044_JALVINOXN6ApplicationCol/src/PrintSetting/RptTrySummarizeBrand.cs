using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptTrySummarizeBrand : IPrintSettings
    {
        /// <summary>
        /// A new list is returned for each call, so edits made by one caller are not seen by the
        /// next.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs from 0 to 12 without gaps and follows list order. item_brand and
            // item_brandname fill slots 4 and 5, which the branch-only summary leaves empty, while
            // mo_qty through tax_amt keep the same indexes 6 to 12 in both. At 80 units, both
            // brand columns are narrower than the branch name columns.
            var result = new List<PrintGridColumnDTO>(){
                new PrintGridColumnDTO() { temp_no = -1, field = "branch_no", title = "发货分店编码", hidden = false, width = 80,orderIndex = 0 ,align="left",halign="center",formatter = "",sum="0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "branch_name", title = "发货分店名称", hidden = false, width = 120,orderIndex = 1,align="left",halign="center",formatter = "",sum="0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "d_branch_no", title = "收货分店编码", hidden = false, width = 80,orderIndex = 2 ,align="left",halign="center",formatter = "",sum="0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "d_branch_name", title = "收货分店名称", hidden = false, width = 120,orderIndex = 3,align="left",halign="center",formatter = "",sum="0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "item_brand", title = "品牌编码", hidden = false, width = 80,orderIndex = 4,align="left",halign="center",formatter = "",sum="0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "item_brandname", title = "品牌名称", hidden = false, width = 80 ,orderIndex = 5,align="left",halign="center",formatter = "",sum="0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "mo_qty", title = "调出数量", hidden = false, width = 90,orderIndex = 6 ,align="right",halign="center",formatter = "qty",sum="0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "mo_amt", title = "调出金额", hidden = false, width = 90,orderIndex = 7 ,align="right",halign="center",formatter = "amount",sum="0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "notax_mo_amt", title = "不含税调出金额", hidden = false, width = 90,orderIndex = 8 ,align="right",halign="center",formatter = "amount",sum="0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "mi_qty", title = "调入数量", hidden = false, width = 90,orderIndex = 9 ,align="right",halign="center",formatter = "qty",sum="0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "mi_amt", title = "调入金额", hidden = false, width = 90,orderIndex = 10 ,align="right",halign="center",formatter = "amount",sum="0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "notax_mi_amt", title = "不含税调入金额", hidden = false, width = 90 ,orderIndex = 11,align="right",halign="center",formatter = "amount",sum="0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "tax_amt", title = "税额", hidden = false, width = 90 ,orderIndex = 12 ,align="right",halign="center",formatter = "amount"  ,sum="0"}
            };
            // The list is never filtered, so it always holds these thirteen columns.
            return result;
        }

    }
}
