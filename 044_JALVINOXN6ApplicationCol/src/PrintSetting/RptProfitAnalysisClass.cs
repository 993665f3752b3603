/*
 * Supplies the default print-grid column layout for the category gross-profit report (大类毛利)
 * through the IPrintSettings contract. Get builds thirteen PrintGridColumnDTO entries and returns
 * them. The first seven are left-aligned text columns for region, branch, item category and sale
 * way, each with an empty formatter. The last six are right-aligned figures tagged with the qty,
 * amount or profitRate formatter. No state is kept between calls.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 大类毛利
    /// </summary>
    public class RptProfitAnalysisClass : IPrintSettings
    {
        /// <summary>
        /// Builds a new list on every call, so a caller may reorder, hide or resize entries in the
        /// returned list without changing what the next call returns.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Each entry pairs a data field name with its header title, and orderIndex equals the
            // entry's position, from 0 to 12. The widths total 1080: six 80-wide text columns and
            // one 60-wide column make 540, and six 90-wide figure columns make another 540. Every
            // entry carries the same temp_no, hidden, halign and sum values.
            List<PrintGridColumnDTO> jsonCols = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO() {temp_no=-1,field="branch_clsno",title="区域编码",hidden=false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO() {temp_no=-1,field="branch_clsname",title="区域名称",hidden=false,width=80,orderIndex=1,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO() {temp_no=-1,field="branch_no",title="分店编码",hidden=false,width=80,orderIndex=2,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO() {temp_no=-1,field="branch_name",title="分店名称",hidden=false,width=80,orderIndex=3,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO() {temp_no=-1,field="item_clsno",title="类别编码",hidden=false,width=80,orderIndex=4,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO() {temp_no=-1,field="item_clsname",title="类别名称",hidden=false,width=80,orderIndex=5,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO() {temp_no=-1,field="sale_way",title="经营方式",hidden=false,width=60,orderIndex=6,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO() {temp_no=-1,field="so_qty",title="销售数量",hidden=false,width=90,orderIndex=7,align="right",halign="center",formatter="qty",sum="0" },
                new PrintGridColumnDTO() {temp_no=-1,field="so_amt",title="销售金额",hidden=false,width=90,orderIndex=8,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO() {temp_no=-1,field="avg_cost_amt",title="销售成本",hidden=false,width=90,orderIndex=9,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO() {temp_no=-1,field="avg_profit_amt",title="毛利",hidden=false,width=90,orderIndex=10,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO() {temp_no=-1,field="profit_rate",title="毛利率",hidden=false,width=90,orderIndex=11,align="right",halign="center",formatter="profitRate",sum="0" },
                new PrintGridColumnDTO() {temp_no=-1,field="stock_amt",title="库存金额",hidden=false,width=90,orderIndex=12,align="right",halign="center",formatter="amount",sum="0" },
            };
            // The caller owns the returned list, because only the local variable here refers to
            // it.
            return jsonCols;
        }
    }
}
