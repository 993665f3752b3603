/*
 * Supplies the column layout for a per-branch, per-salesperson summary with a top-up amount and a
 * commission amount, and Get returns it as a new six-entry list on each call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptVipTendSumQuerySaleman : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // All six columns are visible, with orderIndex 0 to 5 in list order, temp_no -1 and
            // sum "0". Only num1 and tc are right aligned with the amount formatter, and the four
            // identifying columns stay left aligned with no formatter.
            List<JALVINO.XN6.Application.Core.PrintGridColumnDTO> list = new List<JALVINO.XN6.Application.Core.PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){ temp_no=-1,field="branch_no",title="分店",hidden=false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0"}
	            ,new PrintGridColumnDTO(){ temp_no=-1,field="branch_name",title="分店名称",hidden=false,width=110,orderIndex=1,align="left",halign="center",formatter="",sum="0"}
	            ,new PrintGridColumnDTO(){ temp_no=-1,field="sale_man_id",title="营业员",hidden=false,width=120,orderIndex=2,align="left",halign="center",formatter="",sum="0"}
	            ,new PrintGridColumnDTO(){ temp_no=-1,field="sale_man",title="营业员名称",hidden=false,width=120,orderIndex=3,align="left",halign="center",formatter="",sum="0"}
	            ,new PrintGridColumnDTO(){ temp_no=-1,field="num1", title="充值金额", hidden=false, width=120 ,orderIndex=4,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1,field="tc", title="提成金额", hidden=false, width=120 ,orderIndex=5,align="right",halign="center",formatter="amount",sum="0"}
            };

            return list;
        }


    }
}
