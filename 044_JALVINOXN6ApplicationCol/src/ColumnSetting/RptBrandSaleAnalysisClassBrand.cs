/*
 * Supplies the column layout for the category-first view of the brand sales analysis grid, tagged
 * RptBrandSaleAnalysisClassBrand. Category code and name come first and brand code and name
 * second, followed by the same sale, return, gift, discount and subtotal figures as the
 * brand-first layouts. Get builds thirteen t_sys_grid_column_setting rows on every call and
 * returns them through IColumnSettings without keeping any state. The rows are written in
 * ascending orderIndex.
 */
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    using JALVINO.XN6.Entity;
    using System.Collections.Generic;

    /// <summary>
    /// 品牌销售分析
    /// </summary>
    public class RptBrandSaleAnalysisClassBrand : IColumnSettings
    {
        /// <summary>
        /// Only literals are used, so the result never varies. A fresh list per call keeps one
        /// caller's edits from reaching another.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Each row's flag is the class name, and a new row must use it too. The category
            // columns take orderIndex 0 and 1. The brand columns take 4 and 5, the two values the
            // BrandClass layouts leave unused, and 2, 3 and 12 stay free here. Every figure column
            // from sale_qty (6) to sum_amt (15) has the same index it has in the BrandClass
            // layouts, so both views number their shared figures alike. Quantities use formatter
            // qty and money uses amount; both are right aligned under centred headers. The four
            // text columns are left aligned with no formatter.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisClassBrand",field="item_clsno",title="类别编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisClassBrand",field="item_clsname",title="类别名称",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisClassBrand",field="item_brand",title="品牌编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisClassBrand",field="item_brandname",title="品牌名称",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisClassBrand",field="sale_qty",title="销售数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisClassBrand",field="sale_amt",title="销售金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisClassBrand",field="ret_qty",title="退货数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisClassBrand",field="ret_amt",title="退货金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisClassBrand",field="giv_qty",title="赠送数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisClassBrand",field="giv_amt",title="赠送金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisClassBrand",field="pre_amt",title="让利金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisClassBrand",field="sum_qty",title="数量小计",width=80,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisClassBrand",field="sum_amt",title="金额小计",width=80,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15,editable="",operId="" }
            };
            // The caller gets sole ownership of the list just built.
            return list;
        }

    }
}
