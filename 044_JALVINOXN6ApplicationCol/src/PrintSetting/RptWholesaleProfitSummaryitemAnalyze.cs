/*
 * Supplies the print grid columns for a wholesale profit summary broken down by item within each
 * branch. Get returns eighteen PrintGridColumnDTO entries with orderIndex 0 to 17 in list order.
 * The first twelve are descriptive: branch, item number and name, self-assigned code, short name,
 * unit, size, category and brand. The last six are figures: wholesale quantity, gift quantity,
 * amount, cost, profit and profit rate. Each call builds its own list, so no state carries over.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptWholesaleProfitSummaryitemAnalyze : IPrintSettings
    {
        /// <summary>
        /// Has no parameters and cannot fail on input; the result always has the same eighteen
        /// entries.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> dtoList = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO{temp_no=-1,field="branch_no",title="门店编码", width=100, align="center",halign="center", formatter="" ,hidden=false, orderIndex=0},
                new PrintGridColumnDTO{temp_no=-1,field="branch_name",title="门店名称", width=140, align="center",halign="center", formatter="" ,hidden=false, orderIndex=1},
                new PrintGridColumnDTO{temp_no=-1,field="item_no",title="货号", width=100, align="center",halign="center", formatter="" ,hidden=false, orderIndex=2},
                new PrintGridColumnDTO{temp_no=-1,field="item_name",title="品名", width=140, align="center",halign="center", formatter="" ,hidden=false, orderIndex=3},
                new PrintGridColumnDTO{temp_no=-1,field="item_subno",title="自编码", width=100, align="center",halign="center", formatter="" ,hidden=false, orderIndex=4},
                new PrintGridColumnDTO{temp_no=-1,field="item_subname",title="简称", width=140, align="center",halign="center", formatter="" ,hidden=false, orderIndex=5},
                new PrintGridColumnDTO{temp_no=-1,field="unit_no",title="单位", width=80, align="center",halign="center", formatter="" ,hidden=false, orderIndex=6},
                new PrintGridColumnDTO{temp_no=-1,field="item_size",title="规格", width=80, align="center",halign="center", formatter="" ,hidden=false, orderIndex=7},
                new PrintGridColumnDTO{temp_no=-1,field="item_clsno",title="类别编码", width=80, align="center",halign="center", formatter="" ,hidden=false, orderIndex=8},
                new PrintGridColumnDTO{temp_no=-1,field="item_clsname",title="类别名称", width=100, align="center",halign="center", formatter="" ,hidden=false, orderIndex=9},
                new PrintGridColumnDTO{temp_no=-1,field="item_brand",title="品牌编码", width=80, align="center",halign="center", formatter="" ,hidden=false, orderIndex=10},
                new PrintGridColumnDTO{temp_no=-1,field="item_brandname",title="品牌名称", width=100, align="center",halign="center", formatter="" ,hidden=false, orderIndex=11},
                new PrintGridColumnDTO{temp_no=-1,field="real_qty",title="批发数量", width=80, align="center",halign="center", formatter="qty" ,hidden=false, orderIndex=12},
                new PrintGridColumnDTO{temp_no=-1,field="send_qty",title="批发赠送数量", width=90, align="center",halign="center", formatter="qty" ,hidden=false, orderIndex=13},
                new PrintGridColumnDTO{temp_no=-1,field="sub_amt",title="批发金额", width=80, align="center",halign="center", formatter="amt" ,hidden=false, orderIndex=14},
                new PrintGridColumnDTO{temp_no=-1,field="avg_cost_amt",title="成本金额", width=80, align="center",halign="center", formatter="amt" ,hidden=false, orderIndex=15},
                new PrintGridColumnDTO{temp_no=-1,field="profit_amt",title="毛利", width=80, align="center",halign="center", formatter="amt" ,hidden=false, orderIndex=16},
                new PrintGridColumnDTO{temp_no=-1,field="profit_perrate",title="毛利率", width=90, align="center",halign="center", formatter="colorLabel" ,hidden=false, orderIndex=17},
};
                return dtoList;
        }

    }
}
