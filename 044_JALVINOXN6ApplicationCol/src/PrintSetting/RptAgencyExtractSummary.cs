/*
 * Builds the print columns for travel agency commission statistics. Each call to Get returns a new
 * list of ten PrintGridColumnDTO entries. They run from agency code and name through sales,
 * headcount and per-person commission figures to contact person and phone.
 */
using JalviNo.eShop.FrameWorkLib;
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Fields, titles, widths and formatters repeat those in RptAgencyExtractReception, except that
    /// the record and reception number columns are absent. The two lists are built separately, so
    /// edits to one do not reach the other.
    /// </summary>
    public class RptAgencyExtractSummary : IPrintSettings
    {
        /// <summary>
        /// 旅行社提成统计     对应于前端dgData_AgencyStatistics
        /// </summary>
        /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0 to 9 in list order, and widths total 910
            // (80+100+90+90+80+90+90+90+100+100). Five money columns use the amount formatter,
            // while person_num uses none.
            var columns = new List<PrintGridColumnDTO>()
            {
               new PrintGridColumnDTO(){ temp_no = -1,field="agency_no",title="旅行社编码",hidden=false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO(){ temp_no = -1,field="agency_name",title="旅行社名称",hidden=false,width=100,orderIndex=1,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO(){ temp_no = -1,field="sale_amt",title="销售金额",hidden=false,width=90,orderIndex=2,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO(){ temp_no = -1,field="sale_extract_amt",title="销售提成金额",hidden=false,width=90,orderIndex=3,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO(){ temp_no = -1,field="person_num",title="人数",hidden=false,width=80,orderIndex=4,align="right",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO(){ temp_no = -1,field="person_price",title="人头费",hidden=false,width=90,orderIndex=5,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO(){ temp_no = -1,field="person_extract_amt",title="人头提成金额",hidden=false,width=90,orderIndex=6,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO(){ temp_no = -1,field="all_extract_amt",title="合计提成金额",hidden=false,width=90,orderIndex=7,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO(){ temp_no = -1,field="contact_person",title="联系人",hidden=false,width=100,orderIndex=8,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO(){ temp_no = -1,field="phone",title="电话",hidden=false,width=100,orderIndex=9,align="left",halign="center",formatter="",sum="0" },
            };
            // Every column is visible and keeps sum at "0".
            return columns;
        }
    }
}
