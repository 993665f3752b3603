/*
 * Defines the print layout for tracking the state of replenishment sheets, one column set per
 * sheet. It covers the shipping and requesting branches, the sheet number, the shipping, receiving
 * and payment status, the application and valid dates, and the outbound voucher number. Get
 * returns eleven columns with orderIndex 0 to 10 in list order, and there are no item or quantity
 * columns.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Application.Col;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless IPrintSettings implementation whose only member is Get.
    /// </summary>
    public class RptReplenishTraceState : IPrintSettings
    {
        public List<Core.PrintGridColumnDTO> Get()
        {
            // pay_flag is the only column in these layouts created with hidden = true, so it
            // starts out hidden while still being part of the returned list. sheet_no and
            // voucher_no both use the sheetNo formatter. work_date and valid_date use date but
            // stay left-aligned, unlike the centered date columns of the record sheet.
            List<Core.PrintGridColumnDTO> lstCol = new List<Core.PrintGridColumnDTO>{
new Core.PrintGridColumnDTO { temp_no = -1,field="d_branch_no",title= "发货分店编码",hidden= false, width= 100 ,orderIndex= 0,align= "left",halign= "center",formatter= "",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="dbranch_name",title= "发货分店名称",hidden= false, width= 120 ,orderIndex= 1,align= "left",halign= "center",formatter= "",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="branch_no",title= "要货分店编码",hidden= false, width= 100 ,orderIndex= 2,align= "left",halign= "center",formatter= "",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="branch_name",title= "要货分店名称",hidden= false, width= 120 ,orderIndex= 3,align= "left",halign= "center",formatter= "",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="sheet_no",title= "单据编号",hidden= false, width= 150 ,orderIndex= 4,align= "left",halign= "center",formatter= "sheetNo",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="order_status",title= "发货状态",hidden= false, width= 80 ,orderIndex= 5,align= "left",halign= "center",formatter= "",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="in_flag",title= "收货状态",hidden= false, width= 80 ,orderIndex= 6,align= "left",halign= "center",formatter= "",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="pay_flag",title= "付款状态",hidden= true, width= 80 ,orderIndex= 7,align= "left",halign= "center",formatter= "",sum= "0"},

new Core.PrintGridColumnDTO { temp_no = -1,field="work_date",title= "申请日期",hidden= false, width= 100 ,orderIndex= 8,align= "left",halign= "center",formatter= "date",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="valid_date",title= "有效日期",hidden= false, width= 100 ,orderIndex= 9,align= "left",halign= "center",formatter= "date",sum= "0"},
new Core.PrintGridColumnDTO { temp_no = -1,field="voucher_no",title= "出库单号",hidden= false, width= 150 ,orderIndex= 10,align= "left",halign= "center",formatter= "sheetNo",sum= "0"},

                };
            // A new list is built on each call, so callers can toggle hidden or reorder columns
            // without affecting later calls.
            return lstCol;

        }
    }
}
