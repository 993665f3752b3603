/*
 * Supplies the print-grid column layout for a per-receipt credit-sale listing that shows repayment
 * amount, repayment number and repayment date, with no repayment status column. Get builds a new
 * list of PrintGridColumnDTO entries through IPrintSettings. The list uses the same receipt,
 * cashier, customer and branch fields as RptGZQueryDetail. No state is shared between calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings with no state of its own.
    /// </summary>
    public class RptGZQueryReturn : IPrintSettings
    {
        /// <summary>
        /// Builds a separate list on every call.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Unlike RptGZQueryDetail, pay_date here uses the date formatter at a width of 100
            // instead of datetime at 150. cust_tel again carries hidden set to true, and only
            // sale_amt and pay_amt are right-aligned with the amount formatter.
            var _columns = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){ temp_no=-1, field="flow_no", title="收银单号", hidden=false, width=150, orderIndex=0, align="left", halign="center", formatter="sheetNo", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="oper_date", title="销售时间", hidden=false, width=100,orderIndex=1, align="center", halign="center", formatter="date", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="oper_id", title="收银员编码", hidden=false, width=80, orderIndex=2, align="left", halign="center", formatter="", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="oper_name", title="收银员名称", hidden=false, width=80, orderIndex=2, align="left", halign="center", formatter="", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="sale_amt", title="挂账金额", hidden=false, width=90, orderIndex=4, align="right", halign="center", formatter="amount", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="pay_amt", title="回款金额", hidden=false, width=90, orderIndex=5, align="right", halign="center", formatter="amount", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="pay_no", title="回款单号", hidden=false, width=150, orderIndex=6, align="left", halign="center", formatter="", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="cust_no", title="客户编号", hidden=false, width=150, orderIndex=7, align="left", halign="center", formatter="", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="cust_name", title="客户名称", hidden=false, width=80, orderIndex=8, align="left", halign="center", formatter="", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="cust_man", title="联系人", hidden=false, width=80, orderIndex=9, align="left", halign="center", formatter="", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="pay_date", title="回款时间", hidden=false, width=100, orderIndex=10, align="center", halign="center", formatter="date", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="cust_tel", title="联系电话", hidden=true, width=80, orderIndex=11, align="left", halign="center", formatter="", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="branch_no", title="分店编码", hidden=false, width=80, orderIndex=12, align="left", halign="center", formatter="", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="branch_name", title="分店名称", hidden=false, width=80, orderIndex=13, align="left", halign="center", formatter="", sum="0"},

            };
            // Returns 14 entries; the trailing comma adds none.
            return _columns;
        }
    }
}
