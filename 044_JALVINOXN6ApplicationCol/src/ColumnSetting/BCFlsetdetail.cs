/*
 * Builds the column layout for the grid keyed "BCFlsetdetail": three right-aligned numeric columns
 * (amount start, amount end, rate) and a memo column. All four columns are editable and none is
 * sortable. Like the other setting classes here, Get returns a newly built list on each call and
 * holds no state.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class BCFlsetdetail : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // All four rows share this one flag value, which equals the class name.
            string flag = "BCFlsetdetail";
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting()
                {
                    // The numeric columns are right-aligned with the amount or rate formatter,
                    // while memo is left-aligned; widths 107 and 200 match the date and memo
                    // columns of BCFlset.
                    flag = flag,
                    field = "start_amt",
                    title = "金额起数",
                    width = 107,
                    align = "right",
                    formatter = "amount",
                    orderIndex = 0,
                    editor = "startAmt",
                    editable = "1",
                    sortable = "0"
                },
                new t_sys_grid_column_setting()
                {
                    flag = flag,
                    field = "end_amt",
                    title = "金额止数",
                    width = 107,
                    align = "right",
                    formatter = "amount",
                    orderIndex = 1,
                    editor = "endAmt",
                    editable = "1",
                    sortable = "0"
                },
                new t_sys_grid_column_setting()
                {
                    flag = flag,
                    field = "fl_rate",
                    title = "返利比例",
                    width = 107,
                    align = "right",
                    formatter = "rate",
                    orderIndex = 2,
                    editor = "fiRate",
                    editable = "1",
                    sortable = "0"
                },
                new t_sys_grid_column_setting()
                {
                    flag = flag,
                    field = "memo",
                    title = "备注",
                    width = 200,
                    align = "left",
                    formatter = "memo",
                    orderIndex = 3,
                    editor = "memo",
                    editable = "1",
                    sortable = "0"
                }
            };
            // orderIndex runs 0 to 3 without gaps, in the same order as the list.
            return list;
        }
    }
}
