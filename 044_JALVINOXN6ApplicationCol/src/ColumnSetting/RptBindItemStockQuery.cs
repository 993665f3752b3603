/*
 * Gives the column layout of a bundled-item stock query as eighteen literal
 * t_sys_grid_column_setting rows. The class holds no fields, and its Get method, required by
 * IColumnSettings, builds the list anew on each call. The columns run from branch, through the
 * bundle item and then the component item with its codes, unit and size. They continue with three
 * quantity figures and end with class, brand and branch_clsno codes.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 捆绑商品库存查询
    /// </summary>
    public class RptBindItemStockQuery : IColumnSettings
    {
        /// <summary>
        /// Takes no input and reads nothing outside the method, so repeated calls return equal but
        /// separate lists, and changing one does not touch another. All eighteen rows share
        /// sortable "0", hidden "0", checkbox "0" and isPrint "1". They differ only in field,
        /// title, width, alignment, formatter and orderIndex.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Every row has flag "RptBindItemStockQuery". A filter on that flag therefore
            // returns the whole set.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting(){flag="RptBindItemStockQuery",field="branch_no",title="分店编码",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId="",},
                new t_sys_grid_column_setting(){flag="RptBindItemStockQuery",field="branch_name",title="分店名称",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId="",},
                new t_sys_grid_column_setting(){flag="RptBindItemStockQuery",field="comb_item_no",title="捆绑商品货号",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId="",},
                new t_sys_grid_column_setting(){flag="RptBindItemStockQuery",field="comb_item_name",title="捆绑商品品名",width=130,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId="",},
                new t_sys_grid_column_setting(){flag="RptBindItemStockQuery",field="item_no",title="货号",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId="",},
                new t_sys_grid_column_setting(){flag="RptBindItemStockQuery",field="item_name",title="品名",width=130,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId="",},        
                new t_sys_grid_column_setting(){flag="RptBindItemStockQuery",field="item_subno",title="自编码",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId="",},
                new t_sys_grid_column_setting(){flag="RptBindItemStockQuery",field="item_rem",title="助记码",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId="",},
                new t_sys_grid_column_setting(){flag="RptBindItemStockQuery",field="unit_no",title="单位",width=60,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId="",},
                new t_sys_grid_column_setting(){flag="RptBindItemStockQuery",field="item_size",title="规格",width=60,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId="",},
                new t_sys_grid_column_setting(){flag="RptBindItemStockQuery",field="stock_qty",title="库存数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId="",},
                new t_sys_grid_column_setting(){flag="RptBindItemStockQuery",field="large_qty",title="箱装数",width=90,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId="",},
                new t_sys_grid_column_setting(){flag="RptBindItemStockQuery",field="purchase_spec",title="进货规格",width=90,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId="",},
                new t_sys_grid_column_setting(){flag="RptBindItemStockQuery",field="item_clsno", title="类别编码", width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=19,editable="",operId="",},
                new t_sys_grid_column_setting(){flag="RptBindItemStockQuery",field="item_clsname",title="类别名称",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=20,editable="",operId="",},
                new t_sys_grid_column_setting(){flag="RptBindItemStockQuery",field="item_brand",   title="品牌编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=21,editable="",operId="",},
                new t_sys_grid_column_setting(){flag="RptBindItemStockQuery",field="item_brandname",title="品牌名称",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=22,editable="",operId="",},
                new t_sys_grid_column_setting(){flag="RptBindItemStockQuery",field="branch_clsno",title="区域编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=23,editable="",operId="",},
            };

            // orderIndex runs from 0 to 12 for the first thirteen rows and then from 19 to 23 for
            // the last five, so 13 to 18 are unused. stock_qty, large_qty and purchase_spec are
            // the only right-aligned rows and the only ones with formatter "qty". The widths sum
            // to 1710: six at 110, two at 130, two at 60, three at 90 and five at 80.
            return list;
        }
    }
}
