/*
 * Builds the default columns for the DivisionOfGoodsDetail grid. Get returns seven
 * t_sys_grid_column_setting records flagged "DivisionOfGoodsDetail", built from literals with no
 * input or state.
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
    public class DivisionOfGoodsDetail : IColumnSettings
    {
        /// <summary>
        /// Pure construction with no parameters, so each call yields an equal but independent list
        /// that the caller may change freely.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Unlike the DI and DO layouts, these entries set checkbox to "0" instead of an empty
            // string. flow_id has hidden "1" yet isPrint "1", so those two settings are set
            // independently. orderIndex skips 5 between branch_name (4) and dy_qty (6). The
            // quantity columns dy_qty and bt_qty use formatter "qty" and right alignment. bt_qty
            // names the editor "edBtQtyNumber" while its editable stays empty. The trailing comma
            // after the last entry is legal in a C# collection initializer.
            List<t_sys_grid_column_setting> column = new List<t_sys_grid_column_setting>() {
                   new t_sys_grid_column_setting(){ flag = "DivisionOfGoodsDetail", field = "flow_id", title = "流水号", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "1", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                   new t_sys_grid_column_setting(){ flag = "DivisionOfGoodsDetail", field = "barcode_no", title = "分货批号", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
                   new t_sys_grid_column_setting(){ flag = "DivisionOfGoodsDetail", field = "item_no", title = "商品编码", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },
                   new t_sys_grid_column_setting(){ flag = "DivisionOfGoodsDetail", field = "branch_no", title = "门店编号", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
                   new t_sys_grid_column_setting(){ flag = "DivisionOfGoodsDetail", field = "branch_name", title = "门店名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" },
                   new t_sys_grid_column_setting(){ flag = "DivisionOfGoodsDetail", field = "dy_qty", title = "要货数量", width = 100, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" },
                   new t_sys_grid_column_setting(){ flag = "DivisionOfGoodsDetail", field = "bt_qty", title = "分货数量", width = 100, align = "right", halign = "center", formatter = "qty", editor = "edBtQtyNumber", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" },
            };

            // Returns the list in declaration order, which here matches ascending orderIndex.
            return column;
        }
    }
}
