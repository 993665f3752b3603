/*
 * Lays out the five columns of the grid flagged InvoicePrintSet: branch code and name, tax-number
 * group, QR-code valid days, and a payment-method invoice setting. Get has no inputs and returns a
 * freshly built list on each call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class InvoicePrintSet : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // No row sets an editor; editor is an empty string on all five. checkbox is "0"
            // throughout, and orderIndex follows list position from 0 to 4.
            var collection = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting
                {
                    // The first four columns have sortable "1" and isPrint "1". pay_set differs on
                    // both and sets "0".
                    flag="InvoicePrintSet",
                    field = "branch_no",
                    title = "分店编码",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden="0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 0,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="InvoicePrintSet",
                    field = "branch_name",
                    title = "分店名称",
                    width = 150,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden="0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 1,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="InvoicePrintSet",
                    field = "group_id",
                    title = "税号分组",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden="0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 2,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="InvoicePrintSet",
                    field = "valid_days",
                    title = "二维码有效天数",
                    width = 110,
                    align = "center",
                    halign = "center",
                    formatter = "validDays",
                    editor = "",
                    sortable = "1",
                    hidden="0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 3,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="InvoicePrintSet",
                    field = "pay_set",
                    title = "付款方式开票设置",
                    width = 120,
                    align = "center",
                    halign = "center",
                    formatter = "paySet",
                    editor = "",
                    sortable = "0",
                    hidden="0",
                    checkbox = "0",
                    isPrint = "0",
                    styler = "",
                    orderIndex = 4,
                    editable="",
                    operId=""
                }
            };

            // valid_days and pay_set are the only centred cells and the only columns with
            // formatters (validDays and paySet). The three left-aligned columns show raw values.
            // Widths sum to 80 + 150 + 80 + 110 + 120 = 540.
            return collection;
        }
    }
}
