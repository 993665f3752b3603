/*
 * Supplies the fixed column layout for the summary payment grid. It has nine columns, identical in
 * field, width, formatter and orderIndex to the matching RptFmRecPayQueryDetail columns, without
 * the per-voucher fields voucher_no, oper_date, pay_no and oper_id.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptFmRecPayQuerySummary : IPrintSettings
    {
        /// <summary>
        /// Builds a new list on each call and keeps no state between calls.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Here orderIndex runs 0 to 8 with no repeats and matches list position. pay_amount
            // alone is right-aligned and carries sum "1", just as in the detail layout.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO{temp_no =-1, field="branch_no",title="分店编码",hidden=false,width=70,orderIndex=0,align="left",halign="center",formatter="",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="branch_name",title="分店名称",hidden=false,width=120,orderIndex=1,align="left",halign="center",formatter="",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="branch_clsno",title="区域编码",hidden=false,width=70,orderIndex=2,align="left",halign="center",formatter="",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="branch_clsname",title="区域名称",hidden=false,width=120,orderIndex=3,align="left",halign="center",formatter="",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="supcust_no",title="客户编码",hidden=false,width=70,orderIndex=4,align="left",halign="center",formatter="",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="supcust_name",title="客户名称",hidden=false,width=120,orderIndex=5,align="left",halign="center",formatter="",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="trans_no",title="单据类型",hidden=false,width=80,orderIndex=6,align="left",halign="center",formatter="transNo",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="pay_way",title="付款方式",hidden=false,width=80,orderIndex=7,align="left",halign="center",formatter="payWay",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="pay_amount",title="付款金额",hidden=false,width=80,orderIndex=8,align="right",halign="center",formatter="amount",sum="1" },
            };


            return list;
        }
    }
}
