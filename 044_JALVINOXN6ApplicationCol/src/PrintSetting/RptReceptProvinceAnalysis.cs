/*
 * Supplies the fixed column layout for a report of reception visits grouped by branch and by
 * visitor source region (province_name). Get returns eleven column definitions, each giving the
 * data field, Chinese header, width, alignment, formatter and orderIndex.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Application.Col;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptReceptProvinceAnalysis : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Text columns align left and numeric ones align right, while every header is
            // centered. The four money columns (avg_sale_price, sale_amt, avg_team_amt,
            // avg_sale_amt) use the amount formatter, and sale_per has none. List position and
            // orderIndex differ: avg_sale_price is fourth here but carries orderIndex 9, and
            // branch_no and branch_name both carry 0. Moving a line therefore does not change its
            // orderIndex.
            List<PrintGridColumnDTO> lstCol = new List<PrintGridColumnDTO>{
new PrintGridColumnDTO { temp_no = -1,field="branch_no",title= "分店编号",hidden= false, width= 80 ,orderIndex= 0,align= "left",halign= "center",formatter= "",sum= "0"},
new PrintGridColumnDTO { temp_no = -1,field="branch_name",title= "分店名称",hidden= false, width= 100 ,orderIndex= 0,align= "left",halign= "center",formatter= "",sum= "0"},
new PrintGridColumnDTO { temp_no = -1,field="province_name",title= "客源地",hidden= false, width= 100 ,orderIndex= 2,align= "left",halign= "center",formatter= "",sum= "0"},
new PrintGridColumnDTO { temp_no = -1,field="avg_sale_price",title= "平均客单价",hidden= false, width= 90 ,orderIndex= 9,align= "right",halign= "center",formatter= "amount",sum= "0"},
new PrintGridColumnDTO { temp_no = -1,field="recept_count",title= "来团次数",hidden= false, width= 90 ,orderIndex= 3,align= "right",halign= "center",formatter= "",sum= "0"},
new PrintGridColumnDTO { temp_no = -1,field="person_num",title= "来团人数",hidden= false, width= 90 ,orderIndex= 4,align= "right",halign= "center",formatter= "",sum= "0"},
new PrintGridColumnDTO { temp_no = -1,field="sale_person",title= "消费人数",hidden= false, width= 90 ,orderIndex= 5,align= "right",halign= "center",formatter= "",sum= "0"},
new PrintGridColumnDTO { temp_no = -1,field="sale_amt",title= "消费金额",hidden= false, width= 90 ,orderIndex= 6,align= "right",halign= "center",formatter= "amount",sum= "0"},
new PrintGridColumnDTO { temp_no = -1,field="avg_team_amt",title= "团均消费金额",hidden= false, width= 90 ,orderIndex= 7,align= "right",halign= "center",formatter= "amount",sum= "0"},
new PrintGridColumnDTO { temp_no = -1,field="avg_sale_amt",title= "人均消费金额",hidden= false, width= 90 ,orderIndex= 8,align= "right",halign= "center",formatter= "amount",sum= "0"},
new PrintGridColumnDTO { temp_no = -1,field="sale_per",title= "消费人数占比",hidden= false, width= 90 ,orderIndex= 10,align= "right",halign= "center",formatter= "",sum= "0"},

                };
            // A new list is built on every call, so a caller can change or reorder the returned
            // columns without affecting later calls.
            return lstCol;

        }
    }
}
