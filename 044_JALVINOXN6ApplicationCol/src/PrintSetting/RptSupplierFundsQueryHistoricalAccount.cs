/*
 * Returns, through IPrintSettings, a fixed layout of eleven supplier funds columns: supplier code
 * and name, voucher number, four amount columns, three dates and a memo. Get fills the list from
 * literals only, with no input or shared state. This class has exactly the same columns and
 * settings as RptSupplierFundsQueryHis and RptSupplierFundsQueryHistoricalAccountGroup.
 */
using System.Collections.Generic;
using JQuerySProcess;
using JALVINO.XN6.Application.Core.PrintGridService;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptSupplierFundsQueryHistoricalAccount : IPrintSettings
    {
        /// <summary>
        /// Each call allocates its own list, so edits to the result stay with that caller.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Every entry has temp_no -1, hidden false and sum "0". Widths are 90 and 120 for the
            // supplier columns, 140 for the voucher number, 100 for the amounts and the memo, and
            // 80 for the dates.
            List<PrintGridColumnDTO> l = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO{ temp_no=(decimal)-1,@field="supcust_no",title="供应商编码",hidden=false,width=90,orderIndex=0,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO{ temp_no=(decimal)-1,@field="sup_name",title="供应商名称",hidden=false,width=120,orderIndex=1,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO{ temp_no=(decimal)-1,@field="voucher_no",title="单号",hidden=false,width=140,orderIndex=4,align="left",halign="center",formatter="sheetNo",sum="0" },
                new PrintGridColumnDTO{ temp_no=(decimal)-1,@field="should_amt",title="应付金额",hidden=false,width=100,orderIndex=5,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO{ temp_no=(decimal)-1,@field="already_amt",title="已付金额",hidden=false,width=100,orderIndex=6,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO{ temp_no=(decimal)-1,@field="already_amt2",title="优惠金额",hidden=false,width=100,orderIndex=7,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO{ temp_no=(decimal)-1,@field="no_pay_amt",title="未付金额",hidden=false,width=100,orderIndex=8,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO{ temp_no=(decimal)-1,@field="acc_date",title="结算日期",hidden=false,width=80,orderIndex=9,align="right",halign="center",formatter="date",sum="0" },
                new PrintGridColumnDTO{ temp_no=(decimal)-1,@field="oper_date",title="操作日期",hidden=false,width=80,orderIndex=10,align="right",halign="center",formatter="date",sum="0" },
                new PrintGridColumnDTO{ temp_no=(decimal)-1,@field="pay_date",title="付款日期",hidden=false,width=80,orderIndex=11,align="right",halign="center",formatter="date",sum="0" },
                new PrintGridColumnDTO{ temp_no=(decimal)-1,@field="memo",title="备注",hidden=false,width=100,orderIndex=12,align="left",halign="center",formatter="",sum="0" }
            };
            return l;
        }
    }
}
