/*
 * Supplies the print-grid column layout for a per-receipt credit-sale listing that has no
 * repayment number or repayment time columns. Get builds a new list of PrintGridColumnDTO entries
 * through IPrintSettings. Compared with RptGZQueryDetail, it drops pay_no and pay_date. It titles
 * pay_flag as credit status rather than repayment status, and still keeps the pay_amt column.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings and declares no fields.
    /// </summary>
    public class RptGZQueryNotReturn : IPrintSettings
    {
        /// <summary>
        /// A fresh list is returned on each call, so edits made by one caller do not carry over to
        /// the next.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The receipt, cashier, customer and branch fields use the same names, widths and
            // formatters as in RptGZQueryDetail. The two money columns are right-aligned with the
            // amount formatter. cust_tel is the only entry with hidden set to true.
            var _columns = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){ temp_no=-1, field="flow_no", title="收银单号", hidden=false, width=150, orderIndex=0, align="left", halign="center", formatter="sheetNo", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="oper_date", title="销售时间", hidden=false, width=100,orderIndex=1, align="center", halign="center", formatter="date", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="oper_id", title="收银员编码", hidden=false, width=80, orderIndex=2, align="left", halign="center", formatter="", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="oper_name", title="收银员名称", hidden=false, width=80, orderIndex=2, align="left", halign="center", formatter="", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="sale_amt", title="挂账金额", hidden=false, width=90, orderIndex=4, align="right", halign="center", formatter="amount", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="pay_flag", title="挂账状态", hidden=false, width=80, orderIndex=5, align="left", halign="center", formatter="", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="pay_amt", title="回款金额", hidden=false, width=90, orderIndex=6, align="right", halign="center", formatter="amount", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="cust_no", title="客户编号", hidden=false, width=150, orderIndex=7, align="left", halign="center", formatter="", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="cust_name", title="客户名称", hidden=false, width=80, orderIndex=8, align="left", halign="center", formatter="", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="cust_man", title="联系人", hidden=false, width=80, orderIndex=9, align="left", halign="center", formatter="", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="cust_tel", title="联系电话", hidden=true, width=80, orderIndex=10, align="left", halign="center", formatter="", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="branch_no", title="分店编码", hidden=false, width=80, orderIndex=11, align="left", halign="center", formatter="", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="branch_name", title="分店名称", hidden=false, width=80, orderIndex=12, align="left", halign="center", formatter="", sum="0"},

            };
            // The trailing comma adds nothing, so 13 entries are returned.
            return _columns;
        }
    }
}
