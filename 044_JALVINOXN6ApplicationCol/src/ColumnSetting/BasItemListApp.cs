/*
 * Supplies six fixed grid column definitions tagged "BasItemListApp" through IColumnSettings.
 * Compared with BasItemList, the set adds the build_date column and drops the subname, self-code,
 * mnemonic and class-number columns.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using S3.Common;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Provider for the flag "BasItemListApp"; each entry repeats that flag.
    /// </summary>
    public class BasItemListApp : IColumnSettings
    {
        /// <summary>
        /// A fresh list with new entry objects is built on every call.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // All six entries keep orderIndex 0, so their sequence here is the only order. item_no
            // is left-aligned here, unlike the centered item_no in BasItemList.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>(){
                new t_sys_grid_column_setting(){flag="BasItemListApp",field="item_no",title="货号",width=160,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
				new t_sys_grid_column_setting(){flag="BasItemListApp",field="item_name",title="品名",width=190,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
				new t_sys_grid_column_setting(){flag="BasItemListApp",field="build_date",title="申请时间",width=160,align="center",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
				new t_sys_grid_column_setting(){flag="BasItemListApp",field="item_clsname",title="类别名称",width=190,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
				new t_sys_grid_column_setting(){flag="BasItemListApp",field="brand_name",title="品牌名称",width=160,align="center",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
				new t_sys_grid_column_setting(){flag="BasItemListApp",field="supcust_name",title="供应商名称",width=190,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""}
            };
            return list;
        }

    }
}
