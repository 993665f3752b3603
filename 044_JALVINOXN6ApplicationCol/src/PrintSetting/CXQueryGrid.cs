/*
 * Supplies a fixed column layout for a printable grid of sheets with their reception number,
 * approval state, amount, guide, operator, date, approver and memo. One Get call builds nine
 * PrintGridColumnDTO entries and returns them. No state is kept between calls, and no call order
 * is required.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings with no fields, so any instance serves equally and each call to
    /// Get stands alone.
    /// </summary>
    public class CXQueryGrid : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // A fresh list is built on every call, so a caller that edits or reorders the returned
            // columns does not change what the next call returns. All nine columns are visible,
            // carry temp_no -1 and sum "0", and their widths add up to 890 (139 + 100 + 68 + 118 +
            // 100 + 58 + 107 + 100 + 100).
            List<PrintGridColumnDTO> content = new List<PrintGridColumnDTO>() { 
                new PrintGridColumnDTO()
                {temp_no=-1,field="sheet_no",title="单号",hidden=false,width=139,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="reception_no",title="接待单号",hidden=false,width=100,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="approved",title="审核状态",hidden=false,width=68,orderIndex=1,align="center",halign="center",formatter="approved",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="sheet_amt",title="单据金额",hidden=false,width=118,orderIndex=2,align="left",halign="center",formatter="amount",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="guide_name",title="导游",hidden=false,width=100,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="oper_name",title="操作员",hidden=false,width=58,orderIndex=5,align="left",halign="center",formatter="",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="oper_date",title="操作日期",hidden=false,width=107,orderIndex=6,align="center",halign="center",formatter="date",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="confirm_manName",title="审核人",hidden=false,width=100,orderIndex=7,align="left",halign="center",formatter="",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="memo",title="备注",hidden=false,width=100,orderIndex=8,align="left",halign="center",formatter="",sum="0"},
			};

            return content;
        }
    }
}
