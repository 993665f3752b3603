/*
 * Supplies the default printed columns for the all-branch version of the item purchase, sales and
 * stock analysis. Get returns twelve PrintGridColumnDTO entries with no branch_no or branch_name
 * column, which is why the lowest orderIndex is 2. The list is created fresh on every call and not
 * kept anywhere.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 商品进销存分析（全部分店）
    /// </summary>
    public class RptStockRateItemAllBranch : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Compared with RptStockRateItem, this list has no branch columns and no c_velocity.
            // Two field strings are also spelled differently: c_avg_amt instead of c_avge_amt, and
            // c_sale_avgamt instead of c_sal_avgamt. When copying entries between the two classes,
            // keep each class's field strings as they are. Shared orderIndex values remain: 5 for
            // c_zj_stock and in_qty, and 8 for item_clsname and c_sale_avgamt. All columns are
            // visible. Widths match the per-item view, from 80 up to 196 for item_name.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){ temp_no = -1, field ="item_no", title = "货号", hidden = false, width = 109, orderIndex = 2, align = "left", halign = "center",  formatter ="", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="item_name", title = "品名", hidden = false, width = 196, orderIndex = 3, align = "left", halign = "center",  formatter ="", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="c_zj_stock", title = "库存周转天数", hidden = false, width = 80, orderIndex = 5, align = "right", halign = "center",  formatter ="qty", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="in_qty", title = "总库存数量", hidden = false, width = 80, orderIndex = 5, align = "right", halign = "center",  formatter ="qty", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="sale_qty", title = "销售数量", hidden = false, width = 80, orderIndex = 6, align = "right", halign = "center",  formatter ="qty", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="item_clsno", title = "类别编码", hidden = false, width = 80, orderIndex = 7, align = "left", halign = "center",  formatter ="", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="item_clsname", title = "类别名称", hidden = false, width = 90, orderIndex = 8, align = "left", halign = "center",  formatter ="", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="c_avg_amt", title = "本月平均库存金额", hidden = false, width = 120, orderIndex = 18, align = "right", halign = "center",  formatter ="amount", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="c_sale_avgamt", title = "平均销售金额", hidden = false, width = 90, orderIndex = 8, align = "right", halign = "center",  formatter ="price", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="c_zj", title = "单品周转率", hidden = false, width = 86, orderIndex = 10, align = "right", halign = "center",  formatter ="amount", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="cost_amt", title = "总销售成本金额", hidden = false, width = 90, orderIndex = 15, align = "right", halign = "center",  formatter ="price", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="sale_amt", title = "销售金额", hidden = false, width = 90, orderIndex = 16, align = "right", halign = "center",  formatter ="amount", sum = "0"}
            };

            // A new list per call, so a caller's changes never show up in the next call's result.
            return list;
        }
    }
}
