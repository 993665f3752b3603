/*
 * Supplies a fixed four-column grid layout for the flag "ItemOutDis": item_no, item_name,
 * item_subno and sale_flag. The single Get method builds and returns these through the
 * IColumnSettings contract, without reading any input or shared state. Every entry is visible
 * (hidden="0") and printable (isPrint="1"), and leaves sortable, checkbox, formatter and editor
 * empty.
 */
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class ItemOutDis: IColumnSettings
    {
        public System.Collections.Generic.List<t_sys_grid_column_setting> Get()
        {
            // Each call builds a new list and new entries in the order item_no, item_name,
            // item_subno, sale_flag. Widths alternate between 190 and 160, for a total of 700.
            return new System.Collections.Generic.List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting
                {
                    // item_no and item_subno align left, while item_name and sale_flag align
                    // center. Every header is centred, and orderIndex is 0 on all four entries.
                    flag="ItemOutDis",
                    field="item_no",
                    title="货号",
                    width=190,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=0,
                    editable="",
                    operId=""
                },

                new  t_sys_grid_column_setting
                {

                        flag="ItemOutDis",
                        field="item_name",
                        title="品名",
                        width=160,
                        align="center",
                        halign="center",
                        formatter="",
                        editor="",
                        sortable="",
                        hidden="0",
                        checkbox="",
                        isPrint="1",
                        styler="",
                        orderIndex=0,
                        editable="",
                        operId=""
                    },
                new  t_sys_grid_column_setting
                {

                        flag="ItemOutDis",
                        field="item_subno",
                        title="自编码",
                        width=190,
                        align="left",
                        halign="center",
                        formatter="",
                        editor="",
                        sortable="",
                        hidden="0",
                        checkbox="",
                        isPrint="1",
                        styler="",
                        orderIndex=0,
                        editable="",
                        operId=""
                    },
                new  t_sys_grid_column_setting
                {
                         flag="ItemOutDis",
                        field="sale_flag",
                        title="状态",
                        width=160,
                        align="center",
                        halign="center",
                        formatter="",
                        editor="",
                        sortable="",
                        hidden="0",
                        checkbox="",
                        isPrint="1",
                        styler="",
                        orderIndex=0,
                        editable="",
                        operId=""
                    },
            };
        }
    }
}
