/*
 * Builds the print column layout for a breakage statistics report grouped by store and reason, and
 * returns it through IPrintSettings. Get is stateless and creates a new list each time. The layout
 * shows store number, store name and reason, followed by breakage quantity and amounts with and
 * without tax. All entries have temp_no -1 and sum "0".
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 报损单统计报表(门店，原因分类)
    /// </summary>
    public class RptBreakageQueryBranchReasonGroup : IPrintSettings
    {
        /// <summary>
        /// Returns 8 columns. Store number, store name and reason are left-aligned, and reason is
        /// widest at 200. Quantity, amount, amount excluding tax, tax rate and tax amount are
        /// right-aligned.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0–2 and then 5–9, so 3 and 4 are unused and orderIndex differs from
            // the list position. real_qty uses the qty formatter, and each of the four later
            // columns uses amount. Widths total 943: 80 + 103 + 200 + 80 + 4×120.
            List<PrintGridColumnDTO> cols = new List<PrintGridColumnDTO>()
                            {
                            new PrintGridColumnDTO(){temp_no=-1,field="branch_no",title="门店编号",hidden=false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                            new PrintGridColumnDTO(){temp_no=-1,field="branch_name",title="门店名称",hidden=false,width=103,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
                            new PrintGridColumnDTO(){temp_no=-1,field="reason",title="原因",hidden=false,width=200,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
                            new PrintGridColumnDTO(){temp_no=-1,field="real_qty",title="报损数量",hidden=false,width=80,orderIndex=5,align="right",halign="center",formatter="qty",sum="0"},
                            new PrintGridColumnDTO(){temp_no=-1,field="sub_amt",title="金额",hidden=false,width=120,orderIndex=6,align="right",halign="center",formatter="amount",sum="0"},
                            new PrintGridColumnDTO(){temp_no=-1,field="not_tax_inPrice",title="不含税报损金额",hidden=false,width=120,orderIndex=7,align="right",halign="center",formatter="amount",sum="0"},
                            new PrintGridColumnDTO(){temp_no=-1,field="purchase_tax",title="税率",hidden=false,width=120,orderIndex=8,align="right",halign="center",formatter="amount",sum="0"},
                            new PrintGridColumnDTO(){temp_no=-1,field="purchase_tax_amt",title="税额",hidden=false,width=120,orderIndex=9,align="right",halign="center",formatter="amount",sum="0"},
                            };

            // The list is local to the call, so a caller's edits never leak into later calls.
            return cols;
        }
    }
}
