/*
 * Supplies the default print-grid column layout for a replenishment report summarised by
 * requesting branch, shipping branch and item class. Get returns twelve columns at indexes 0 to
 * 11, the same as RptReplenishTraceStoreBrand except that indexes 4 and 5 hold item_clsno and
 * item_clsname instead of the brand code and name. Compared with RptReplenishTraceStoreBranch, the
 * two class columns fill the index slots 4 and 5 that the branch summary leaves unused.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 要货速报—总部类别汇总
    /// </summary>
    public class RptReplenishTraceStoreClass : IPrintSettings
    {
        /// <summary>
        /// Takes no input and has no branching, so each call returns the same twelve columns, all
        /// 90 wide.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // large_qty, titled as the requested case count, is the one column whose hidden flag
            // is true, and all the others are false. Every entry shares temp_no -1, sum "0" and a
            // centred header.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>() 
            {
                new PrintGridColumnDTO() { temp_no= -1,field="branch_no",title="要货分店编码",hidden=false,width=90,orderIndex=0,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO() { temp_no= -1,field="branch_name",title="要货分店名称",hidden=false,width=90,orderIndex=1 ,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO() { temp_no= -1,field="d_branch_no",title="发货分店编码",hidden=false,width=90,orderIndex=2 ,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO() { temp_no= -1,field="d_branch_name",title="发货分店名称",hidden=false,width=90,orderIndex=3 ,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO() { temp_no= -1,field="item_clsno",title="类别编码",hidden=false,width=90,orderIndex=4 ,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO() { temp_no= -1,field="item_clsname",title="类别名称",hidden=false,width=90,orderIndex=5 ,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO() { temp_no= -1,field="real_qty",title="要货数量",hidden=false,width=90,orderIndex=6,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO() { temp_no= -1,field="large_qty",title="要货箱数",hidden=true,width=90,orderIndex=7,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO() { temp_no= -1,field="real_amt",title="要货金额",hidden=false,width=90,orderIndex=8,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO() { temp_no= -1,field="order_qty",title="调出数量",hidden=false,width=90,orderIndex=9,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO() { temp_no= -1,field="order_amt",title="调出金额",hidden=false,width=90,orderIndex=10,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO() { temp_no= -1,field="tax_amt",title="税额",hidden=false,width=90,orderIndex=11,align="right",halign="center",formatter="amount",sum="0"}
                };

            // Returns a newly built list each time, so edits made by the caller stay local to that
            // result.
            return list;
        }
    }
}
