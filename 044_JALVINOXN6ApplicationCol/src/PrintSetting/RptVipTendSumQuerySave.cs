/*
 * Supplies the detail column layout for member top-up records: the member, the top-up item,
 * quantities and amounts before and after, the payment method, the time, the branch and the
 * operator and salesperson. Get returns a new list of fifteen PrintGridColumnDTO entries each time
 * it is called. Every entry uses width 100, temp_no -1 and sum "0", so the columns differ only in
 * field, title, alignment, formatter and orderIndex.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptVipTendSumQuerySave : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex is written per entry rather than derived from list position, so the list
            // order and the orderIndex sequence differ here. For example, oper_date is the
            // eleventh entry but carries 15, and sale_man, the last entry, carries 16.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
            {
               new PrintGridColumnDTO(){ temp_no=-1,field="card_id",title="会员ID",hidden=false,width=100,orderIndex=0,align="left",halign="center",formatter="",sum="0"}
	            ,new PrintGridColumnDTO(){ temp_no=-1,field="vip_name",title="会员名称",hidden=false,width=100,orderIndex=1,align="left",halign="center",formatter="",sum="0"}
	            ,new PrintGridColumnDTO(){ temp_no=-1,field="item_no",title="充值项目",hidden=false,width=100,orderIndex=2,align="left",halign="center",formatter="",sum="0"}
	            ,new PrintGridColumnDTO(){ temp_no=-1,field="item_name",title="项目名称",hidden=false,width=100,orderIndex=3,align="left",halign="center",formatter="",sum="0"}
	            ,new PrintGridColumnDTO(){ temp_no=-1,field="old_qty", title="原有数量", hidden=false, width=100 ,orderIndex=4,align="right",halign="center",formatter="qty",sum="0"},
                 new PrintGridColumnDTO(){ temp_no=-1,field="real_qty", title="充值数量", hidden=false, width=100 ,orderIndex=5,align="right",halign="center",formatter="qty",sum="0"},
                  new PrintGridColumnDTO(){ temp_no=-1,field="remain_qty", title="充后数量", hidden=false, width=100 ,orderIndex=6,align="right",halign="center",formatter="qty",sum="0"}
               ,new PrintGridColumnDTO(){ temp_no=-1,field="old_amt", title="原有金额", hidden=false, width=100 ,orderIndex=8,align="right",halign="center",formatter="amount",sum="0"},
            new PrintGridColumnDTO(){ temp_no=-1,field="num1", title="充值金额", hidden=false, width=100 ,orderIndex=8,align="right",halign="center",formatter="amount",sum="0"},
						new PrintGridColumnDTO(){ temp_no=-1,field="pay_name", title="付款方式", hidden=false, width=100 ,orderIndex=9,align="left",halign="center",formatter="",sum="0"},
						 new PrintGridColumnDTO(){ temp_no=-1,field="oper_date", title="时间", hidden=false, width=100 ,orderIndex=15,align="center",halign="center",formatter="datetime",sum="0"},
						new PrintGridColumnDTO(){ temp_no=-1,field="branch_no", title="分店编号", hidden=false, width=100 ,orderIndex=9,align="left",halign="center",formatter="",sum="0"},
              new PrintGridColumnDTO(){ temp_no=-1,field="branch_name", title="分店名称", hidden=false, width=100 ,orderIndex=10,align="left",halign="center",formatter="",sum="0"},
              
               new PrintGridColumnDTO(){ temp_no=-1,field="oper_name", title="操作员", hidden=false, width=100 ,orderIndex=11,align="left",halign="center",formatter="",sum="0"},
						new PrintGridColumnDTO(){ temp_no=-1,field="sale_man", title="营业员", hidden=false, width=100 ,orderIndex=16,align="left",halign="center",formatter="",sum="0"},
            };

            // The three quantity columns use the qty formatter, and old_amt and num1 use amount.
            // oper_date alone uses datetime, with centered cells. The comma after the last entry
            // is allowed by the collection initializer.
            return list;
        }


    }
}
