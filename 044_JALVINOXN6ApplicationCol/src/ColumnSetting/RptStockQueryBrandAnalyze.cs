using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 库存明细查询 - 品牌统计
    /// </summary>
    public class RptStockQueryBrandAnalyze : IColumnSettings
    {
        /// <summary>
        /// The flag here is the class name, "RptStockQueryBrandAnalyze", so saved or looked-up
        /// settings for this layout are kept apart from the brand totals layout RptStockQueryBrand.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex jumps from 1 to 3. stock_qty shares cellCss "stockQty" with the other
            // summary layouts.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting { flag = "RptStockQueryBrandAnalyze", field = "item_brand", title = "品牌编码", width = 80, align = "left", halign = "center",  formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",  orderIndex = 0,editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptStockQueryBrandAnalyze", field = "item_brandname", title = "品牌名称", width = 100, align = "left", halign = "center",  formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",  orderIndex = 1 ,editable = "", operId = ""},
                new t_sys_grid_column_setting { flag = "RptStockQueryBrandAnalyze", field = "stock_qty", title = "库存数量", width = 90, align = "right",  halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3 ,editable = "", operId = "", cellCss = "stockQty"},
            };
            return list;
        }
    }
}
