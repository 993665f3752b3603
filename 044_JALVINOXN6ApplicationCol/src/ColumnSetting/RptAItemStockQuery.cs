/*
 * Supplies the default grid column layout for the stock query report tagged with the flag
 * RptAItemStockQuery. Get builds and returns a new list of eighteen column definitions. Each one
 * is a t_sys_grid_column_setting whose flag equals the class name, so every row belongs to this
 * one report. No state is kept between calls: every call allocates new objects, and the list is in
 * ascending orderIndex order.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Services;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with no fields, so all instances behave the same and cost nothing
    /// beyond the allocations made in Get.
    /// </summary>
    public class RptAItemStockQuery : IColumnSettings
    {
        /// <summary>
        /// Returns a newly built list on every call. Nothing is cached, so a caller may sort, edit
        /// or remove entries without changing what the next call returns. The method takes no input
        /// and has no failure path beyond allocation.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The properties sortable, hidden, checkbox and isPrint are strings holding "0" or
            // "1", not booleans. Every row here has sortable "0", hidden "0" and isPrint "1", so
            // all eighteen columns are shown, printed and unsortable by default. Text columns are
            // left aligned with an empty formatter; stock_qty, large_qty and purchase_spec are
            // right aligned and use formatter "qty". orderIndex runs 0 to 12 and then resumes at
            // 19 for the class, brand and area columns. The values are therefore ordered but not
            // consecutive, and a column inserted between them needs an orderIndex that keeps the
            // ascending sequence.
            List<t_sys_grid_column_setting> arr = new List<t_sys_grid_column_setting>(){
         new t_sys_grid_column_setting(){flag="RptAItemStockQuery",field="branch_no",title="分店编码",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId="",},

         new t_sys_grid_column_setting(){flag="RptAItemStockQuery",field="branch_name",title="分店名称",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId="",},

         new t_sys_grid_column_setting(){flag="RptAItemStockQuery",field="comb_item_no",title="混售商品货号",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId="",},

         new t_sys_grid_column_setting(){flag="RptAItemStockQuery",field="comb_item_name",title="混售商品品名",width=130,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId="",},

         new t_sys_grid_column_setting(){flag="RptAItemStockQuery",field="item_no",title="货号",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId="",},

         new t_sys_grid_column_setting(){flag="RptAItemStockQuery",field="item_name",title="品名",width=130,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId="",},

         new t_sys_grid_column_setting(){flag="RptAItemStockQuery",field="item_subno",title="自编码",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId="",},

         new t_sys_grid_column_setting(){flag="RptAItemStockQuery",field="item_rem",title="助记码",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId="",},

         new t_sys_grid_column_setting(){flag="RptAItemStockQuery",field="unit_no",title="单位",width=60,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId="",},

         new t_sys_grid_column_setting(){flag="RptAItemStockQuery",field="item_size",title="规格",width=60,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId="",},

         new t_sys_grid_column_setting(){flag="RptAItemStockQuery",field="stock_qty",title="库存数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId="",},

         new t_sys_grid_column_setting(){flag="RptAItemStockQuery",field="large_qty",title="箱装数",width=90,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId="",},

         new t_sys_grid_column_setting(){flag="RptAItemStockQuery",field="purchase_spec",title="进货规格",width=90,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId="",},

         new t_sys_grid_column_setting(){flag="RptAItemStockQuery",field="item_clsno",title="类别编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=19,editable="",operId="",},

         new t_sys_grid_column_setting(){flag="RptAItemStockQuery",field="item_clsname",title="类别名称",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=20,editable="",operId="",},

         new t_sys_grid_column_setting(){flag="RptAItemStockQuery",field="item_brand",title="品牌编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=21,editable="",operId="",},

         new t_sys_grid_column_setting(){flag="RptAItemStockQuery",field="item_brandname",title="品牌名称",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=22,editable="",operId="",},

         new t_sys_grid_column_setting(){flag="RptAItemStockQuery",field="branch_clsno",title="区域编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=23,editable="",operId="",},

          };
            // Hands back the list as built, with entries in the same sequence as their orderIndex
            // values.
            return arr;
        }
    }
}
