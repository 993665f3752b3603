/*
 * Builds the default column list for the line-item grid keyed "PIGrid". Get returns twenty-six
 * t_sys_grid_column_setting records from one collection initializer, each with flag "PIGrid". Here
 * orderIndex runs from 0 to 25 with no gaps or repeats, so it matches list position. Each column
 * pairs a formatter name for display with an editor name and an editable switch, and the editor
 * value is an "ed"-prefixed name, "span" or empty. sortable takes three values in this list, "1",
 * "0" and empty, and checkbox is "0" on some columns and empty on the rest. No state is kept and
 * no call order is needed.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with no fields, so one instance is as good as another.
    /// </summary>
    public class PIGrid : IColumnSettings
    {
        /// <summary>
        /// A fresh list and fresh setting objects are built on every call, so changes a caller
        /// makes to the returned columns do not reach later calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // editable is "1" for item_no, item_barcode, large_qty, real_qty, send_qty,
            // produce_date, valid_date and po_real_qty. editor and editable are set on their own:
            // tax and memo name an "ed" editor yet leave editable empty, and po_real_qty has
            // editable "1" with an empty editor. Descriptive read-only columns such as item_name
            // and unit_no use editor "span". Numeric columns, namely valid_days, the quantity
            // columns, package_ratio, tax and po_real_qty, are right-aligned and use the qty,
            // amount or rate formatter. valid_date uses "outOfDate" and licence uses "doLicence".
            var columns = new List<t_sys_grid_column_setting> {     
                new t_sys_grid_column_setting { flag = "PIGrid", field = "item_no", title = "货号", width = 105, align = "left", halign = "center", formatter = "", editor = "edItemNoText", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "1", operId = "" },
                new t_sys_grid_column_setting { flag = "PIGrid", field = "item_subno", title = "自编码", width = 103, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "PIGrid", field = "item_barcode", title = "批次", width = 130, align = "left", halign = "center", formatter = "", editor = "edBarcode", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2, editable = "1", operId = "" },
                new t_sys_grid_column_setting { flag = "PIGrid", field = "item_name", title = "品名", width = 196, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "PIGrid", field = "unit_no", title = "单位", width = 44, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "PIGrid", field = "item_size", title = "规格", width = 75, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "PIGrid", field = "spec", title = "进货规格", width = 75, align = "left", halign = "center", formatter = "", editor = "span", sortable = "0", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "PIGrid", field = "item_clsno", title = "类别编码", width = 105, align = "left", halign = "center", formatter = "", editor = "span", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "PIGrid", field = "item_clsname", title = "类别名称", width = 105, align = "left", halign = "center", formatter = "", editor = "span", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "PIGrid", field = "item_brand", title = "品牌编码", width = 105, align = "left", halign = "center", formatter = "", editor = "span", sortable = "1", hidden = "0", checkbox = "0", isPrint = "0", styler = "", orderIndex = 9, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "PIGrid", field = "item_brandname", title = "品牌名称", width = 105, align = "left", halign = "center", formatter = "", editor = "span", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "PIGrid", field = "valid_days", title = "保质期", width = 105, align = "right", halign = "center", formatter = "qty", editor = "span", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "PIGrid", field = "large_qty", title = "箱数", width = 87, align = "right", halign = "center", formatter = "qty", editor = "edLargeQtyNumber", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 12, editable = "1", operId = "" },
                new t_sys_grid_column_setting { flag = "PIGrid", field = "real_qty", title = "数量", width = 79, align = "right", halign = "center", formatter = "qty", editor = "edRealQtyNumber", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 13, editable = "1", operId = "" },
                new t_sys_grid_column_setting { flag = "PIGrid", field = "package_ratio", title = "包装率", width = 75, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 14, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "PIGrid", field = "send_qty", title = "赠送数量", width = 67, align = "right", halign = "center", formatter = "qty", editor = "edSendQtyNumber", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 15, editable = "1", operId = "" },
                new t_sys_grid_column_setting { flag = "PIGrid", field = "produce_date", title = "生产日期", width = 120, align = "left", halign = "center", formatter = "", editor = "edProduceDate", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 16, editable = "1", operId = "" },
                new t_sys_grid_column_setting { flag = "PIGrid", field = "valid_date", title = "有效日期", width = 103, align = "left", halign = "center", formatter = "outOfDate", editor = "edValidDate", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 17, editable = "1", operId = "" },
                new t_sys_grid_column_setting { flag = "PIGrid", field = "tax", title = "参考税率", width = 80, align = "right", halign = "center", formatter = "rate", editor = "edNumberFormatTax", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 18, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "PIGrid", field = "memo", title = "备注", width = 120, align = "left", halign = "center", formatter = "", editor = "edMemoText", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 19, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "PIGrid", field = "place_no", title = "库位编号", width = 100, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "1", checkbox = "", isPrint = "1", styler = "", orderIndex = 20, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "PIGrid", field = "place_name", title = "库位名称", width = 100, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "1", checkbox = "", isPrint = "1", styler = "", orderIndex = 21, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "PIGrid", field = "product_area", title = "产地", width = 120, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "1", checkbox = "", isPrint = "0", styler = "", orderIndex = 22, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "PIGrid", field = "licence", title = "证照信息", width = 120, align = "left", halign = "center", formatter = "doLicence", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "0", styler = "", orderIndex = 23, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "PIGrid", field = "item_supcust", title = "第三方编码", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "1", checkbox = "0", isPrint = "0", styler = "", orderIndex = 24, editable = "", operId = "" },
                 new t_sys_grid_column_setting { flag = "PIGrid", field = "po_real_qty", title = "原单数量", width = 79, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "1", checkbox = "", isPrint = "0", styler = "", orderIndex = 25, editable = "1", operId = "" }
            };


            // Of the returned columns, five start hidden (place_no, place_name, product_area,
            // item_supcust, po_real_qty) and five have isPrint "0" (item_brand, product_area,
            // licence, item_supcust, po_real_qty). The two sets overlap but are not the same.
            // place_no and place_name are hidden yet still have isPrint "1", while item_brand and
            // licence are shown but have isPrint "0".
            return columns;
        }
    }
}
