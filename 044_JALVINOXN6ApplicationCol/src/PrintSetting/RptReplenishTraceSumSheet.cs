/*
 * Builds the default print-grid layout for the per-sheet form of the replenishment trace report:
 * twenty-three column descriptors. Eight sheet-level columns come first: requesting branch,
 * delivering branch, sheet number, sheet amount and two dates. They are followed by the item
 * columns also used in RptReplenishTraceSum, with the same widths, from item_no through sup_name.
 * Get reads no state and builds a new list on each call, so callers may alter what they receive
 * without affecting anyone else.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings, and Get is its only member.
    /// </summary>
    public class RptReplenishTraceSumSheet : IPrintSettings
    {
        /// <summary>
        /// Unlike the summary layout, this layout numbers orderIndex from 1. The suggest_large_qty
        /// and suggest_qty columns are absent, so this grid shows no suggested purchase figures.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Every entry has temp_no -1, hidden false, halign center and sum "0". The two date
            // columns use different formatters: valid_date, 80 wide, uses dateNotBySetting, while
            // oper_date, 120 wide, uses date. A change to one date column's formatter does not
            // carry over to the other. sheet_amt and real_amt use the amount formatter. The
            // quantity columns use qty. item_supcust here is 80 wide and left-aligned, whereas in
            // RptReplenishTraceSum it is 90 wide and right-aligned. Each report keeps its own copy
            // of these settings, so editing one leaves the other unchanged.
            var list = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO() {temp_no=-1,field="branch_no",title="要货分店",hidden=false,width=60,orderIndex=1,align="left",halign="center",formatter="",sum = "0"},
                new PrintGridColumnDTO() {temp_no=-1,field="branch_name",title="要货分店名称",hidden=false,width=130,orderIndex=2,align="left",halign="center",formatter="",sum = "0"},
                new PrintGridColumnDTO() {temp_no=-1,field="d_branch_no",title="发货分店",hidden=false,width=60,orderIndex=3,align="left",halign="center",formatter="",sum = "0"},
                new PrintGridColumnDTO() {temp_no=-1,field="d_branch_name",title="发货分店名称",hidden=false,width=130,orderIndex=4,align="left",halign="center",formatter="",sum = "0"},
                new PrintGridColumnDTO() {temp_no=-1,field="sheet_no",title="单号",hidden=false,width=130,orderIndex=5,align="left",halign="center",formatter="",sum = "0"},
                new PrintGridColumnDTO() {temp_no=-1,field="sheet_amt",title="单据金额",hidden=false,width=100,orderIndex=6,align="right",halign="center",formatter="amount",sum = "0"},
                new PrintGridColumnDTO() {temp_no=-1,field="valid_date",title="有效期限",hidden=false,width=80,orderIndex=7,align="left",halign="center",formatter="dateNotBySetting",sum = "0"},
                new PrintGridColumnDTO() {temp_no=-1,field="oper_date",title="制单日期",hidden=false,width=120,orderIndex=8,align="left",halign="center",formatter="date",sum = "0"},
                new PrintGridColumnDTO() {temp_no=-1,field="item_no",title="货号",hidden=false,width=110,orderIndex=9,align="left",halign="center",formatter="",sum = "0"},
                new PrintGridColumnDTO() {temp_no=-1,field="item_name",title="品名",hidden=false,width=140,orderIndex=10,align="left",halign="center",formatter="",sum = "0"},
                new PrintGridColumnDTO() {temp_no=-1,field="item_subno",title="自编码",hidden=false,width=110,orderIndex=11,align="left",halign="center",formatter="",sum = "0"},
                new PrintGridColumnDTO() {temp_no=-1,field="large_qty",title="要货箱数",hidden=false,width=90,orderIndex=12,align="right",halign="center",formatter="qty",sum = "0"},
                new PrintGridColumnDTO() {temp_no=-1,field="real_qty",title="要货数量",hidden=false,width=90,orderIndex=13,align="right",halign="center",formatter="qty",sum = "0"},
                new PrintGridColumnDTO() {temp_no=-1,field="real_amt",title="要货金额",hidden=false,width=90,orderIndex=14,align="right",halign="center",formatter="amount",sum = "0"},
                new PrintGridColumnDTO() {temp_no=-1,field="stock_large_qty",title="库存箱数",hidden=false,width=90,orderIndex=15,align="right",halign="center",formatter="qty",sum = "0"},
                new PrintGridColumnDTO() {temp_no=-1,field="stock_qty",title="库存数量",hidden=false,width=90,orderIndex=16,align="right",halign="center",formatter="qty",sum = "0"},
                new PrintGridColumnDTO() {temp_no=-1,field="item_size",title="规格",hidden=false,width=80,orderIndex=17,align="left",halign="center",formatter="",sum = "0"},
                new PrintGridColumnDTO() {temp_no=-1,field="unit_no",title="单位",hidden=false,width=35,orderIndex=18,align="left",halign="center",formatter="",sum = "0"},
                new PrintGridColumnDTO() {temp_no=-1,field="item_clsno",title="类别编码",hidden=false,width=75,orderIndex=19,align="left",halign="center",formatter="",sum = "0"
                },
                new PrintGridColumnDTO() {temp_no=-1,field="item_clsname",title="类别名称",hidden=false,width=100,orderIndex=20,align="left",halign="center",formatter="",sum = "0"
                },
                new PrintGridColumnDTO() {temp_no=-1,field="main_supcust",title="供应商编号",hidden=false,width=70,orderIndex=21,align="left",halign="center",formatter="",sum = "0"
                },
                new PrintGridColumnDTO() {temp_no=-1,field="sup_name",title="供应商名称",hidden=false,width=150,orderIndex=22,align="left",halign="center",formatter="",sum = "0"
                },
                new PrintGridColumnDTO() {temp_no=-1,field="item_supcust",title="第三方编码",hidden=false,width=80,orderIndex=22,align="left",halign="center",formatter="",sum = "0"
                },
            };
            // Returns a new list that no other code holds, so repeated calls never see each
            // other's edits.
            return list;
        }
    }
}
