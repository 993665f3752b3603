/*
 * Gives the three columns of the grid flagged InvoicePrintPaymentSet: payment-method code,
 * payment-method name and its invoice setting. Get takes no input and builds a new list on every
 * call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class InvoicePrintPaymentSet : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // pay_way and pay_name leave formatter and editor empty. invoice is the only column
            // with a formatter ("invoice") and an editor ("edInvoice").
            var collection = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting
                {
                    // checkbox is "0" and sortable is "0" on all three rows, and orderIndex
                    // follows list position from 0 to 2.
                    flag="InvoicePrintPaymentSet",
                    field = "pay_way",
                    title = "编码",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "0",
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
                    flag="InvoicePrintPaymentSet",
                    field = "pay_name",
                    title = "名称",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "0",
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
                    flag="InvoicePrintPaymentSet",
                    field = "invoice",
                    title = "开票设置",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "invoice",
                    editor = "edInvoice",
                    sortable = "0",
                    hidden="0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 2,
                    editable="",
                    operId=""
                }
            };

            // Widths are 80, 100 and 100, for 280 in total. All three rows are visible and
            // printable.
            return collection;
        }
    }
}
