/*
 * Gives the print columns for travel agency commission totals grouped by item category. Each call
 * to Get returns a new list of seven PrintGridColumnDTO entries.
 */
using JalviNo.eShop.FrameWorkLib;
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// orderIndex runs 0 to 6 in the same sequence as the list, so list position and orderIndex
    /// agree for every column.
    /// </summary>
    public class RptAgencyExtractClass : IPrintSettings
    {
        /// <summary>
        /// 按类别编码汇总   对应于前端dgData_Agency
        /// </summary>
        /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            // Widths total 650 (80+130+80+100+90+90+80). sale_amt, sale_extract_amt and
            // extract_rate are all right-aligned with the amount formatter, so the rate is
            // displayed the same way as the money columns.
            var columns = new List<PrintGridColumnDTO>()
            {
               new PrintGridColumnDTO(){ temp_no = -1,field="agency_no",title="旅行社编码",hidden=false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0" },
               new PrintGridColumnDTO(){ temp_no = -1,field="agency_name",title="旅行社名称",hidden=false,width=130,orderIndex=1,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO(){ temp_no = -1,field="item_clsno",title="类别编码",hidden=false,width=80,orderIndex=2,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO(){ temp_no = -1,field="item_clsname",title="类别名称",hidden=false,width=100,orderIndex=3,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO(){ temp_no = -1,field="sale_amt",title="销售金额",hidden=false,width=90,orderIndex=4,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO(){ temp_no = -1,field="sale_extract_amt",title="销售提成金额",hidden=false,width=90,orderIndex=5,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO(){ temp_no = -1,field="extract_rate",title="提成比率",hidden=false,width=80,orderIndex=6,align="right",halign="center",formatter="amount",sum="0" },
            };
            return columns;
        }
    }
}
