/*
 * Provides the column layout for the grid flagged "RptPlaceItemQuery". The grid lists items by
 * warehouse and storage place, with their stock limits, category, brand and main supplier. Get has
 * no inputs and no shared state, and each call builds a new list of sixteen entries, so callers
 * can change the result freely. All columns share sortable "0", hidden "0", checkbox "0" and
 * isPrint "1". orderIndex follows list position from 0 to 15, and the two stock-limit columns are
 * the only right-aligned ones.
 */
using System.Collections.Generic;

using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// A class with no fields; all of its behaviour sits in Get inside the IColumnSettings region.
    /// </summary>
    public class RptPlaceItemQuery : IColumnSettings
    {
        #region IColumnSettings 成员

        /// <summary>
        /// 获取该列表数据
        /// </summary>
        /// <returns></returns>
        public List<t_sys_grid_column_setting> Get()
        {
            // Entries are listed in display sequence: warehouse, place, item, unit, max_qty and
            // min_qty, then category, brand and supplier. Each entry's orderIndex equals its
            // position, so inserting a column means shifting every later orderIndex by one to keep
            // them matching position. max_qty and min_qty use align "right" and formatter "qty";
            // every other column is left-aligned with an empty formatter. The supplier name field
            // here is sup_name, while MSGrid uses main_supcustname for its supplier name column.
            // Check field strings for each report rather than copying entries across lists.
            // item_name is the widest column at 150.
            List<t_sys_grid_column_setting> lst = new List<t_sys_grid_column_setting>() { 
                new t_sys_grid_column_setting(){flag="RptPlaceItemQuery",field="branch_no",title="仓库编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptPlaceItemQuery",field="branch_name",title="仓库名称",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptPlaceItemQuery",field="place_no",title="库位编码",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptPlaceItemQuery",field="place_name",title="库位名称",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptPlaceItemQuery",field="item_no",title="货号",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptPlaceItemQuery",field="item_name",title="品名",width=150,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptPlaceItemQuery",field="item_subno",title="商品自编码",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptPlaceItemQuery",field="unit_no",title="单位",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptPlaceItemQuery",field="max_qty",title="库存上限",width=80,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptPlaceItemQuery",field="min_qty",title="库存下限",width=80,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptPlaceItemQuery",field="item_clsno",title="类别编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptPlaceItemQuery",field="item_clsname",title="类别名称",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptPlaceItemQuery",field="item_brand",title="品牌编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptPlaceItemQuery",field="item_brandname",title="品牌名称",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptPlaceItemQuery",field="main_supcust",title="主供应商编码",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptPlaceItemQuery",field="sup_name",title="主供应商名称",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15,editable="",operId=""}
            };

            // Returns the sixteen-entry list unchanged; it is never null.
            return lst;
        }

        #endregion
    }
}
