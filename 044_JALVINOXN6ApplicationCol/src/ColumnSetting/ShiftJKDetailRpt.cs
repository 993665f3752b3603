/*
 * Lists the columns of the report tagged "ShiftJKDetailRpt". It pairs each store, cashier, shift
 * and sale date with a payment method, and shows the over/short amount, sale amount, amount due,
 * amount paid in and pay-in date. ShiftJKDetailRpt's Get is the only member; each call builds
 * twelve new t_sys_grid_column_setting records and returns them in written order. No state
 * survives between calls. orderIndex rises from 0 to 10 in list order but does not map one to one
 * onto list positions.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// ShiftJKDetailRpt implements IColumnSettings without fields; its columns are defined entirely
    /// by the initializers in Get.
    /// </summary>
    public class ShiftJKDetailRpt : IColumnSettings
    {
        /// <summary>
        /// Returns a new list per call. Every entry has sortable "1", hidden "0", isPrint "1" and
        /// checkbox "0", and leaves editor, styler, editable and operId as "".
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Entries are added in written order. casher_name and shift_no both carry orderIndex
            // 3, so across the twelve entries the indices run 0, 1, 2, 3, 3, 4 and on up to 10.
            // From shift_no onward each entry's orderIndex is one less than its list position; for
            // example, payin_date sits at list position 11 with orderIndex 10. orderIndex alone
            // therefore does not order casher_name and shift_no; here casher_name is written
            // first.
            var list = new List<t_sys_grid_column_setting> {
                    new t_sys_grid_column_setting()
                    {
                    // The flag "ShiftJKDetailRpt" is the same on all twelve records. Code and name
                    // columns, including pay_name, are 80 wide, left aligned, with formatter "".
                    // oper_date is 100 wide and centred, with the "date" formatter name. c_diff,
                    // sale_amount, pay_amount and payin_amount are 90 wide, right aligned, with
                    // "amount". payin_date also uses "date" but is 90 wide and aligned right, not
                    // centred like oper_date.
                    flag="ShiftJKDetailRpt",
                    field= "branch_no",
                    title= "分店编码",
                    width= 80,
                    align= "left",
                    halign= "center",
                    formatter= "",
                    editor= "",
                    sortable= "1",
                    hidden= "0",
                    checkbox= "0",
                    isPrint= "1",
                    styler= "",
                    orderIndex= 0,
                    editable= "",operId=""
                    },
                     new t_sys_grid_column_setting()
                    {
                    flag="ShiftJKDetailRpt",
                    field= "branch_name",
                    title= "分店名称",
                    width= 80,
                    align= "left",
                    halign= "center",
                    formatter= "",
                    editor= "",
                    sortable= "1",
                    hidden= "0",
                    checkbox= "0",
                    isPrint= "1",
                    styler= "",
                    orderIndex= 1,
                    editable= "",operId=""
                    },
                    new t_sys_grid_column_setting()
                    {
                    flag="ShiftJKDetailRpt",
                    field= "casher_id",
                    title= "收银员编码",
                    width= 80,
                    align= "left",
                    halign= "center",
                    formatter= "",
                    editor= "",
                    sortable= "1",
                    hidden= "0",
                    checkbox= "0",
                    isPrint= "1",
                    styler= "",
                    orderIndex= 2,
                    editable= "",operId=""
                    },
                     new t_sys_grid_column_setting()
                    {
                    flag="ShiftJKDetailRpt",
                   field= "casher_name",
                    title= "收银员名称",
                    width= 80,
                    align= "left",
                    halign= "center",
                    formatter= "",
                    editor= "",
                    sortable= "1",
                    hidden= "0",
                    checkbox= "0",
                    isPrint= "1",
                    styler= "",
                    orderIndex= 3,
                    editable= "",operId=""
                    },
                    new t_sys_grid_column_setting()
                    {
                    flag="ShiftJKDetailRpt",
                    field= "shift_no",
                    title= "班次",
                    width= 80,
                    align= "left",
                    halign= "center",
                    formatter= "",
                    editor= "",
                    sortable= "1",
                    hidden= "0",
                    checkbox= "0",
                    isPrint= "1",
                    styler= "",
                    orderIndex= 3,
                    editable= "",operId=""
                    },

                    new t_sys_grid_column_setting()
                    {
                    flag="ShiftJKDetailRpt",
                    field= "oper_date",
                    title= "销售日期",
                    width= 100,
                    align= "center",
                    halign= "center",
                    formatter= "date",
                    editor= "",
                    sortable= "1",
                    hidden= "0",
                    checkbox= "0",
                    isPrint= "1",
                    styler= "",
                    orderIndex= 4,
                    editable= "",operId=""
                    },

                     new t_sys_grid_column_setting()
                    {
                    flag="ShiftJKDetailRpt",
                    field= "pay_name",
                    title= "付款方式",
                    width= 80,
                    align= "left",
                    halign= "center",
                    formatter= "",
                    editor= "",
                    sortable= "1",
                    hidden= "0",
                    checkbox= "0",
                    isPrint= "1",
                    styler= "",
                    orderIndex= 5,
                    editable= "",operId=""
                    },
                     new t_sys_grid_column_setting()
                    {
                    flag="ShiftJKDetailRpt",
                    field= "c_diff",
                    title= "长短款金额",
                    width= 90,
                    align= "right",
                    halign= "center",
                    formatter= "amount",
                    editor= "",
                    sortable= "1",
                    hidden= "0",
                    checkbox= "0",
                    isPrint= "1",
                    styler= "",
                    orderIndex= 6,
                    editable= "",operId=""
                    },

                    new t_sys_grid_column_setting()
                    {
                    flag="ShiftJKDetailRpt",
                    field= "sale_amount",
                    title= "销售金额",
                    width= 90,
                    align= "right",
                    halign= "center",
                    formatter= "amount",
                    editor= "",
                    sortable= "1",
                    hidden= "0",
                    checkbox= "0",
                    isPrint= "1",
                    styler= "",
                    orderIndex= 7,
                    editable= "",operId=""
                    },
                    new t_sys_grid_column_setting()
                    {
                    flag="ShiftJKDetailRpt",
                    field= "pay_amount",
                    title= "应缴金额",
                    width= 90,
                    align= "right",
                    halign= "center",
                    formatter= "amount",
                    editor= "",
                    sortable= "1",
                    hidden= "0",
                    checkbox= "0",
                    isPrint= "1",
                    styler= "",
                    orderIndex= 8,
                    editable= "",operId=""
                    },
                     new t_sys_grid_column_setting()
                    {
                    flag="ShiftJKDetailRpt",
                    field= "payin_amount",
                    title= "已缴金额",
                    width= 90,
                    align= "right",
                    halign= "center",
                    formatter= "amount",
                    editor= "",
                    sortable= "1",
                    hidden= "0",
                    checkbox= "0",
                    isPrint= "1",
                    styler= "",
                    orderIndex= 9,
                    editable= "",operId=""
                    },
                      new t_sys_grid_column_setting()
                    {
                    flag="ShiftJKDetailRpt",
                    field= "payin_date",
                    title= "缴款日期",
                    width= 90,
                    align= "right",
                    halign= "center",
                    formatter= "date",
                    editor= "",
                    sortable= "1",
                    hidden= "0",
                    checkbox= "0",
                    isPrint= "1",
                    styler= "",
                    orderIndex= 10,
                    editable= "",operId=""
                    }

                };
                // Returns the twelve-entry list, beginning with branch_no at orderIndex 0 and
                // ending with payin_date at orderIndex 10.
                return list;
            }
        }
}
