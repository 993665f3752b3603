/*
 * Builds the default columns for the DivisionOfGoodsDetailOrderDTO grid. Get returns eight
 * t_sys_grid_column_setting records flagged "DivisionOfGoodsDetailOrderDTO". Compared with
 * DivisionOfGoodsDetail, it drops flow_id, adds item_name and status, and has no editor on bt_qty.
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
    /// 分货管理明细
    /// </summary>
    public class DivisionOfGoodsDetailOrderDTO : IColumnSettings
    {
        /// <summary>
        /// Takes no input and touches no state. Each call creates new records, so changes to one
        /// returned list never appear in another.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // barcode_no is the only entry with hidden "1"; the rest have hidden "0". Every entry
            // has isPrint "1", sortable "1" and checkbox "0". orderIndex goes 0, 1, 2, 4, 5, 6, 8,
            // 9, leaving 3 and 7 unused, so the values give relative order rather than a column
            // count. No entry names an editor or sets editable, and status has an empty formatter.
            List<t_sys_grid_column_setting> column = new List<t_sys_grid_column_setting>() {
                   new t_sys_grid_column_setting(){ flag = "DivisionOfGoodsDetailOrderDTO", field = "barcode_no", title = "分货批号", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "1", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                   new t_sys_grid_column_setting(){ flag = "DivisionOfGoodsDetailOrderDTO", field = "item_no", title = "商品编码", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
                   new t_sys_grid_column_setting(){ flag = "DivisionOfGoodsDetailOrderDTO", field = "item_name", title = "商品名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },
                   new t_sys_grid_column_setting(){ flag = "DivisionOfGoodsDetailOrderDTO", field = "status", title = "分货状态", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" },
                   new t_sys_grid_column_setting(){ flag = "DivisionOfGoodsDetailOrderDTO", field = "branch_no", title = "门店编号", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
                   new t_sys_grid_column_setting(){ flag = "DivisionOfGoodsDetailOrderDTO", field = "branch_name", title = "门店名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" },
                   new t_sys_grid_column_setting(){ flag = "DivisionOfGoodsDetailOrderDTO", field = "dy_qty", title = "门店要货数量", width = 100, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" },
                   new t_sys_grid_column_setting(){ flag = "DivisionOfGoodsDetailOrderDTO", field = "bt_qty", title = "分货数量", width = 100, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "" },
            };

            // Returns the list unsorted; its declaration order already follows ascending
            // orderIndex.
            return column;
        }
    }
}
