/*
 * Gives ten printable columns for a rebate summary: area and branch codes and names, the sales
 * amount, gross profit, three rebate amounts and profit after rebate. The area and branch entries
 * match the detail layout in field, title and width. This layout drops the document number and
 * time and adds the two profit columns. orderIndex runs from 0 to 9 in list order, and Get returns
 * a new list each time.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptRebateQuerySummary : IPrintSettings
    {
        /// <summary>
        /// Implements IPrintSettings from literals alone, so the result does not vary between
        /// calls.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>() 
            {
                new PrintGridColumnDTO
                {
                     // All six money columns are 90 wide, right-aligned and use the "amount"
                     // formatter. With the 80/120 code and name pairs, the widths total 80 + 120 +
                     // 80 + 120 + 6 × 90 = 940.
                     temp_no = -1, field = "area_no", title = "区域编号", hidden = false, width = 80,orderIndex=0,align="left",halign="center",formatter="",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1,field = "area_name", title = "区域名称", hidden = false, width = 120,orderIndex=1,align="left",halign="center",formatter="",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1,field = "branch_no", title = "分店编号", hidden = false, width = 80,orderIndex=2,align="left",halign="center",formatter="",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1,field = "branch_name", title = "分店名称", hidden = false, width = 120,orderIndex=3,align="left",halign="center",formatter="",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1,field = "sale_amt", title = "销售金额", hidden = false, width = 90,orderIndex=4,align="right",halign="center",formatter="amount",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1,field = "profit", title = "毛利", hidden = false, width = 90,orderIndex=5,align="right",halign="center",formatter="amount",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1,field = "bigReg_amt", title = "大区返利", hidden = false, width = 90,orderIndex=6,align="right",halign="center",formatter="amount",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1,field = "reg_amt", title = "区域返利", hidden = false, width = 90,orderIndex=7,align="right",halign="center",formatter="amount",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1, field = "branch_amt", title = "门店返利", hidden = false, width = 90,orderIndex=8,align="right",halign="center",formatter="amount",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1, field = "profit_amt", title = "返利后毛利", hidden = false, width = 90,orderIndex=9,align="right",halign="center",formatter="amount",sum="0"
                }
            };
            return list;
        }


    }
}
