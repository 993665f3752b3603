/*
 * Supplies the fixed column layout for the grid whose entries carry the flag
 * "PreSortingSheetGrid": seven columns covering item codes, item name, quantities and storage
 * place, each fully specified down to width, alignment, formatter and print flags.
 */
using System.Collections.Generic;
using JALVINO.XN6.Service.CloudVip.Domain;
using JALVINO.XN6.Domain.Core;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 客户自提单
    /// </summary>
    public class PreSortingSheetGrid : IColumnSettings
    {

        /// <summary>
        /// Builds a fresh list and fresh setting objects on every call, so a caller that edits or
        /// reorders the result does not change what the next call returns.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Flags are the strings "0" and "1", not booleans. diff_qty is the only entry with an
            // editor and the only one with isPrint "0", and it is also hidden. place_no and
            // place_name are hidden but keep isPrint "1", so hiding a column and printing it are
            // set independently. Quantity columns use formatter "qty" with right alignment.
            return new List<t_sys_grid_column_setting>()
            {
new t_sys_grid_column_setting { flag ="PreSortingSheetGrid", field = "item_no", title = "货号", width = 103, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId="" }
,new t_sys_grid_column_setting { flag ="PreSortingSheetGrid", field = "item_subno", title = "自编码", width = 103, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId="" }
,new t_sys_grid_column_setting { flag ="PreSortingSheetGrid", field = "item_name", title = "品名", width = 196, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId="" }
,new t_sys_grid_column_setting { flag ="PreSortingSheetGrid", field = "org_real_qty", title = "源单数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId="" }
,new t_sys_grid_column_setting { flag ="PreSortingSheetGrid", field = "diff_qty", title = "待拣数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "edNumberFormatSpan", sortable = "1", hidden = "1", checkbox = "", isPrint = "0", styler = "", orderIndex = 4, editable = "", operId="" }
,new t_sys_grid_column_setting { flag ="PreSortingSheetGrid", field = "place_no", title = "库位编号", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "1", checkbox = "", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId="" }
,new t_sys_grid_column_setting { flag ="PreSortingSheetGrid", field = "place_name", title = "库位名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "1", checkbox = "", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId="" }
            };
        }
    }
}
