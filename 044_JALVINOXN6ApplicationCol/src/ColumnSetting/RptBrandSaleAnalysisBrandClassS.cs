/*
 * Supplies the column layout flagged RptBrandSaleAnalysisBrandClassS for the brand sales analysis
 * grid. Its column set matches the L and M variants field for field, and only the flag string
 * differs. Get creates thirteen settings rows on each call and returns them through
 * IColumnSettings. Nothing is shared between calls or instances. The rows run brand, category,
 * sale, return, gift, discount and subtotal in ascending orderIndex.
 */
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    using JALVINO.XN6.Entity;
    using System.Collections.Generic;

    /// <summary>
    /// 品牌销售分析
    /// </summary>
    public class RptBrandSaleAnalysisBrandClassS : IColumnSettings
    {
        /// <summary>
        /// Built entirely from literals, the result is the same on every call. Each call returns
        /// new objects, so changes made by one caller stay with that caller.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // All rows share the flag RptBrandSaleAnalysisBrandClassS, and a new row must repeat
            // it. Quantity fields use formatter qty and money fields use amount, and both are
            // right aligned. Text fields are left aligned with an empty formatter. No column is
            // sortable, hidden or a checkbox, since those string flags are "0", and isPrint is "1"
            // on every row. orderIndex values are 0, 1, 2, 3, 6, 7, 8, 9, 10, 11, 13, 14 and 15. A
            // column placed between existing ones can take a free value such as 12, which sits
            // between pre_amt (11... no) between giv_amt at 11 and pre_amt at 13, without
            // renumbering.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisBrandClassS",field="item_brand",title="品牌编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisBrandClassS",field="item_brandname",title="品牌名称",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisBrandClassS",field="item_clsno",title="类别编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisBrandClassS",field="item_clsname",title="类别名称",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisBrandClassS",field="sale_qty",title="销售数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisBrandClassS",field="sale_amt",title="销售金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisBrandClassS",field="ret_qty",title="退货数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisBrandClassS",field="ret_amt",title="退货金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisBrandClassS",field="giv_qty",title="赠送数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisBrandClassS",field="giv_amt",title="赠送金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisBrandClassS",field="pre_amt",title="让利金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisBrandClassS",field="sum_qty",title="数量小计",width=80,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisBrandClassS",field="sum_amt",title="金额小计",width=80,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15,editable="",operId="" }
            };
            // The caller receives the list just built and owns it.
            return list;
        }

    }
}
