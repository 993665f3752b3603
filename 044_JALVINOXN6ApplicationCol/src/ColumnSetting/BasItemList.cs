/*
 * Supplies nine fixed grid column definitions tagged "BasItemList" through IColumnSettings, so
 * callers can get them through that interface. Nothing is read from storage and no state is kept
 * between calls, because the whole column set is written in code.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using S3.Common;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Column provider for the grid keyed by the flag "BasItemList". Every entry it returns repeats
    /// that flag string, so renaming the flag means editing all nine initializers.
    /// </summary>
    public class BasItemList : IColumnSettings
    {
        /// <summary>
        /// Builds and returns a new list of new entry objects on each call, so a caller that edits
        /// the returned entries does not change what a later call returns.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // All entries share orderIndex 0, so their position in this list is the only order
            // they carry. The 190-wide columns (item_name, item_clsname, supcust_name) are
            // left-aligned, the 160-wide ones are centered, and every header is centered.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>(){
                new t_sys_grid_column_setting(){flag="BasItemList",field="item_no",title="货号",width=160,align="center",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
new t_sys_grid_column_setting(){flag="BasItemList",field="item_name",title="品名",width=190,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
new t_sys_grid_column_setting(){flag="BasItemList",field="item_subname",title="简称",width=160,align="center",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
new t_sys_grid_column_setting(){flag="BasItemList",field="item_subno",title="自编码",width=160,align="center",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
new t_sys_grid_column_setting(){flag="BasItemList",field="item_rem",title="助记名",width=160,align="center",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
new t_sys_grid_column_setting(){flag="BasItemList",field="item_clsno",title="类别编码",width=160,align="center",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
new t_sys_grid_column_setting(){flag="BasItemList",field="item_clsname",title="类别名称",width=190,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
new t_sys_grid_column_setting(){flag="BasItemList",field="brand_name",title="品牌名称",width=160,align="center",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
new t_sys_grid_column_setting(){flag="BasItemList",field="supcust_name",title="供应商名称",width=190,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""}
            };
            return list;
        }

    }
}
