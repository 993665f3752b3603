/*
 * Builds the default column layout for the DOGrid detail grid. Get creates twenty-two
 * t_sys_grid_column_setting records, each flagged "DOGrid", and returns them as a new list.
 * Nothing is read from outside, so the columns, their widths, alignment, editors and flags change
 * only by editing these literals. Unlike the query-list layouts in DIQueryGrid and DOQueryGrid,
 * every entry here has an empty sortable value. Seven entries set editable to "1".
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
    /// DO明细列表
    /// </summary>
    public class DOGrid : IColumnSettings
    {
        /// <summary>
        /// Has no parameters and no side effects. The layout is the same on every call, and each
        /// call allocates new records, so edits made by one caller never reach another.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Seven columns set editable "1": item_no, item_barcode, large_qty, real_qty,
            // send_qty, produce_date and valid_date. Each of these is paired with an editor name
            // starting with "ed". Most read-only item fields use editor "span". tax and memo name
            // an editor ("edNumberFormatSpan", "edMemoText") while editable stays empty. The
            // numeric columns large_qty, real_qty, package_ratio, send_qty and tax are
            // right-aligned. hidden is "1" for send_qty, place_no, place_name and item_supcust,
            // but isPrint is "0" only for send_qty and item_supcust. So place_no and place_name
            // carry hidden "1" together with isPrint "1".
            List<t_sys_grid_column_setting> column = new List<t_sys_grid_column_setting>() {
                   new t_sys_grid_column_setting(){ flag = "DOGrid", field = "item_no", title = "货号", width = 105, align = "left", halign = "center", formatter = "", editor = "edItemNoText", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "1", operId = "" },
                   new t_sys_grid_column_setting(){ flag = "DOGrid", field = "item_subno", title = "自编码", width = 103, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
                   new t_sys_grid_column_setting(){ flag = "DOGrid", field = "item_barcode", title = "批次", width = 130, align = "left", halign = "center", formatter = "", editor = "edBarcode", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2, editable = "1", operId = "" },
                   new t_sys_grid_column_setting(){ flag = "DOGrid", field = "item_name", title = "品名", width = 196, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
                   new t_sys_grid_column_setting(){ flag = "DOGrid", field = "unit_no", title = "单位", width = 44, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" },
                   new t_sys_grid_column_setting(){ flag = "DOGrid", field = "item_size", title = "规格", width = 75, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
                   new t_sys_grid_column_setting(){ flag = "DOGrid", field = "spec", title = "进货规格", width = 75, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
                   new t_sys_grid_column_setting(){ flag = "DOGrid", field = "large_qty", title = "箱数", width = 87, align = "right", halign = "center", formatter = "qty", editor = "edLargeQtyNumber", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 6, editable = "1", operId = "" },
                   new t_sys_grid_column_setting(){ flag = "DOGrid", field = "real_qty", title = "数量", width = 79, align = "right", halign = "center", formatter = "qty", editor = "edRealQtyNumber", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 7, editable = "1", operId = "" },
                   new t_sys_grid_column_setting(){ flag = "DOGrid", field = "package_ratio", title = "包装率", width = 75, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" },
                   new t_sys_grid_column_setting(){ flag = "DOGrid", field = "send_qty", title = "赠送数量", width = 79, align = "right", halign = "center", formatter = "qty", editor = "edSendQtyNumber", sortable = "", hidden = "1", checkbox = "", isPrint = "0", editable = "1", styler = "", orderIndex = 9, operId = "" },
                   new t_sys_grid_column_setting(){ flag = "DOGrid", field = "produce_date", title = "生产日期", width = 120, align = "left", halign = "center", formatter = "", editor = "edProduceDate", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 15, editable = "1", operId = "" },
                   new t_sys_grid_column_setting(){ flag = "DOGrid", field = "valid_date", title = "有效日期", width = 103, align = "left", halign = "center", formatter = "outOfDate", editor = "edValidDate", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 16, editable = "1", operId = "" },
                   new t_sys_grid_column_setting(){ flag = "DOGrid", field = "tax", title = "税率", width = 52, align = "right", halign = "center", formatter = "rate", editor = "edNumberFormatSpan", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 17, editable = "", operId = "" },
                   new t_sys_grid_column_setting(){ flag = "DOGrid", field = "memo", title = "备注", width = 120, align = "left", halign = "center", formatter = "", editor = "edMemoText", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 25, editable = "", operId = "" },
                   new t_sys_grid_column_setting(){ flag = "DOGrid", field = "product_area", title = "产地", width = 120, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 20, editable = "", operId = "" },
                   new t_sys_grid_column_setting(){ flag = "DOGrid", field = "place_no", title = "库位编号", width = 100, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "1", checkbox = "", isPrint = "1", styler = "", orderIndex = 21, editable = "", operId = "" },
                   new t_sys_grid_column_setting(){ flag = "DOGrid", field = "place_name", title = "库位名称", width = 100, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "1", checkbox = "", isPrint = "1", styler = "", orderIndex = 22, editable = "", operId = "" },
                   new t_sys_grid_column_setting(){ flag = "DOGrid", field = "item_clsname", title = "类别名称", width = 100, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 27, editable = "", operId = "" },
                   new t_sys_grid_column_setting(){ flag = "DOGrid", field = "item_clsno", title = "类别编码", width = 100, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 28, editable = "", operId = "" },
                   new t_sys_grid_column_setting(){ flag = "DOGrid", field = "item_brandname", title = "品牌名称", width = 100, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 29, editable = "", operId = "" },
                   new t_sys_grid_column_setting(){ flag = "DOGrid", field = "item_supcust", title = "第三方编码", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "1", checkbox = "", isPrint = "0", styler = "", orderIndex = 30, editable = "", operId = "" }
            };

            // The list is returned unsorted, and its order is not the orderIndex order. memo (25)
            // is declared before product_area (20). item_size and spec share 5, and real_qty and
            // package_ratio share 7. Code that sorts by orderIndex therefore moves memo after
            // product_area, and it has no orderIndex basis for ordering either tied pair. The
            // numbering also skips 8, 10 to 14, 18, 19, 23, 24 and 26. send_qty assigns its
            // properties in a different order from the other entries, which changes nothing about
            // the resulting record.
            return column;
        }
    }
}
