/*
 * Supplies the default printed column layout for a voucher grid of amounts (receivable, unpaid,
 * received and discount) through IPrintSettings. Get builds six column definitions from literals,
 * with no input or state.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    ///t报表査询
    /// </summary>
    public class RVSheet : JALVINO.XN6.PublicComponent.IPrintSettings
    {
        /// <summary>
        /// 获取打印设置
        /// </summary>
        /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            // Widths total 602 (140, then four columns of 90, then 102). orderIndex starts at 1
            // and skips 3 and 7, so it never equals the list position. The four money columns are
            // right-aligned and use the amount formatter.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>() {
new PrintGridColumnDTO(){temp_no=-1,field="voucher_no" ,title="单号",hidden=false,width=140,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="sheet_amt" ,title="应收金额",hidden=false,width=90,orderIndex=2,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="not_amt" ,title="未收金额",hidden=false,width=90,orderIndex=4,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="sheet_amt_native" ,title="实收金额",hidden=false,width=90,orderIndex=5,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="other_amt" ,title="优惠金额",hidden=false,width=90,orderIndex=6,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="memo" ,title="备注",hidden=false,width=102,orderIndex=8,align="left",halign="center",formatter="",sum="0"}

                
            };
            // Each call returns a newly built list.
            return list;
        }
    }
}
