/*
 * Defines the six default print columns for a per-branch monthly sales target report: period,
 * branch code and name, target sales amount, completed sales and completion rate. Get returns a
 * new list on each call through IPrintSettings.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptBranchTargetAtBranchMonth : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // The two money columns are right-aligned with the amount formatter; monthper is also
            // right-aligned but passes an empty formatter. Every entry has temp_no -1, hidden
            // false and sum "0".
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>() 
            {
                new PrintGridColumnDTO() { temp_no = -1 ,field ="year_month", title="期间", hidden=false, width =80, orderIndex=0, align="left" ,halign="center",formatter="", sum="0"},
new PrintGridColumnDTO() { temp_no = -1 ,field ="code_id", title="分店编码", hidden=false, width =80, orderIndex=1, align="left" ,halign="center",formatter="", sum="0"},
new PrintGridColumnDTO() { temp_no = -1 ,field ="codeName", title="分店名称", hidden=false, width =130, orderIndex=2, align="left" ,halign="center",formatter="", sum="0"},
new PrintGridColumnDTO() { temp_no = -1 ,field ="targetamt", title="目标销售金额", hidden=false, width =120, orderIndex=3, align="right" ,halign="center",formatter="amount", sum="0"},
new PrintGridColumnDTO() { temp_no = -1 ,field ="monthamt", title="已完成销售额", hidden=false, width =120, orderIndex=4, align="right" ,halign="center",formatter="amount", sum="0"},
new PrintGridColumnDTO() { temp_no = -1 ,field ="monthper", title="销售额完成率", hidden=false, width =120, orderIndex=5, align="right" ,halign="center",formatter="", sum="0"},
            };
            return list;
        }
    }
}
