/*
 * Builds the eighteen-column layout for a per-branch member consumption summary, where most
 * metrics appear as a store total, the member portion and the member share. Get returns a fresh
 * list whose order matches orderIndex 0 to 17. Every entry sets temp_no to -1 and sum to "0" and
 * starts visible.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    #region 会员消费汇总分析
    public class RptVipConsumeAnalysis : IPrintSettings
    {
        /// <summary>
        /// Entries 14 and 15 hold the total and member per-ticket price with the "price" formatter,
        /// 16 holds the stretch rate as a percent, and 17 holds the branch member consumption count
        /// as a quantity. This tail breaks the triple pattern, so a column appended after it would
        /// take orderIndex 18 to keep the sequence unbroken.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Branch code and name come first, at 0 and 1. The rest come in triples of total,
            // member value and share: member counts at 2 to 4, sales amount at 5 to 7, quantity at
            // 8 to 10 and trade count at 11 to 13. Counts use "qty", money uses "amount" and
            // shares use "percent".
            List<PrintGridColumnDTO> cols = new List<PrintGridColumnDTO>(){
                new PrintGridColumnDTO(){ temp_no=-1,field="branch_no", title="分店编码", hidden=false, width=100, orderIndex=0, align="left",halign="center", formatter="", sum="0" },
                new PrintGridColumnDTO(){ temp_no=-1,field="branch_name", title="分店名称", hidden=false, width=100, orderIndex=1, align="left",halign="center", formatter="", sum="0" },
                
                new PrintGridColumnDTO(){ temp_no=-1,field="sum_vipnum", title="分店会员数", hidden=false, width=100, orderIndex=2, align="right",halign="center", formatter="qty", sum="0" },
                new PrintGridColumnDTO(){ temp_no=-1,field="sale_vipnum", title="有消费会员数", hidden=false, width=90, orderIndex=3, align="right",halign="center", formatter="qty", sum="0" },
                new PrintGridColumnDTO(){ temp_no=-1,field="sale_share", title="有消费占比", hidden=false, width=90, orderIndex=4, align="right",halign="center", formatter="percent", sum="0" },
                new PrintGridColumnDTO(){ temp_no=-1,field="sum_saleamt", title="总销售金额", hidden=false, width=90, orderIndex=5, align="right",halign="center", formatter="amount", sum="0" },
                new PrintGridColumnDTO(){ temp_no=-1,field="vip_saleamt", title="会员消费金额", hidden=false, width=90, orderIndex=6, align="right",halign="center", formatter="amount", sum="0" },
                new PrintGridColumnDTO(){ temp_no=-1,field="vip_saleamt_share", title="会员消费占比", hidden=false, width=90, orderIndex=7, align="right",halign="center", formatter="percent", sum="0" },
                
                
                new PrintGridColumnDTO(){ temp_no=-1,field="sum_salenum", title="总销售数量", hidden=false, width=90, orderIndex=8, align="right",halign="center", formatter="qty", sum="0" },
                new PrintGridColumnDTO(){ temp_no=-1,field="vip_salenum", title="会员销售数量", hidden=false, width=90, orderIndex=9, align="right",halign="center", formatter="qty", sum="0" },
                new PrintGridColumnDTO(){ temp_no=-1,field="vip_salenum_share", title="销售数量占比", hidden=false, width=90, orderIndex=10, align="right",halign="center", formatter="percent", sum="0" },
                
                new PrintGridColumnDTO(){ temp_no=-1,field="sum_tradnum", title="总交易次数", hidden=false, width=90, orderIndex=11, align="right",halign="center", formatter="qty", sum="0" },
                new PrintGridColumnDTO(){ temp_no=-1,field="vip_tradnum", title="会员交易次数", hidden=false, width=90, orderIndex=12, align="right",halign="center", formatter="qty", sum="0" },
                new PrintGridColumnDTO(){ temp_no=-1,field="vip_tradnum_share", title="交易次数占比", hidden=false, width=90, orderIndex=13, align="right",halign="center", formatter="percent", sum="0" },
                new PrintGridColumnDTO(){ temp_no=-1,field="sum_sheetprice", title="总客单价", hidden=false, width=90, orderIndex=14, align="right",halign="center", formatter="price", sum="0" },
                new PrintGridColumnDTO(){ temp_no=-1,field="vip_sheetprice", title="会员客单价", hidden=false, width=90, orderIndex=15, align="right",halign="center", formatter="price", sum="0" },
                new PrintGridColumnDTO(){ temp_no=-1,field="price_stretch_rate", title="客单伸张率", hidden=false, width=90, orderIndex=16, align="right",halign="center", formatter="percent", sum="0" },
                new PrintGridColumnDTO(){ temp_no=-1,field="branch_vipqty", title="本店会员消费", hidden=false, width=90, orderIndex=17, align="right",halign="center", formatter="qty", sum="0" }
                
           };

            // Only the two branch columns and sum_vipnum are 100 wide, and every other column is
            // 90 wide. The two branch columns are left-aligned, while every numeric column is
            // right-aligned.
            return cols;
        }

    }
    #endregion
}
