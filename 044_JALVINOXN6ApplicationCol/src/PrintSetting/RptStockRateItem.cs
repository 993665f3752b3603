/*
 * Gives the default print layout for the per-item purchase, sales and stock analysis. Get returns
 * 15 columns: the nine branch, item, quantity and class columns that the class view also has, plus
 * six rate and amount columns (c_velocity, c_avge_amt, c_sal_avgamt, c_zj, cost_amt, sale_amt). A
 * fresh list is built on each call and nothing is stored on the instance.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 商品进销存分析
    /// </summary>
    public class RptStockRateItem : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // The six extra columns come after the shared nine in the list, but their orderIndex
            // values reach back into the shared range. c_velocity is tenth in the list yet has
            // orderIndex 4, which nothing else uses. c_sal_avgamt has 8, the same as item_clsname.
            // c_zj_stock and in_qty share 5. Code that orders by orderIndex will therefore
            // interleave these columns rather than keep list order. Numeric columns are
            // right-aligned with a "qty", "price" or "amount" formatter; text columns are
            // left-aligned with none.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){ temp_no = -1, field ="branch_no", title = "分店编号", hidden = false, width = 80, orderIndex = 0, align = "left", halign = "center",  formatter ="", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="branch_name", title = "分店名称", hidden = false, width = 80, orderIndex = 1, align = "left", halign = "center",  formatter ="", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="item_no", title = "货号", hidden = false, width = 109, orderIndex = 2, align = "left", halign = "center",  formatter ="", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="item_name", title = "品名", hidden = false, width = 196, orderIndex = 3, align = "left", halign = "center",  formatter ="", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="c_zj_stock", title = "库存周转天数", hidden = false, width = 80, orderIndex = 5, align = "right", halign = "center",  formatter ="qty", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="in_qty", title = "总库存数量", hidden = false, width = 80, orderIndex = 5, align = "right", halign = "center",  formatter ="qty", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="sale_qty", title = "销售数量", hidden = false, width = 80, orderIndex = 6, align = "right", halign = "center",  formatter ="qty", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="item_clsno", title = "类别编码", hidden = false, width = 80, orderIndex = 7, align = "left", halign = "center",  formatter ="", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="item_clsname", title = "类别名称", hidden = false, width = 90, orderIndex = 8, align = "left", halign = "center",  formatter ="", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="c_velocity", title = "分店库存周转率", hidden = false, width = 90, orderIndex = 4, align = "right", halign = "center",  formatter ="price", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="c_avge_amt", title = "本月平均库存金额", hidden = false, width = 120, orderIndex = 18, align = "right", halign = "center",  formatter ="amount", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="c_sal_avgamt", title = "平均销售金额", hidden = false, width = 90, orderIndex = 8, align = "right", halign = "center",  formatter ="price", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="c_zj", title = "单品周转率", hidden = false, width = 86, orderIndex = 10, align = "right", halign = "center",  formatter ="amount", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="cost_amt", title = "总销售成本金额", hidden = false, width = 90, orderIndex = 15, align = "right", halign = "center",  formatter ="price", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="sale_amt", title = "销售金额", hidden = false, width = 90, orderIndex = 16, align = "right", halign = "center",  formatter ="amount", sum = "0"}
            };

            // The caller gets the newly built list, so edits to it stay local to that call.
            return list;
        }
    }
}
