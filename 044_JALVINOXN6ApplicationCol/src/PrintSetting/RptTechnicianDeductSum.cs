/*
 * Supplies six printable columns for a technician commission summary: branch code and name,
 * technician code and name, skill grade, and commission amount. orderIndex runs from 0 to 5 in
 * list order, the widths total 80 + 110 + 4 × 120 = 670, and Get builds a new list per call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptTechnicianDeductSum : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>() 
            {
                new PrintGridColumnDTO
                {
                     // None of these entries sets sum, so that property keeps whatever default
                     // PrintGridColumnDTO gives it, whereas the other layouts set "0" explicitly.
                     // Only deduct_amt is right-aligned and uses the "amount" formatter.
                     temp_no = -1, field = "branch_no", title = "分店编码", width = 80, align="left",halign="center", formatter="", hidden = false,orderIndex=0
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1, field = "branch_name", title = "分店名称", width = 110, align="left", halign="center",formatter="", hidden = false,orderIndex=1
                },
                  new PrintGridColumnDTO
                {
                     temp_no = -1, field = "technician_no", title = "技师编码", width = 120, align="left",halign="center", formatter="", hidden = false,orderIndex=2
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1, field = "technician_name", title = "姓名", width = 120, align="left", halign="center",formatter="", hidden = false,orderIndex=3
                },
                  new PrintGridColumnDTO
                {
                     temp_no = -1, field = "grade_name", title = "技艺级别", width = 120, align="left", halign="center",formatter="", hidden = false,orderIndex=4
                },
                    new PrintGridColumnDTO
                {
                     temp_no = -1, field = "deduct_amt", title = "提成金额", width = 120, align="right", halign="center",formatter="amount", hidden = false,orderIndex=5
                }
                
            };
            return list;
        }


    }
}
