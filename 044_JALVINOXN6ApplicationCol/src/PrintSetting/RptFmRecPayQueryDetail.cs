/*
 * Supplies the fixed column layout for the detailed payment query grid as thirteen columns
 * covering branch, region, customer, document, payment and operator fields. Its definitions match
 * RptFmRecPayQuerySummary column for column, and it adds voucher_no, oper_date, pay_no and
 * oper_id. Get keeps no state.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptFmRecPayQueryDetail : IPrintSettings
    {
        /// <summary>
        /// Returns a newly built list each time, so callers may modify it without affecting later
        /// calls.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // pay_amount is the only right-aligned column and the only one with sum "1". trans_no,
            // voucher_no and oper_date all share orderIndex 6, so orderIndex alone does not fix
            // their relative order. In the list they appear as trans_no, voucher_no, oper_date.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO{temp_no =-1, field="branch_no",title="分店编码",hidden=false,width=70,orderIndex=0,align="left",halign="center",formatter="",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="branch_name",title="分店名称",hidden=false,width=120,orderIndex=1,align="left",halign="center",formatter="",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="branch_clsno",title="区域编码",hidden=false,width=70,orderIndex=2,align="left",halign="center",formatter="",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="branch_clsname",title="区域名称",hidden=false,width=120,orderIndex=3,align="left",halign="center",formatter="",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="supcust_no",title="客户编码",hidden=false,width=70,orderIndex=4,align="left",halign="center",formatter="",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="supcust_name",title="客户名称",hidden=false,width=120,orderIndex=5,align="left",halign="center",formatter="",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="trans_no",title="单据类型",hidden=false,width=80,orderIndex=6,align="left",halign="center",formatter="transNo",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="voucher_no",title="付款单号",hidden=false,width=80,orderIndex=6,align="left",halign="center",formatter="sheetNo",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="oper_date",title="付款时间",hidden=false,width=120,orderIndex=6,align="left",halign="center",formatter="datetime",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="pay_way",title="付款方式",hidden=false,width=80,orderIndex=7,align="left",halign="center",formatter="payWay",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="pay_amount",title="付款金额",hidden=false,width=80,orderIndex=8,align="right",halign="center",formatter="amount",sum="1" },
new PrintGridColumnDTO{temp_no =-1, field="pay_no",title="付款码",hidden=false,width=150,orderIndex=9,align="left",halign="center",formatter="",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="oper_id",title="操作员",hidden=false,width=80,orderIndex=10,align="left",halign="center",formatter="",sum="0" },
            };


            return list;
        }
    }
}
