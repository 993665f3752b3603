/*
 * Supplies the default printed column layout for the line-level daily-settlement query. Get
 * returns a fresh list of eleven visible columns covering sheet number, settlement date, branch,
 * item identity (number, self-assigned code, name, spec, unit) and the settled quantity and
 * amount.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptDailySettlementQueryDetail : IPrintSettings
    {
        /// <summary>
        /// A new list is allocated on each call, so changes a caller makes to the returned columns
        /// do not carry over to the next call.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Unlike the category and summary layouts, this one leads with sheet_no, which uses
            // the sheetNo formatter, and work_date. work_date is the only column here centred in
            // its cell rather than left- or right-aligned. Quantity and amount stay right-aligned
            // with the qty and amount formatters.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO { temp_no = -1,field = "sheet_no",title="单号",hidden=false,width=150,orderIndex=0,align="left",halign="center",formatter="sheetNo",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "work_date",title="日清日期",hidden=false,width=120,orderIndex=1,align="center",halign="center",formatter="date",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "branch_name",title="分店名称",hidden=false,width=80,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "branch_name",title="分店名称",hidden=false,width=80,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "item_no",title="货号",hidden=false,width=120,orderIndex=4,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "item_subno",title="自编码",hidden=false,width=103,orderIndex=5,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "item_name",title="品名",hidden=false,width=130,orderIndex=6,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "item_size",title="规格",hidden=false,width=60,orderIndex=7,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "unit_no",title="单位",hidden=false,width=43,orderIndex=8,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "Creal_qty",title="日清数量",hidden=false,width=100,orderIndex=9,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "Csub_amt",title="日清金额",hidden=false,width=120,orderIndex=10,align="right",halign="center",formatter="amount",sum="0"},
            };

            // Returned in declaration order, with orderIndex running 0 through 10 without gaps.
            return list;
        }
    }
}
