/*
 * Provides the print columns for travel agency commission details by reception order. Get builds a
 * new list of twelve PrintGridColumnDTO entries. They cover agency code and name, record and
 * reception numbers, sales and per-person commission amounts, and contact person and phone.
 */
using JalviNo.eShop.FrameWorkLib;
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// record_no and reception_no take orderIndex 1, the same value as agency_name. As a result,
    /// the values 2 to 9 from sale_amt onward match those in RptAgencyExtractSummary.
    /// </summary>
    public class RptAgencyExtractReception : IPrintSettings
    {
        /// <summary>
        /// 按接待单号明细   对应于前端dgData_AgencyReception
        /// </summary>
        /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            // Widths total 1150 (80+100+150+90+90+90+80+90+90+90+100+100). person_num is
            // right-aligned with no formatter, unlike the amount-formatted money columns around
            // it.
            var columns = new List<PrintGridColumnDTO>()
            {
               new PrintGridColumnDTO(){ temp_no = -1,field="agency_no",title="旅行社编码",hidden=false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO(){ temp_no = -1,field="agency_name",title="旅行社名称",hidden=false,width=100,orderIndex=1,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO(){ temp_no = -1,field="record_no",title="接待记录号",hidden=false,width=150,orderIndex=1,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO(){ temp_no = -1,field="reception_no",title="接待单号",hidden=false,width=90,orderIndex=1,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO(){ temp_no = -1,field="sale_amt",title="销售金额",hidden=false,width=90,orderIndex=2,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO(){ temp_no = -1,field="sale_extract_amt",title="销售提成金额",hidden=false,width=90,orderIndex=3,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO(){ temp_no = -1,field="person_num",title="人数",hidden=false,width=80,orderIndex=4,align="right",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO(){ temp_no = -1,field="person_price",title="人头费",hidden=false,width=90,orderIndex=5,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO(){ temp_no = -1,field="person_extract_amt",title="人头提成金额",hidden=false,width=90,orderIndex=6,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO(){ temp_no = -1,field="all_extract_amt",title="合计提成金额",hidden=false,width=90,orderIndex=7,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO(){ temp_no = -1,field="contact_person",title="联系人",hidden=false,width=100,orderIndex=8,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO(){ temp_no = -1,field="phone",title="电话",hidden=false,width=100,orderIndex=9,align="left",halign="center",formatter="",sum="0" },
            };
            return columns;
        }
    }
}
