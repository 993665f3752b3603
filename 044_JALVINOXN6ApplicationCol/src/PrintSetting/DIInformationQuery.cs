/*
 * Supplies a six-column layout for a sheet listing with sheet status, outgoing warehouse,
 * receiving warehouse, quantity and amount. Get builds the list anew on each call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class DIInformationQuery : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // inBranchName, sheet_qty and sheet_amt all carry orderIndex 3, so their relative
            // order under a sort by orderIndex depends on the sort used; the list itself keeps
            // them in this sequence. The two numeric columns are right-aligned with the qty and
            // amount formatters, and the widths total 650.
            List<PrintGridColumnDTO> content = new List<PrintGridColumnDTO>() { 
                new PrintGridColumnDTO()
                {temp_no=-1,field="sheet_no",title="单号",hidden=false,width=150,orderIndex=0,align="left",halign="center",formatter="sheetNo",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="order_statusName",title="单据状态",hidden=false,width=100,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="outBranchName",title="调出仓库",hidden=false,width=100,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="inBranchName",title="收货仓库",hidden=false,width=100,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="sheet_qty",title="单据数量",hidden=false,width=100,orderIndex=3,align="right",halign="center",formatter="qty",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="sheet_amt",title="单据金额",hidden=false,width=100,orderIndex=3,align="right",halign="center",formatter="amount",sum="0"},
			};

            return content;
        }
    }
}
