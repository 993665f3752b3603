/*
 * Supplies the default print columns for a grid of consumption detail. The columns cover the sheet
 * number, customer (cust_no, cust_name, tel_no), server_id and server_name, consum_count,
 * consuming and charging branch, salesperson, operator, memo, oneprice and consum_amt. Get builds
 * a new list of 19 PrintGridColumnDTO entries on every call and keeps no state. Every entry is
 * visible, has a centred header, is not summed and carries temp_no=-1.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Infrastructure.Util;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptJCQueryConsumDetail : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {

            // orderIndex runs from 0 to 9, then jumps to 13 and continues to 21, so the values 10
            // to 12 go unused while list positions run 0 to 18 without a gap. Only oneprice and
            // consum_amt are right-aligned, and both use the price formatter. consum_count is
            // left-aligned with the orderCount key. consum_date has no formatter, unlike the date
            // columns in RptItemQuery, which use datetime. The widths add up to 2110, with
            // sheet_no the widest at 150 and consum_count the narrowest at 80.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
			{
				new PrintGridColumnDTO{temp_no=-1,field="sheet_no",		title="单号"  ,hidden=false ,width=150  ,orderIndex=0   ,align="left",halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="cust_no",title="客户号"   ,hidden=false ,width=110  ,orderIndex=1	  ,align="left",halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="cust_name",title="客户名称",hidden=false ,width=120  ,orderIndex=2	  ,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="server_id",title="方案类型",hidden=false ,width=120  ,orderIndex=3	  ,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="server_name",title="方案名称",hidden=false ,width=120  ,orderIndex=4	  ,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="consum_count",title="消费次数",hidden=false ,width=80  ,orderIndex=5	  ,align="left",halign="center",formatter="orderCount",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="consum_branch_no",title="消费门店编码",hidden=false ,width=110  ,orderIndex=6	  ,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="consum_branch_name",title="消费门店名称",hidden=false ,width=120  ,orderIndex=7	  ,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="consum_date",title="消费时间",hidden=false ,width=120  ,orderIndex=8	  ,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="tel_no",title="手机号码",hidden=false ,width=120  ,orderIndex=9	  ,align="left",halign="center",formatter="",sum="0"},
				
                new PrintGridColumnDTO{temp_no=-1,field="sale_man",title="营业员编码",hidden=false ,width=110  ,orderIndex=13	  ,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="sale_man_name",title="营业员名称",hidden=false ,width=120  ,orderIndex=14	  ,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="oper_id",title="操作员编码",hidden=false ,width=120  ,orderIndex=15	  ,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="oper_name",title="操作员名称",hidden=false ,width=120  ,orderIndex=16	  ,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="memo",title="备注",hidden=false ,width=120  ,orderIndex=17	  ,align="left",halign="center",formatter="",sum="0"},

                new PrintGridColumnDTO{temp_no=-1,field="oneprice",title="均价",hidden=false ,width=120  ,orderIndex=18	  ,align="right",halign="center",formatter="price",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="charge_branch_no",title="充值门店编码",hidden=false ,width=110  ,orderIndex=19	  ,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="charge_branch_name",title="充值门店名称",hidden=false ,width=120  ,orderIndex=20	  ,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="consum_amt",title="消费金额",hidden=false ,width=120  ,orderIndex=21	  ,align="right",halign="center",formatter="price",sum="0"},

                
			};
            // A new list is returned per call, so a caller can change the columns it receives
            // without affecting later calls.
            return list;
        }
    }
}
