/*
 * Supplies a four-column layout for a salesperson summary grid: branch code, branch name,
 * salesperson and baby sex, each with temp_no -1 and sum "0".
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 营销员小结
    /// </summary>
    public class RptVipSalemanSummary : IPrintSettings
    {
        /// <summary>
        /// Builds a new list per call. Widths total 400, and orderIndex runs 0 to 3 with no gap
        /// despite the blank line before the fourth entry. All columns are left-aligned with an
        /// empty formatter.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> dto = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){temp_no=-1,field="branch_no",title="分店编码",hidden=false,width=100,orderIndex=0,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO(){temp_no=-1, field="branch_name",title="分店名称",hidden=false,width=120,orderIndex=1,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO(){temp_no=-1, field="sale_id",title="营销员",hidden=false,width=100,orderIndex=2,align="left",halign="center",formatter="",sum="0" },
               
                new PrintGridColumnDTO(){ temp_no=-1,field="baby_sex",title="宝宝性别",hidden=false,width=80,orderIndex=3,align="left",halign="center",formatter="",sum="0" },
            };
            return dto;
        }
    }
}
