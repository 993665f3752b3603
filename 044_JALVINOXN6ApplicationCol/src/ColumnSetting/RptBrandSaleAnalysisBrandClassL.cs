/*
 * Supplies the column layout for a brand sales analysis grid that lists brand code and name, then
 * category code and name, then the sales, return, gift and discount figures, tagged with the flag
 * RptBrandSaleAnalysisBrandClassL. Get is the only member. It builds a new list of thirteen
 * t_sys_grid_column_setting rows from literals on every call and returns it through the
 * IColumnSettings contract. Each row ties a data field to its header title, width, alignment and
 * display formatter. The rows are listed in ascending orderIndex, and nothing is kept between
 * calls.
 */
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    using JALVINO.XN6.Entity;
    using System.Collections.Generic;

    /// <summary>
    /// 品牌销售分析
    /// </summary>
    public class RptBrandSaleAnalysisBrandClassL : IColumnSettings
    {
        /// <summary>
        /// Nothing is read or cached here, so each call allocates fresh row objects. A caller that
        /// edits, removes or reorders the returned rows does not change what the next call returns.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Every row carries the class name as flag, so an added row needs the same string.
            // Code and name columns are left aligned and have no formatter. Quantity columns use
            // formatter qty and amount columns use amount; both kinds are right aligned under
            // centred headers. sortable, hidden and checkbox are the string "0" on every row, and
            // isPrint is "1". orderIndex runs 0–3, then 6–11, then 13–15, skipping 4, 5 and 12.
            // sale_qty through sum_amt use the same indices as in RptBrandSaleAnalysisClassBrand.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisBrandClassL",field="item_brand",title="品牌编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisBrandClassL",field="item_brandname",title="品牌名称",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisBrandClassL",field="item_clsno",title="类别编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisBrandClassL",field="item_clsname",title="类别名称",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisBrandClassL",field="sale_qty",title="销售数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisBrandClassL",field="sale_amt",title="销售金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisBrandClassL",field="ret_qty",title="退货数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisBrandClassL",field="ret_amt",title="退货金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisBrandClassL",field="giv_qty",title="赠送数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisBrandClassL",field="giv_amt",title="赠送金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisBrandClassL",field="pre_amt",title="让利金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisBrandClassL",field="sum_qty",title="数量小计",width=80,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisBrandClassL",field="sum_amt",title="金额小计",width=80,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15,editable="",operId="" }
            };
            // The list is the one just built, so the caller owns it outright.
            return list;
        }
    }
}
