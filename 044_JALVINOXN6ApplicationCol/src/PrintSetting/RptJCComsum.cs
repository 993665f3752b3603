/*
 * Supplies a six-column default print layout with columns for branch, salesperson (sale_man and
 * sale_man_name), real_money and tc. Get builds a new list on every call and keeps no state. Every
 * column is visible, not summed and marked temp_no=-1.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Infrastructure.Util;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptJCComsum : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Widths add up to 80+110+120+120+120+120 = 670. The trailing comma after the last
            // entry is allowed in a C# collection initializer.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
			{
				new PrintGridColumnDTO{temp_no=-1,field="branch_no"   ,title="分店"		,hidden=false ,width=80   ,orderIndex=0   ,align="left",halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="branch_name" ,title="分店名称"  ,hidden=false ,width=110  ,orderIndex=1   ,align="left",halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="sale_man"    ,title="营业员"    ,hidden=false ,width=120  ,orderIndex=2	  ,align="left",halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="sale_man_name" ,title="营业员名称",hidden=false ,width=120  ,orderIndex=3	  ,align="left",halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="real_money"    ,title="充值金额"  ,hidden=false ,width=120  ,orderIndex=4	  ,align="right",halign="center",formatter="amount",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="tc"          ,title="提成金额"  ,hidden=false ,width=120  ,orderIndex=5	  ,align="right",halign="center",formatter="amount",sum="0"},
			};
            return list;
        }
    }
}
