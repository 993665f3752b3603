/*
 * Supplies, through IPrintSettings, a ten-column print layout keyed on sheet data. It covers the
 * supplier, the sheet number, the reviewer, the branch, the actual paid and discount amounts, the
 * review date and a memo. Get uses only literals and keeps no state.
 */
using System.Collections.Generic;
using JQuerySProcess;
using JALVINO.XN6.Application.Core.PrintGridService;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptSupplierFundsQueryPrepaidAccountsDetail : IPrintSettings
    {
        /// <summary>
        /// Builds and returns a new list on each call.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The fields here are sup_no and sheet_no, not the supcust_no and voucher_no used by
            // the payable layouts. orderIndex runs 0 through 9 without gaps, so it matches the
            // list position. sheet_amt_native is headed actual paid amount and other_amt discount
            // amount, and both use the "amount" formatter. The reviewer and branch columns have
            // widths 109 and 106 instead of the usual 90 or 120.
            List<PrintGridColumnDTO> l = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO{ temp_no=(decimal)-1,@field="sup_no",title="供应商编码",hidden=false,width=90,orderIndex=0,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO{ temp_no=(decimal)-1,@field="sup_name",title="供应商名称",hidden=false,width=120,orderIndex=1,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO{ temp_no=(decimal)-1,@field="sheet_no",title="单号",hidden=false,width=140,orderIndex=2,align="left",halign="center",formatter="sheetNo",sum="0" },
                new PrintGridColumnDTO{ temp_no=(decimal)-1,@field="confirm_man",title="审核人",hidden=false,width=109,orderIndex=3,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO{ temp_no=(decimal)-1,@field="branch_no",title="分店编码",hidden=false,width=109,orderIndex=4,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO{ temp_no=(decimal)-1,@field="branch_name",title="分店名称",hidden=false,width=106,orderIndex=5,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO{ temp_no=(decimal)-1,@field="sheet_amt_native",title="实付金额",hidden=false,width=100,orderIndex=6,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO{ temp_no=(decimal)-1,@field="other_amt",title="优惠金额",hidden=false,width=100,orderIndex=7,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO{ temp_no=(decimal)-1,@field="work_date",title="审核日期",hidden=false,width=80,orderIndex=8,align="right",halign="center",formatter="date",sum="0" },
                new PrintGridColumnDTO{ temp_no=(decimal)-1,@field="memo",title="备注",hidden=false,width=100,orderIndex=9,align="left",halign="center",formatter="",sum="0" }

            };
            return l;
        }
    }
}
