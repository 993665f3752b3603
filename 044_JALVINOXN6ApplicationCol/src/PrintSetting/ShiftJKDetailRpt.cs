/*
 * Supplies the column layout for a detail grid of cashier payments by shift. The columns give
 * branch, cashier, shift, sale date and payment method, then the over/short, sales, due and paid
 * amounts, and end with the payment date. Get builds the list anew on each call and keeps no
 * state, so callers may change what they receive.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class ShiftJKDetailRpt : IPrintSettings
    {

        public List<PrintGridColumnDTO> Get()
        {
            // None of these entries sets sum, so each keeps whatever default PrintGridColumnDTO
            // gives that property. Date columns use the formatter "date" and money columns use
            // "amount". The text columns are 80 wide and left-aligned.
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO{temp_no=-1,field="branch_no",title="分店编码",width=80,align="left",halign="center",formatter="",hidden=false,orderIndex=0},
                new PrintGridColumnDTO{temp_no=-1,field="branch_name",title="分店名称",width=80,align="left",halign="center",formatter="",hidden=false,orderIndex=1},
                new PrintGridColumnDTO{temp_no=-1,field="casher_id",title="收银员编码",width=80,align="left",halign="center",formatter="",hidden=false,orderIndex=2},
                new PrintGridColumnDTO{temp_no=-1,field="casher_name",title="收银员名称",width=80,align="left",halign="center",formatter="",hidden=false,orderIndex=3},
                new PrintGridColumnDTO{temp_no=-1,field="shift_no",title="班次",width=80,align="left",halign="center",formatter="",hidden=false,orderIndex=3},
                new PrintGridColumnDTO{temp_no=-1,field="oper_date",title="销售日期",width=100,align="center",halign="center",formatter="date",hidden=false,orderIndex=4},
                new PrintGridColumnDTO{temp_no=-1,field="pay_name",title="付款方式",width=80,align="left",halign="center",formatter="",hidden=false,orderIndex=5},
                new PrintGridColumnDTO{temp_no=-1,field="c_diff",title="长短款金额",width=90,align="right",halign="center",formatter="amount",hidden=false,orderIndex=6},
                new PrintGridColumnDTO{temp_no=-1,field="sale_amount",title="销售金额",width=90,align="right",halign="center",formatter="amount",hidden=false,orderIndex=7},
                new PrintGridColumnDTO{temp_no=-1,field="pay_amount",title="应缴金额",width=90,align="right",halign="center",formatter="amount",hidden=false,orderIndex=8},
                new PrintGridColumnDTO{temp_no=-1,field="payin_amount",title="已缴金额",width=90,align="right",halign="center",formatter="amount",hidden=false,orderIndex=9},
                new PrintGridColumnDTO{temp_no=-1,field="payin_date",title="缴款日期",width=90,align="right",halign="center",formatter="date",hidden=false,orderIndex=10},
            };

            // The list is returned in written order; this method does no sorting by orderIndex.
            return columns;
        }
    }
}
