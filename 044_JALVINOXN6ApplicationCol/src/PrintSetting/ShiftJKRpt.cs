/*
 * Supplies the column layout for a list of cashier payment-in sheets, one row per sheet. The
 * columns cover branch, sheet number, cashier, sale and payment dates, the amount paid and the
 * sheet memo. Get returns a new list on each call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class ShiftJKRpt : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // sheet_no is the only column with the formatter "sheetNo" and is 150 wide. sheet_memo
            // is the widest column at 200 and is left-aligned as free text. orderIndex runs from 0
            // to 8 in list order, and no sum value is set.
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO{temp_no=-1,field="branch_no",title="分店编码",width=80,align="left",halign="center",formatter="",hidden=false,orderIndex=0},
                new PrintGridColumnDTO{temp_no=-1,field="branch_name",title="分店名称",width=80,align="left",halign="center",formatter="",hidden=false,orderIndex=1},
                new PrintGridColumnDTO{temp_no=-1,field="sheet_no",title="单据号",width=150,align="center",halign="center",formatter="sheetNo",hidden=false,orderIndex=2},
                new PrintGridColumnDTO{temp_no=-1,field="casher_id",title="收银员编码",width=80,align="left",halign="center",formatter="",hidden=false,orderIndex=3},
                new PrintGridColumnDTO{temp_no=-1,field="casher_name",title="收银员名称",width=80,align="left",halign="center",formatter="",hidden=false,orderIndex=4},
                new PrintGridColumnDTO{temp_no=-1,field="sell_date",title="销售日期",width=100,align="center",halign="center",formatter="date",hidden=false,orderIndex=5},
                new PrintGridColumnDTO{temp_no=-1,field="payin_date",title="缴款日期",width=100,align="center",halign="center",formatter="date",hidden=false,orderIndex=6},
                new PrintGridColumnDTO{temp_no=-1,field="payin_amount",title="缴款金额",width=90,align="right",halign="center",formatter="amount",hidden=false,orderIndex=7},
                new PrintGridColumnDTO{temp_no=-1,field="sheet_memo",title="单据备注",width=200,align="left",halign="center",formatter="",hidden=false,orderIndex=8},
            };

            // Because the list is freshly built, edits a caller makes to it stay local to that
            // caller.
            return columns;
        }
    }
}
