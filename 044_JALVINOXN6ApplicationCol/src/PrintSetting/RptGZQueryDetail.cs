/*
 * Supplies the print-grid column layout for a per-receipt listing of credit sales together with
 * their repayment data. Get builds a new list of PrintGridColumnDTO entries covering the receipt,
 * sale date, cashier, credit and repayment amounts, repayment status, repayment number and time,
 * customer and contact, and branch. Most of its fields also appear in RptGZQueryNotReturn and
 * RptGZQueryReturn. It is the only one of the three that has both pay_flag and pay_no.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings and keeps no state.
    /// </summary>
    public class RptGZQueryDetail : IPrintSettings
    {
        /// <summary>
        /// Each call constructs and returns its own list.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // flow_no uses the sheetNo formatter and oper_date the date formatter. pay_date uses
            // datetime with a width of 150. sale_amt and pay_amt are the only right-aligned
            // columns and use the amount formatter. cust_tel is the only entry created with hidden
            // set to true.
            var _columns = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){ temp_no=-1, field="flow_no", title="收银单号", hidden=false, width=150, orderIndex=0, align="left", halign="center", formatter="sheetNo", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="oper_date", title="销售时间", hidden=false, width=100,orderIndex=1, align="center", halign="center", formatter="date", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="oper_id", title="收银员编码", hidden=false, width=80, orderIndex=2, align="left", halign="center", formatter="", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="oper_name", title="收银员名称", hidden=false, width=80, orderIndex=2, align="left", halign="center", formatter="", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="sale_amt", title="挂账金额", hidden=false, width=90, orderIndex=4, align="right", halign="center", formatter="amount", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="pay_flag", title="回款状态", hidden=false, width=80, orderIndex=5, align="left", halign="center", formatter="", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="pay_amt", title="回款金额", hidden=false, width=90, orderIndex=6, align="right", halign="center", formatter="amount", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="pay_no", title="回款单号", hidden=false, width=150, orderIndex=7, align="left", halign="center", formatter="", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="cust_no", title="客户编号", hidden=false, width=150, orderIndex=8, align="left", halign="center", formatter="", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="cust_name", title="客户名称", hidden=false, width=80, orderIndex=9, align="left", halign="center", formatter="", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="cust_man", title="联系人", hidden=false, width=80, orderIndex=10, align="left", halign="center", formatter="", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="pay_date", title="回款时间", hidden=false, width=150, orderIndex=11, align="center", halign="center", formatter="datetime", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="cust_tel", title="联系电话", hidden=true, width=80, orderIndex=12, align="left", halign="center", formatter="", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="branch_no", title="分店编码", hidden=false, width=80, orderIndex=13, align="left", halign="center", formatter="", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="branch_name", title="分店名称", hidden=false, width=80, orderIndex=14, align="left", halign="center", formatter="", sum="0"},

            };
            // The trailing comma after the last initializer is valid C# and adds no entry, so 15
            // entries are returned.
            return _columns;
        }
    }
}
