/*
 * Defines eleven printable columns for a rebate detail report: area and branch codes and names,
 * the sales document number and time, the sales amount, three rebate amounts and their total. Get
 * creates a new list per call, and orderIndex runs from 0 to 10 matching each entry's list
 * position.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptRebateQueryDetail : IPrintSettings
    {
        /// <summary>
        /// The widths total 1120: 80, 120, 80 and 120 for the area and branch columns, 150 for the
        /// document number, 120 for the time, and five money columns of 90.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>() 
            {
                new PrintGridColumnDTO
                {
                     // flowoper_date is the only centred column and the only one with the "date"
                     // formatter. The money columns from sale_amt through all_amt are
                     // right-aligned with "amount", and the identifiers stay left-aligned. all_amt
                     // is read from the row like any other field; this list does not derive it
                     // from the three rebate columns.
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
                     temp_no = -1,field = "flow_no", title = "销售单号", hidden = false, width = 150,orderIndex=4,align="left",halign="center",formatter="",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1,field = "flowoper_date", title = "销售时间", hidden = false, width = 120,orderIndex=5,align="center",halign="center",formatter="date",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1,field = "sale_amt", title = "销售金额", hidden = false, width = 90,orderIndex=6,align="right",halign="center",formatter="amount",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1,field = "bigReg_amt", title = "大区返利", hidden = false, width = 90,orderIndex=7,align="right",halign="center",formatter="amount",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1,field = "reg_amt", title = "区域返利", hidden = false, width = 90,orderIndex=8,align="right",halign="center",formatter="amount",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1, field = "branch_amt", title = "门店返利", hidden = false, width = 90,orderIndex=9,align="right",halign="center",formatter="amount",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1, field = "all_amt", title = "返利合计", hidden = false, width = 90,orderIndex=10,align="right",halign="center",formatter="amount",sum="0"
                }
            };
            return list;
        }


    }
}
