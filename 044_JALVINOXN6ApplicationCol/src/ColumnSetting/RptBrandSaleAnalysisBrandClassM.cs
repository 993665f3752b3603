/*
 * Supplies the column layout flagged RptBrandSaleAnalysisBrandClassM for the brand sales analysis
 * grid. Its rows are the same thirteen columns, titles, widths and formatters as
 * RptBrandSaleAnalysisBrandClassL; only the flag differs. Get builds the rows from literals on
 * each call and returns them through IColumnSettings, so the class keeps no state. Brand columns
 * lead, category columns follow, and the sale, return, gift, discount and subtotal figures come
 * after in ascending orderIndex.
 */
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    using JALVINO.XN6.Entity;
    using System.Collections.Generic;

    /// <summary>
    /// 品牌销售分析
    /// </summary>
    public class RptBrandSaleAnalysisBrandClassM : IColumnSettings
    {
        /// <summary>
        /// Each call returns a newly allocated list, so callers can filter or sort it freely
        /// without affecting later calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The flag on every row equals the class name, and that flag is the only thing
            // separating these rows from the matching L and S layouts. If one of these layouts
            // changes, the others stay as they are unless they are edited too. Widths are 80 for
            // the four code and name columns, 90 for sale_qty, 100 for the return, gift and
            // discount figures, and 80 for the two subtotals. orderIndex leaves 4, 5 and 12
            // unused, so the numbers cannot serve as positions in this list: sale_qty is the fifth
            // row but has index 6.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisBrandClassM",field="item_brand",title="品牌编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisBrandClassM",field="item_brandname",title="品牌名称",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisBrandClassM",field="item_clsno",title="类别编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisBrandClassM",field="item_clsname",title="类别名称",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisBrandClassM",field="sale_qty",title="销售数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisBrandClassM",field="sale_amt",title="销售金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisBrandClassM",field="ret_qty",title="退货数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisBrandClassM",field="ret_amt",title="退货金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisBrandClassM",field="giv_qty",title="赠送数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisBrandClassM",field="giv_amt",title="赠送金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisBrandClassM",field="pre_amt",title="让利金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisBrandClassM",field="sum_qty",title="数量小计",width=80,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisBrandClassM",field="sum_amt",title="金额小计",width=80,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15,editable="",operId="" }
            };
            // Handing back the freshly built list gives the caller sole ownership of it.
            return list;
        }

    }
}
