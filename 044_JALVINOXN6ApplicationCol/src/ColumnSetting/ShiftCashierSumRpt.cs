/*
 * Describes the columns of the report tagged "ShiftCashierSumRpt", which shows, per shift and
 * operator, the store, the payment method, its exchange rate, the amount and that amount converted
 * to RMB. ShiftCashierSumRpt's Get is the only member: each call builds ten new
 * t_sys_grid_column_setting records and returns them in written order. No state is kept between
 * calls. Every record has the same flag, and the orderIndex values give the intended column
 * sequence, starting at 1 rather than 0.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// ShiftCashierSumRpt implements IColumnSettings and has no fields; its columns exist only as
    /// the literal initializers in Get.
    /// </summary>
    public class ShiftCashierSumRpt : IColumnSettings
    {
        /// <summary>
        /// Builds a new list per call, so two calls return separate lists with separate records.
        /// Every column here has sortable "1", hidden "0" and isPrint "1". checkbox, editor,
        /// styler, editable and operId are empty strings on all ten entries.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Entries are added in written order. pay_way and pay_name both carry orderIndex 6, so
            // orderIndex alone does not decide which of the two comes first; in this list pay_way
            // is placed before pay_name. The indices then continue 7, 8 and 9 for coin_rate,
            // sale_amt and sale_amt_rmb.
            List<t_sys_grid_column_setting> ls = new List<t_sys_grid_column_setting>() {
                 new t_sys_grid_column_setting
                {
                        // The flag string is the same on all ten records and ties each one to this
                        // report. Identifier and name columns align left with formatter "". The
                        // three numeric columns, coin_rate, sale_amt and sale_amt_rmb, align right
                        // and use the "amount" formatter name. Widths are 80 for shift_no and
                        // oper_id, 140 for the name columns oper_name and pay_name, 60 for
                        // coin_rate and 100 for the rest.
                        flag="ShiftCashierSumRpt",
                        field="shift_no",
                        title="班次",
                        width=80,
                        align="left",
                        halign="center",
                        formatter="",
                        editor="",
                        sortable="1",
                        hidden="0",
                        checkbox="",
                        isPrint="1",
                        styler="",
                        orderIndex=1,
                        editable="",operId=""
                    },
                   new t_sys_grid_column_setting
                   {
                        flag="ShiftCashierSumRpt",
                        field="oper_id",
                        title="操作员",
                        width=80,
                        align="left",
                        halign="center",
                        formatter="",
                        editor="",
                        sortable="1",
                        hidden="0",
                        checkbox="",
                        isPrint="1",
                        styler="",
                        orderIndex=2,

                        editable="",operId=""
                    },
                    new t_sys_grid_column_setting
                    {
                        flag="ShiftCashierSumRpt",
                        field="oper_name",
                        title="操作员名称",
                        width=140,
                        align="left",
                        halign="center",
                        formatter="",
                        editor="",
                        sortable="1",
                        hidden="0",
                        checkbox="",
                        isPrint="1",
                        styler="",
                        orderIndex=3,
                        editable="",operId=""
                    },
                 new t_sys_grid_column_setting
                {
                        flag="ShiftCashierSumRpt",
                        field="branch_no",
                        title="门店编号",
                        width=100,
                        align="left",
                        halign="center",
                        formatter="",
                        editor="",
                        sortable="1",
                        hidden="0",
                        checkbox="",
                        isPrint="1",
                        styler="",
                        orderIndex=4,
                        editable="",operId=""
                    },
                    new t_sys_grid_column_setting
                    {
                        flag="ShiftCashierSumRpt",
                        field="branch_name",
                        title="门店名称",
                        width=100,
                        align="left",
                        halign="center",
                        formatter="",
                        editor="",
                        sortable="1",
                        hidden="0",
                        checkbox="",
                        isPrint="1",
                        styler="",
                        orderIndex=5,
                        editable="",operId=""
                    },
                    new t_sys_grid_column_setting
                    {
                        flag="ShiftCashierSumRpt",
                        field="pay_way",
                        title="付款方式",
                        width=100,
                        align="left",
                        halign="center",
                        formatter="",
                        editor="",
                        sortable="1",
                        hidden="0",
                        checkbox="",
                        isPrint="1",
                        styler="",
                        orderIndex=6,
                        editable="",operId=""
                    },
                  new t_sys_grid_column_setting
                  {
                        flag="ShiftCashierSumRpt",
                        field="pay_name",
                        title="付款方式名称",
                        width=140,
                        align="left",
                        halign="center",
                        formatter="",
                        editor="",
                        sortable="1",
                        hidden="0",
                        checkbox="",
                        isPrint="1",
                        styler="",
                        orderIndex=6,
                        editable="",operId=""
                  },
                  new t_sys_grid_column_setting
                  {
                        flag="ShiftCashierSumRpt",
                        field="coin_rate",
                        title="汇率",
                        width=60,
                        align="right",
                        halign="center",
                        formatter="amount",
                        editor="",
                        sortable="1",
                        hidden="0",
                        checkbox="",
                        isPrint="1",
                        styler="",
                        orderIndex=7,
                        editable="",operId=""
                  } ,
                    new t_sys_grid_column_setting
                    {
                        flag="ShiftCashierSumRpt",
                        field="sale_amt",
                        title="金额",
                        width=100,
                        align="right",
                        halign="center",
                        formatter="amount",
                        editor="",
                        sortable="1",
                        hidden="0",
                        checkbox="",
                        isPrint="1",
                        styler="",
                        orderIndex=8,
                        editable="",operId=""
                    },
                     new t_sys_grid_column_setting
                     {
                        flag="ShiftCashierSumRpt",
                        field="sale_amt_rmb",
                        title="折合人民币",
                        width=100,
                        align="right",
                        halign="center",
                        formatter="amount",
                        editor="",
                        sortable="1",
                        hidden="0",
                        checkbox="",
                        isPrint="1",
                        styler="",
                        orderIndex=9,
                        editable="",operId=""
                     }
            };
            // Returns the ten-entry list; its first record is shift_no at orderIndex 1 and its
            // last is sale_amt_rmb at orderIndex 9.
            return ls;
        }
    }
}
