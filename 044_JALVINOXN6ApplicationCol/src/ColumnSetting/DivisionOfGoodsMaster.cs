/*
 * Builds the default layout flagged "DivisionOfGoodsMaster". Get returns four
 * t_sys_grid_column_setting records, for barcode_no, item_no, item_name and status, built from
 * literals only.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core.Security;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Domain;
using JALVINO.XN6.Domain.Core;
using JALVINO.XN6.Entity;
using System.Transactions;
using JALVINO.XN6.PublicComponent;
using Newtonsoft.Json;
using JALVINO.XN6.Service.CloudVip;
using ItemPriceHelper = JALVINO.XN6.PublicComponent.ItemPriceHelper;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Has no fields; Get below is its only member.
    /// </summary>
    public class DivisionOfGoodsMaster: IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // item_no uses formatter "sheetNo", the same formatter name the query-list layouts
            // give sheet_no. orderIndex runs 0, 1, 2, 4, leaving 3 unused. Every entry has
            // sortable "1", hidden "0", isPrint "1" and checkbox "0".
            List<t_sys_grid_column_setting> column = new List<t_sys_grid_column_setting>() {
                   new t_sys_grid_column_setting(){ flag = "DivisionOfGoodsMaster", field = "barcode_no", title = "分货批号", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                   new t_sys_grid_column_setting(){ flag = "DivisionOfGoodsMaster", field = "item_no", title = "商品编码", width = 100, align = "left", halign = "center", formatter = "sheetNo", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
                   new t_sys_grid_column_setting(){ flag = "DivisionOfGoodsMaster", field = "item_name", title = "商品名称", width = 220, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },
                   new t_sys_grid_column_setting(){ flag = "DivisionOfGoodsMaster", field = "status", title = "分货状态", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" }
            };

            return column;
        }
    }
}
