/*
 * Supplies the column layout for an item sales report grid keyed "RptSaleAnalysisItemNoBranch",
 * which has no region or store columns. Get builds nineteen rows: item identity columns first,
 * then the seven numeric columns, then the category, size, brand and type columns after the
 * numbers rather than before them. Every row has sortable set to "1", and the two code columns
 * item_clsno and item_brand are hidden. Unlike RptSaleAnalysisItem, this layout has no supplier
 * columns, and orderIndex starts at 1.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 门店商品统计-总账
    /// </summary>
    public class RptSaleAnalysisItemNoBranch : IColumnSettings
    {
        /// <summary>
        /// Takes no input and uses only literal values, so each call returns an equal list of
        /// nineteen rows.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The list is built fresh on each call, so edits one caller makes to the rows do not
            // leak into later results.
            var entity = new List<t_sys_grid_column_setting>()
            {
                 new t_sys_grid_column_setting()
                {
                    // The first eleven rows take orderIndex 1 to 11. large_qty then repeats 11
                    // after sum_qty, sale_tax jumps to 15, and the trailing descriptive columns
                    // take 16 to 21, leaving 12 to 14 unused. Ascending orderIndex therefore
                    // matches list order, except that sum_qty and large_qty tie at 11. Widths
                    // match the per-store item layout except for sale_flag, which is 90 here
                    // instead of 80.
                    flag="RptSaleAnalysisItemNoBranch",field="item_no",title="货号",width=100,align="left",halign="center",
                    formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",
                    styler="",orderIndex=1,editable="",operId=""
                },
                  new t_sys_grid_column_setting()
                {
                    flag="RptSaleAnalysisItemNoBranch",field="item_name",title="品名",width=100,align="left",halign="center",
                    formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",
                    styler="",orderIndex=2,editable="",operId=""
                },
                  new t_sys_grid_column_setting()
                {
                    flag="RptSaleAnalysisItemNoBranch",field="item_subno",title="自编码",width=100,align="left",halign="center",
                    formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",
                    styler="",orderIndex=3,editable="",operId=""
                }, new t_sys_grid_column_setting()
                {
                    flag="RptSaleAnalysisItemNoBranch",field="item_subname",title="简称",width=90,align="left",halign="center",
                    formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",
                    styler="",orderIndex=4,editable="",operId=""
                },
                   new t_sys_grid_column_setting()
                {
                    flag="RptSaleAnalysisItemNoBranch",field="sale_flag",title="商品状态",width=90,align="left",halign="center",
                    formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",
                    styler="",orderIndex=5,editable="",operId=""
                },
                   new t_sys_grid_column_setting()
                {
                    flag="RptSaleAnalysisItemNoBranch",field="unit_no",title="单位",width=60,align="left",halign="center",
                    formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",
                    styler="",orderIndex=6,editable="",operId=""
                },
                    new t_sys_grid_column_setting()
                {
                    flag="RptSaleAnalysisItemNoBranch",field="sale_qty",title="销售数量",width=90,align="right",halign="center",
                    formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",
                    styler="",orderIndex=7,editable="",operId=""
                    ,
                },
                 new t_sys_grid_column_setting()
                {
                    flag="RptSaleAnalysisItemNoBranch",field="ret_qty",title="退货数量",width=100,align="right",halign="center",
                    formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",
                    styler="",orderIndex=8,editable="",operId=""
                },
                    new t_sys_grid_column_setting()
                {
                    flag="RptSaleAnalysisItemNoBranch",field="giv_qty",title="赠送数量",width=100,align="right",halign="center",
                    formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",
                    styler="",orderIndex=9,editable="",operId=""
                },
                       new t_sys_grid_column_setting()
                {
                    flag="RptSaleAnalysisItemNoBranch",field="pre_amt",title="让利金额",width=100,align="right",halign="center",
                    formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",
                    styler="",orderIndex=10,editable="",operId=""
                }, 
                  new t_sys_grid_column_setting()
                {
                    flag="RptSaleAnalysisItemNoBranch",field="sum_qty",title="数量小计",width=80,align="right",halign="center",
                    formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",
                    styler="",orderIndex=11,editable="",operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="RptSaleAnalysisItemNoBranch",field="large_qty",title="箱数小计",width=80,align="right",halign="center",
                    formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",
                    styler="",orderIndex=11,editable="",operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="RptSaleAnalysisItemNoBranch",field="sale_tax",title="税率",width=80,align="right",halign="center",
                    formatter="rate",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",
                    styler="",orderIndex=15,editable="",operId=""
                },
                  new t_sys_grid_column_setting()
                {
                    flag="RptSaleAnalysisItemNoBranch",field="item_clsno",title="类别编码",width=80,align="left",halign="center",
                    formatter="",editor="",sortable="1",hidden="1",checkbox="0",isPrint="1",
                    styler="",orderIndex=16,editable="",operId=""
                },
                    new t_sys_grid_column_setting()
                {
                    flag="RptSaleAnalysisItemNoBranch",field="item_clsname",title="类别名称",width=80,align="left",halign="center",
                    formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",
                    styler="",orderIndex=17,editable="",operId=""
                },
                    new t_sys_grid_column_setting()
                {
                    flag="RptSaleAnalysisItemNoBranch",field="item_size",title="规格",width=80,align="left",halign="center",
                    formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",
                    styler="",orderIndex=18,editable="",operId=""
                },
                    new t_sys_grid_column_setting()
                {
                    flag="RptSaleAnalysisItemNoBranch",field="item_brand",title="品牌编码",width=80,align="left",halign="center",
                    formatter="",editor="",sortable="1",hidden="1",checkbox="0",isPrint="1",
                    styler="",orderIndex=19,editable="",operId=""
                },
                     new t_sys_grid_column_setting()
                {
                    flag="RptSaleAnalysisItemNoBranch",field="item_brandname",title="品牌名称",width=80,align="left",halign="center",
                    formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",
                    styler="",orderIndex=20,editable="",operId=""
                },
                  new t_sys_grid_column_setting()
                {
                    flag="RptSaleAnalysisItemNoBranch",field="combine_sta",title="商品类型",width=80,align="left",halign="center",
                    formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",
                    styler="",orderIndex=21,editable="",operId=""
                },
            };
            // Returns the nineteen rows in the written order, with no filtering or sorting before
            // return. The two hidden rows are still included, and only their hidden value differs
            // from the rows around them.
            return entity;
        }
    }
}
