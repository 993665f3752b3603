/*
 * Defines five column layouts for profit analysis grids, one per IColumnSettings class, each
 * returned as a new list by its Get method with no input or shared state. The layouts differ in
 * grouping level: by branch, by brand and by item class, with the brand and class layouts each in
 * two forms. The forms whose names end in NoGroup repeat the same fields, titles and widths but
 * set sortable to "1" from branch_no onward. The grouped forms leave every column except
 * profit_rate at "0". In all five layouts profit_rate is the last column, 90 wide, right aligned,
 * with the "percent" formatter.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Layout for the per-branch view: region, branch, sales quantity and gross margin rate. Its
    /// entries carry the flag "RptProfitAnalysisBranch" rather than the class name.
    /// </summary>
    public class RptProfitAnalysisNewBranch : IColumnSettings
    {
        /// <summary>
        /// Builds the list anew on each call; nothing is cached in the instance.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Six columns. orderIndex goes 0, 1, 2, 3, 5, 14, skipping 4 and 6 to 13, so ordering
            // by it still keeps list order. branch_no names a formatter matching its own field
            // name, and only profit_rate is sortable. All columns are 80 wide except so_qty and
            // profit_rate, which are 90 wide, right aligned, and use "qty" and "percent".
            List<t_sys_grid_column_setting> cols = new List<t_sys_grid_column_setting>()
            {
                 new t_sys_grid_column_setting { flag="RptProfitAnalysisBranch", field="branch_clsno", title="区域编码", width=80, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=0, editable="", operId="" },
                 new t_sys_grid_column_setting { flag="RptProfitAnalysisBranch", field="branch_clsname", title="区域名称", width=80, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=1, editable="", operId="" },

                 new t_sys_grid_column_setting { flag="RptProfitAnalysisBranch", field="branch_no", title="分店编码", width=80, align="left", halign="center", formatter="branch_no", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=2, editable="", operId="" },
                 new t_sys_grid_column_setting { flag="RptProfitAnalysisBranch", field="branch_name", title="分店名称", width=80, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=3, editable="", operId="" },

                 new t_sys_grid_column_setting { flag="RptProfitAnalysisBranch", field="so_qty", title="销售数量", width=90, align="right", halign="center", formatter="qty", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=5, editable="", operId="" },
                 new t_sys_grid_column_setting { flag="RptProfitAnalysisBranch", field="profit_rate", title="毛利率", width=90, align="right", halign="center", formatter="percent", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=14, editable="", operId="" }
              };
            // Get hands back the list it just filled and keeps no reference to it.
            return cols;
        }
    }

    /// <summary>
    /// Layout for the per-brand view. It adds the brand code and name and the sale_way column
    /// between the branch columns and the figures.
    /// </summary>
    public class RptProfitAnalysisNewBrand : IColumnSettings
    {
        /// <summary>
        /// Returns a new list on each call, holding nine entries under the flag
        /// "RptProfitAnalysisNewBrand".
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 to 7 and then jumps to 14 for profit_rate, so the margin column
            // orders last even though indices 8 to 13 are unused. item_brand names the
            // "item_brand" formatter. sale_way is the narrowest column at 60. As in the branch
            // layout, every column but profit_rate has sortable "0".
            List<t_sys_grid_column_setting> cols = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting { flag="RptProfitAnalysisNewBrand", field="branch_clsno", title="区域编码", width=80, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=0, editable="", operId="" },
                new t_sys_grid_column_setting { flag="RptProfitAnalysisNewBrand", field="branch_clsname", title="区域名称", width=80, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=1, editable="", operId="" },
                new t_sys_grid_column_setting { flag="RptProfitAnalysisNewBrand", field="branch_no", title="分店编码", width=80, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=2, editable="", operId="" },
                new t_sys_grid_column_setting { flag="RptProfitAnalysisNewBrand", field="branch_name", title="分店名称", width=80, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=3, editable="", operId="" },
                new t_sys_grid_column_setting { flag="RptProfitAnalysisNewBrand", field="item_brand", title="品牌编码", width=80, align="left", halign="center", formatter="item_brand", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=4, editable="", operId="" },
                new t_sys_grid_column_setting { flag="RptProfitAnalysisNewBrand", field="item_brandname", title="品牌名称", width=80, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=5, editable="", operId="" },

                new t_sys_grid_column_setting { flag="RptProfitAnalysisNewBrand", field="sale_way", title="经营方式", width=60, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=6, editable="", operId="" },

                new t_sys_grid_column_setting { flag="RptProfitAnalysisNewBrand", field="so_qty", title="销售数量", width=90, align="right", halign="center", formatter="qty", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=7, editable="", operId="" },
                new t_sys_grid_column_setting { flag="RptProfitAnalysisNewBrand", field="profit_rate", title="毛利率", width=90, align="right", halign="center", formatter="percent", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=14, editable="", operId="" }
            };
            return cols;
        }
    }

    /// <summary>
    /// Same nine fields, titles and widths as RptProfitAnalysisNewBrand under its own flag; it
    /// differs only in which columns are sortable and in the margin column's index.
    /// </summary>
    public class RptProfitAnalysisNewBrandNoGroup : IColumnSettings
    {
        /// <summary>
        /// Creates the nine entries afresh on each call, so the caller owns the returned list.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The region code and name stay unsortable, while branch_no through profit_rate are
            // sortable "1". That gives seven sortable columns against one in the grouped brand
            // layout. profit_rate takes orderIndex 11 instead of 14; with the other columns at 0
            // to 7 it still comes last, so ordering by orderIndex gives the same column sequence
            // in both brand forms.
            List<t_sys_grid_column_setting> cols = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting { flag="RptProfitAnalysisNewBrandNoGroup", field="branch_clsno", title="区域编码", width=80, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=0, editable="", operId="" },
                new t_sys_grid_column_setting { flag="RptProfitAnalysisNewBrandNoGroup", field="branch_clsname", title="区域名称", width=80, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=1, editable="", operId="" },
                new t_sys_grid_column_setting { flag="RptProfitAnalysisNewBrandNoGroup", field="branch_no", title="分店编码", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=2, editable="", operId="" },
                new t_sys_grid_column_setting { flag="RptProfitAnalysisNewBrandNoGroup", field="branch_name", title="分店名称", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=3, editable="", operId="" },
                new t_sys_grid_column_setting { flag="RptProfitAnalysisNewBrandNoGroup", field="item_brand", title="品牌编码", width=80, align="left", halign="center", formatter="item_brand", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=4, editable="", operId="" },
                new t_sys_grid_column_setting { flag="RptProfitAnalysisNewBrandNoGroup", field="item_brandname", title="品牌名称", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=5, editable="", operId="" },

                new t_sys_grid_column_setting { flag="RptProfitAnalysisNewBrandNoGroup", field="sale_way", title="经营方式", width=60, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=6, editable="", operId="" },

                new t_sys_grid_column_setting { flag="RptProfitAnalysisNewBrandNoGroup", field="so_qty", title="销售数量", width=90, align="right", halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=7, editable="", operId="" },
                new t_sys_grid_column_setting { flag="RptProfitAnalysisNewBrandNoGroup", field="profit_rate", title="毛利率", width=90, align="right", halign="center", formatter="percent", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=11, editable="", operId="" }
            };
            return cols;
        }
    }


    /// <summary>
    /// Layout for the per-item-class view. It is built like the grouped brand layout but puts the
    /// class code and name at orderIndex 4 and 5, after the branch columns.
    /// </summary>
    public class RptProfitAnalysisNewClass : IColumnSettings
    {
        /// <summary>
        /// Returns a new nine-entry list under the flag "RptProfitAnalysisNewClass" on each call.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // item_clsno names the "item_clsno" formatter, in the same way item_brand does in the
            // brand layouts. orderIndex runs 0 to 7 and then 14, and only profit_rate is sortable.
            // This matches the grouped brand layout column for column, apart from the two class
            // fields.
            List<t_sys_grid_column_setting> cols = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting { flag="RptProfitAnalysisNewClass", field="branch_clsno", title="区域编码", width=80, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=0, editable="", operId="" },
                new t_sys_grid_column_setting { flag="RptProfitAnalysisNewClass", field="branch_clsname", title="区域名称", width=80, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=1, editable="", operId="" },
                new t_sys_grid_column_setting { flag="RptProfitAnalysisNewClass", field="branch_no", title="分店编码", width=80, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=2, editable="", operId="" },
                new t_sys_grid_column_setting { flag="RptProfitAnalysisNewClass", field="branch_name", title="分店名称", width=80, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=3, editable="", operId="" },
                new t_sys_grid_column_setting { flag="RptProfitAnalysisNewClass", field="item_clsno", title="类别编码", width=80, align="left", halign="center", formatter="item_clsno", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=4, editable="", operId="" },
                new t_sys_grid_column_setting { flag="RptProfitAnalysisNewClass", field="item_clsname", title="类别名称", width=80, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=5, editable="", operId="" },

                new t_sys_grid_column_setting { flag="RptProfitAnalysisNewClass", field="sale_way", title="经营方式", width=60, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=6, editable="", operId="" },

                new t_sys_grid_column_setting { flag="RptProfitAnalysisNewClass", field="so_qty", title="销售数量", width=90, align="right", halign="center", formatter="qty", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=7, editable="", operId="" },
                new t_sys_grid_column_setting { flag="RptProfitAnalysisNewClass", field="profit_rate", title="毛利率", width=90, align="right", halign="center", formatter="percent", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=14, editable="", operId="" }
            };
            return cols;
        }
    }

    /// <summary>
    /// Class counterpart of RptProfitAnalysisNewBrandNoGroup: the same fields as
    /// RptProfitAnalysisNewClass, with more columns made sortable.
    /// </summary>
    public class RptProfitAnalysisNewClassNoGroup : IColumnSettings
    {
        /// <summary>
        /// Builds the list fresh each time it is called.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // From branch_no onward the columns are sortable "1", while the two region columns
            // stay "0", the same split as the brand NoGroup layout. Unlike that layout,
            // profit_rate keeps orderIndex 14, as in the grouped class layout. With the other
            // columns at 0 to 7, ordering by orderIndex yields the same sequence either way.
            List<t_sys_grid_column_setting> cols = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting { flag="RptProfitAnalysisNewClassNoGroup", field="branch_clsno", title="区域编码", width=80, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=0, editable="", operId="" },
                new t_sys_grid_column_setting { flag="RptProfitAnalysisNewClassNoGroup", field="branch_clsname", title="区域名称", width=80, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=1, editable="", operId="" },
                new t_sys_grid_column_setting { flag="RptProfitAnalysisNewClassNoGroup", field="branch_no", title="分店编码", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=2, editable="", operId="" },
                new t_sys_grid_column_setting { flag="RptProfitAnalysisNewClassNoGroup", field="branch_name", title="分店名称", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=3, editable="", operId="" },
                new t_sys_grid_column_setting { flag="RptProfitAnalysisNewClassNoGroup", field="item_clsno", title="类别编码", width=80, align="left", halign="center", formatter="item_clsno", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=4, editable="", operId="" },
                new t_sys_grid_column_setting { flag="RptProfitAnalysisNewClassNoGroup", field="item_clsname", title="类别名称", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=5, editable="", operId="" },

                new t_sys_grid_column_setting { flag="RptProfitAnalysisNewClassNoGroup", field="sale_way", title="经营方式", width=60, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=6, editable="", operId="" },

                new t_sys_grid_column_setting { flag="RptProfitAnalysisNewClassNoGroup", field="so_qty", title="销售数量", width=90, align="right", halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=7, editable="", operId="" },
                new t_sys_grid_column_setting { flag="RptProfitAnalysisNewClassNoGroup", field="profit_rate", title="毛利率", width=90, align="right", halign="center", formatter="percent", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=14, editable="", operId="" }
            };
            // As in the other layouts, the freshly filled list goes straight back to the caller.
            return cols;
        }
    }
}
