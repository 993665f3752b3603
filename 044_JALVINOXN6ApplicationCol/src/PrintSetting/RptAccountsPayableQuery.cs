/*
 * Lays out the print columns for an accounts payable list. Get returns a new list of nine
 * PrintGridColumnDTO entries: branch code and name, voucher number, four money columns, memo and
 * invoice information.
 */
using JalviNo.eShop.FrameWorkLib;
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// The four money columns (should_amt, already_amt, not_amt and other_amt) are the only entries
    /// in these print settings with sum set to "1". Every other column, here and in the sibling
    /// classes, uses "0".
    /// </summary>
    public class RptAccountsPayableQuery : IPrintSettings
    {
        /// <summary>
        /// 对应于前端dgData_MasterList
        /// </summary>
        /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            // Every entry has orderIndex 0, so those values do not tell the columns apart, and
            // only their position in this list does. All columns are left-aligned, including the
            // amounts. Widths total 790: 80 for each column except voucher_no, which is 150.
            var columns = new List<PrintGridColumnDTO>()
            {
               new PrintGridColumnDTO(){ temp_no = -1,field="branch_no",title="分店编码",hidden=false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO(){ temp_no = -1,field="branch_name",title="分店名称",hidden=false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO(){ temp_no = -1,field="voucher_no",title="单号",hidden=false,width=150,orderIndex=0,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO(){ temp_no = -1,field="should_amt",title="应付金额",hidden=false,width=80,orderIndex=0,align="left",halign="center",formatter="amount",sum="1" },
                new PrintGridColumnDTO(){ temp_no = -1,field="already_amt",title="已付金额",hidden=false,width=80,orderIndex=0,align="left",halign="center",formatter="amount",sum="1" },
                new PrintGridColumnDTO(){ temp_no = -1,field="not_amt",title="未付金额",hidden=false,width=80,orderIndex=0,align="left",halign="center",formatter="amount",sum="1" },
                new PrintGridColumnDTO(){ temp_no = -1,field="other_amt",title="优惠金额",hidden=false,width=80,orderIndex=0,align="left",halign="center",formatter="amount",sum="1" },
                new PrintGridColumnDTO(){ temp_no = -1,field="memo",title="备注",hidden=false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO(){ temp_no = -1,field="openinvoice",title="开票信息",hidden=false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0" },
            };
            return columns;
        }
    }
}
