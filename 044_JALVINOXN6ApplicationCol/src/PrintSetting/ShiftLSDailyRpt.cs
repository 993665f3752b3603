/*
 * Supplies the column layout for a daily summary of cashier payments by shift. The columns give
 * branch, cashier, sale date and shift, then the amount due, other amounts already paid and the
 * amount actually paid. The last columns hold the over/short difference and its separate over and
 * short parts. Get keeps no state and returns a new list on each call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class ShiftLSDailyRpt : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // The six money columns are right-aligned, 90 wide and use the formatter "amount".
            // oper_date uses the formatter "date" but stays 80 wide and left-aligned like the text
            // columns. orderIndex runs from 0 to 11 in list order. No entry sets sum.
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO{temp_no=-1,field="branch_no",title="分店编码",width=80,align="left",halign="center",formatter="",hidden=false,orderIndex=0},
                new PrintGridColumnDTO{temp_no=-1,field="branch_name",title="分店名称",width=80,align="left",halign="center",formatter="",hidden=false,orderIndex=1},
                new PrintGridColumnDTO{temp_no=-1,field="casher_id",title="收银员编码",width=80,align="left",halign="center",formatter="",hidden=false,orderIndex=2},
                new PrintGridColumnDTO{temp_no=-1,field="casher_name",title="收银员名称",width=80,align="left",halign="center",formatter="",hidden=false,orderIndex=3},
                new PrintGridColumnDTO{temp_no=-1,field="oper_date",title="销售日期",width=80,align="left",halign="center",formatter="date",hidden=false,orderIndex=4},
                new PrintGridColumnDTO{temp_no=-1,field="shift_no",title="班次",width=80,align="left",halign="center",formatter="",hidden=false,orderIndex=5},
                new PrintGridColumnDTO{temp_no=-1,field="pay_amount",title="应缴金额",width=90,align="right",halign="center",formatter="amount",hidden=false,orderIndex=6},
                new PrintGridColumnDTO{temp_no=-1,field="other_amt",title="其他已缴金额",width=90,align="right",halign="center",formatter="amount",hidden=false,orderIndex=7},
                new PrintGridColumnDTO{temp_no=-1,field="amount",title="实缴金额",width=90,align="right",halign="center",formatter="amount",hidden=false,orderIndex=8},
                new PrintGridColumnDTO{temp_no=-1,field="c_diff",title="长短款金额",width=90,align="right",halign="center",formatter="amount",hidden=false,orderIndex=9},
                new PrintGridColumnDTO{temp_no=-1,field="long_money",title="长款金额",width=90,align="right",halign="center",formatter="amount",hidden=false,orderIndex=10},
                new PrintGridColumnDTO{temp_no=-1,field="short_money",title="短款金额",width=90,align="right",halign="center",formatter="amount",hidden=false,orderIndex=11},
            };

            // The columns are returned exactly in the order written, without sorting.
            return columns;
        }
    }
}
