/*
 * Supplies a six-column print-grid layout for a credit summary. The columns are branch code and
 * name, sale date, credit amount, repayment amount and outstanding amount. Get builds a new list
 * through IPrintSettings on every call and keeps no state.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptGZQuerySum : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // The three money fields (sale_amt, pay_amt and yy_amt) use the amount formatter and
            // right alignment. oper_date uses the date formatter. Worked total: the widths add up
            // to 530.
            var _columns = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){ temp_no=-1, field="branch_no", title="分店编码", hidden=false, width=80, orderIndex=0, align="left", halign="center", formatter="", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="branch_name", title="分店名称", hidden=false, width=80, orderIndex=1, align="left", halign="center", formatter="", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="oper_date", title="销售时间", hidden=false, width=100,orderIndex=2, align="center", halign="center", formatter="date", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="sale_amt", title="挂账金额", hidden=false, width=90, orderIndex=3, align="right", halign="center", formatter="amount", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="pay_amt", title="回款金额", hidden=false, width=90, orderIndex=4, align="right", halign="center", formatter="amount", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="yy_amt", title="欠账金额", hidden=false, width=90, orderIndex=5, align="right", halign="center", formatter="amount", sum="0"},
            };
            // All six entries are returned with hidden false, temp_no -1 and sum "0".
            return _columns;
        }
    }
}
