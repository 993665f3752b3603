/*
 * Supplies a column layout for the category gross-profit report (大类毛利) through IPrintSettings. Get
 * returns a newly built list of thirteen PrintGridColumnDTO entries. The first seven are
 * left-aligned text columns for region, branch, category and sale way; the last six are
 * right-aligned qty, amount and profitRate figures. The entries match RptProfitAnalysisClass one
 * for one, so a change meant for both layouts has to be made in both classes.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 大类毛利
    /// </summary>
    public class RptProfitAnalysisClassNoGroup : IPrintSettings
    {
        /// <summary>
        /// Creates a fresh list on each call, so changes a caller makes to one result never carry
        /// into the next.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex follows list position from 0 to 12, and the widths total 1080 (six 80s
            // plus one 60 for text, six 90s for figures). Left-aligned columns have an empty
            // formatter and right-aligned ones a named formatter. All entries share the same
            // temp_no, hidden, halign and sum values.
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
            // Hands back the only reference to the list, so the caller may change it freely.
            return jsonCols;
        }
    }
}
