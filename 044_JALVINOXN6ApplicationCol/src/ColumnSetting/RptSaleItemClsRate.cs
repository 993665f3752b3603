/*
 * Lists the columns of the item category rate report: item number and name, then a code and name
 * pair for each of the big, middle and small category levels. Each record is tagged
 * "RptSaleItemClsRate". Get returns a new list on every call and shares nothing between calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with no state.
    /// </summary>
    public class RptSaleItemClsRate : IColumnSettings
    {
        /// <summary>
        /// Returns 8 columns, all left-aligned text with empty formatters. This set has no numeric
        /// or right-aligned columns.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Code columns are 70 wide and name columns 120 wide. The orderIndex pairs 2-3, 6-7
            // and 10-11 leave gaps between category levels, so orderIndex cannot serve as an index
            // into this 8-element list. Every column is sortable, visible and printable.
            var list = new List<t_sys_grid_column_setting>(){
            new t_sys_grid_column_setting(){flag="RptSaleItemClsRate",field="item_no",title="货号",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleItemClsRate",field="item_name",title="品名",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleItemClsRate",field="big_item_clsno",title="大类编码",width=70,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleItemClsRate",field="big_item_clsname",title="大类名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleItemClsRate",field="mid_item_clsno",title="中类编码",width=70,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleItemClsRate",field="mid_item_clsname",title="中类名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleItemClsRate",field="lit_item_clsno",title="小类编码",width=70,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleItemClsRate",field="lit_item_clsname",title="小类名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId="" }, 
            
            };
            // Returns the freshly created list to the caller.
            return list;
        }
    }
}
