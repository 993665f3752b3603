/*
 * Defines the default grid columns for stock grouped by brand. The columns are brand code and
 * name, followed by stock quantity, consigned stock and case quantity. Get returns a fresh list of
 * five t_sys_grid_column_setting entries flagged "RptStockQueryBrand", with no state kept between
 * calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptStockQueryBrand : IColumnSettings
    {
        /// <summary>
        /// Builds a new five-entry list on every call, so a caller's edits never affect later
        /// calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // All five columns are sortable, visible and printable. The three quantity columns are
            // 90 wide, right aligned, with the qty formatter. stock_qty and jcstock_qty share
            // orderIndex 2, and large_qty takes 3, matching the branch and category versions.
            List<t_sys_grid_column_setting> lis = new List<t_sys_grid_column_setting> 
            {
                    new t_sys_grid_column_setting{flag="RptStockQueryBrand",field="item_brand",title="品牌编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                    new t_sys_grid_column_setting{flag="RptStockQueryBrand",field="item_brandname",title="品牌名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                    new t_sys_grid_column_setting{flag="RptStockQueryBrand",field="stock_qty",title="库存数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                    new t_sys_grid_column_setting{flag="RptStockQueryBrand",field="jcstock_qty",title="寄存库存",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                    new t_sys_grid_column_setting{flag="RptStockQueryBrand",field="large_qty",title="装箱数",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
            };

            // Returns the list as built, never null or empty.
            return lis;
        }
    }
}
