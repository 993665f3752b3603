/*
 * Supplies a six-column default print layout with the same fields, widths, orderIndex values and
 * formatters as RptJCComsum. Only the header titles differ, on branch_no, branch_name and
 * real_money. Get returns a new list on each call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Infrastructure.Util;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptJCConBill : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Only real_money and tc are right-aligned with the amount formatter. Every other
            // column is left-aligned and has no formatter. None of the columns is summed.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
			{
				new PrintGridColumnDTO{temp_no=-1,field="branch_no"   ,title="消费分店"		,hidden=false ,width=80   ,orderIndex=0   ,align="left",halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="branch_name" ,title="消费分店名称"  ,hidden=false ,width=110  ,orderIndex=1   ,align="left",halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="sale_man"    ,title="营业员"    ,hidden=false ,width=120  ,orderIndex=2	  ,align="left",halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="sale_man_name" ,title="营业员名称",hidden=false ,width=120  ,orderIndex=3	  ,align="left",halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="real_money"    ,title="消费金额"  ,hidden=false ,width=120  ,orderIndex=4	  ,align="right",halign="center",formatter="amount",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="tc"          ,title="提成金额"  ,hidden=false ,width=120  ,orderIndex=5	  ,align="right",halign="center",formatter="amount",sum="0"},
				
			};
            return list;
        }
    }
}
