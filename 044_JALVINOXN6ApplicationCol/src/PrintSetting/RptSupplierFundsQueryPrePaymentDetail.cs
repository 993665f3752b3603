/*
 * Returns, through IPrintSettings, an eight-column print layout for supplier funds data, built
 * only from literals in Get.
 */
using System.Collections.Generic;
using JQuerySProcess;
using JALVINO.XN6.Application.Core.PrintGridService;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptSupplierFundsQueryPrePaymentDetail : IPrintSettings
    {
        /// <summary>
        /// Allocates a new list on each call; nothing is cached.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The field names match the payable layouts, but the titles differ: should_amt is
            // headed paid amount, already_amt used amount, no_pay_amt unused amount, and acc_date
            // payment date. There is no already_amt2 or discount column. orderIndex skips 2, 3, 7
            // and 10, so the last column sits at 11 even though there are only eight entries.
            List<PrintGridColumnDTO> l = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO{ temp_no=(decimal)-1,@field="supcust_no",title="供应商编码",hidden=false,width=90,orderIndex=0,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO{ temp_no=(decimal)-1,@field="sup_name",title="供应商名称",hidden=false,width=120,orderIndex=1,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO{ temp_no=(decimal)-1,@field="voucher_no",title="单号",hidden=false,width=140,orderIndex=4,align="left",halign="center",formatter="sheetNo",sum="0" },
                new PrintGridColumnDTO{ temp_no=(decimal)-1,@field="should_amt",title="已付金额",hidden=false,width=100,orderIndex=5,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO{ temp_no=(decimal)-1,@field="already_amt",title="已用金额",hidden=false,width=100,orderIndex=6,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO{ temp_no=(decimal)-1,@field="no_pay_amt",title="未用金额",hidden=false,width=100,orderIndex=8,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO{ temp_no=(decimal)-1,@field="acc_date",title="付款日期",hidden=false,width=80,orderIndex=9,align="right",halign="center",formatter="date",sum="0" },
                new PrintGridColumnDTO{ temp_no=(decimal)-1,@field="memo",title="备注",hidden=false,width=100,orderIndex=11,align="left",halign="center",formatter="",sum="0" }
            };
            return l;
        }
    }
}
