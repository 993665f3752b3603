/*
 * Supplies the column layout for a per-store item sales report grid keyed "RptSaleAnalysisItem".
 * Get builds twenty-five column rows: four region and store columns; item description columns for
 * code, name, sub code and name, unit, category, state, size, brand, type and supplier; then seven
 * right-aligned numeric columns. Two code columns, item_clsno and item_brand, are marked
 * hidden="1", while their matching name columns stay "0". Nothing in this layout is sortable, and
 * no state is shared between calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 门店商品统计
    /// </summary>
    public class RptSaleAnalysisItem : IColumnSettings
    {
        /// <summary>
        /// Returns a list built only from literals, so every call yields the same twenty-five rows
        /// in the same order.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // A new list is created on each call, so callers may reorder or edit it without
            // affecting later calls.
            var entity = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting()
                {
                    // The eighteen text columns take orderIndex 0 to 17 in list order without
                    // gaps. The numeric block then jumps to 22, leaving 18 to 21 unused.
                    // item_clsno sits at 9 and item_clsname at 11, with sale_flag at 10 between
                    // them. Widths are 80 for most columns, 100 for the item code, name and sub
                    // code, 90 for the short name, 120 for the store and supplier names, and 60
                    // for the unit.
                    flag="RptSaleAnalysisItem",field="branch_clsno",title="区域编码",width=80,align="left",halign="center",
                    formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",
                    styler="",orderIndex=0,editable="",operId=""
                },
                 new t_sys_grid_column_setting()
                {
                    flag="RptSaleAnalysisItem",field="branch_clsname",title="区域名称",width=80,align="left",halign="center",
                    formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",
                    styler="",orderIndex=1,editable="",operId=""
                },
                  new t_sys_grid_column_setting()
                {
                    flag="RptSaleAnalysisItem",field="branch_no",title="分店编码",width=80,align="left",halign="center",
                    formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",
                    styler="",orderIndex=2,editable="",operId=""
                },
                  new t_sys_grid_column_setting()
                {
                    flag="RptSaleAnalysisItem",field="branch_name",title="分店名称",width=120,align="left",halign="center",
                    formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",
                    styler="",orderIndex=3,editable="",operId=""
                },
                   new t_sys_grid_column_setting()
                {
                    flag="RptSaleAnalysisItem",field="item_no",title="货号",width=100,align="left",halign="center",
                    formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",
                    styler="",orderIndex=4,editable="",operId=""
                },
                  new t_sys_grid_column_setting()
                {
                    flag="RptSaleAnalysisItem",field="item_name",title="品名",width=100,align="left",halign="center",
                    formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",
                    styler="",orderIndex=5,editable="",operId=""
                },
                  new t_sys_grid_column_setting()
                {
                    flag="RptSaleAnalysisItem",field="item_subno",title="自编码",width=100,align="left",halign="center",
                    formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",
                    styler="",orderIndex=6,editable="",operId=""
                }, new t_sys_grid_column_setting()
                {
                    flag="RptSaleAnalysisItem",field="item_subname",title="简称",width=90,align="left",halign="center",
                    formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",
                    styler="",orderIndex=7,editable="",operId=""
                },
                   new t_sys_grid_column_setting()
                {
                    flag="RptSaleAnalysisItem",field="unit_no",title="单位",width=60,align="left",halign="center",
                    formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",
                    styler="",orderIndex=8,editable="",operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="RptSaleAnalysisItem",field="item_clsno",title="类别编码",width=80,align="left",halign="center",
                    formatter="",editor="",sortable="0",hidden="1",checkbox="0",isPrint="1",
                    styler="",orderIndex=9,editable="",operId=""
                },
                   new t_sys_grid_column_setting()
                {
                    flag="RptSaleAnalysisItem",field="sale_flag",title="商品状态",width=80,align="left",halign="center",
                    formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",
                    styler="",orderIndex=10,editable="",operId=""
                },
                    new t_sys_grid_column_setting()
                {
                    flag="RptSaleAnalysisItem",field="item_clsname",title="类别名称",width=80,align="left",halign="center",
                    formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",
                    styler="",orderIndex=11,editable="",operId=""
                },
                    new t_sys_grid_column_setting()
                {
                    flag="RptSaleAnalysisItem",field="item_size",title="规格",width=80,align="left",halign="center",
                    formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",
                    styler="",orderIndex=12,editable="",operId=""
                },
                    new t_sys_grid_column_setting()
                {
                    flag="RptSaleAnalysisItem",field="item_brand",title="品牌编码",width=80,align="left",halign="center",
                    formatter="",editor="",sortable="0",hidden="1",checkbox="0",isPrint="1",
                    styler="",orderIndex=13,editable="",operId=""
                },
                     new t_sys_grid_column_setting()
                {
                    flag="RptSaleAnalysisItem",field="item_brandname",title="品牌名称",width=80,align="left",halign="center",
                    formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",
                    styler="",orderIndex=14,editable="",operId=""
                },
                  new t_sys_grid_column_setting()
                {
                    flag="RptSaleAnalysisItem",field="combine_sta",title="商品类型",width=80,align="left",halign="center",
                    formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",
                    styler="",orderIndex=15,editable="",operId=""
                },
                   new t_sys_grid_column_setting()
                {
                    flag="RptSaleAnalysisItem",field="main_supcust",title="供应商编码",width=80,align="left",halign="center",
                    formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",
                    styler="",orderIndex=16,editable="",operId=""
                },
                    new t_sys_grid_column_setting()
                {
                    flag="RptSaleAnalysisItem",field="sup_name",title="供应商名称",width=120,align="left",halign="center",
                    formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",
                    styler="",orderIndex=17,editable="",operId=""
                },

                  new t_sys_grid_column_setting()
                {
                    flag="RptSaleAnalysisItem",field="sale_qty",title="销售数量",width=90,align="right",halign="center",
                    formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",
                    styler="",orderIndex=22,editable="",operId=""
                    ,
                },
                 new t_sys_grid_column_setting()
                {
                    flag="RptSaleAnalysisItem",field="ret_qty",title="退货数量",width=100,align="right",halign="center",
                    formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",
                    styler="",orderIndex=23,editable="",operId=""
                },
                   new t_sys_grid_column_setting()
                {
                    flag="RptSaleAnalysisItem",field="giv_qty",title="赠送数量",width=100,align="right",halign="center",
                    formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",
                    styler="",orderIndex=24,editable="",operId=""
                },
                       new t_sys_grid_column_setting()
                {
                    flag="RptSaleAnalysisItem",field="pre_amt",title="让利金额",width=100,align="right",halign="center",
                    formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",
                    styler="",orderIndex=25,editable="",operId=""
                }, 
                  new t_sys_grid_column_setting()
                {
                    flag="RptSaleAnalysisItem",field="sum_qty",title="数量小计",width=80,align="right",halign="center",
                    formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",
                    styler="",orderIndex=27,editable="",operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="RptSaleAnalysisItem",field="large_qty",title="箱数小计",width=80,align="right",halign="center",
                    formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",
                    styler="",orderIndex=27,editable="",operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="RptSaleAnalysisItem",field="sale_tax",title="税率",width=80,align="right",halign="center",
                    formatter="rate",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",
                    styler="",orderIndex=30,editable="",operId=""
                },
            };
            // Returns the rows in the written order. Reading down the list, orderIndex goes 22,
            // 23, 24, 25, then 27 for both sum_qty and large_qty, then 30 for sale_tax, so 26, 28
            // and 29 are unused. Because sum_qty and large_qty share 27, only their list position
            // tells them apart. Quantity columns use formatter "qty", pre_amt uses "amount", and
            // sale_tax alone uses "rate".
            return entity;
        }
    }
}
