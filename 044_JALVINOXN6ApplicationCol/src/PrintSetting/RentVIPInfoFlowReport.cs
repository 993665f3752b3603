/*
 * Describes the printed columns of a rental membership flow report. They cover store, rental plan,
 * member name, ID and mobile, the rental start and end times, the amount actually paid, the
 * operator and a memo. Get returns a newly built list on each call, so the caller owns it and may
 * edit it freely.
 */
using JALVINO.XN6.Application.Core;

using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public  class RentVIPInfoFlowReport:IPrintSettings
    {
        

        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex matches list position from 0 to 10. The start and end times use the
            // datetime formatter name rather than date, and real_amt uses the amount formatter
            // while staying left-aligned. memo is the one right-aligned column.
            var result = new List<PrintGridColumnDTO> {
              new PrintGridColumnDTO{temp_no=-1,field="branch_no",title="分店编号",hidden=false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO{temp_no=-1,field="branch_name",title="分店名称",hidden=false,width=80,orderIndex=1,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO{temp_no=-1,field="plan_name",title="租借方案",hidden=false,width=130,orderIndex=2,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO{temp_no=-1,field="vip_name",title="会员名称",hidden=false,width=100,orderIndex=3,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO{temp_no=-1,field="card_id",title="会员ID",hidden=false,width=130,orderIndex=4,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO{temp_no=-1,field="mobile",title="手机",hidden=false,width=130,orderIndex=5,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO{temp_no=-1,field="start_date",title="开始时间",hidden=false,width=100,orderIndex=6,align="left",halign="center",formatter="datetime",sum="0"}
                ,new PrintGridColumnDTO{temp_no=-1,field="end_date",title="结束时间",hidden=false,width=100,orderIndex=7,align="left",halign="center",formatter="datetime"
,sum="0"}
,new PrintGridColumnDTO{temp_no=-1,field="real_amt",title="实付金额",hidden=false,width=80,orderIndex=8,align="left",halign="center",formatter="amount"
,sum="0"}
,new PrintGridColumnDTO{temp_no=-1,field="oper_name",title="操作员",hidden=false,width=86,orderIndex=9,align="left",halign="center",formatter=""
,sum="0"}
,new PrintGridColumnDTO{temp_no=-1,field="memo",title="备注",hidden=false,width=100,orderIndex=10,align="right",halign="center",formatter=""
,sum="0"}
            };

            return result; 
        }
    }
}
