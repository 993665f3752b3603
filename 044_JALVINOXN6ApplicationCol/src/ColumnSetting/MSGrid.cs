/*
 * Builds the fixed column layout for the grid flagged "MSGrid". The layout has fourteen column
 * definitions covering branch, item, unit, size, category, brand, place of origin and original
 * supplier. Get is the only member and keeps no state. Each call allocates a new list from object
 * initializers, so a caller that edits or reorders the result does not change what the next call
 * returns. Every entry carries flag "MSGrid", which matches the class name.
 */
using System.Collections.Generic;

using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings by returning a hard-coded list. There is no constructor logic or
    /// configuration input, so changing a column means editing the initializer in Get.
    /// </summary>
    public class MSGrid : IColumnSettings
    {
        /// <summary>
        /// 获取列的值
        /// </summary>
        /// <returns></returns>
        public List<t_sys_grid_column_setting> Get()
        {
            // Fields such as sortable, hidden and isPrint hold strings, not booleans. Here every
            // entry uses sortable "0", hidden "0" and isPrint "1". Only branch_no and item_no get
            // their own editor names (edBranchNo, edItemNo); the other twelve columns use "span".
            // Widths run from 80 to 140. orderIndex counts 0 to 10 in list order. The last three
            // entries (product_area, main_supcust, main_supcustname) all carry 11, so list
            // position and orderIndex do not map one to one for those.
            List<t_sys_grid_column_setting> lst = new List<t_sys_grid_column_setting>()
            { 
                new t_sys_grid_column_setting(){ flag="MSGrid",checkbox="",field="branch_no",title="门店编号",width=100,align="left",halign="center",formatter="",editor="edBranchNo",sortable="0",hidden="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="MSGrid",checkbox="",field="branch_name",title="门店名称",width=140,align="left",halign="center",formatter="",editor="span",sortable="0",hidden="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="MSGrid",checkbox="",field="item_no",title="货号",width=120,align="left",halign="center",formatter="",editor="edItemNo",sortable="0",hidden="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="MSGrid",checkbox="",field="item_subno",title="自编码",width=120,align="left",halign="center",formatter="",editor="span",sortable="0",hidden="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="MSGrid",checkbox="",field="item_name",title="品名",width=130,align="left",halign="center",formatter="",editor="span",sortable="0",hidden="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="MSGrid",checkbox="",field="unit_no",title="单位",width=80,align="left",halign="center",formatter="",editor="span",sortable="0",hidden="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="MSGrid",checkbox="",field="item_size",title="规格",width=80,align="left",halign="center",formatter="",editor="span",sortable="0",hidden="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="MSGrid",checkbox="",field="item_clsno",title="类别编号",width=80,align="left",halign="center",formatter="",editor="span",sortable="0",hidden="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="MSGrid",checkbox="",field="item_clsname",title="类别名称",width=100,align="left",halign="center",formatter="",editor="span",sortable="0",hidden="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="MSGrid",checkbox="",field="item_brand",title="品牌编号",width=80,align="left",halign="center",formatter="",editor="span",sortable="0",hidden="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="MSGrid",checkbox="",field="item_brandname",title="品牌名称",width=100,align="left",halign="center",formatter="",editor="span",sortable="0",hidden="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="MSGrid",checkbox="",field="product_area",title="产地",width=120,align="left",halign="center",formatter="",editor="span",sortable="0",hidden="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="MSGrid",checkbox="",field="main_supcust",title="原供应商编号",width=120,align="left",halign="center",formatter="",editor="span",sortable="0",hidden="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="MSGrid",checkbox="",field="main_supcustname",title="原供应商名称",width=120,align="left",halign="center",formatter="",editor="span",sortable="0",hidden="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""}
            };
            // Returns the freshly built list with all fourteen entries; it is never null or empty.
            return lst;
        }
    }
}
