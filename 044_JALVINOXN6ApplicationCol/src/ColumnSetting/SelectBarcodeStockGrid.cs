/*
 * Defines four columns for the grid whose flag is "SelectBarcodeStockGrid": a batch barcode, stock
 * quantity, valid date and production date for each stock row. The list is stored in a local
 * before being returned, which still yields a new list on each call. All four columns are visible
 * and printable, and none names an editor.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings, exposing these definitions only through the parameterless Get.
    /// </summary>
    public class SelectBarcodeStockGrid:IColumnSettings
    {
        /// <summary>
        /// Get holds no state between calls, so each caller receives separate column objects.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // stock_qty is the only right-aligned column and uses the qty formatter, and
            // valid_date uses outOfDate. The batch and production date columns have no formatter.
            // orderIndex runs 0 to 3 in list order, and every header is centered.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>() { 
                  new t_sys_grid_column_setting() { 
                    // The title of item_barcode reads as batch, so this field is shown as the
                    // batch identifier rather than as a product barcode.
                    flag = "SelectBarcodeStockGrid",
                    field = "item_barcode",
                    title = "批次",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter ="",
                    editor ="",
                    sortable ="",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 0,
                    editable = "",
                    operId = "", 
	            },
                    new t_sys_grid_column_setting() { 
                    flag = "SelectBarcodeStockGrid",
                    field = "stock_qty",
                    title = "库存",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter ="qty",
                    editor ="",
                    sortable ="",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 1,
                    editable = "",
                    operId = "",
                },
                    new t_sys_grid_column_setting() { 
                    flag = "SelectBarcodeStockGrid",
                    field = "valid_date",
                    title = "有效日期",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter ="outOfDate",
                    editor ="",
                    sortable ="",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 2,
                    editable = "",
                    operId = "",
                },
                     new t_sys_grid_column_setting() { 
                    flag = "SelectBarcodeStockGrid",
                    field = "produce_date",
                    title = "生产日期",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter ="",
                    editor ="",
                    sortable ="",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 3,
                    editable = "",
                    operId = "", 
                    },
              };

            // The list is returned as built, and the caller holds the only reference to it.
            return list;
        }
    }
}
