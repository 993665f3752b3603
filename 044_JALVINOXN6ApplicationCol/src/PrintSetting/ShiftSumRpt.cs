/*
 * Supplies the print columns for a shift summary by payment method: store number and name, shift,
 * payment method code and name, and the amount converted to renminbi, as the title says. Get
 * returns a new six-entry list on each call.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class ShiftSumRpt : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex follows list position from 0 to 5. sale_amt is the only right-aligned
            // column and the only one that names a formatter.
            var result = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO{temp_no=-1,field="branch_no",title="门店编号",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=0},
                new PrintGridColumnDTO{temp_no=-1,field="branch_name",title="门店名称",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=1},
                new PrintGridColumnDTO{temp_no=-1,field="shift_no",title="班次",width=60,align="left",halign="center",formatter="",hidden=false,orderIndex=2},
                new PrintGridColumnDTO{temp_no=-1,field="pay_way",title="付款方式",width=140,align="left",halign="center",formatter="",hidden=false,orderIndex=3},
                new PrintGridColumnDTO{temp_no=-1,field="pay_name",title="付款方式名称",width=140,align="left",halign="center",formatter="",hidden=false,orderIndex=4},
                new PrintGridColumnDTO{temp_no=-1,field="sale_amt",title="金额(折合人民币)",width=140,align="right",halign="center",formatter="amount",hidden=false,orderIndex=5},
            };
            return result;
        }
    }
}
