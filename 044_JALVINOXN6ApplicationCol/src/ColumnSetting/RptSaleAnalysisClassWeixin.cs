/*
 * Supplies the fixed column layout for a store and category sales report grid keyed
 * "RptSaleAnalysisClassWeixin". Get builds ten column rows: region, store and category code and
 * name text columns, followed by four right-aligned numeric columns. Every row carries the same
 * flag, so all the rows returned belong to one layout. No state is kept between calls, and no
 * setup call is needed first.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 门店，分类统计微信版
    /// </summary>
    public class RptSaleAnalysisClassWeixin : IColumnSettings
    {
        /// <summary>
        /// Implements the IColumnSettings contract by taking no input and using only literal
        /// values, so the result is the same on every call.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // A fresh list and fresh row objects are built on each call, so a caller that edits
            // the returned rows does not change what the next call returns.
            var entity = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting()
                {
                    // Every row follows the same pattern. Flags are the strings "0" and "1" rather
                    // than booleans. Text columns are left-aligned, and numeric columns are
                    // right-aligned with formatter "qty" or "amount". All sortable values here are
                    // "0". The orderIndex values run 0 to 6, then 8, 13 and 14, so they rise with
                    // list position but are not contiguous.
                    flag="RptSaleAnalysisClassWeixin",field="branch_clsno",title="区域编码",width=80,align="left",halign="center",
                    formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",
                    styler="",orderIndex=0,editable="",operId=""
                },
                 new t_sys_grid_column_setting()
                {
                    flag="RptSaleAnalysisClassWeixin",field="branch_clsname",title="区域名称",width=80,align="left",halign="center",
                    formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",
                    styler="",orderIndex=1,editable="",operId=""
                },
                  new t_sys_grid_column_setting()
                {
                    flag="RptSaleAnalysisClassWeixin",field="branch_no",title="分店编码",width=80,align="left",halign="center",
                    formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",
                    styler="",orderIndex=2,editable="",operId=""
                },
                  new t_sys_grid_column_setting()
                {
                    flag="RptSaleAnalysisClassWeixin",field="branch_name",title="分店名称",width=120,align="left",halign="center",
                    formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",
                    styler="",orderIndex=3,editable="",operId=""
                },
                  new t_sys_grid_column_setting()
                {
                    flag="RptSaleAnalysisClassWeixin",field="item_clsno",title="类别编码",width=80,align="left",halign="center",
                    formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",
                    styler="",orderIndex=4,editable="",operId=""
                },
                   new t_sys_grid_column_setting()
                {
                    flag="RptSaleAnalysisClassWeixin",field="item_clsname",title="类别名称",width=80,align="left",halign="center",
                    formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",
                    styler="",orderIndex=5,editable="",operId=""
                },
                    new t_sys_grid_column_setting()
                {
                    flag="RptSaleAnalysisClassWeixin",field="sale_qty",title="销售数量",width=90,align="right",halign="center",
                    formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",
                    styler="",orderIndex=6,editable="",operId=""
                },
                     new t_sys_grid_column_setting()
                {
                    flag="RptSaleAnalysisClassWeixin",field="ret_qty",title="退货数量",width=100,align="right",halign="center",
                    formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",
                    styler="",orderIndex=8,editable="",operId=""
                },
                    new t_sys_grid_column_setting()
                {
                    flag="RptSaleAnalysisClassWeixin",field="pre_amt",title="让利金额",width=100,align="right",halign="center",
                    formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",
                    styler="",orderIndex=13,editable="",operId=""
                },

                  new t_sys_grid_column_setting()
                {
                    flag="RptSaleAnalysisClassWeixin",field="sum_qty",title="数量小计",width=80,align="right",halign="center",
                    formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",
                    styler="",orderIndex=14,editable="",operId=""
                },
            };
            // The list is returned as built: ten rows in the written order, which is also
            // ascending orderIndex order.
            return entity;
        }
    }
}
