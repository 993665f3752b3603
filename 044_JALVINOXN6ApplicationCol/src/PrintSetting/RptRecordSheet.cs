/*
 * Defines the print columns for the reception record sheet: record and reception numbers, travel
 * agency, guide, narrator, driver and vehicle, branch, operator and status. Get returns
 * twenty-four column definitions. Unlike the other layouts here, this file has no using for the
 * Core namespace, so each type is written as Core.PrintGridColumnDTO and found by searching
 * outward through the enclosing namespaces.
 */
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings through a single parameterless Get and holds no fields, so every
    /// instance returns the same columns.
    /// </summary>
    public class RptRecordSheet : IPrintSettings
    {
        public List<Core.PrintGridColumnDTO> Get()
        {
            // Widths run from 75 to 175, and record_no is the widest. person_num, person_price,
            // extract_rate and sale_discount are centered, and all four carry orderIndex 5.
            // recept_date and oper_date use the date formatter. lostcard_price is the only
            // right-aligned column and has no formatter. orderIndex does not follow list order:
            // memo sits between driver_no (8) and driver_name (9) yet carries 15, and status
            // carries 99.
            List<Core.PrintGridColumnDTO> lstCol = new List<Core.PrintGridColumnDTO>{
new Core.PrintGridColumnDTO { temp_no = -1,field="record_no",title= "接待记录号",hidden= false, width= 175 ,orderIndex= 0,align= "left",halign= "center",formatter= "",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="reception_no",title= "接待单号",hidden= false, width= 100 ,orderIndex= 1,align= "left",halign= "center",formatter= "",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="agency_no",title= "旅行社编码",hidden= false, width= 75 ,orderIndex= 2,align= "left",halign= "center",formatter= "",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="agency_name",title= "旅行社名称",hidden= false, width= 140 ,orderIndex= 3,align= "left",halign= "center",formatter= "",sum= "0"},

new Core.PrintGridColumnDTO { temp_no = -1,field="guide_name",title= "导游",hidden= false, width= 140 ,orderIndex= 4,align= "left",halign= "center",formatter= "",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="person_num",title= "人数",hidden= false, width= 75 ,orderIndex= 5,align= "center",halign= "center",formatter= "",sum= "0"},

new Core.PrintGridColumnDTO { temp_no = -1,field="person_price",title= "单个人头费",hidden= false, width= 100 ,orderIndex= 5,align= "center",halign= "center",formatter= "",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="extract_rate",title= "本团导游提成率",hidden= false, width= 100 ,orderIndex= 5,align= "center",halign= "center",formatter= "",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="sale_discount",title= "本单折扣",hidden= false, width= 100 ,orderIndex= 5,align= "center",halign= "center",formatter= "",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="narrator_no",title= "解说员编码",hidden= false, width= 75 ,orderIndex= 6,align= "left",halign= "center",formatter= "",sum= "0"},

new Core.PrintGridColumnDTO { temp_no = -1,field="narrator_name",title= "解说员名称",hidden= false, width= 100 ,orderIndex= 7,align= "left",halign= "center",formatter= "",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="driver_no",title= "司机编码",hidden= false, width= 75 ,orderIndex= 8,align= "left",halign= "center",formatter= "",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="memo",title= "备注",hidden= false, width= 100 ,orderIndex= 15,align= "left",halign= "center",formatter= "",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="driver_name",title= "司机名称",hidden= false, width= 100 ,orderIndex= 9,align= "left",halign= "center",formatter= "",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="car_number",title= "车牌号",hidden= false, width= 100 ,orderIndex= 10,align= "left",halign= "center",formatter= "",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="car_type",title= "车类型",hidden= false, width= 100 ,orderIndex= 11,align= "left",halign= "center",formatter= "",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="branch_no",title= "门店编码",hidden= false, width= 100 ,orderIndex= 12,align= "left",halign= "center",formatter= "",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="branch_name",title= "门店名称",hidden= false, width= 120 ,orderIndex= 13,align= "left",halign= "center",formatter= "",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="recept_date",title= "接待时间",hidden= false, width= 100 ,orderIndex= 14,align= "center",halign= "center",formatter= "date",sum= "0"},

new Core.PrintGridColumnDTO { temp_no = -1,field="oper_id",title= "操作员编码",hidden= false, width= 100 ,orderIndex= 16,align= "left",halign= "center",formatter= "",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="oper_name",title= "操作员名称",hidden= false, width= 120 ,orderIndex= 17,align= "left",halign= "center",formatter= "",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="oper_date",title= "操作时间",hidden= false, width= 100 ,orderIndex= 18,align= "center",halign= "center",formatter= "date",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="status",title= "状态",hidden= false, width= 80 ,orderIndex= 99,align= "center",halign= "center",formatter= "",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="lostcard_price",title= "单个缺卡金额",hidden= false, width= 110 ,orderIndex= 19,align= "right",halign= "center",formatter= "",sum= "0"},
                };
            // The list is created anew on each call, so edits a caller makes to the returned
            // columns do not carry over to the next call.
            return lstCol;

        }
    }
}
