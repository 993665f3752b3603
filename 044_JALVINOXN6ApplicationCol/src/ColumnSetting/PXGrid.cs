/*
 * Returns a fixed default column list for the grid whose entries carry flag "PXGrid". Get builds
 * the five columns fresh on each call, keeps no state between calls and needs no earlier call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings, so a caller holding that interface gets this column list the
    /// same way it gets the lists from the other setting classes below.
    /// </summary>
    public class PXGrid : IColumnSettings
    {
        #region IColumnSettings 成员
        public List<t_sys_grid_column_setting> Get()
        {
            // Only item_no has sortable="1" and the editor "editorItem". The other four columns
            // use the editor "span" and have sortable="0". Every entry has hidden="0" and
            // isPrint="1".
            List<t_sys_grid_column_setting> _ColumnSettings = new List<t_sys_grid_column_setting>() { 
                    new t_sys_grid_column_setting() { flag="PXGrid", field="item_no", title="货号", width=100, align="left", halign="center", formatter="", editable="", editor="editorItem",sortable="1", hidden="0", checkbox="", isPrint="1", styler="",orderIndex=0, operId="" },
                    new t_sys_grid_column_setting() { flag="PXGrid", field="item_name", title="品名", width=230, align="left", halign="center", formatter="",editable="", editor="span",sortable="0", hidden="0", checkbox="" ,isPrint="1", styler="",orderIndex=1, operId="" },
                    new t_sys_grid_column_setting() { flag="PXGrid", field="item_subno", title="自编码", width=120, align="left", halign="center", formatter="",editable="", editor="span",sortable="0", hidden="0", checkbox="",isPrint="1", styler="",orderIndex=2, operId="" },
                    new t_sys_grid_column_setting() { flag="PXGrid", field="unit_no", title="单位", width=70, align="left", halign="center", formatter="",editable="", editor="span",sortable="0", hidden="0", checkbox="" ,isPrint="1", styler="",orderIndex=2, operId="" },
                    new t_sys_grid_column_setting() { flag="PXGrid", field="item_size", title="规格", width=70, align="left", halign="center", formatter="",editable="", editor="span",sortable="0", hidden="0", checkbox="" ,isPrint="1", styler="",orderIndex=2, operId="" }
            };
            return _ColumnSettings;
        }
        #endregion
    }

}
